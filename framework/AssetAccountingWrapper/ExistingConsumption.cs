/*
 * For each period of a financial year, in period-number order, sums the Consumption column of that
 * reserve's transactions in the period, counting null as 0. NewAmount starts equal to
 * ExistingAmount, so only periods a caller edits produce a difference in NewManualConsumption. For
 * example, two rows of 100 and 50 in one period give ExistingAmount 150.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BaseWrapper;
using BosServer;

namespace AssetAccountingWrapper
{
	// The consumption of a reserve booked in one period of a financial year, and the amount it shall have.
	public class ExistingConsumption : IDisposable
	{
		public string PeriodOid { get; private set; }
		public string PeriodName { get; private set; }
		public decimal ExistingAmount { get; private set; }
		public decimal NewAmount { get; set; }

		public static List<ExistingConsumption> GetExistingConsumptions(string specialReserveOid, string financialYearOid, string languageOid)
		{
			List<ExistingConsumption> vList = new List<ExistingConsumption>();
			DataTable vTransactions = BosDatabase.Table("SpecialReserveTransaction");
			foreach (FAFinancialPeriod vPeriod in FAFinancialYear.GetFAFinancialYear(financialYearOid).GetPeriods())
			{
				decimal vAmount = 0;
				foreach (DataRow vRow in vTransactions.Select("SpecialReserveOid = '" + specialReserveOid + "' AND PeriodOid = '" + vPeriod.ObjectID + "'"))
				{
					vAmount += vRow["Consumption"] is DBNull ? 0m : (decimal)vRow["Consumption"];
				}
				vList.Add(new ExistingConsumption { PeriodOid = vPeriod.ObjectID, PeriodName = vPeriod.Name, ExistingAmount = vAmount, NewAmount = vAmount });
			}
			return vList;
		}

		public void Dispose()
		{
		}
	}
}
