using System;
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
	// An edit field with a button beside it. OnPanelExit is raised when the focus leaves the edit field,
	// OnButtonClick when the button is pressed.
	public class TVEditPanel : UserControl
	{
		public readonly TextBox Edit = new TextBox();
		public readonly Button Button = new Button();
		private string mExitText = "";

		public TVEditPanel()
		{
			Button.Text = "...";
			Button.Dock = DockStyle.Right;
			Button.Width = 24;
			Edit.Dock = DockStyle.Fill;
			Controls.Add(Edit);
			Controls.Add(Button);
			Height = Edit.Height;
			Button.Click += delegate { OnButtonClick?.Invoke(this); };
			Edit.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };
			Edit.Leave += delegate
			{
				OnPanelExit?.Invoke(this);
				mExitText = Edit.Text;
			};
		}

		public event PanelExitEventHandler OnPanelExit;
		public event ButtonClickEventHandler OnButtonClick;

		public Image Bitmap
		{
			get { return Button.Image; }
			set { Button.Image = value; }
		}

		public int MaxLength
		{
			get { return Edit.MaxLength; }
			set { Edit.MaxLength = value; }
		}

		public bool Required { get; set; }
		public Color RequiredColor { get; set; }

		public override string Text
		{
			get { return Edit.Text; }
			set
			{
				Edit.Text = value;
				mExitText = value ?? "";
			}
		}

		// The text was changed since it was set or the panel was left.
		public bool IsChanged()
		{
			return Edit.Text != mExitText;
		}

	}
}
