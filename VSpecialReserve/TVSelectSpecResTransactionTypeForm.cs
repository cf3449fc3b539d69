/*
 * Shows a modal dialog that lists the existing special reserve transaction types in a read-only
 * grid and reports which one the user picked. The constructor loads the type list. Init fills one
 * grid row per list entry and then shows the dialog. Afterwards, GetSelectedTransactionType maps
 * the current row back to an enum through the same list, so grid order must match list order.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VAssetaccountingComponents;
using VAssetAccountingStringLists;
using VarCom10;
using AssetAccountingWrapper;

namespace VSpecialReserve
{
	public class TVSelectSpecResTransactionTypeForm : TVForm
	{
		public TVPanel VPanel1;
		public VGrid TransactionTypesGrid;
		public TVPanel VPanel2;
		public TVPanel Panel3;
		public System.Windows.Forms.Button OkButton;
		public System.Windows.Forms.Button Cancel_Button;
		public TVTranslator Translator;
		private VDataGridEditColumn TransactionTypesGrid_column_0;
		public TVTranslator OKCancelTranslator;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Feeds both the grid text and the enum lookup, so grid row i and list index i name the
		/// same type.
		/// </summary>
		SpecReserveTransactionEnumStringList mExistingTypeEnumStringList = null;



		public TVSelectSpecResTransactionTypeForm()
		{
			InitializeComponent();

			// At design time the list is not loaded, and Dispose checks the same condition before
			// disposing it.
			if (this.DesignMode || NetHelpers.Designing())
				return;

			mExistingTypeEnumStringList = new SpecReserveTransactionEnumStringList();
			mExistingTypeEnumStringList = mExistingTypeEnumStringList.GetExistingStringList();
			this.Translator.Register(mExistingTypeEnumStringList, "SpecReserveTransactionEnumStringList");
			// With this the user can retranslate the form controls
			GuiHelper.TranslateComponent(this);
		}

		public SpecReserveTransactionEnum GetSelectedTransactionType()
		{
			// With no current cell, row 0 is used, so the first listed type is the default.
			return mExistingTypeEnumStringList.GetEnum(TransactionTypesGrid.CurrentCell == null ? 0 : TransactionTypesGrid.CurrentCell.RowIndex);
		}

		public DialogResult Init()
		{
			this.TransactionTypesGrid.Empty();

			for (int row = 0; row < this.mExistingTypeEnumStringList.Count; row++)
			{
				// The grid starts with one row, so row 0 is filled in place and each further entry
				// appends one row; three entries append rows 1 and 2.
				if (row > 0)
					this.TransactionTypesGrid.AppendRow(row == this.mExistingTypeEnumStringList.Count - 1);
				
				this.TransactionTypesGrid.SetCellValue(0, row, 
					this.mExistingTypeEnumStringList.GetString(row));
			}

            return this.ShowDialog();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}

				if (!this.DesignMode && !NetHelpers.Designing())
				{
					if (mExistingTypeEnumStringList != null) mExistingTypeEnumStringList.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVSelectSpecResTransactionTypeForm));
            this.VPanel1 = new VarCom10.TVPanel();
            this.TransactionTypesGrid = new VarCom10.VGrid();
            this.TransactionTypesGrid_column_0 = new VarCom10.VDataGridEditColumn();
            this.VPanel2 = new VarCom10.TVPanel();
            this.Panel3 = new VarCom10.TVPanel();
            this.OkButton = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.Translator = new VarCom10.TVTranslator();
            this.OKCancelTranslator = new VarCom10.TVTranslator();
            this.VPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TransactionTypesGrid)).BeginInit();
            this.VPanel2.SuspendLayout();
            this.Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Translator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OKCancelTranslator)).BeginInit();
            this.SuspendLayout();
            // 
            // VPanel1
            // 
            this.VPanel1.Controls.Add(this.TransactionTypesGrid);
            this.VPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPanel1.Location = new System.Drawing.Point(0, 0);
            this.VPanel1.Name = "VPanel1";
            this.VPanel1.ShouldTranslate = true;
            this.VPanel1.Size = new System.Drawing.Size(275, 203);
            this.VPanel1.TabIndex = 0;
            this.VPanel1.Text = null;
            // 
            // TransactionTypesGrid
            // 
            this.TransactionTypesGrid.AdditionalExcelInfo = null;
            this.TransactionTypesGrid.AdvanceOnEnter = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.TransactionTypesGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.TransactionTypesGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.TransactionTypesGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("TransactionTypesGrid.ColumnHidden")));
            this.TransactionTypesGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("TransactionTypesGrid.ColumnHide")));
            this.TransactionTypesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TransactionTypesGrid_column_0});
            this.TransactionTypesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TransactionTypesGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.TransactionTypesGrid.EditorMode = false;
            this.TransactionTypesGrid.FixedCols = 0;
            this.TransactionTypesGrid.GridImages = null;
            this.TransactionTypesGrid.Location = new System.Drawing.Point(0, 0);
            this.TransactionTypesGrid.Name = "TransactionTypesGrid";
            this.TransactionTypesGrid.ReadOnly = true;
            this.TransactionTypesGrid.RowsCount = 1;
            this.TransactionTypesGrid.RowTemplate.Height = 21;
            this.TransactionTypesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.TransactionTypesGrid.ShowMaxMinDate = false;
            this.TransactionTypesGrid.ShowZero = false;
            this.TransactionTypesGrid.Size = new System.Drawing.Size(275, 203);
            this.TransactionTypesGrid.TabIndex = 0;
            this.TransactionTypesGrid.VFixedColumns = 0;
            this.TransactionTypesGrid.VRowSelection = false;
            this.TransactionTypesGrid.OnCanEditCell += new OnCanEditCellEvent(this.TransactionTypesGridVOnCanEditCell);
            this.TransactionTypesGrid.DoubleClick += new System.EventHandler(this.TransactionTypesGridDblClick);
            this.TransactionTypesGrid.OnGetCellColor += new OnGetCellColorEvent(this.TransactionTypesGridGetCellColor);
            this.TransactionTypesGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TransactionTypesGridKeyPress);
            // 
            // TransactionTypesGrid_column_0
            // 
            this.TransactionTypesGrid_column_0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TransactionTypesGrid_column_0.HeaderText = "Transaction Type";
            this.TransactionTypesGrid_column_0.MinimumWidth = 50;
            this.TransactionTypesGrid_column_0.Name = "TransactionTypesGrid_column_0";
            this.TransactionTypesGrid_column_0.ReadOnly = true;
            // 
            // VPanel2
            // 
            this.VPanel2.Controls.Add(this.Panel3);
            this.VPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.VPanel2.Location = new System.Drawing.Point(0, 203);
            this.VPanel2.Name = "VPanel2";
            this.VPanel2.ShouldTranslate = true;
            this.VPanel2.Size = new System.Drawing.Size(275, 33);
            this.VPanel2.TabIndex = 1;
            this.VPanel2.Text = null;
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.OkButton);
            this.Panel3.Controls.Add(this.Cancel_Button);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel3.Location = new System.Drawing.Point(113, 0);
            this.Panel3.Name = "Panel3";
            this.Panel3.ShouldTranslate = true;
            this.Panel3.Size = new System.Drawing.Size(162, 33);
            this.Panel3.TabIndex = 0;
            this.Panel3.Text = null;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(0, 2);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 25);
            this.OkButton.TabIndex = 0;
            this.OkButton.Tag = "4160";
            this.OkButton.Text = "OK";
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(85, 2);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(75, 25);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Tag = "4162";
            this.Cancel_Button.Text = "Cancel";
            // 
            // Translator
            // 
            this.Translator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Translator.BackgroundImage")));
            this.Translator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Translator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Translator.DifferentParent = null;
            this.Translator.Location = new System.Drawing.Point(74, 98);
            this.Translator.MaximumSize = new System.Drawing.Size(26, 26);
            this.Translator.MinimumSize = new System.Drawing.Size(26, 26);
            this.Translator.Module = "SpecialReserve";
            this.Translator.Name = "Translator";
            this.Translator.ParentControl = this;
            this.Translator.Size = new System.Drawing.Size(26, 26);
            this.Translator.TabIndex = 2;
            // 
            // OKCancelTranslator
            // 
            this.OKCancelTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("OKCancelTranslator.BackgroundImage")));
            this.OKCancelTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.OKCancelTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OKCancelTranslator.DifferentParent = "button";
            this.OKCancelTranslator.Location = new System.Drawing.Point(32, 200);
            this.OKCancelTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.OKCancelTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.OKCancelTranslator.Module = "base";
            this.OKCancelTranslator.Name = "OKCancelTranslator";
            this.OKCancelTranslator.ParentControl = this.Panel3;
            this.OKCancelTranslator.Size = new System.Drawing.Size(26, 26);
            this.OKCancelTranslator.TabIndex = 3;
            // 
            // TVSelectSpecResTransactionTypeForm
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new System.Drawing.Size(275, 236);
            this.Controls.Add(this.VPanel1);
            this.Controls.Add(this.VPanel2);
            this.Controls.Add(this.Translator);
            this.Controls.Add(this.OKCancelTranslator);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.ID = "VSelectSpecResTransactionTypeForm";
            this.Location = new System.Drawing.Point(314, 225);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TVSelectSpecResTransactionTypeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Special Reserve Transaction Types";
            this.Shown += new System.EventHandler(this.FormShow);
            this.VPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TransactionTypesGrid)).EndInit();
            this.VPanel2.ResumeLayout(false);
            this.Panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Translator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OKCancelTranslator)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        #region Eventhandlers

        private void FormShow(Object Sender, EventArgs e)
        {
            this.TransactionTypesGrid.Focus();
        }

        //Prevents from editing the grid
        private void TransactionTypesGridVOnCanEditCell(Object Sender, int ACol, int ARow, ref bool CanEdit)
        {
            CanEdit = false;
        }

        private void TransactionTypesGridKeyPress(Object Sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter accepts the current row just as OK does, because setting DialogResult closes
            // the modal form.
            if (e.KeyChar == '\r')
                this.DialogResult = DialogResult.OK;
        }

        private void TransactionTypesGridGetCellColor(Object Sender, int ACol, int ARow, DataGridViewElementStates AState, ref System.Drawing.Pen APen, ref Font aFont)
        {
            using (System.Drawing.Font font = new Font(aFont, FontStyle.Bold))
            {
            }
        }

        private void TransactionTypesGridDblClick(Object Sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
