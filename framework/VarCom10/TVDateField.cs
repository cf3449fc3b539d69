/*
 * A date text box that reads and writes its text through VDate. When the focus leaves it, it
 * rewrites non-empty text whose parsed VDate is not empty in VDate's ToString form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
	// A text box for a day (dd.MM.yyyy).
	public class TVDateField : TextBox
	{
		public bool Required { get; set; }
		public Color RequiredColor { get; set; }

		public VDate GetVDate()
		{
			return VDate.Parse(Text);
		}

		public VDate GetDate()
		{
			return GetVDate();
		}

		public void SetDate(VDate date)
		{
			// A null date clears the field.
			Text = date == null ? "" : date.ToString();
		}

		public void SetDate(DateTime date)
		{
			SetDate(new VDate(date));
		}

		protected override void OnLeave(EventArgs e)
		{
			if (Text.Trim() != "" && !GetVDate().IsEmpty())
			{
				Text = GetVDate().ToString();
			}
			base.OnLeave(e);
		}
	}
}
