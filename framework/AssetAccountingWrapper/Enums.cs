/*
 * Enums with explicit numbers, which matter because rows store them as integers: FixedAssetShort
 * compares the Folder column with FolderEnum, and SpecialReserveType casts its Release column.
 */
namespace AssetAccountingWrapper
{
	public enum FolderEnum
	{
		FIXED_ASSET_ELEMENT = 0,
		FIXED_ASSET_FOLDER = 1
	}

	public enum SpecReserveReleaseEnum
	{
		ReleaseByYears = 0,
		PercentReleaseByTransaction = 1,
		ReleaseByConsumption = 2
	}

	public enum SpecReserveTransactionEnum
	{
		Undefined = 0,
		INITIAL = 1,
		Increase = 2,
		Decrease = 3,
		IncreaseFromDecrease = 4,
		Release = 5,
		SPEC_RESERVE_CONS = 6
	}

	public enum SpecReserveTransactionSortEnum
	{
		ProcessingDate = 0,
		DocumentDate = 1,
		TransactionNumber = 2
	}
}
