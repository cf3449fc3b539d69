/*
 * Reads a row's depreciation area, periods, method and percent, using 0 or null for empty columns.
 * HasDepreciationMethod is false for both a null method ID and an empty one.
 */
using System.Data;
using BaseWrapper;

namespace AssetAccountingWrapper
{
	public class FixedAssetGroupArea : BWObjectStruct
	{
		internal FixedAssetGroupArea(DataRow row)
		{
			DepreciationAreaOid = (string)row["DepreciationAreaOid"];
			PeriodInYears = Get(row, "PeriodInYears", 0);
			PeriodInMonths = Get(row, "PeriodInMonths", 0);
			DepreciationMethodOid = Get<string>(row, "DepreciationMethodOid");
			DepreciationPercent = Get(row, "DepreciationPercent", 0m);
		}

		public string DepreciationAreaOid { get; }
		public int PeriodInYears { get; }
		public int PeriodInMonths { get; }
		public string DepreciationMethodOid { get; }
		public decimal DepreciationPercent { get; }

		public bool HasDepreciationMethod
		{
			get { return !string.IsNullOrEmpty(DepreciationMethodOid); }
		}
	}
}
