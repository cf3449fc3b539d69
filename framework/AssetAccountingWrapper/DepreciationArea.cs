/*
 * Wraps a DepreciationArea row. BalanceSheet reads false when the column is null, and the same row
 * also builds the short form.
 */
using System.Data;
using BaseWrapper;

namespace AssetAccountingWrapper
{
	public class DepreciationArea : BWObjectStruct
	{
		internal DepreciationArea(DataRow row)
		{
			ObjectID = (string)row["ObjectID"];
			BalanceSheet = Get(row, "BalanceSheet", false);
			DepreciationAreaShortObject = new DepreciationAreaShort(row);
		}

		public DepreciationAreaShort DepreciationAreaShortObject { get; }
		public bool BalanceSheet { get; }
	}
}
