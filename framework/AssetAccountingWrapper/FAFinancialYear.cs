/*
 * Wraps a financial year by its short form and lists years and periods from BosDatabase tables.
 * GetFinancialYears filters by company and orders by StartDate. GetPeriods orders the year's
 * periods by Number and reads them anew on each call, so ExistingConsumption walks the periods in
 * that order. An unknown year ID throws in FAFinancialYearShort.Get before any period is read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BaseWrapper;
using BosServer;

namespace AssetAccountingWrapper
{
	public class FAFinancialYear : BWObjectStruct
	{
		private FAFinancialYear(FAFinancialYearShort year)
		{
			ObjectID = year.ObjectID;
			FAFinancialYearShort = year;
		}

		public FAFinancialYearShort FAFinancialYearShort { get; }

		public static FAFinancialYear GetFAFinancialYear(string oid)
		{
			return new FAFinancialYear(FAFinancialYearShort.Get(oid));
		}

		// The financial years of a company, oldest first.
		public static List<FAFinancialYearShort> GetFinancialYears(string companyOid)
		{
			List<FAFinancialYearShort> vList = new List<FAFinancialYearShort>();
			foreach (DataRow vRow in BosDatabase.Table("FinancialYear").Select("CompanyOid = '" + companyOid + "'", "StartDate"))
			{
				vList.Add(new FAFinancialYearShort(vRow));
			}
			return vList;
		}

		public List<FAFinancialPeriod> GetPeriods()
		{
			List<FAFinancialPeriod> vList = new List<FAFinancialPeriod>();
			foreach (DataRow vRow in BosDatabase.Table("FinancialPeriod").Select("FinancialYearOid = '" + ObjectID + "'", "Number"))
			{
				vList.Add(new FAFinancialPeriod(vRow));
			}
			return vList;
		}
	}
}
