/*
 * Shows the wait cursor from construction until Dispose restores the cursor current at
 * construction.
 */
using System;
using System.Windows.Forms;

namespace VarCom10
{
	public class VWaitCursor : IDisposable
	{
		private readonly Cursor mOld;

		public VWaitCursor()
		{
			mOld = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
		}

		public void Dispose()
		{
			Cursor.Current = mOld;
		}
	}
}
