/*
 * An invisible control that only stores a help file name and a page name.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace VarCom10
{
	public class TVHelpInfo : UserControl
	{
		public TVHelpInfo(IContainer container)
		{
			Visible = false;
		}

		public string HelpFile { get; set; }
		public string HelpPage { get; set; }
	}
}
