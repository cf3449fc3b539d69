/*
 * Shows the employee and key-date texts in two fixed labels that callers set and read back. The
 * other public properties only store what callers give them.
 */
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using VarCom10;

namespace PComponents
{
	// The head of a personnel page: the employee it shows and the key date.
	public class TPTopPanel : UserControl
	{
		public readonly Panel Panel1 = new Panel();
		private readonly TVLabel mEmployeeLabel = new TVLabel();
		private readonly TVLabel mDateLabel = new TVLabel();

		public TPTopPanel()
		{
			Panel1.Dock = DockStyle.Fill;
			mEmployeeLabel.SetBounds(8, 6, 400, 16);
			mDateLabel.SetBounds(420, 6, 250, 16);
			Panel1.Controls.Add(mEmployeeLabel);
			Panel1.Controls.Add(mDateLabel);
			Controls.Add(Panel1);
			Height = 28;
		}

		public Control KeyLabel { get; set; }
		public int Left0 { get; set; }
		public Control TopLabel { get; set; }
		public bool TopLabelVisible { get; set; }
		public TopPanelValues Type { get; set; }
		public Control VDateLabel { get; set; }

		public string GetEmployeeText()
		{
			return mEmployeeLabel.Text;
		}

		public string GetVDateText()
		{
			return mDateLabel.Text;
		}

		public void SetEmployeeDetails(EmployeeShort employee)
		{
			// The text is "Mitarbeiter: " followed by the personnel number, the surname, a comma
			// and the first name. A null employee throws.
			mEmployeeLabel.Text = "Mitarbeiter: " + employee.GetPersonnelNumber() + " " + employee.GetSurname() + ", " + employee.GetFirstname();
		}

		public void SetVDate(VDate date)
		{
			// A null or empty VDate clears the text instead of showing the prefix alone.
			mDateLabel.Text = date == null || date.IsEmpty() ? "" : "Stichtag: " + date;
		}
	}
}
