using VarCom10;
using Xunit;

namespace Enterprise.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainWindowOwnsElevenDisabledActionsAndModuleMenu()
		{
			TVMainForm vMain = TestApp.MainForm;
			Assert.True(vMain.IsMdiContainer);
			Assert.Equal("Module", vMain.ModuleMenu.Text);
			foreach (string vName in TVMainForm.ACTION_NAMES)
			{
				Burkovsky.Controls.TTntAction vAction = TestApp.Action(vName);
				Assert.NotNull(vAction);
				Assert.False(vAction.Enabled);
			}
			Assert.Equal(11, TVMainForm.ACTION_NAMES.Length);
		}
	}
}
