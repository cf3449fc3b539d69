using System;

namespace VarCom10
{
	// Marks the controller as filling: change events do not mark the record changed meanwhile.
	public class Guard : IDisposable
	{
		private VDocumentController mController;

		public Guard(VDocumentController controller)
		{
			mController = controller;
			mController?.BeginUpdate();
		}

		public void Dispose()
		{
			mController?.EndUpdate();
			mController = null;
		}
	}
}
