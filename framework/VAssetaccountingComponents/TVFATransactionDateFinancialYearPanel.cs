/*
 * Pairs a transaction date field with a combo box of the company's financial years and keeps the
 * year in step with the date. SetCompanyShort loads the years into mYears and the combo items in
 * the same order, and every index lookup relies on that match. Until it runs, the combo is empty
 * and no year can be selected. Leaving the date field selects the year holding the date before
 * raising OnDateExit, so handlers already see the matching year.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AssetAccountingWrapper;
using BaseWrapper;
using VarCom10;

namespace VAssetaccountingComponents
{
	// The transaction date and its financial year. Leaving the date selects the year that holds it.
	public class TVFATransactionDateFinancialYearPanel : UserControl
	{
		public readonly TVLabel DateLabel = new TVLabel();
		public readonly TVDateField DateField = new TVDateField();
		public readonly TVLabel FinancialYearLabel = new TVLabel();
		public readonly TVComboBox FinancialYearComboBox = new TVComboBox();
		public readonly TVLabel TypeLabel = new TVLabel();
		private List<FAFinancialYearShort> mYears = new List<FAFinancialYearShort>();

		public TVFATransactionDateFinancialYearPanel()
		{
			DateLabel.Text = "Transaktionsdatum";
			FinancialYearLabel.Text = "Wirtschaftsjahr";
			TypeLabel.Text = "Transaktionsart";
			FinancialYearComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			Controls.AddRange(new Control[] { DateLabel, DateField, FinancialYearLabel, FinancialYearComboBox, TypeLabel });
			// Setting Left0 also runs Arrange, which places the labels left of the fields and the
			// type label right of the date field.
			Left0 = 150;
			Width0 = 100;
			Height = 50;
			DateField.Leave += delegate
			{
				SelectYearOf(DateField.GetVDate());
				OnDateExit?.Invoke(this, EventArgs.Empty);
			};
		}

		public event EventHandler OnDateExit;

		public int Left0 { get { return DateField.Left; } set { DateField.Left = value; FinancialYearComboBox.Left = value; Arrange(); } }
		public int Top0 { get; set; }
		public int Width0 { get { return DateField.Width; } set { DateField.Width = value; FinancialYearComboBox.Width = value; } }

		private void Arrange()
		{
			// Labels end 4 pixels before the fields. With Left0 = 150 they are 146 wide, and the
			// field rows sit at tops 0 and 24.
			DateLabel.SetBounds(0, 3, DateField.Left - 4, 20);
			DateField.Top = 0;
			FinancialYearLabel.SetBounds(0, 27, DateField.Left - 4, 20);
			FinancialYearComboBox.Top = 24;
			TypeLabel.SetBounds(DateField.Right + 16, 3, 200, 20);
		}

		public void SetTypePanelVisible(bool visible)
		{
			TypeLabel.Visible = visible;
		}

		/// <summary>
		/// Replaces both the years and the combo items, then selects the year holding the current
		/// date.
		/// </summary>
		public void SetCompanyShort(CompanyShort company)
		{
			mYears = FAFinancialYear.GetFinancialYears(company.ObjectID);
			FinancialYearComboBox.Items.Clear();
			foreach (FAFinancialYearShort vYear in mYears)
			{
				FinancialYearComboBox.Items.Add(vYear.Code);
			}
			SelectYearOf(DateField.GetVDate());
		}

		/// <summary>
		/// Selects the first year whose IsValidForDate accepts the date. If none does, the previous
		/// selection stays.
		/// </summary>
		private void SelectYearOf(VDate date)
		{
			int vIndex = mYears.FindIndex(y => y.IsValidForDate(date.ToDateTime()));
			if (vIndex >= 0)
			{
				FinancialYearComboBox.SelectedIndex = vIndex;
			}
		}

		public void SetDate(VDate date)
		{
			DateField.SetDate(date);
			SelectYearOf(date);
		}

		public void GetDate(ref VDate date)
		{
			date = DateField.GetVDate();
		}

		public void SetFinancialYear(FAFinancialYearShort year)
		{
			// A null or unknown year leaves the current selection as it is.
			int vIndex = year == null ? -1 : mYears.FindIndex(y => y.IsEqual(year));
			if (vIndex >= 0)
			{
				FinancialYearComboBox.SelectedIndex = vIndex;
			}
		}

		public FAFinancialYearShort GetFinancialYear()
		{
			// Returns null when nothing is selected or the index lies outside mYears.
			int vIndex = FinancialYearComboBox.SelectedIndex;
			return vIndex >= 0 && vIndex < mYears.Count ? mYears[vIndex] : null;
		}

		public void SetEnabled(bool enabled)
		{
			DateField.Enabled = enabled;
			FinancialYearComboBox.Enabled = enabled;
		}
	}
}
