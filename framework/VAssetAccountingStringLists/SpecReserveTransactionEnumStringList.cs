/*
 * Display texts for the special reserve transaction types. The public constructor lists all seven,
 * while GetExistingStringList builds a new list with only increase, decrease, release and
 * consumption.
 */
using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
	// The texts of the transaction types.
	public class SpecReserveTransactionEnumStringList : VEnumStringList<SpecReserveTransactionEnum>
	{
		public SpecReserveTransactionEnumStringList()
		{
			Add(SpecReserveTransactionEnum.Undefined, "Undefiniert");
			Add(SpecReserveTransactionEnum.INITIAL, "Anlage");
			Add(SpecReserveTransactionEnum.Increase, "Zuführung");
			Add(SpecReserveTransactionEnum.Decrease, "Minderung");
			Add(SpecReserveTransactionEnum.IncreaseFromDecrease, "Zuführung aus Minderung");
			Add(SpecReserveTransactionEnum.Release, "Auflösung");
			Add(SpecReserveTransactionEnum.SPEC_RESERVE_CONS, "Verbrauch");
		}

		/// <summary>
		/// Omits Undefined, INITIAL and IncreaseFromDecrease. It is private, so this shorter list
		/// is reached only through GetExistingStringList, which needs an existing instance.
		/// </summary>
		private SpecReserveTransactionEnumStringList(bool existing)
		{
			Add(SpecReserveTransactionEnum.Increase, "Zuführung");
			Add(SpecReserveTransactionEnum.Decrease, "Minderung");
			Add(SpecReserveTransactionEnum.Release, "Auflösung");
			Add(SpecReserveTransactionEnum.SPEC_RESERVE_CONS, "Verbrauch");
		}

		// The types a user can book.
		public SpecReserveTransactionEnumStringList GetExistingStringList()
		{
			return new SpecReserveTransactionEnumStringList(true);
		}
	}
}
