using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingDialogs
{
	// Lists the fixed assets of the filter and lets the user choose one.
	public class TVFASelectFixedAssetForm : TVForm
	{
		public readonly VGrid Grid = new VGrid();
		public readonly Button OkButton = new Button();
		public readonly Button Cancel_Button = new Button();
		private List<FixedAssetShort> mAssets = new List<FixedAssetShort>();
		private FixedAssetShort mSelected;

		public TVFASelectFixedAssetForm()
		{
			Text = "Anlage auswählen";
			Size = new System.Drawing.Size(460, 360);
			StartPosition = FormStartPosition.CenterParent;
			Grid.Dock = DockStyle.Fill;
			Grid.ReadOnly = true;
			Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			Grid.Columns.Add(new VDataGridEditColumn { HeaderText = "Code", Width = 120 });
			Grid.Columns.Add(new VDataGridEditColumn { HeaderText = "Kurzbezeichnung", Width = 300 });
			Grid.CellDoubleClick += delegate { Choose(); };
			OkButton.Text = "OK";
			OkButton.Click += delegate { Choose(); };
			Cancel_Button.Text = "Abbrechen";
			Cancel_Button.DialogResult = DialogResult.Cancel;
			FlowLayoutPanel vButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
			vButtons.Controls.Add(Cancel_Button);
			vButtons.Controls.Add(OkButton);
			Controls.Add(Grid);
			Controls.Add(vButtons);
			AcceptButton = OkButton;
			CancelButton = Cancel_Button;
		}

		private void Choose()
		{
			if (Grid.CurrentCell != null && Grid.CurrentCell.RowIndex < mAssets.Count)
			{
				mSelected = mAssets[Grid.CurrentCell.RowIndex];
				DialogResult = DialogResult.OK;
			}
		}

		// Without mustShow, a filter with one match selects it without showing, and no match cancels.
		public DialogResult ShowFixedAssets(FixedAssetFilter filter, bool mustShow, bool multiSelect)
		{
			mSelected = null;
			mAssets = FixedAssetShort.GetFixedAssets(filter);
			if (!mustShow && mAssets.Count <= 1)
			{
				mSelected = mAssets.Count == 1 ? mAssets[0] : null;
				return mSelected != null ? DialogResult.OK : DialogResult.Cancel;
			}
			if (mustShow && mAssets.Count == 0)
			{
				filter.Code = "";
				mAssets = FixedAssetShort.GetFixedAssets(filter);
			}
			Grid.Rows.Clear();
			foreach (FixedAssetShort vAsset in mAssets)
			{
				Grid.Rows.Add(vAsset.Code, vAsset.LocalizedShortName);
			}
			return ShowDialog(Form.ActiveForm);
		}

		public FixedAssetShort GetSelectedFixedAssetShort()
		{
			return mSelected;
		}
	}
}
