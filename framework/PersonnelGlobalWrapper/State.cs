/*
 * Wraps one row of the State table. A State is found by oid or by prefix filter, and GetHistory
 * reads its oid, long description and nationality into a StateTP.
 */
using System.Collections.Generic;
using System.Data;
using BaseWrapper;
using BosServer;

namespace PersonnelGlobalWrapper
{
	// A state (country) with its nationality.
	public class State
	{
		private readonly DataRow mRow;

		private State(DataRow row)
		{
			mRow = row;
		}

		public StateTP GetHistory()
		{
			return new StateTP((string)mRow["ObjectID"], (string)mRow["LongDescription"], (string)mRow["Nationality"]);
		}

		public static State GetObjectFromObjectId(string oid, VDate effective, VDate valid)
		{
			DataRow vRow = BosDatabase.Find("State", oid);
			if (vRow == null)
			{
				// A missing oid throws a VException instead of returning null.
				throw new VException("PersonnelGlobal", "Der Staat ist nicht vorhanden.", 1);
			}
			return new State(vRow);
		}

		// The states whose name and nationality start with the texts.
		public static List<State> GetStates(string longDescription, string nationality)
		{
			List<State> vList = new List<State>();
			// Both filters and each row's columns are upper-cased, and the filters are also
			// trimmed, so matching is a case-insensitive prefix test. A null or blank filter
			// matches every state. For example, " deu" matches a LongDescription starting with
			// "Deu".
			string vName = (longDescription ?? "").Trim().ToUpperInvariant();
			string vNationality = (nationality ?? "").Trim().ToUpperInvariant();
			// Rows come sorted by LongDescription, so the result keeps that order.
			foreach (DataRow vRow in BosDatabase.Table("State").Select("", "LongDescription"))
			{
				if (((string)vRow["LongDescription"]).ToUpperInvariant().StartsWith(vName) && ((string)vRow["Nationality"]).ToUpperInvariant().StartsWith(vNationality))
				{
					vList.Add(new State(vRow));
				}
			}
			return vList;
		}
	}
}
