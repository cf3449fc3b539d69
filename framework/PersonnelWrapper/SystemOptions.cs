/*
 * A single shared instance that reads each personnel option from the SystemOption table on every
 * call, without caching.
 */
using System.Data;
using BaseWrapper;
using BosServer;

namespace PersonnelWrapper
{
	// The options of the personnel system, from the data file.
	public class SystemOptions
	{
		private static readonly SystemOptions sInstance = new SystemOptions();

		public static SystemOptions GetSystemOptions()
		{
			return sInstance;
		}

		/// <summary>
		/// A missing row throws a VException. A Value that is not an integer makes int.Parse throw.
		/// </summary>
		public int GetMaxHitsForCallback()
		{
			DataRow vRow = BosDatabase.Find("SystemOption", "MaxHitsForCallback");
			if (vRow == null)
			{
				throw new VException("Personnel", "Die Systemoption MaxHitsForCallback fehlt.", 1);
			}
			return int.Parse((string)vRow["Value"]);
		}
	}
}
