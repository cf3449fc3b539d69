/*
 * Fills two drop-down lists with the distinct departments and cost centres of a company's
 * employees, each list led by an empty entry meaning no restriction. GetFilter turns the current
 * choice into an EmployeeExtendedFilter. SetCompany must run before the lists hold anything, and
 * ClearFilterFields resets both to the first entry. Changing either column margin moves the
 * controls through Arrange.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BosServer;
using PersonnelBosEEWrapper;
using VarCom10;

namespace PComponents
{
	// The employee fields a search can be narrowed by: department and cost centre of the company's employees.
	public class TPEmployeeExtendedFilterPanel : UserControl
	{
		public readonly TVLabel DepartmentVLabel = new TVLabel { Text = "Abteilung" };
		public readonly TVComboBox DepartmentVComboBox = new TVComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
		public readonly TVLabel CostCentreVLabel = new TVLabel { Text = "Kostenstelle" };
		public readonly TVComboBox CostCentreVComboBox = new TVComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
		/// <summary>
		/// Left edge of the first combo box, with its label filling the space before it: 100 gives
		/// a label 92 pixels wide starting at x 4.
		/// </summary>
		private int mLeftMarginColumn1 = 100;
		private int mLeftMarginColumn2 = 400;

		public TPEmployeeExtendedFilterPanel()
		{
			Controls.AddRange(new Control[] { DepartmentVLabel, DepartmentVComboBox, CostCentreVLabel, CostCentreVComboBox });
			Height = 30;
			Arrange();
		}

		public int LeftMarginColumn1
		{
			get { return mLeftMarginColumn1; }
			set { mLeftMarginColumn1 = value; Arrange(); }
		}

		public int LeftMarginColumn2
		{
			get { return mLeftMarginColumn2; }
			set { mLeftMarginColumn2 = value; Arrange(); }
		}

		private void Arrange()
		{
			DepartmentVLabel.SetBounds(4, 7, mLeftMarginColumn1 - 8, 16);
			DepartmentVComboBox.SetBounds(mLeftMarginColumn1, 4, 150, 21);
			// The cost centre label ends just before the second margin: it starts 90 pixels before
			// it and is 86 wide, so a margin of 400 places it from 310 to 396.
			CostCentreVLabel.SetBounds(mLeftMarginColumn2 - 90, 7, 86, 16);
			CostCentreVComboBox.SetBounds(mLeftMarginColumn2, 4, 150, 21);
		}

		// Offers the departments and cost centres of the company's employees.
		public void SetCompany(string companyOid)
		{
			Fill(DepartmentVComboBox, companyOid, "Department");
			Fill(CostCentreVComboBox, companyOid, "CostCentre");
		}

		private static void Fill(TVComboBox comboBox, string companyOid, string column)
		{
			SortedSet<string> vValues = new SortedSet<string>();
			foreach (DataRow vRow in BosDatabase.Table("Employee").Select("CompanyOid = '" + companyOid + "'"))
			{
				// The SortedSet drops duplicate values and sorts the rest in the current culture's
				// string order.
				vValues.Add(System.Convert.ToString(vRow[column]));
			}
			comboBox.Items.Clear();
			comboBox.Items.Add("");
			foreach (string vValue in vValues)
			{
				comboBox.Items.Add(vValue);
			}
			// Index 0 is the empty entry, so a fresh fill never narrows the search.
			comboBox.SelectedIndex = 0;
		}

		public EmployeeExtendedFilter GetFilter()
		{
			// In a DropDownList, Text is the chosen item, so the empty entry yields an empty
			// department and cost centre.
			return new EmployeeExtendedFilter { Department = DepartmentVComboBox.Text, CostCentre = CostCentreVComboBox.Text };
		}

		public void ClearFilterFields()
		{
			// Before any SetCompany the lists are empty, and -1 clears the selection where 0 would
			// throw.
			DepartmentVComboBox.SelectedIndex = DepartmentVComboBox.Items.Count > 0 ? 0 : -1;
			CostCentreVComboBox.SelectedIndex = CostCentreVComboBox.Items.Count > 0 ? 0 : -1;
		}
	}
}
