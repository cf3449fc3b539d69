using System.Windows.Forms;
using VarCom10;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
	// The program's main window, opened once as the program opens it: the documents find it as OpenForms[0].
	public static class TestApp
	{
		private static TVMainForm sMainForm;

		public static TVMainForm MainForm
		{
			get
			{
				if (sMainForm == null)
				{
					sMainForm = new TVMainForm();
					sMainForm.WindowState = FormWindowState.Normal;
					sMainForm.Show();
					Application.DoEvents();
				}
				return sMainForm;
			}
		}

		public static Burkovsky.Controls.TTntAction Action(string name)
		{
			return NetHelpers.FindActionByName(MainForm, name);
		}
	}
}
