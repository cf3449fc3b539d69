/*
 * Holds a company and a transaction date, and looks through that company's financial years for the
 * one covering the date or for the last one still open. The setters and GetDate build new objects
 * from the values they are given. GetCompanyShort, however, returns the held company itself. Set
 * the company before the year lookups, because they read its ObjectID.
 */
using System;
using AssetAccountingWrapper;
using BaseWrapper;

namespace VAssetaccountingSetup
{
	// The company and the transaction date of an asset-accounting state, and the financial year of that date.
	public class VAssetaccountingStateHelper : IDisposable
	{
		private CompanyShort mCompany = new CompanyShort();
		private VDate mDate = new VDate();

		// True when the company differs from the one the helper holds.
		public bool CheckCompany(CompanyShort company)
		{
			// A null company counts as not different, and companies are compared by ObjectID only.
			return company != null && company.ObjectID != mCompany.ObjectID;
		}

		public void SetCompanyShort(CompanyShort company)
		{
			mCompany = new CompanyShort(company);
		}

		public CompanyShort GetCompanyShort()
		{
			return mCompany;
		}

		public void SetDate(VDate date)
		{
			mDate = new VDate(date);
		}

		public void GetDate(ref VDate date)
		{
			date = new VDate(mDate);
		}

		public FAFinancialYearShort GetFinancialYearShort()
		{
			// The first year in enumeration order whose IsValidForDate accepts the date wins; if
			// none does, a VException with code 7 is thrown.
			foreach (FAFinancialYearShort vYear in FAFinancialYear.GetFinancialYears(mCompany.ObjectID))
			{
				if (vYear.IsValidForDate(mDate.ToDateTime()))
				{
					return vYear;
				}
			}
			throw new VException("AssetAccounting", "Zum Datum " + mDate + " gibt es kein Wirtschaftsjahr.", 7);
		}

		public FAFinancialYear GetLastOpenFinancialYear()
		{
			FAFinancialYearShort vLast = null;
			// The last open year in enumeration order is kept, which is not necessarily the latest
			// by date.
			foreach (FAFinancialYearShort vYear in FAFinancialYear.GetFinancialYears(mCompany.ObjectID))
			{
				if (!vYear.Closed)
				{
					vLast = vYear;
				}
			}
			if (vLast == null)
			{
				throw new VException("AssetAccounting", "Es gibt kein offenes Wirtschaftsjahr.", 8);
			}
			return FAFinancialYear.GetFAFinancialYear(vLast.ObjectID);
		}

		public bool IsFinancialYearOpen()
		{
			// Throws as GetFinancialYearShort does when no year covers the date.
			return !GetFinancialYearShort().Closed;
		}

		public void Dispose()
		{
		}
	}
}
