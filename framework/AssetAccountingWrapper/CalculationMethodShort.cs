/*
 * Loads the Code column of a CalculationMethod row by object ID. FindRow throws VException when
 * the ID is null or has no row.
 */
using BaseWrapper;

namespace AssetAccountingWrapper
{
	public class CalculationMethodShort : BWObjectStruct
	{
		public string Code { get; private set; }

		public static CalculationMethodShort GetCalcMethodShort(string oid)
		{
			return new CalculationMethodShort { ObjectID = oid, Code = (string)FindRow("CalculationMethod", oid)["Code"] };
		}
	}
}
