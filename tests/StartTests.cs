/*
 * Builds its own main window outside TestApp and checks that it is an MDI container with a Module
 * menu and that each of its eleven named actions starts disabled.
 */
using System.Windows.Forms;
using VarCom10;
using Xunit;

namespace Enterprise.Tests
{
	[Collection("UI")]
	public class StartTests
	{
		[Fact]
		public void MainWindowOwnsElevenDisabledActionsAndModuleMenu() => TestApp.Ui(() =>
		{
			using (TVMainForm vMain = new TVMainForm())
			{
				vMain.Show();
				Application.DoEvents();
				Assert.True(vMain.IsMdiContainer);
				Assert.Equal("Module", vMain.ModuleMenu.Text);
				Assert.Equal(11, TVMainForm.ACTION_NAMES.Length);
				foreach (string vName in TVMainForm.ACTION_NAMES)
				{
					Assert.False(NetHelpers.FindActionByName(vMain, vName).Enabled);
				}
			}
		});
	}
}
