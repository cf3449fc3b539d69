/*
 * String list of a financial year's period names, optionally headed by "<alle>". mOffset (0 or 1)
 * maps list indexes back to periods.
 */
using System.Collections.Generic;
using AssetAccountingWrapper;
using BaseWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
	// The periods of a financial year; with "all" the first entry stands for no period.
	public class FAFinancialYearPeriodStringList : TTntStringList
	{
		private readonly List<FAFinancialPeriod> mPeriods;
		private readonly int mOffset;

		public FAFinancialYearPeriodStringList(FAFinancialYear year, bool withAll)
		{
			mPeriods = year.GetPeriods();
			if (withAll)
			{
				Add("<alle>");
				mOffset = 1;
			}
			foreach (FAFinancialPeriod vPeriod in mPeriods)
			{
				Add(vPeriod.Name);
			}
		}

		/// <summary>
		/// With "&lt;alle&gt;", index 0 throws and index 1 gives the first period. Any index
		/// outside the periods throws a VException.
		/// </summary>
		public FAFinancialPeriod GetObject(ref int index)
		{
			int vIndex = index - mOffset;
			if (vIndex < 0 || vIndex >= mPeriods.Count)
			{
				throw new VException("AssetAccounting", "Keine Periode gewählt.", 16);
			}
			return mPeriods[vIndex];
		}
	}
}
