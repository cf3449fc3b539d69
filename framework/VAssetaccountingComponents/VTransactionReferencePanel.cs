/*
 * Panel with document date, reference number and posting text, laid out as three rows of label and
 * field. A text change in any of the three fields raises OnChange, and leaving the date field
 * raises OnDateExit. The getters and setters pass values straight to and from the controls.
 */
using System;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;

namespace VAssetaccountingComponents
{
	// Document date, reference number and posting text of a transaction.
	public class VTransactionReferencePanel : UserControl
	{
		public readonly TVLabel DocumentDateLabel = new TVLabel();
		public readonly TVDateField DocumentDateField = new TVDateField();
		public readonly TVLabel ReferenceLabel = new TVLabel();
		public readonly TVEdit ReferenceEdit = new TVEdit();
		public readonly TVLabel PostingTextLabel = new TVLabel();
		public readonly TVEdit PostingTextEdit = new TVEdit();

		public VTransactionReferencePanel()
		{
			DocumentDateLabel.Text = "Belegdatum";
			ReferenceLabel.Text = "Belegnummer";
			PostingTextLabel.Text = "Buchungstext";
			Controls.AddRange(new Control[] { DocumentDateLabel, DocumentDateField, ReferenceLabel, ReferenceEdit, PostingTextLabel, PostingTextEdit });
			Height = 74;
			// Left0 places the fields at their current widths, and Width0 and Width1 then resize
			// them in place.
			Left0 = 150;
			Width0 = 100;
			Width1 = 300;
			// One shared handler forwards all three TextChanged events, so subscribers cannot tell
			// which field changed.
			EventHandler vChange = delegate { OnChange?.Invoke(this, EventArgs.Empty); };
			DocumentDateField.TextChanged += vChange;
			ReferenceEdit.TextChanged += vChange;
			PostingTextEdit.TextChanged += vChange;
			DocumentDateField.Leave += delegate { OnDateExit?.Invoke(this, EventArgs.Empty); };
		}

		public event EventHandler OnChange;
		public event EventHandler OnDateExit;

		public int Left0
		{
			get { return DocumentDateField.Left; }
			set
			{
				// Labels span 0 to value - 4 and fields start at value, in rows 24 pixels apart at
				// tops 0, 24 and 48. For example, Left0 = 150 gives labels 146 wide.
				DocumentDateLabel.SetBounds(0, 3, value - 4, 20);
				ReferenceLabel.SetBounds(0, 27, value - 4, 20);
				PostingTextLabel.SetBounds(0, 51, value - 4, 20);
				DocumentDateField.SetBounds(value, 0, DocumentDateField.Width, 20);
				ReferenceEdit.SetBounds(value, 24, ReferenceEdit.Width, 20);
				PostingTextEdit.SetBounds(value, 48, PostingTextEdit.Width, 20);
			}
		}

		/// <summary>
		/// Width0 sizes the date and reference fields together; the posting text has its own width
		/// through Width1.
		/// </summary>
		public int Width0 { get { return DocumentDateField.Width; } set { DocumentDateField.Width = value; ReferenceEdit.Width = value; } }
		public int Width1 { get { return PostingTextEdit.Width; } set { PostingTextEdit.Width = value; } }

		public void SetDocumentDate(VDate date)
		{
			DocumentDateField.SetDate(date);
		}

		public void GetDocumentDate(ref VDate date)
		{
			// Returns the result through ref: date is replaced by the field's VDate.
			date = DocumentDateField.GetVDate();
		}

		public void SetReferenceNumber(string text)
		{
			ReferenceEdit.Text = text;
		}

		public string GetReferenceNumber()
		{
			return ReferenceEdit.Text;
		}

		public void SetPostingText(string text)
		{
			PostingTextEdit.Text = text;
		}

		public string GetPostingText()
		{
			return PostingTextEdit.Text;
		}

		public void SetEnabled(bool enabled)
		{
			DocumentDateField.Enabled = enabled;
			ReferenceEdit.Enabled = enabled;
			PostingTextEdit.Enabled = enabled;
		}
	}
}
