/*
 * Finds a company's fixed assets of one folder type, ordered by code, by a case-insensitive prefix
 * of the code or the short name. An exact code match ends the search and returns only that asset.
 * For example, filter "A1" over codes A1 and A10 gives just A1, while over A10 and A11 it gives
 * both. A null or empty filter code matches every asset of the type unless one has an empty code.
 */
using System.Collections.Generic;
using System.Data;
using BaseWrapper;
using BosServer;

namespace AssetAccountingWrapper
{
	public class FixedAssetShort : BWObjectStruct
	{
		internal FixedAssetShort(DataRow row)
		{
			ObjectID = (string)row["ObjectID"];
			Code = (string)row["Code"];
			LocalizedShortName = (string)row["ShortName"];
		}

		internal FixedAssetShort()
		{
		}

		public string Code { get; }
		public string LocalizedShortName { get; }

		// The fixed assets of the filter's company whose code or short name starts with the filter's code.
		public static List<FixedAssetShort> GetFixedAssets(FixedAssetFilter filter)
		{
			List<FixedAssetShort> vList = new List<FixedAssetShort>();
			string vCode = (filter.Code ?? "").ToUpperInvariant();
			foreach (DataRow vRow in BosDatabase.Table("FixedAsset").Select("CompanyOid = '" + filter.Company?.ObjectID + "'", "Code"))
			{
				if ((int)vRow["Folder"] != (int)filter.Type)
				{
					continue;
				}
				FixedAssetShort vAsset = new FixedAssetShort(vRow);
				if (vAsset.Code.ToUpperInvariant() == vCode)
				{
					vList.Clear();
					vList.Add(vAsset);
					break;
				}
				if (vAsset.Code.ToUpperInvariant().StartsWith(vCode) || vAsset.LocalizedShortName.ToUpperInvariant().StartsWith(vCode))
				{
					vList.Add(vAsset);
				}
			}
			return vList;
		}
	}
}
