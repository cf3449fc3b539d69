/*
 * Carries the criteria EERelative.Matches tests a relative against: employee company, validity
 * period, personnel number, name prefixes, withdrawal status and extended employee fields. Empty
 * period dates leave that side of the period open.
 */
using System;
using BaseWrapper;

namespace PersonnelBosEEWrapper
{
	public class EERelativeFilter : IDisposable
	{
		private string mOidPCompany;
		private VDate mFromDate = new VDate(VDate.EMPTYDATE);
		private VDate mUntilDate = new VDate(VDate.EMPTYDATE);
		/// <summary>
		/// Null means any personnel number; SetPnr and ClearPnr switch between the two.
		/// </summary>
		private int? mPnr;
		/// <summary>
		/// The setters turn null into "", so Matches can trim and prefix-test the names without a
		/// null check; "" matches every name.
		/// </summary>
		private string mSurnameEmployee = "";
		private string mSurname = "";
		/// <summary>
		/// When this date is empty, Matches uses a new VDate() as the key day for the withdrawal
		/// test.
		/// </summary>
		private VDate mFixedDateOfWithDrawal = new VDate(VDate.EMPTYDATE);
		/// <summary>
		/// Starts as an empty extended filter, and the setter replaces null with a new one; with
		/// Department and CostCentre "", it matches any employee.
		/// </summary>
		private EmployeeExtendedFilter mExtendedFilter = new EmployeeExtendedFilter();
		/// <summary>
		/// OPEN drops relatives whose employee is withdrawn on or before the key day, while
		/// WITHDRAWN keeps only those; Matches tests no other value.
		/// </summary>
		private ListDisplayOfEmployeeEnum mListDisplay = ListDisplayOfEmployeeEnum.OPEN;

		public void SetOidPCompany(string oid) { mOidPCompany = oid; }
		public string GetOidPCompany() { return mOidPCompany; }
		public void SetFromDate(VDate date) { mFromDate = new VDate(date); }
		public VDate GetFromDate() { return mFromDate; }
		public void SetUntilDate(VDate date) { mUntilDate = new VDate(date); }
		public VDate GetUntilDate() { return mUntilDate; }
		public void SetPnr(int pnr) { mPnr = pnr; }
		public void ClearPnr() { mPnr = null; }
		public int? GetPnr() { return mPnr; }
		public void SetSurnameEmployee(string name) { mSurnameEmployee = name ?? ""; }
		public string GetSurnameEmployee() { return mSurnameEmployee; }
		public void SetSurname(string name) { mSurname = name ?? ""; }
		public string GetSurname() { return mSurname; }
		public void SetFixedDateOfWithDrawal(VDate date) { mFixedDateOfWithDrawal = new VDate(date); }
		public VDate GetFixedDateOfWithDrawal() { return mFixedDateOfWithDrawal; }
		public void SetExtendedFilter(EmployeeExtendedFilter filter) { mExtendedFilter = filter ?? new EmployeeExtendedFilter(); }
		public EmployeeExtendedFilter GetExtendedFilter() { return mExtendedFilter; }
		public void SetListDisplayOfEmployeeEnum(ListDisplayOfEmployeeEnum display) { mListDisplay = display; }
		public ListDisplayOfEmployeeEnum GetListDisplayOfEmployeeEnum() { return mListDisplay; }

		public void Dispose()
		{
		}
	}
}
