/*
 * Loads every row of the HealthFund table, sorted by name. It keeps the funds whose company number
 * or name starts with the trimmed, upper-cased search text; empty text keeps all of them.
 */
using System.Collections.Generic;
using System.Data;
using BosServer;

namespace PReportsWrapper
{
	public class HealthFund
	{
		internal HealthFund(DataRow row)
		{
			ObjectID = (string)row["ObjectID"];
			Bbnr = (string)row["Bbnr"];
			Name = (string)row["Name"];
		}

		public string ObjectID { get; }
		public string Bbnr { get; }
		public string Name { get; }

		// The health funds whose company number or name starts with the text.
		public static List<HealthFund> GetHealthFunds(string text)
		{
			List<HealthFund> vList = new List<HealthFund>();
			string vText = (text ?? "").Trim().ToUpperInvariant();
			foreach (DataRow vRow in BosDatabase.Table("HealthFund").Select("", "Name"))
			{
				HealthFund vFund = new HealthFund(vRow);
				// The Bbnr is compared unchanged and the name upper-cased: "ab " becomes "AB",
				// which matches the name "Abc".
				if (vFund.Bbnr.StartsWith(vText) || vFund.Name.ToUpperInvariant().StartsWith(vText))
				{
					vList.Add(vFund);
				}
			}
			return vList;
		}
	}
}
