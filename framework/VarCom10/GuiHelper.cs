using System.Windows.Forms;

namespace VarCom10
{
	public static class GuiHelper
	{
		// There are no translation tables: the designed texts stay.
		public static void TranslateComponent(Control control)
		{
		}
	}
}
