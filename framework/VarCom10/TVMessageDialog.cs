using System;
using System.Windows.Forms;

namespace VarCom10
{
	public static class TVMessageDialog
	{
		// Answers the dialogs instead of the user where it is set (the tests set it).
		public static Func<string, MessageBoxButtons, DialogResult> Answer;

		public static DialogResult MessageDlg(string message, MessageBoxIcon icon, MessageBoxButtons buttons, int helpContext)
		{
			if (Answer != null)
			{
				return Answer(message, buttons);
			}
			return MessageBox.Show(Form.ActiveForm, message, Application.ProductName, buttons, icon);
		}

		public static void ShowMessage(string message)
		{
			MessageDlg(message, MessageBoxIcon.Information, MessageBoxButtons.OK, 0);
		}
	}
}
