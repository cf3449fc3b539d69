/*
 * WinForms helpers: a depth-first search of a form's controls for an action by ID, disposal of a
 * list's elements, a design-time check, and int/string conversion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace VarCom10
{
	public static class NetHelpers
	{
		public static Burkovsky.Controls.TTntAction FindActionByName(Form form, string name)
		{
			return FindAction(form, name);
		}

		// Disposes the elements of the list and forgets the list.
		public static void delVec<T>(ref List<T> list)
		{
			if (list != null)
			{
				foreach (T vItem in list)
				{
					(vItem as IDisposable)?.Dispose();
				}
			}
			list = null;
		}

		public static bool Designing()
		{
			return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
		}

		public static string IntToStr(int value)
		{
			return value.ToString();
		}

		public static int StrToInt(string text)
		{
			// The text is trimmed first, so " 42 " gives 42; empty or non-numeric text throws
			// FormatException, and a null text throws NullReferenceException.
			return int.Parse(text.Trim());
		}

		private static Burkovsky.Controls.TTntAction FindAction(Control parent, string name)
		{
			foreach (Control vControl in parent.Controls)
			{
				// MDI client areas are skipped, so the controls of open child documents are not
				// searched.
				if (vControl is MdiClient)
				{
					continue;
				}
				if (vControl is TTntActionList vList)
				{
					foreach (Burkovsky.Controls.TTntAction vAction in vList.GetActions())
					{
						if (vAction.ID == name)
						{
							return vAction;
						}
					}
				}
				// The search descends into every control after checking its own actions, and the
				// first match in control order wins.
				Burkovsky.Controls.TTntAction vFound = FindAction(vControl, name);
				if (vFound != null)
				{
					return vFound;
				}
			}
			return null;
		}
	}
}
