/*
 * Reads one FixedAssetArea row. The dates pass through VDate.FromDb, and ResPeriodInYears and
 * ResPeriodInMonths default to 0 when null. The same row also feeds the group area's period and
 * method fields.
 */
using System;
using System.Data;
using BaseWrapper;

namespace AssetAccountingWrapper
{
	public class FixedAssetArea : BWObjectStruct
	{
		internal FixedAssetArea(DataRow row)
		{
			ObjectID = (string)row["ObjectID"];
			DeprStartDate = VDate.FromDb(row["DeprStartDate"]);
			LastDeprDate = VDate.FromDb(row["LastDeprDate"]);
			ResPeriodInYears = Get(row, "ResPeriodInYears", 0);
			ResPeriodInMonths = Get(row, "ResPeriodInMonths", 0);
			FixedAssetGroupArea = new FixedAssetGroupArea(row);
		}

		public FixedAssetGroupArea FixedAssetGroupArea { get; }
		public VDate DeprStartDate { get; }
		public VDate LastDeprDate { get; }
		public int ResPeriodInYears { get; }
		public int ResPeriodInMonths { get; }
	}
}
