/*
 * Holds a fixed asset's ID and short form, and creates its FixedAssetData lazily on first access.
 * ForceReload drops that object, so the next access builds a new one. The copy constructor shares
 * the short form but not the loaded data.
 */
using BaseWrapper;

namespace AssetAccountingWrapper
{
	public class FixedAsset : BWObjectStruct
	{
		private FixedAssetData mData;

		public FixedAsset()
		{
		}

		public FixedAsset(FixedAsset asset)
		{
			ObjectID = asset.ObjectID;
			FixedAssetShort = asset.FixedAssetShort;
		}

		public FixedAssetShort FixedAssetShort { get; private set; }

		public FixedAssetData FixedAssetData
		{
			get
			{
				if (mData == null)
				{
					mData = new FixedAssetData(ObjectID);
				}
				return mData;
			}
		}

		public static FixedAsset GetFixedAsset(string oid)
		{
			FixedAssetShort vShort = new FixedAssetShort(FindRow("FixedAsset", oid));
			return new FixedAsset { ObjectID = oid, FixedAssetShort = vShort };
		}

		public bool IsEqual(FixedAsset asset)
		{
			return asset != null && asset.ObjectID == ObjectID;
		}

		public void ForceReload()
		{
			mData = null;
		}
	}
}
