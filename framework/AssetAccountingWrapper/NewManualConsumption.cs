/*
 * For each period whose NewAmount differs from ExistingAmount, inserts a copy of the template
 * transaction as SPEC_RESERVE_CONS. The copy takes the difference as both amount and consumption,
 * with release set to zero, and a single commit follows at the end. For example, existing 150 and
 * new 100 books -50. If no period changed, it throws VException code 5 before committing, and
 * nothing has been inserted.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;
using BosServer;

namespace AssetAccountingWrapper
{
	// Books a manual consumption: per period, the difference between the target and the booked consumption.
	public class NewManualConsumption
	{
		public List<ExistingConsumption> ExistingConsumptions { get; set; }
		public SpecialReserveTransaction SpecialReserveTransaction { get; set; }

		public void CreateManualConsTransaction(string specialReserveOid, string financialYearOid)
		{
			bool vBooked = false;
			foreach (ExistingConsumption vConsumption in ExistingConsumptions)
			{
				decimal vDifference = vConsumption.NewAmount - vConsumption.ExistingAmount;
				if (vDifference == 0)
				{
					continue;
				}
				SpecialReserveTransaction vTransaction = new SpecialReserveTransaction(SpecialReserveTransaction);
				vTransaction.TransactionType = SpecReserveTransactionEnum.SPEC_RESERVE_CONS;
				vTransaction.FinancialYear = FAFinancialYearShort.Get(financialYearOid);
				vTransaction.Amount = vDifference;
				vTransaction.Consumption = vDifference;
				vTransaction.Release = 0;
				vTransaction.SetPeriod(vConsumption.PeriodOid);
				vTransaction.Insert(specialReserveOid);
				vBooked = true;
			}
			if (!vBooked)
			{
				throw new VException("AssetAccounting", "Es wurde kein Verbrauch geändert.", 5);
			}
			BosDatabase.Commit();
		}
	}
}
