/*
 * Holds an employee's key data read from an Employee row. Get returns an empty object when the id
 * is null or not found, and Assign from null resets every field, so callers receive an object
 * either way. IsWithdrawn compares the stored withdrawal date with a given day.
 */
using System;
using System.Data;
using BaseWrapper;
using BosServer;

namespace PersonnelBosEEWrapper
{
	// The key data of an employee.
	public class EmployeeShort : IDisposable
	{
		private string mOid;
		private int mPersonnelNumber;
		private string mSurname = "";
		private string mFirstname = "";
		private VDate mJournalizedUntil = new VDate(VDate.EMPTYDATE);
		private VDate mWithdrawal = new VDate(VDate.EMPTYDATE);

		public EmployeeShort()
		{
		}

		public EmployeeShort(EmployeeShort employee)
		{
			Assign(employee);
		}

		internal EmployeeShort(DataRow row)
		{
			mOid = (string)row["ObjectID"];
			mPersonnelNumber = (int)row["PersonnelNumber"];
			mSurname = (string)row["Surname"];
			mFirstname = (string)row["Firstname"];
			mJournalizedUntil = VDate.FromDb(row["JournalizedUntil"]);
			mWithdrawal = VDate.FromDb(row["WithdrawalDate"]);
		}

		public static EmployeeShort Get(string oid)
		{
			DataRow vRow = oid == null ? null : BosDatabase.Find("Employee", oid);
			return vRow == null ? new EmployeeShort() : new EmployeeShort(vRow);
		}

		/// <summary>
		/// A null argument resets the object to personnel number 0, empty names and empty dates.
		/// </summary>
		public void Assign(EmployeeShort employee)
		{
			mOid = employee?.mOid;
			mPersonnelNumber = employee?.mPersonnelNumber ?? 0;
			mSurname = employee?.mSurname ?? "";
			mFirstname = employee?.mFirstname ?? "";
			mJournalizedUntil = new VDate(employee?.mJournalizedUntil ?? VDate.EMPTYDATE);
			mWithdrawal = new VDate(employee?.mWithdrawal ?? VDate.EMPTYDATE);
		}

		public string GetOidEmployee() { return mOid; }
		public int GetPersonnelNumber() { return mPersonnelNumber; }
		public string GetSurname() { return mSurname; }
		public string GetFirstname() { return mFirstname; }
		public VDate GetJournalizedUntil() { return new VDate(mJournalizedUntil); }

		// Withdrawn on or before the day.
		public bool IsWithdrawn(VDate day)
		{
			// An empty withdrawal date never counts as withdrawn; otherwise any day not before it
			// does. With a withdrawal on day 10, day 10 gives true and day 9 gives false.
			return !mWithdrawal.IsEmpty() && !day.op_LessThan(mWithdrawal);
		}

		public void Dispose()
		{
		}
	}
}
