/*
 * Lets the user pick a state from a list. Search loads the matching states into mStates and shows
 * one row per state in the same order, so GetSelected can map the chosen row index back into that
 * list.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PersonnelGlobalWrapper;

namespace PForms
{
	// Searches the states by name or nationality.
	public class TPStateSearchForm : TPSelectForm
	{
		private List<State> mStates = new List<State>();

		public TPStateSearchForm() : base("Staat suchen", "Staat", "Staatsangehörigkeit")
		{
		}

		public DialogResult Search(string longDescription, string nationality, bool mustShow)
		{
			// With mustShow, both filters are passed as empty strings.
			mStates = State.GetStates(mustShow ? "" : longDescription, mustShow ? "" : nationality);
			List<string[]> vRows = new List<string[]>();
			foreach (State vState in mStates)
			{
				vRows.Add(new[] { vState.GetHistory().GetLongDescription(), vState.GetHistory().GetNationality() });
			}
			return ShowRows(vRows, mustShow);
		}

		public State GetSelected()
		{
			// A negative selected index gives null.
			return GetSelectedIndex() >= 0 ? mStates[GetSelectedIndex()] : null;
		}
	}
}
