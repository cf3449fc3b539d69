/*
 * Search criteria for FixedAssetShort.GetFixedAssets: company, folder type and code prefix.
 */
using BaseWrapper;

namespace AssetAccountingWrapper
{
	public class FixedAssetFilter
	{
		public CompanyShort Company { get; set; }
		public FolderEnum Type { get; set; }
		public string Code { get; set; }
	}
}
