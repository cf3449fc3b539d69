/*
 * Reads the DEÜV senders of one company from the DeuvSender table, sorted by name. For each
 * sender, GetBbnrs reads its company numbers from DeuvSenderBbnr, linked by the sender's ObjectID
 * and sorted by number.
 */
using System.Collections.Generic;
using System.Data;
using BosServer;

namespace PReportsWrapper
{
	// A sender of DEÜV messages of a company, with the company numbers it reports for.
	public class DeuvSender
	{
		/// <summary>
		/// The constructor is private, so instances come only from GetDeuvSenders, and ObjectID,
		/// which GetBbnrs filters by, is always set from a row.
		/// </summary>
		private DeuvSender(DataRow row)
		{
			ObjectID = (string)row["ObjectID"];
			Name = (string)row["Name"];
		}

		public string ObjectID { get; }
		public string Name { get; }

		public static List<DeuvSender> GetDeuvSenders(string companyOid)
		{
			List<DeuvSender> vList = new List<DeuvSender>();
			foreach (DataRow vRow in BosDatabase.Table("DeuvSender").Select("CompanyOid = '" + companyOid + "'", "Name"))
			{
				vList.Add(new DeuvSender(vRow));
			}
			return vList;
		}

		public List<string> GetBbnrs()
		{
			List<string> vList = new List<string>();
			foreach (DataRow vRow in BosDatabase.Table("DeuvSenderBbnr").Select("DeuvSenderOid = '" + ObjectID + "'", "Bbnr"))
			{
				vList.Add((string)vRow["Bbnr"]);
			}
			return vList;
		}
	}
}
