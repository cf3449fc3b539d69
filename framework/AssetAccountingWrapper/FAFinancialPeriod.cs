/*
 * Reads a financial period row's ID, name and start and end dates. A null date throws on the
 * DateTime cast.
 */
using System;
using System.Data;
using BaseWrapper;

namespace AssetAccountingWrapper
{
	public class FAFinancialPeriod : BWObjectStruct
	{
		internal FAFinancialPeriod(DataRow row)
		{
			ObjectID = (string)row["ObjectID"];
			Name = (string)row["Name"];
			StartDate = (DateTime)row["StartDate"];
			EndDate = (DateTime)row["EndDate"];
		}

		public string Name { get; }
		public DateTime StartDate { get; }
		public DateTime EndDate { get; }
	}
}
