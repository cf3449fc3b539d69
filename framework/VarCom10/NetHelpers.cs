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

		private static Burkovsky.Controls.TTntAction FindAction(Control parent, string name)
		{
			foreach (Control vControl in parent.Controls)
			{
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
