/*
 * Builds a display list of a company's depreciation areas, ordered by code, and keeps the area
 * objects in a parallel list so a display index maps to its area and back. An optional empty first
 * entry shifts every index by one.
 */
using System.Collections.Generic;
using System.Data;
using AssetAccountingWrapper;
using BaseWrapper;
using BosServer;
using VarCom10;

namespace VAssetAccountingStringLists
{
	// The depreciation areas of a company; with "empty" the first entry stands for no area.
	public class DepreciationAreaStringList : TTntStringList
	{
		private readonly List<DepreciationArea> mAreas = new List<DepreciationArea>();
		private readonly int mOffset;

		public DepreciationAreaStringList(CompanyShort company, bool withEmpty, bool withCode)
		{
			if (withEmpty)
			{
				Add("");
				// Area indexes are shifted by this offset; without the empty entry it stays 0.
				mOffset = 1;
			}
			foreach (DataRow vRow in BosDatabase.Table("DepreciationArea").Select("CompanyOid = '" + company.ObjectID + "'", "Code"))
			{
				DepreciationArea vArea = new DepreciationArea(vRow);
				mAreas.Add(vArea);
				Add(withCode ? vArea.DepreciationAreaShortObject.Code + " - " + vArea.DepreciationAreaShortObject.Name : vArea.DepreciationAreaShortObject.Name);
			}
		}

		public DepreciationArea GetAreaBalanceSheet()
		{
			// Returns the first area marked as balance sheet; if there is none, it throws.
			DepreciationArea vArea = mAreas.Find(a => a.BalanceSheet);
			if (vArea == null)
			{
				throw new VException("AssetAccounting", "Es gibt keinen Bilanzbereich.", 9);
			}
			return vArea;
		}

		public int GetIndexShort(DepreciationAreaShort area)
		{
			// A null area, or one not in this company's list, throws.
			int vIndex = area == null ? -1 : mAreas.FindIndex(a => a.ObjectID == area.ObjectID);
			if (vIndex < 0)
			{
				throw new VException("AssetAccounting", "Der Bewertungsbereich ist nicht vorhanden.", 10);
			}
			// Example: with the empty entry, the third area (list index 2) is shown at index 3.
			return vIndex + mOffset;
		}

		public DepreciationArea GetObject(ref int index)
		{
			// With the empty entry, index 0 maps to -1 and throws like any out-of-range index.
			int vIndex = index - mOffset;
			if (vIndex < 0 || vIndex >= mAreas.Count)
			{
				throw new VException("AssetAccounting", "Kein Bewertungsbereich gewählt.", 11);
			}
			return mAreas[vIndex];
		}
	}
}
