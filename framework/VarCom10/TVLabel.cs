/*
 * A label that only stores settings and links to a check box and a focus control.
 */
using System.Windows.Forms;

namespace VarCom10
{
	public class TVLabel : Label
	{
		public AutoSizeMode AutoSizeMode { get; set; }
		public bool AutoTruncate { get; set; }
		public TVCheckBox CheckBox { get; set; }
		public Control FocusControl { get; set; }
	}
}
