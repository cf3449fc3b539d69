/*
 * Wraps a ready list of relatives in VCallback, as GetActiveEERelativesCB builds it.
 */
using System.Collections.Generic;
using BaseWrapper;

namespace PersonnelBosEEWrapper
{
	public class EERelativeCallback : VCallback<EERelative>
	{
		public EERelativeCallback(List<EERelative> items) : base(items)
		{
		}
	}
}
