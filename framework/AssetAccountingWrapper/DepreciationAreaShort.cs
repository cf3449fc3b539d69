/*
 * Holds the code, name and currency of a depreciation area, read from its row by Get or the
 * internal constructor, or copied from another instance. The copy shares the same CurrencyShort
 * object rather than creating a new one. CurrencyShort keeps only the value of the CurrencyCode
 * column.
 */
using System.Data;
using BaseWrapper;

namespace AssetAccountingWrapper
{
	public class DepreciationAreaShort : BWObjectStruct
	{
		public DepreciationAreaShort(DepreciationAreaShort area)
		{
			ObjectID = area.ObjectID;
			Code = area.Code;
			Name = area.Name;
			Currency = area.Currency;
		}

		internal DepreciationAreaShort(DataRow row)
		{
			ObjectID = (string)row["ObjectID"];
			Code = (string)row["Code"];
			Name = (string)row["Name"];
			Currency = new CurrencyShort((string)row["CurrencyCode"]);
		}

		public static DepreciationAreaShort Get(string oid)
		{
			return new DepreciationAreaShort(FindRow("DepreciationArea", oid));
		}

		public string Code { get; }
		public string Name { get; }
		public CurrencyShort Currency { get; }
	}

	public class CurrencyShort
	{
		public CurrencyShort(string code)
		{
			Code = code;
		}

		public string Code { get; }
	}
}
