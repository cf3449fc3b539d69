/*
 * Display texts for the three sort orders of special reserve transactions: processing date,
 * document date and transaction number.
 */
using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
	public class SortEnumStringList : VEnumStringList<SpecReserveTransactionSortEnum>
	{
		public SortEnumStringList()
		{
			Add(SpecReserveTransactionSortEnum.ProcessingDate, "Verarbeitungsdatum");
			Add(SpecReserveTransactionSortEnum.DocumentDate, "Belegdatum");
			Add(SpecReserveTransactionSortEnum.TransactionNumber, "Geschäftsfallnummer");
		}
	}
}
