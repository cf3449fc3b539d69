/*
 * Builds a fixed-size dialog with one date field for a key date and OK and Cancel buttons. Their
 * DialogResult closes the dialog when it is shown modally, and Enter and Escape trigger them
 * through AcceptButton and CancelButton. The caller reads DestinationTimePointVDateField after OK;
 * the form itself does not check the date.
 */
using System.Windows.Forms;
using VarCom10;

namespace PForms
{
	// Asks for the key date of a history: without a day every version is listed.
	public class TPEffectiveSelectForm : TVForm
	{
		public readonly TVLabel DestinationTimePointVLabel = new TVLabel { Text = "Stichtag", Left = 12, Top = 18, Width = 80 };
		public readonly TVDateField DestinationTimePointVDateField = new TVDateField { Left = 100, Top = 15, Width = 100 };
		public readonly Button OkButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 40, Top = 56 };
		public readonly Button Cancel_Button = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Left = 130, Top = 56 };

		public TPEffectiveSelectForm()
		{
			Text = "Komplette Historie";
			ClientSize = new System.Drawing.Size(260, 96);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			Controls.AddRange(new Control[] { DestinationTimePointVLabel, DestinationTimePointVDateField, OkButton, Cancel_Button });
			AcceptButton = OkButton;
			CancelButton = Cancel_Button;
		}
	}
}
