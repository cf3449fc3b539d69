using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
	// A combo box whose items are the strings of a string list (VItems).
	public class TVComboBox : ComboBox
	{
		private TTntStringList mVItems;

		public Color AdditionalColor { get; set; }
		public char Delimiter { get; set; }
		public int DropDownColumns { get; set; }
		public string LicenseCode { get; set; }
		public int OldIndex { get; set; }
		public bool Required { get; set; }
		public Color RequiredColor { get; set; }

		// The designer's fixed item height is taken but not applied: Mono would draw the list at that height
		// against a taller font. The items keep the height of the font.
		public new int ItemHeight
		{
			get { return base.ItemHeight; }
			set { }
		}

		public int ItemIndex
		{
			get { return SelectedIndex; }
			set { SelectedIndex = value < Items.Count ? value : -1; }
		}

		public TTntStringList VItems
		{
			get { return mVItems; }
			set
			{
				mVItems = value;
				FillItems();
			}
		}

		private void FillItems()
		{
			BeginUpdate();
			Items.Clear();
			if (mVItems != null)
			{
				Items.AddRange(mVItems.Strings.ToArray());
			}
			EndUpdate();
		}

		// Reads the string list again and keeps the selected text where it still exists.
		public void Reload()
		{
			string vText = SelectedIndex >= 0 ? (string)Items[SelectedIndex] : null;
			mVItems?.Reload();
			FillItems();
			SelectedIndex = vText == null ? -1 : Items.IndexOf(vText);
		}
	}
}
