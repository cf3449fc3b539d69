/*
 * A tool strip that adds only a settable string list, LicensedButtons.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace VarCom10
{
	public class TVToolBar : ToolStrip
	{
		public List<string> LicensedButtons { get; set; }
	}
}
