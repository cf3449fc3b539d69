/*
 * Hands a list of special reserves to a list view portion by portion through VCallback.
 */
using System.Collections.Generic;
using BaseWrapper;

namespace AssetAccountingWrapper
{
	public class SpecialReserveCallback : VCallback<SpecialReserve>
	{
		public SpecialReserveCallback(List<SpecialReserve> items) : base(items)
		{
		}
	}
}
