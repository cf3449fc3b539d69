/*
 * Holds a financial year's code, date range and closed flag, read from its row or copied; copying
 * null throws VException code 2. IsValidForDate compares only the date part of its argument, and
 * both bounds are inclusive. For example, 18:00 on the last day passes when EndDate is that day at
 * 00:00. IsEqual compares object IDs and is false for null.
 */
using System;
using System.Data;
using BaseWrapper;

namespace AssetAccountingWrapper
{
	public class FAFinancialYearShort : BWObjectStruct
	{
		public FAFinancialYearShort(FAFinancialYearShort year)
		{
			if (year == null)
			{
				throw new VException("AssetAccounting", "Kein Wirtschaftsjahr.", 2);
			}
			ObjectID = year.ObjectID;
			Code = year.Code;
			StartDate = year.StartDate;
			EndDate = year.EndDate;
			Closed = year.Closed;
		}

		internal FAFinancialYearShort(DataRow row)
		{
			ObjectID = (string)row["ObjectID"];
			Code = (string)row["Code"];
			StartDate = (DateTime)row["StartDate"];
			EndDate = (DateTime)row["EndDate"];
			Closed = Get(row, "Closed", false);
		}

		public static FAFinancialYearShort Get(string oid)
		{
			return new FAFinancialYearShort(FindRow("FinancialYear", oid));
		}

		public string Code { get; }
		public DateTime StartDate { get; }
		public DateTime EndDate { get; }
		public bool Closed { get; }

		public bool IsEqual(FAFinancialYearShort year)
		{
			return year != null && year.ObjectID == ObjectID;
		}

		public bool IsValidForDate(DateTime date)
		{
			return date.Date >= StartDate && date.Date <= EndDate;
		}
	}
}
