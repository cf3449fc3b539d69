/*
 * Lays out a special reserve transaction detail screen: a header with read-only code and short
 * name plus a transaction date panel, and a Details tab holding depreciation area, currency,
 * transaction reference, an automatic allocation check box, an amount field and a two-column
 * periods grid. The frame holds no logic of its own; each control event is forwarded to a
 * SpecialReserveTransactionDetailState supplied through SetState. Until SetState is called, every
 * handler does nothing. Grid events arrive in view cell coordinates and are converted to data row
 * and column indices before they reach the state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VAssetaccountingComponents;
using VarCom10;

namespace VSpecialReserve
{
	/// <summary>
	/// Special Reserve Transaction Detail frame.  
	/// </summary>
	public class TVSpecialReserveTransactionDetailFrame : ImageListUserControl
	{
		public VarCom10.TVPanel VPanel1;
		public VarCom10.TVPanel VPanel2;
		public VarCom10.TVLabel TypeLabel;
		public VarCom10.TVLabel CodeLabel;
		public VarCom10.TVEdit CodeEdit;
		public VarCom10.TVEdit ShortNameEdit;
		public VAssetaccountingComponents.TVFATransactionDateFinancialYearPanel VFATransactionDateFinancialYearPanel_1;
		public VarCom10.TVPageControl PageControl1;
		public System.Windows.Forms.TabPage DetailsTabSheet;
		public VarCom10.TVPanel DefaultPanel;
		public VarCom10.TVPanel VPanel3;
		public VarCom10.TVLabel DepreciationAreaLabel;
		public VarCom10.TVEdit DepreciationAreaEdit;
		public VarCom10.TVEdit CurrencyEdit;
		public VAssetaccountingComponents.VTransactionReferencePanel VTransactionReferencePanel_1;
		public VarCom10.TVPanel AllocationPanel;
		public VarCom10.TVLabel AllocationLabel;
		public VarCom10.TVCheckBox AllocationCheckBox;
		public VarCom10.TVPanel AmountPanel;
		public VarCom10.TVLabel PeriodAmountLabel;
		public VarCom10.TVNumberField AmountNumberField;
		public VarCom10.TVPanel PeriodsPanel;
		public VarCom10.TVLabel PeriodsLabel;
		public VarCom10.VGrid PeriodsGrid;
		public VarCom10.VDataGridEditColumn PeriodsGrid_column_0;
		public VarCom10.VDataGridEditColumn PeriodsGrid_column_1;
		public VarCom10.TVTranslator DetailTranslator;
		/// <summary>
		/// Read fresh on every event, so a later SetState call redirects all handlers at once.
		/// </summary>
		protected SpecialReserveTransactionDetailState mState;
		private System.ComponentModel.Container components;

		public TVSpecialReserveTransactionDetailFrame()
		{
			//
			// This call is required by the Windows Form Designer.
			//
			bool done = false;

			// If InitializeComponent throws partway, done stays false and the finally block
			// disposes the controls created so far before the exception propagates.
			try
			{
				InitializeComponent();
				done = true;
			}
			finally
			{
				if (!done)
				{
					Dispose(true);
				}
			}
		}

		public void SetState(SpecialReserveTransactionDetailState state)
		{
			mState = state;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVSpecialReserveTransactionDetailFrame));
			this.VPanel1 = new VarCom10.TVPanel();
			this.VFATransactionDateFinancialYearPanel_1 = new VAssetaccountingComponents.TVFATransactionDateFinancialYearPanel();
			this.VPanel2 = new VarCom10.TVPanel();
			this.TypeLabel = new VarCom10.TVLabel();
			this.CodeEdit = new VarCom10.TVEdit();
			this.CodeLabel = new VarCom10.TVLabel();
			this.ShortNameEdit = new VarCom10.TVEdit();
			this.PageControl1 = new VarCom10.TVPageControl();
			this.DetailsTabSheet = new System.Windows.Forms.TabPage();
			this.PeriodsPanel = new VarCom10.TVPanel();
			this.PeriodsGrid = new VarCom10.VGrid();
			this.PeriodsGrid_column_0 = new VarCom10.VDataGridEditColumn();
			this.PeriodsGrid_column_1 = new VarCom10.VDataGridEditColumn();
			this.PeriodsLabel = new VarCom10.TVLabel();
			this.AmountPanel = new VarCom10.TVPanel();
			this.PeriodAmountLabel = new VarCom10.TVLabel();
			this.AmountNumberField = new VarCom10.TVNumberField();
			this.AllocationPanel = new VarCom10.TVPanel();
			this.AllocationLabel = new VarCom10.TVLabel();
			this.AllocationCheckBox = new VarCom10.TVCheckBox();
			this.DefaultPanel = new VarCom10.TVPanel();
			this.VTransactionReferencePanel_1 = new VAssetaccountingComponents.VTransactionReferencePanel();
			this.VPanel3 = new VarCom10.TVPanel();
			this.DepreciationAreaLabel = new VarCom10.TVLabel();
			this.DepreciationAreaEdit = new VarCom10.TVEdit();
			this.CurrencyEdit = new VarCom10.TVEdit();
			this.DetailTranslator = new VarCom10.TVTranslator();
			this.VPanel1.SuspendLayout();
			this.VPanel2.SuspendLayout();
			this.PageControl1.SuspendLayout();
			this.DetailsTabSheet.SuspendLayout();
			this.PeriodsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PeriodsGrid)).BeginInit();
			this.AmountPanel.SuspendLayout();
			this.AllocationPanel.SuspendLayout();
			this.DefaultPanel.SuspendLayout();
			this.VPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).BeginInit();
			this.SuspendLayout();
			//
			// VPanel1
			//
			this.VPanel1.Controls.Add(this.VFATransactionDateFinancialYearPanel_1);
			this.VPanel1.Controls.Add(this.VPanel2);
			this.VPanel1.Dock = System.Windows.Forms.DockStyle.Top;

			this.VPanel1.Location = new System.Drawing.Point(0, 0);

			this.VPanel1.Name = "VPanel1";
			this.VPanel1.ShouldTranslate = true;
			this.VPanel1.Size = new System.Drawing.Size(782, 113);
			this.VPanel1.TabIndex = 0;
			this.VPanel1.Text = null;
			//
			// VFATransactionDateFinancialYearPanel_1
			//
			this.VFATransactionDateFinancialYearPanel_1.Dock = System.Windows.Forms.DockStyle.Fill;

			this.VFATransactionDateFinancialYearPanel_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.VFATransactionDateFinancialYearPanel_1.Left0 = 184;

			this.VFATransactionDateFinancialYearPanel_1.Location = new System.Drawing.Point(0, 61);

			this.VFATransactionDateFinancialYearPanel_1.Name = "VFATransactionDateFinancialYearPanel_1";
			this.VFATransactionDateFinancialYearPanel_1.Size = new System.Drawing.Size(782, 52);
			this.VFATransactionDateFinancialYearPanel_1.TabIndex = 1;
			this.VFATransactionDateFinancialYearPanel_1.Top0 = 4;
			this.VFATransactionDateFinancialYearPanel_1.Width0 = 145;

			this.VFATransactionDateFinancialYearPanel_1.OnDateExit += new System.EventHandler(this.VOnDateExit);
			//
			// VPanel2
			//
			this.VPanel2.Controls.Add(this.TypeLabel);
			this.VPanel2.Controls.Add(this.CodeEdit);
			this.VPanel2.Controls.Add(this.CodeLabel);
			this.VPanel2.Controls.Add(this.ShortNameEdit);
			this.VPanel2.Dock = System.Windows.Forms.DockStyle.Top;

			this.VPanel2.Location = new System.Drawing.Point(0, 0);

			this.VPanel2.Name = "VPanel2";
			this.VPanel2.ShouldTranslate = true;
			this.VPanel2.Size = new System.Drawing.Size(782, 61);
			this.VPanel2.TabIndex = 0;
			this.VPanel2.Text = null;
			//
			// TypeLabel
			//
			this.TypeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TypeLabel.AutoTruncate = false;
			this.TypeLabel.CheckBox = null;
			this.TypeLabel.FocusControl = null;
			this.TypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TypeLabel.ForeColor = System.Drawing.SystemColors.ControlText;

			this.TypeLabel.Location = new System.Drawing.Point(50, 16);
			this.TypeLabel.Margin = new System.Windows.Forms.Padding(0);

			this.TypeLabel.Name = "TypeLabel";
			this.TypeLabel.Size = new System.Drawing.Size(38, 13);
			this.TypeLabel.TabIndex = 1;
			this.TypeLabel.Text = "Type";
			this.TypeLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			//
			// CodeEdit
			//
			this.CodeEdit.Enabled = false;
			this.CodeEdit.Location = new System.Drawing.Point(184, 35);

			this.CodeEdit.Name = "CodeEdit";
			this.CodeEdit.Required = false;
			this.CodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CodeEdit.Size = new System.Drawing.Size(145, 21);
			this.CodeEdit.TabIndex = 0;
			//
			// CodeLabel
			//
			this.CodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CodeLabel.AutoTruncate = false;
			this.CodeLabel.CheckBox = null;
			this.CodeLabel.FocusControl = null;
			this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

			this.CodeLabel.Location = new System.Drawing.Point(146, 39);
			this.CodeLabel.Margin = new System.Windows.Forms.Padding(0);

			this.CodeLabel.Name = "CodeLabel";
			this.CodeLabel.Size = new System.Drawing.Size(35, 13);
			this.CodeLabel.TabIndex = 2;
			this.CodeLabel.Text = "Code";
			this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// ShortNameEdit
			//
			this.ShortNameEdit.Enabled = false;
			this.ShortNameEdit.Location = new System.Drawing.Point(336, 35);

			this.ShortNameEdit.MaxLength = 100;
			this.ShortNameEdit.Name = "ShortNameEdit";
			this.ShortNameEdit.Required = false;
			this.ShortNameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ShortNameEdit.Size = new System.Drawing.Size(337, 21);
			this.ShortNameEdit.TabIndex = 1;
			//
			// PageControl1
			//
			this.PageControl1.ActivePage = this.DetailsTabSheet;
			this.PageControl1.ActivePageIndex = 0;
			this.PageControl1.Controls.Add(this.DetailsTabSheet);
			this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;

			this.PageControl1.Location = new System.Drawing.Point(0, 113);

			this.PageControl1.Name = "PageControl1";
			this.PageControl1.SelectedIndex = 0;
			this.PageControl1.Size = new System.Drawing.Size(782, 434);
			this.PageControl1.TabIndex = 1;
			//
			// DetailsTabSheet
			//
			this.DetailsTabSheet.Controls.Add(this.PeriodsPanel);
			this.DetailsTabSheet.Controls.Add(this.AmountPanel);
			this.DetailsTabSheet.Controls.Add(this.AllocationPanel);
			this.DetailsTabSheet.Controls.Add(this.DefaultPanel);

			this.DetailsTabSheet.Location = new System.Drawing.Point(4, 22);

			this.DetailsTabSheet.Name = "DetailsTabSheet";
			this.DetailsTabSheet.Size = new System.Drawing.Size(774, 408);
			this.DetailsTabSheet.TabIndex = 0;
			this.DetailsTabSheet.Text = "Details";
			//
			// PeriodsPanel
			//
			this.PeriodsPanel.Controls.Add(this.PeriodsGrid);
			this.PeriodsPanel.Controls.Add(this.PeriodsLabel);
			this.PeriodsPanel.Dock = System.Windows.Forms.DockStyle.Fill;

			this.PeriodsPanel.Location = new System.Drawing.Point(0, 148);

			this.PeriodsPanel.Name = "PeriodsPanel";
			this.PeriodsPanel.ShouldTranslate = true;
			this.PeriodsPanel.Size = new System.Drawing.Size(774, 260);
			this.PeriodsPanel.TabIndex = 3;
			this.PeriodsPanel.Text = null;
			//
			// PeriodsGrid
			//
			this.PeriodsGrid.AdditionalExcelInfo = null;
			this.PeriodsGrid.AdvanceOnEnter = true;

			this.PeriodsGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.PeriodsGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("PeriodsGrid.ColumnHidden")));
			this.PeriodsGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("PeriodsGrid.ColumnHide")));
			this.PeriodsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PeriodsGrid_column_0,
            this.PeriodsGrid_column_1});
			this.PeriodsGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.PeriodsGrid.EditorMode = false;
			this.PeriodsGrid.FixedCols = 0;
			this.PeriodsGrid.FixedRows = 1;
			this.PeriodsGrid.GridImages = null;

			this.PeriodsGrid.Location = new System.Drawing.Point(180, 6);

			this.PeriodsGrid.Name = "PeriodsGrid";
			this.PeriodsGrid.RowsCount = 2;
			this.PeriodsGrid.RowTemplate.Height = 21;
			this.PeriodsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.PeriodsGrid.ShowMaxMinDate = false;
			this.PeriodsGrid.ShowZero = true;
			this.PeriodsGrid.Size = new System.Drawing.Size(257, 192);
			this.PeriodsGrid.TabIndex = 0;
			this.PeriodsGrid.VFixedColumns = 0;
			this.PeriodsGrid.VRowSelection = false;

			this.PeriodsGrid.Enter += new System.EventHandler(this.PeriodsGridEnter);
			this.PeriodsGrid.OnCellValidate += new VarCom10.OnCellValidateEvent(this.PeriodsGridCellValidate);
			this.PeriodsGrid.OnCanEditCell += new VarCom10.OnCanEditCellEvent(this.PeriodsGridVOnCanEditCell);
			this.PeriodsGrid.OnGetCellColor += new VarCom10.OnGetCellColorEvent(this.PeriodsGridGetCellColor);
			this.PeriodsGrid.OnGetFormatType += new VarCom10.OnGetFormatTypeEvent(this.PeriodsGridGetFormatType);
			//
			// PeriodsGrid_column_0
			//
			this.PeriodsGrid_column_0.HeaderText = "Month";
			this.PeriodsGrid_column_0.Name = "PeriodsGrid_column_0";
			//
			// PeriodsGrid_column_1
			//
			this.PeriodsGrid_column_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.PeriodsGrid_column_1.HeaderText = "Actual Amount";
			this.PeriodsGrid_column_1.MinimumWidth = 50;
			this.PeriodsGrid_column_1.Name = "PeriodsGrid_column_1";
			//
			// PeriodsLabel
			//
			this.PeriodsLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PeriodsLabel.AutoTruncate = false;
			this.PeriodsLabel.CheckBox = null;
			this.PeriodsLabel.FocusControl = null;
			this.PeriodsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

			this.PeriodsLabel.Location = new System.Drawing.Point(134, 10);
			this.PeriodsLabel.Margin = new System.Windows.Forms.Padding(0);

			this.PeriodsLabel.Name = "PeriodsLabel";
			this.PeriodsLabel.Size = new System.Drawing.Size(45, 13);
			this.PeriodsLabel.TabIndex = 1;
			this.PeriodsLabel.Text = "Periods";
			this.PeriodsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// AmountPanel
			//
			this.AmountPanel.Controls.Add(this.PeriodAmountLabel);
			this.AmountPanel.Controls.Add(this.AmountNumberField);
			this.AmountPanel.Dock = System.Windows.Forms.DockStyle.Top;

			this.AmountPanel.Location = new System.Drawing.Point(0, 125);

			this.AmountPanel.Name = "AmountPanel";
			this.AmountPanel.ShouldTranslate = true;
			this.AmountPanel.Size = new System.Drawing.Size(774, 23);
			this.AmountPanel.TabIndex = 2;
			this.AmountPanel.Text = null;
			//
			// PeriodAmountLabel
			//
			this.PeriodAmountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PeriodAmountLabel.AutoTruncate = false;
			this.PeriodAmountLabel.CheckBox = null;
			this.PeriodAmountLabel.FocusControl = null;
			this.PeriodAmountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

			this.PeriodAmountLabel.Location = new System.Drawing.Point(132, 4);
			this.PeriodAmountLabel.Margin = new System.Windows.Forms.Padding(0);

			this.PeriodAmountLabel.Name = "PeriodAmountLabel";
			this.PeriodAmountLabel.Size = new System.Drawing.Size(47, 13);
			this.PeriodAmountLabel.TabIndex = 1;
			this.PeriodAmountLabel.Text = "Amount";
			this.PeriodAmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// AmountNumberField
			//
			this.AmountNumberField.DecimalPlaces = 2;
			this.AmountNumberField.EmptyValueAllowed = false;
			this.AmountNumberField.IntegerOnly = false;
			this.AmountNumberField.Location = new System.Drawing.Point(180, 0);

			this.AmountNumberField.MinDigits = 0;
			this.AmountNumberField.Name = "AmountNumberField";
			this.AmountNumberField.PositiveValuesOnly = false;
			this.AmountNumberField.Required = true;
			this.AmountNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AmountNumberField.ShowThousandSeparator = true;
			this.AmountNumberField.ShowZero = false;
			this.AmountNumberField.Size = new System.Drawing.Size(145, 21);
			this.AmountNumberField.TabIndex = 0;
			this.AmountNumberField.TextAlign = HorizontalAlignment.Right;
			this.AmountNumberField.Leave += new System.EventHandler(this.AmountNumberFieldExit);
			this.AmountNumberField.TextChanged += new System.EventHandler(this.FieldChange);
			//
			// AllocationPanel
			//
			this.AllocationPanel.Controls.Add(this.AllocationLabel);
			this.AllocationPanel.Controls.Add(this.AllocationCheckBox);
			this.AllocationPanel.Dock = System.Windows.Forms.DockStyle.Top;

			this.AllocationPanel.Location = new System.Drawing.Point(0, 102);

			this.AllocationPanel.Name = "AllocationPanel";
			this.AllocationPanel.ShouldTranslate = true;
			this.AllocationPanel.Size = new System.Drawing.Size(774, 23);
			this.AllocationPanel.TabIndex = 1;
			this.AllocationPanel.Text = null;
			//
			// AllocationLabel
			//
			this.AllocationLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AllocationLabel.AutoTruncate = false;
			this.AllocationLabel.CheckBox = null;
			this.AllocationLabel.FocusControl = null;
			this.AllocationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

			this.AllocationLabel.Location = new System.Drawing.Point(72, 3);
			this.AllocationLabel.Margin = new System.Windows.Forms.Padding(0);

			this.AllocationLabel.Name = "AllocationLabel";
			this.AllocationLabel.Size = new System.Drawing.Size(107, 13);
			this.AllocationLabel.TabIndex = 1;
			this.AllocationLabel.Text = "Automatic Allocation";
			this.AllocationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// AllocationCheckBox
			//
			this.AllocationCheckBox.Location = new System.Drawing.Point(180, 2);

			this.AllocationCheckBox.Name = "AllocationCheckBox";
			this.AllocationCheckBox.Size = new System.Drawing.Size(33, 17);
			this.AllocationCheckBox.TabIndex = 0;
			this.AllocationCheckBox.VLabel = this.AllocationLabel;

			this.AllocationCheckBox.Click += new System.EventHandler(this.AllocationCheckBoxClick);
			//
			// DefaultPanel
			//
			this.DefaultPanel.Controls.Add(this.VTransactionReferencePanel_1);
			this.DefaultPanel.Controls.Add(this.VPanel3);
			this.DefaultPanel.Dock = System.Windows.Forms.DockStyle.Top;

			this.DefaultPanel.Location = new System.Drawing.Point(0, 0);

			this.DefaultPanel.Name = "DefaultPanel";
			this.DefaultPanel.ShouldTranslate = true;
			this.DefaultPanel.Size = new System.Drawing.Size(774, 102);
			this.DefaultPanel.TabIndex = 0;
			this.DefaultPanel.Text = null;
			//
			// VTransactionReferencePanel_1
			//
			this.VTransactionReferencePanel_1.Dock = System.Windows.Forms.DockStyle.Fill;

			this.VTransactionReferencePanel_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.VTransactionReferencePanel_1.Left0 = 180;

			this.VTransactionReferencePanel_1.Location = new System.Drawing.Point(0, 33);

			this.VTransactionReferencePanel_1.Name = "VTransactionReferencePanel_1";
			this.VTransactionReferencePanel_1.Size = new System.Drawing.Size(774, 69);
			this.VTransactionReferencePanel_1.TabIndex = 1;
			this.VTransactionReferencePanel_1.Width0 = 145;
			this.VTransactionReferencePanel_1.Width1 = 257;

			this.VTransactionReferencePanel_1.OnDateExit += new System.EventHandler(this.DocumentDateFieldExit);
			this.VTransactionReferencePanel_1.OnChange += new System.EventHandler(this.FieldChange);
			//
			// VPanel3
			//
			this.VPanel3.Controls.Add(this.DepreciationAreaLabel);
			this.VPanel3.Controls.Add(this.DepreciationAreaEdit);
			this.VPanel3.Controls.Add(this.CurrencyEdit);
			this.VPanel3.Dock = System.Windows.Forms.DockStyle.Top;

			this.VPanel3.Location = new System.Drawing.Point(0, 0);

			this.VPanel3.Name = "VPanel3";
			this.VPanel3.ShouldTranslate = true;
			this.VPanel3.Size = new System.Drawing.Size(774, 33);
			this.VPanel3.TabIndex = 0;
			this.VPanel3.Text = null;
			//
			// DepreciationAreaLabel
			//
			this.DepreciationAreaLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DepreciationAreaLabel.AutoTruncate = false;
			this.DepreciationAreaLabel.CheckBox = null;
			this.DepreciationAreaLabel.FocusControl = null;
			this.DepreciationAreaLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

			this.DepreciationAreaLabel.Location = new System.Drawing.Point(83, 14);
			this.DepreciationAreaLabel.Margin = new System.Windows.Forms.Padding(0);

			this.DepreciationAreaLabel.Name = "DepreciationAreaLabel";
			this.DepreciationAreaLabel.Size = new System.Drawing.Size(96, 13);
			this.DepreciationAreaLabel.TabIndex = 1;
			this.DepreciationAreaLabel.Text = "Depreciation Area";
			this.DepreciationAreaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// DepreciationAreaEdit
			//
			this.DepreciationAreaEdit.Enabled = false;
			this.DepreciationAreaEdit.Location = new System.Drawing.Point(180, 10);

			this.DepreciationAreaEdit.Name = "DepreciationAreaEdit";
			this.DepreciationAreaEdit.Required = false;
			this.DepreciationAreaEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DepreciationAreaEdit.Size = new System.Drawing.Size(145, 21);
			this.DepreciationAreaEdit.TabIndex = 0;
			//
			// CurrencyEdit
			//
			this.CurrencyEdit.Enabled = false;
			this.CurrencyEdit.Location = new System.Drawing.Point(332, 10);

			this.CurrencyEdit.Name = "CurrencyEdit";
			this.CurrencyEdit.Required = false;
			this.CurrencyEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CurrencyEdit.Size = new System.Drawing.Size(105, 21);
			this.CurrencyEdit.TabIndex = 1;
			//
			// DetailTranslator
			//
			this.DetailTranslator.BackgroundImage = ((Image)(resources.GetObject("DetailTranslator.BackgroundImage")));
			this.DetailTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.DetailTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DetailTranslator.DifferentParent = null;

			this.DetailTranslator.Location = new System.Drawing.Point(16, 48);

			this.DetailTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.DetailTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.DetailTranslator.Module = "SpecialReserve";
			this.DetailTranslator.Name = "DetailTranslator";
			this.DetailTranslator.ParentControl = this;
			this.DetailTranslator.Size = new System.Drawing.Size(26, 26);
			this.DetailTranslator.TabIndex = 2;
			//
			// TVSpecialReserveTransactionDetailFrame
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DetailTranslator);
			this.Controls.Add(this.PageControl1);
			this.Controls.Add(this.VPanel1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "TVSpecialReserveTransactionDetailFrame";
			this.Size = new System.Drawing.Size(782, 547);
			this.VPanel1.ResumeLayout(false);
			this.VPanel2.ResumeLayout(false);
			this.VPanel2.PerformLayout();
			this.PageControl1.ResumeLayout(false);
			this.DetailsTabSheet.ResumeLayout(false);
			this.PeriodsPanel.ResumeLayout(false);
			this.PeriodsPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PeriodsGrid)).EndInit();
			this.AmountPanel.ResumeLayout(false);
			this.AmountPanel.PerformLayout();
			this.AllocationPanel.ResumeLayout(false);
			this.AllocationPanel.PerformLayout();
			this.DefaultPanel.ResumeLayout(false);
			this.VPanel3.ResumeLayout(false);
			this.VPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// This handler and the colour handler pass the row index before the column index, while
		/// the format and validate handlers pass the column first.
		/// </summary>
		private void PeriodsGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
		{
			if (mState != null)
			{
				mState.PeriodsGridVOnCanEditCell(PeriodsGrid.CellToDataRowIndex(ARow), PeriodsGrid.CellToDataColumnIndex(ACol), ref CanEdit);
			}
		}

		private void PeriodsGridGetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces)
		{
			if (mState != null)
			{
				mState.PeriodsGridGetFormat(PeriodsGrid.CellToDataColumnIndex(ACol), PeriodsGrid.CellToDataRowIndex(Row), ref vFormat, ref DecimalPlaces);
			}
		}

		private void PeriodsGridGetCellColor(object Sender, int ACol, int ARow, DataGridViewElementStates AState, ref System.Drawing.Pen APen, ref System.Drawing.Font aFont)
		{
			if (mState != null)
			{
				mState.PeriodsGridGetCellColor(PeriodsGrid.CellToDataRowIndex(ARow), PeriodsGrid.CellToDataColumnIndex(ACol), ref APen, ref aFont);
			}
		}

		private void PeriodsGridEnter(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.PeriodsGridEnter();
			}
		}

		/// <summary>
		/// The state is asked only when the grid already judges the value valid.
		/// </summary>
		private void PeriodsGridCellValidate(object Sender, int ACol, int ARow, ref string Value, ref bool Valid)
		{
			string oldValue = null;

			if (mState != null)
			{
				oldValue = Value;
				if (Valid)
				{
					mState.PeriodsGridCellValidate(PeriodsGrid.CellToDataColumnIndex(ACol),
						PeriodsGrid.CellToDataRowIndex(ARow), ref Value, ref Valid);
					// A rejection restores Value to the text as it came in, undoing any change the
					// state made before refusing it.
					if (Valid == false)
					{
						Value = oldValue;
					}
				}
			}
		}

		private void AmountNumberFieldExit(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.AmountNumberFieldExit();
			}
		}

		private void AllocationCheckBoxClick(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.AllocationCheckBoxClick();
			}
		}

		private void DocumentDateFieldExit(object sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.DocumentDateFieldExit();
			}
		}

		/// <summary>
		/// Shared by the amount field's TextChanged and the reference panel's OnChange, so an edit
		/// in either one asks the state to enable saving.
		/// </summary>
		private void FieldChange(object sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.EnableSave();
			}
		}

		/// <summary>
		/// Raised when the date field of the transaction date and financial year panel is left, as
		/// distinct from the document date handled above.
		/// </summary>
		private void VOnDateExit(object sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.TransactionDateFieldExit();
			}
		}
	}
}
