// Stand-in for the special-reserve type master data (TVSpecialReserveTypeForm), a form of another module of
// the product that this program does not hold: it lists the special-reserve types of the data file and lets
// the user add and change them. It closes with OK when the types were saved, so that the opener reloads.
using System;
using System.Data;
using System.Windows.Forms;
using BosServer;

namespace VSpecialReserveType
{
	public class TVSpecialReserveTypeForm : Form
	{
		public readonly DataGridView Grid = new DataGridView();
		public readonly Button NewButton = new Button();
		public readonly Button SaveButton = new Button();
		public readonly Button CloseButton = new Button();
		private bool mSaved;

		public TVSpecialReserveTypeForm()
		{
			Text = "Sonderpostenarten";
			Size = new System.Drawing.Size(640, 360);
			StartPosition = FormStartPosition.CenterParent;
			DataTable vTypes = BosDatabase.Table("SpecialReserveType");
			vTypes.TableNewRow += TypesTableNewRow;
			Grid.Dock = DockStyle.Fill;
			Grid.AllowUserToAddRows = false;
			Grid.DataSource = vTypes;
			Grid.DataBindingComplete += delegate { Grid.Columns["ObjectID"].Visible = false; };
			NewButton.Text = "Neu";
			NewButton.Click += delegate { vTypes.Rows.Add(vTypes.NewRow()); };
			SaveButton.Text = "Speichern";
			SaveButton.Click += SaveButtonClick;
			CloseButton.Text = "Schließen";
			CloseButton.Click += delegate { Close(); };
			FlowLayoutPanel vButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
			vButtons.Controls.Add(CloseButton);
			vButtons.Controls.Add(SaveButton);
			vButtons.Controls.Add(NewButton);
			Controls.Add(Grid);
			Controls.Add(vButtons);
			FormClosing += delegate
			{
				vTypes.TableNewRow -= TypesTableNewRow;
				vTypes.RejectChanges();
				DialogResult = mSaved ? DialogResult.OK : DialogResult.Cancel;
			};
		}

		private void TypesTableNewRow(object sender, DataTableNewRowEventArgs e)
		{
			DataTable vTypes = (DataTable)sender;
			e.Row["ObjectID"] = BosDatabase.NewObjectID();
			e.Row["CompanyOid"] = vTypes.Rows.Count > 0 ? vTypes.Rows[0]["CompanyOid"] : DBNull.Value;
			e.Row["Release"] = 0;
			e.Row["ReleaseInYears"] = 0;
		}

		private void SaveButtonClick(object sender, EventArgs e)
		{
			Grid.EndEdit();
			BindingContext[Grid.DataSource].EndCurrentEdit();
			BosDatabase.Commit();
			mSaved = true;
		}
	}
}
