/*
 * Lists a fixed asset's FixedAssetArea rows. The property queries the table again on every get, so
 * each read returns new objects that reflect the table's current state.
 */
using System.Collections.Generic;
using System.Data;
using BosServer;

namespace AssetAccountingWrapper
{
	// The depreciation data of a fixed asset: one area per depreciation area.
	public class FixedAssetData
	{
		private readonly string mFixedAssetOid;

		internal FixedAssetData(string fixedAssetOid)
		{
			mFixedAssetOid = fixedAssetOid;
		}

		public List<FixedAssetArea> FixedAssetAreasList
		{
			get
			{
				List<FixedAssetArea> vList = new List<FixedAssetArea>();
				foreach (DataRow vRow in BosDatabase.Table("FixedAssetArea").Select("FixedAssetOid = '" + mFixedAssetOid + "'"))
				{
					vList.Add(new FixedAssetArea(vRow));
				}
				return vList;
			}
		}
	}
}
