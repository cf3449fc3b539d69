/*
 * Serves a list of special reserve transactions portion by portion through VCallback.
 */
using System.Collections.Generic;
using BaseWrapper;

namespace AssetAccountingWrapper
{
	public class SpecialReserveTransactionCallback : VCallback<SpecialReserveTransaction>
	{
		public SpecialReserveTransactionCallback(List<SpecialReserveTransaction> items) : base(items)
		{
		}
	}
}
