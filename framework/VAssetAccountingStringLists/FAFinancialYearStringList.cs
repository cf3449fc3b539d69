/*
 * String list of a company's financial year codes with an optional leading "<alle>" entry.
 * GetIndex and GetObject convert between years and list indexes by shifting by mOffset.
 */
using System.Collections.Generic;
using AssetAccountingWrapper;
using BaseWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
	// The financial years of a company; with "all" the first entry stands for no year.
	public class FAFinancialYearStringList : TTntStringList
	{
		private readonly List<FAFinancialYearShort> mYears;
		private readonly int mOffset;

		public FAFinancialYearStringList(CompanyShort company, bool withAll)
		{
			mYears = FAFinancialYear.GetFinancialYears(company.ObjectID);
			if (withAll)
			{
				Add("<alle>");
				mOffset = 1;
			}
			foreach (FAFinancialYearShort vYear in mYears)
			{
				Add(vYear.Code);
			}
		}

		/// <summary>
		/// Finds the year by IsEqual and adds the offset. For example, the third year (vIndex 2) is
		/// list index 3 when "&lt;alle&gt;" leads. An unknown year throws.
		/// </summary>
		public int GetIndex(FAFinancialYearShort year)
		{
			int vIndex = mYears.FindIndex(y => y.IsEqual(year));
			if (vIndex < 0)
			{
				throw new VException("AssetAccounting", "Das Wirtschaftsjahr ist nicht vorhanden.", 14);
			}
			return vIndex + mOffset;
		}

		/// <summary>
		/// Inverse of GetIndex. The "&lt;alle&gt;" entry or an out-of-range index throws a
		/// VException.
		/// </summary>
		public FAFinancialYearShort GetObject(ref int index)
		{
			int vIndex = index - mOffset;
			if (vIndex < 0 || vIndex >= mYears.Count)
			{
				throw new VException("AssetAccounting", "Kein Wirtschaftsjahr gewählt.", 15);
			}
			return mYears[vIndex];
		}
	}
}
