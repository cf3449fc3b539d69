/*
 * Only the first Dispose call runs the overridable Dispose(true) and suppresses finalization.
 */
using System;

namespace VarCom10
{
	public abstract class DisposeMarkerBase : IDisposable
	{
		private bool mDisposed;

		public void Dispose()
		{
			if (!mDisposed)
			{
				mDisposed = true;
				Dispose(true);
				GC.SuppressFinalize(this);
			}
		}

		protected virtual void Dispose(bool disposing)
		{
		}
	}
}
