/*
 * Loads the company's employees that match the personnel number and name, or all of them when
 * mustShow is set, and lists each as number, surname and first name through ShowRows. The rows
 * keep mEmployees' order, so GetSelected maps the chosen index back to its employee. It returns
 * null when nothing was chosen.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PersonnelBosEEWrapper;

namespace PForms
{
	// Searches the employees of a company by personnel number or name.
	public class TPEmployeeSearchForm : TPSelectForm
	{
		private List<EEMaster> mEmployees = new List<EEMaster>();

		public TPEmployeeSearchForm() : base("Mitarbeiter suchen", "Pers.-Nr.", "Name", "Vorname")
		{
		}

		public DialogResult Search(string companyOid, string pnr, string name, bool mustShow)
		{
			mEmployees = EEMaster.GetEmployees(companyOid, mustShow ? "" : pnr, mustShow ? "" : name);
			List<string[]> vRows = new List<string[]>();
			foreach (EEMaster vEmployee in mEmployees)
			{
				EmployeeShort vShort = vEmployee.GetRoot();
				vRows.Add(new[] { vShort.GetPersonnelNumber().ToString(), vShort.GetSurname(), vShort.GetFirstname() });
			}
			return ShowRows(vRows, mustShow);
		}

		public EEMaster GetSelected()
		{
			return GetSelectedIndex() >= 0 ? mEmployees[GetSelectedIndex()] : null;
		}
	}
}
