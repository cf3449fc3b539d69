using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using VarCom10;

namespace PersonnelGui
{
	public static class PHelper
	{
		public static readonly Color WITHDRAWN_COLOR = Color.LightSalmon;

		// Goes to the history list of the state: "Komplette Historie" first asks for its key date.
		public static void OpenHistory(VState state, int stateId)
		{
			if (!state.IsStateEnabled(stateId))
			{
				return;
			}
			VPController vController = (VPController)state.GetController();
			if (stateId == StateNavigation.EFFECTIVE_STATE)
			{
				vController.GetEffectiveSelectForm().DestinationTimePointVDateField.Text = "";
				if (vController.GetEffectiveSelectForm().ShowDialog(Form.ActiveForm) != DialogResult.OK)
				{
					return;
				}
			}
			state.NextState(stateId);
			vController.UpdateActions();
		}

		// Marks the cell of an employee who has withdrawn by today.
		public static void MarkWithDrawalEE(DataGridViewCellPaintingEventArgs e, EmployeeShort employee, VStateGrid grid)
		{
			if (employee.IsWithdrawn(new VDate()))
			{
				e.CellStyle.BackColor = WITHDRAWN_COLOR;
				e.CellStyle.SelectionBackColor = WITHDRAWN_COLOR;
			}
		}
	}
}
