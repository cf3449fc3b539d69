// Stand-in for the third-party action component Burkovsky.Controls.TTntAction (not to be had here).
// An action holds the state (Enabled, Visible, Text, Checked, image, shortcut) that the controls linked
// to it follow, and raises Execute when one of them is used.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Burkovsky.Controls
{
	public class TTntAction : Component
	{
		private bool mEnabled = true;
		private bool mVisible = true;
		private bool mChecked;
		private string mText = "";

		public string Category { get; set; }
		public string ID { get; set; }
		public string ToolTipText { get; set; }
		public int ImageIndex { get; set; } = -1;
		public Keys ShortcutKeys { get; set; }
		public object ActionList { get; set; }

		public event EventHandler Execute;
		public event EventHandler Changed;

		public bool Enabled
		{
			get { return mEnabled; }
			set { if (mEnabled != value) { mEnabled = value; OnChanged(); } }
		}

		public bool Visible
		{
			get { return mVisible; }
			set { if (mVisible != value) { mVisible = value; OnChanged(); } }
		}

		public bool Checked
		{
			get { return mChecked; }
			set { if (mChecked != value) { mChecked = value; OnChanged(); } }
		}

		public string Text
		{
			get { return mText; }
			set { if (mText != value) { mText = value; OnChanged(); } }
		}

		public bool DoExecute()
		{
			if (!mEnabled || Execute == null)
			{
				return false;
			}
			Execute(this, EventArgs.Empty);
			return true;
		}

		protected void OnChanged()
		{
			Changed?.Invoke(this, EventArgs.Empty);
		}
	}
}
