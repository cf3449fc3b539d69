/*
 * The base form for documents; the virtual hooks do nothing here. The Set methods turn a named
 * action of the main window on or off, looking it up by ID each time through NetHelpers. They act
 * only while this document is the active MDI child or no child is active.
 */
using System.Windows.Forms;

namespace VarCom10
{
	// An MDI child document. Its switches enable the main window's actions while it is the active document.
	public class TVDocument : TVForm
	{
		public virtual void Initialize()
		{
		}

		public virtual void UpdateVActions()
		{
		}

		public virtual void SetActivePageIndex(int index)
		{
		}

		public virtual VDocumentController GetDocumentController()
		{
			return null;
		}

		// Mono still sends mouse and paint messages to an MDI child that was closed: a closed document drops them.
		protected override void WndProc(ref Message m)
		{
			bool vInput = (m.Msg >= 0x200 && m.Msg <= 0x20E) || (m.Msg >= 0xA0 && m.Msg <= 0xAD) || m.Msg == 0x2A1 || m.Msg == 0x2A3 || m.Msg == 0x0F || m.Msg == 0x85;
			// After disposal the listed messages are dropped; all other messages, and every
			// message before disposal, go to the base handler.
			if (!IsDisposed || !vInput)
			{
				base.WndProc(ref m);
			}
		}

		private void SetActionEnabled(string name, bool enabled)
		{
			// Without an MDI parent, the first open form is taken as the main window; if that form
			// is this document, nothing changes.
			Form vMain = MdiParent ?? (Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null);
			// When another document is active, this one leaves the main window's actions alone.
			if (vMain == null || vMain == this || (vMain.ActiveMdiChild != null && vMain.ActiveMdiChild != this))
			{
				return;
			}
			Burkovsky.Controls.TTntAction vAction = NetHelpers.FindActionByName(vMain, name);
			// An unknown action name is ignored.
			if (vAction != null)
			{
				vAction.Enabled = enabled;
			}
		}

		public void SetSave(bool enabled)
		{
			SetActionEnabled("SaveAction", enabled);
		}

		public void SetBack(bool enabled)
		{
			SetActionEnabled("BackAction", enabled);
		}

		public void SetDetail(bool enabled)
		{
			SetActionEnabled("DetailAction", enabled);
		}

		public void SetNew(bool enabled)
		{
			SetActionEnabled("NewAction", enabled);
		}

		public void SetDelete(bool enabled)
		{
			SetActionEnabled("DeleteAction", enabled);
		}

		public void SetPrint(bool enabled)
		{
			SetActionEnabled("PrintAction", enabled);
		}

		public void SetFirst(bool enabled)
		{
			SetActionEnabled("FirstAction", enabled);
		}

		public void SetPrevious(bool enabled)
		{
			SetActionEnabled("PreviousAction", enabled);
		}

		public void SetNext(bool enabled)
		{
			SetActionEnabled("NextAction", enabled);
		}

		public void SetLast(bool enabled)
		{
			SetActionEnabled("LastAction", enabled);
		}

		public void SetReload(bool enabled)
		{
			SetActionEnabled("ReloadAction", enabled);
		}
	}
}
