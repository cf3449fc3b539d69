using System.Windows.Forms;

namespace VarCom10
{
	// The company choice of a document's tool bar.
	public class TVCompanyComboBox : ToolStripComboBox
	{
		public TVCompanyComboBox()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
		}
	}
}
