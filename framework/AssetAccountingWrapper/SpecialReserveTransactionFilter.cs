/*
 * Criteria for listing one reserve's transactions up to a processing date.
 */
using System;

namespace AssetAccountingWrapper
{
	public class SpecialReserveTransactionFilter
	{
		public string SpecResOid { get; set; }
		public DateTime ToProcessingDate { get; set; }
		public bool ShowCanceled { get; set; }
	}
}
