/*
 * Builds a read-only grid with one equal-width column per header, so three headers get 160 pixels
 * each, and OK and Cancel buttons docked at the bottom. ShowRows resets the choice, then either
 * decides without a dialog or fills the grid and shows it modally. Choose runs on OK or a double
 * click, stores the current row index and closes with OK.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;

namespace PForms
{
	// A search dialog: lists the matches and lets the user choose one.
	public class TPSelectForm : TVForm
	{
		public readonly VGrid Grid = new VGrid();
		public readonly Button OkButton = new Button();
		public readonly Button Cancel_Button = new Button();
		private int mSelected = -1;

		public TPSelectForm(string caption, params string[] headers)
		{
			Text = caption;
			Size = new System.Drawing.Size(520, 360);
			StartPosition = FormStartPosition.CenterParent;
			Grid.Dock = DockStyle.Fill;
			Grid.ReadOnly = true;
			Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			foreach (string vHeader in headers)
			{
				Grid.Columns.Add(new VDataGridEditColumn { HeaderText = vHeader, Width = 480 / headers.Length });
			}
			Grid.CellDoubleClick += delegate { Choose(); };
			OkButton.Text = "OK";
			OkButton.Click += delegate { Choose(); };
			Cancel_Button.Text = "Abbrechen";
			Cancel_Button.DialogResult = DialogResult.Cancel;
			FlowLayoutPanel vButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
			vButtons.Controls.Add(Cancel_Button);
			// With right-to-left flow, Cancel, added first, sits at the right edge, and OK sits
			// left of it.
			vButtons.Controls.Add(OkButton);
			Controls.Add(Grid);
			Controls.Add(vButtons);
			AcceptButton = OkButton;
			CancelButton = Cancel_Button;
		}

		private void Choose()
		{
			// Without a current cell, OK does nothing and the dialog stays open.
			if (Grid.CurrentCell != null)
			{
				mSelected = Grid.CurrentCell.RowIndex;
				DialogResult = DialogResult.OK;
			}
		}

		// Without mustShow, one match is chosen without showing and no match cancels.
		public DialogResult ShowRows(List<string[]> rows, bool mustShow)
		{
			mSelected = -1;
			if (!mustShow && rows.Count <= 1)
			{
				// One row selects index 0 and returns OK. No rows give -1 and Cancel, so callers
				// see no selection.
				mSelected = rows.Count - 1;
				DialogResult = rows.Count == 1 ? DialogResult.OK : DialogResult.Cancel;
				return DialogResult;
			}
			Grid.Rows.Clear();
			foreach (string[] vRow in rows)
			{
				Grid.Rows.Add(vRow);
			}
			return ShowDialog(Form.ActiveForm);
		}

		public int GetSelectedIndex()
		{
			return mSelected;
		}
	}
}
