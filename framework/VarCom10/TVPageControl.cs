/*
 * Exposes TabControl's selected tab and selected index under the names ActivePage and
 * ActivePageIndex.
 */
using System.Windows.Forms;

namespace VarCom10
{
	public class TVPageControl : TabControl
	{
		public TabPage ActivePage
		{
			get { return SelectedTab; }
			set { SelectedTab = value; }
		}

		public int ActivePageIndex
		{
			get { return SelectedIndex; }
			set { SelectedIndex = value; }
		}
	}
}
