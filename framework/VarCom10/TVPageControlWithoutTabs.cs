using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
	// A page control whose tabs are not shown: the document switches the pages.
	public class TVPageControlWithoutTabs : TVPageControl
	{
		public TVPageControlWithoutTabs()
		{
			Appearance = TabAppearance.FlatButtons;
			ItemSize = new Size(0, 1);
			SizeMode = TabSizeMode.Fixed;
		}
	}
}
