using VarCom10;

namespace VSpecialReserve
{
	partial class TVSpecialReserveTransactionsFrame
	{
		public VarCom10.TVPanel VPanel5;
		public VarCom10.TVLabel NameLabel;
		public VarCom10.TVLabel TypeDescriptionLabel;
		public VarCom10.TVLabel DepreciationAreaLabel;
		public VarCom10.TVLabel FinancialYearLabel;
		public VarCom10.TVLabel CurrencyLabel;
		public VarCom10.TVLabel PeriodLabel;
		public VarCom10.TVLabel CanceledLabel;
		public VarCom10.TVLabel SortLabel;
		public VarCom10.TVEdit TypeDescriptionEdit;
		public VarCom10.TVComboBox FinancialYearComboBox;
		public VarCom10.TVEdit CurrencyEdit;
		public VarCom10.TVComboBox PeriodComboBox;
		public VarCom10.TVCheckBox CanceledCheckBox;
		public VarCom10.TVComboBox SortComboBox;
		public VarCom10.TVEdit NameEdit;
		public VarCom10.TVEdit DepreciationAreaEdit;
		public VarCom10.VStateGrid Grid;
		public VarCom10.TVTranslator ListTranslator;
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction NewAction;
		public Burkovsky.Controls.TTntAction CancellationAction;
		public System.Windows.Forms.ContextMenuStrip TransactionsPopupMenu;
		public System.Windows.Forms.ToolStripMenuItem NewTransaction1;
		VarCom10.VDataGridEditColumn Grid_column_0;
		VarCom10.VDataGridEditColumn Grid_column_1;
		VarCom10.VDataGridEditColumn Grid_column_2;
		VarCom10.VDataGridEditColumn Grid_column_3;
		VarCom10.VDataGridEditColumn Grid_column_4;
		VarCom10.VDataGridEditColumn Grid_column_5;
		VarCom10.VDataGridEditColumn Grid_column_6;
		VarCom10.VDataGridEditColumn Grid_column_7;
		VarCom10.VDataGridEditColumn Grid_column_8;
		VarCom10.VDataGridEditColumn Grid_column_9;
		VarCom10.VDataGridEditColumn Grid_column_10;
		VarCom10.VDataGridEditColumn Grid_column_11;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
		private VarCom10.SharedImageList1 sharedImageList11;
		public System.Windows.Forms.ToolStripMenuItem Cancellation1;
		VarCom10.VDataGridEditColumn Grid_column_12;
		VarCom10.VDataGridEditColumn Grid_column_13;
		VarCom10.VDataGridEditColumn Grid_column_14;
		VarCom10.VDataGridEditColumn Grid_column_15;
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVSpecialReserveTransactionsFrame));
			this.VPanel5 = new VarCom10.TVPanel();
			this.NameLabel = new VarCom10.TVLabel();
			this.TypeDescriptionLabel = new VarCom10.TVLabel();
			this.DepreciationAreaLabel = new VarCom10.TVLabel();
			this.FinancialYearLabel = new VarCom10.TVLabel();
			this.CurrencyLabel = new VarCom10.TVLabel();
			this.PeriodLabel = new VarCom10.TVLabel();
			this.CanceledLabel = new VarCom10.TVLabel();
			this.CanceledCheckBox = new VarCom10.TVCheckBox();
			this.SortLabel = new VarCom10.TVLabel();
			this.TypeDescriptionEdit = new VarCom10.TVEdit();
			this.FinancialYearComboBox = new VarCom10.TVComboBox();
			this.CurrencyEdit = new VarCom10.TVEdit();
			this.PeriodComboBox = new VarCom10.TVComboBox();
			this.SortComboBox = new VarCom10.TVComboBox();
			this.NameEdit = new VarCom10.TVEdit();
			this.DepreciationAreaEdit = new VarCom10.TVEdit();
			this.Grid = new VarCom10.VStateGrid();
			this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_13 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_8 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_9 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_10 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_11 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_12 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_14 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_15 = new VarCom10.VDataGridEditColumn();
			this.TransactionsPopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.NewTransaction1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Cancellation1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ListTranslator = new VarCom10.TVTranslator();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.NewAction = new Burkovsky.Controls.TTntAction();
			this.CancellationAction = new Burkovsky.Controls.TTntAction();
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
			this.VPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.TransactionsPopupMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			this.SuspendLayout();
			// 
			// VPanel5
			// 
			this.ActionList1.SetAction(this.VPanel5, null);
			this.VPanel5.Caption = null;
			this.VPanel5.Controls.Add(this.NameLabel);
			this.VPanel5.Controls.Add(this.TypeDescriptionLabel);
			this.VPanel5.Controls.Add(this.DepreciationAreaLabel);
			this.VPanel5.Controls.Add(this.FinancialYearLabel);
			this.VPanel5.Controls.Add(this.CurrencyLabel);
			this.VPanel5.Controls.Add(this.PeriodLabel);
			this.VPanel5.Controls.Add(this.CanceledLabel);
			this.VPanel5.Controls.Add(this.SortLabel);
			this.VPanel5.Controls.Add(this.TypeDescriptionEdit);
			this.VPanel5.Controls.Add(this.FinancialYearComboBox);
			this.VPanel5.Controls.Add(this.CurrencyEdit);
			this.VPanel5.Controls.Add(this.PeriodComboBox);
			this.VPanel5.Controls.Add(this.CanceledCheckBox);
			this.VPanel5.Controls.Add(this.SortComboBox);
			this.VPanel5.Controls.Add(this.NameEdit);
			this.VPanel5.Controls.Add(this.DepreciationAreaEdit);
			this.VPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel5.Location = new System.Drawing.Point(0, 0);
			this.VPanel5.Name = "VPanel5";
			this.VPanel5.ShouldTranslate = true;
			this.VPanel5.Size = new System.Drawing.Size(1003, 121);
			this.VPanel5.TabIndex = 0;
			this.VPanel5.Text = null;
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.NameLabel.AutoTruncate = false;
			this.NameLabel.BackColor = System.Drawing.Color.Transparent;
			this.NameLabel.CheckBox = null;
			this.NameLabel.FocusControl = null;
			this.NameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.NameLabel.Location = new System.Drawing.Point(114, 20);
			this.NameLabel.Margin = new System.Windows.Forms.Padding(0);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(34, 13);
			this.NameLabel.TabIndex = 1;
			this.NameLabel.Text = "Name";
			this.NameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TypeDescriptionLabel
			// 
			this.TypeDescriptionLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TypeDescriptionLabel.AutoTruncate = false;
			this.TypeDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.TypeDescriptionLabel.CheckBox = null;
			this.TypeDescriptionLabel.FocusControl = null;
			this.TypeDescriptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.TypeDescriptionLabel.Location = new System.Drawing.Point(384, 20);
			this.TypeDescriptionLabel.Margin = new System.Windows.Forms.Padding(0);
			this.TypeDescriptionLabel.Name = "TypeDescriptionLabel";
			this.TypeDescriptionLabel.Size = new System.Drawing.Size(60, 13);
			this.TypeDescriptionLabel.TabIndex = 2;
			this.TypeDescriptionLabel.Text = "Description";
			this.TypeDescriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DepreciationAreaLabel
			// 
			this.DepreciationAreaLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DepreciationAreaLabel.AutoTruncate = false;
			this.DepreciationAreaLabel.BackColor = System.Drawing.Color.Transparent;
			this.DepreciationAreaLabel.CheckBox = null;
			this.DepreciationAreaLabel.FocusControl = null;
			this.DepreciationAreaLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.DepreciationAreaLabel.Location = new System.Drawing.Point(55, 43);
			this.DepreciationAreaLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DepreciationAreaLabel.Name = "DepreciationAreaLabel";
			this.DepreciationAreaLabel.Size = new System.Drawing.Size(93, 13);
			this.DepreciationAreaLabel.TabIndex = 3;
			this.DepreciationAreaLabel.Text = "Depreciation Area";
			this.DepreciationAreaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FinancialYearLabel
			// 
			this.FinancialYearLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FinancialYearLabel.AutoTruncate = false;
			this.FinancialYearLabel.BackColor = System.Drawing.Color.Transparent;
			this.FinancialYearLabel.CheckBox = null;
			this.FinancialYearLabel.FocusControl = null;
			this.FinancialYearLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.FinancialYearLabel.Location = new System.Drawing.Point(51, 66);
			this.FinancialYearLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FinancialYearLabel.Name = "FinancialYearLabel";
			this.FinancialYearLabel.Size = new System.Drawing.Size(97, 13);
			this.FinancialYearLabel.TabIndex = 4;
			this.FinancialYearLabel.Text = "Until Financial Year";
			this.FinancialYearLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CurrencyLabel
			// 
			this.CurrencyLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CurrencyLabel.AutoTruncate = false;
			this.CurrencyLabel.BackColor = System.Drawing.Color.Transparent;
			this.CurrencyLabel.CheckBox = null;
			this.CurrencyLabel.FocusControl = null;
			this.CurrencyLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.CurrencyLabel.Location = new System.Drawing.Point(393, 43);
			this.CurrencyLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CurrencyLabel.Name = "CurrencyLabel";
			this.CurrencyLabel.Size = new System.Drawing.Size(51, 13);
			this.CurrencyLabel.TabIndex = 5;
			this.CurrencyLabel.Text = "Currency";
			this.CurrencyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PeriodLabel
			// 
			this.PeriodLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PeriodLabel.AutoTruncate = false;
			this.PeriodLabel.BackColor = System.Drawing.Color.Transparent;
			this.PeriodLabel.CheckBox = null;
			this.PeriodLabel.FocusControl = null;
			this.PeriodLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.PeriodLabel.Location = new System.Drawing.Point(383, 66);
			this.PeriodLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PeriodLabel.Name = "PeriodLabel";
			this.PeriodLabel.Size = new System.Drawing.Size(61, 13);
			this.PeriodLabel.TabIndex = 6;
			this.PeriodLabel.Text = "Until Period";
			this.PeriodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CanceledLabel
			// 
			this.CanceledLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CanceledLabel.AutoTruncate = false;
			this.CanceledLabel.BackColor = System.Drawing.Color.Transparent;
			this.CanceledLabel.CheckBox = this.CanceledCheckBox;
			this.CanceledLabel.FocusControl = null;
			this.CanceledLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.CanceledLabel.Location = new System.Drawing.Point(33, 88);
			this.CanceledLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CanceledLabel.Name = "CanceledLabel";
			this.CanceledLabel.Size = new System.Drawing.Size(115, 13);
			this.CanceledLabel.TabIndex = 7;
			this.CanceledLabel.Text = "Canceled Transactions";
			this.CanceledLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CanceledCheckBox
			// 
			this.ActionList1.SetAction(this.CanceledCheckBox, null);
			this.CanceledCheckBox.Location = new System.Drawing.Point(152, 87);
			this.CanceledCheckBox.Name = "CanceledCheckBox";
			this.CanceledCheckBox.Size = new System.Drawing.Size(25, 17);
			this.CanceledCheckBox.TabIndex = 4;
			this.CanceledCheckBox.VLabel = this.CanceledLabel;
			// 
			// SortLabel
			// 
			this.SortLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SortLabel.AutoTruncate = false;
			this.SortLabel.BackColor = System.Drawing.Color.Transparent;
			this.SortLabel.CheckBox = null;
			this.SortLabel.FocusControl = null;
			this.SortLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.SortLabel.Location = new System.Drawing.Point(417, 89);
			this.SortLabel.Margin = new System.Windows.Forms.Padding(0);
			this.SortLabel.Name = "SortLabel";
			this.SortLabel.Size = new System.Drawing.Size(27, 13);
			this.SortLabel.TabIndex = 8;
			this.SortLabel.Text = "Sort";
			this.SortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TypeDescriptionEdit
			// 
			this.TypeDescriptionEdit.Enabled = false;
			this.TypeDescriptionEdit.Location = new System.Drawing.Point(448, 16);
			this.TypeDescriptionEdit.MaxLength = 100;
			this.TypeDescriptionEdit.Name = "TypeDescriptionEdit";
			this.TypeDescriptionEdit.Required = false;
			this.TypeDescriptionEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.TypeDescriptionEdit.Size = new System.Drawing.Size(273, 21);
			this.TypeDescriptionEdit.TabIndex = 0;
			// 
			// FinancialYearComboBox
			// 
			this.FinancialYearComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.FinancialYearComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.FinancialYearComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.FinancialYearComboBox.Delimiter = '|';
			this.FinancialYearComboBox.DropDownColumns = 1;
			this.FinancialYearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FinancialYearComboBox.ItemHeight = 13;
			this.FinancialYearComboBox.ItemIndex = -1;
			this.FinancialYearComboBox.LicenseCode = null;
			this.FinancialYearComboBox.Location = new System.Drawing.Point(152, 62);
			this.FinancialYearComboBox.Name = "FinancialYearComboBox";
			this.FinancialYearComboBox.Required = false;
			this.FinancialYearComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.FinancialYearComboBox.Size = new System.Drawing.Size(145, 21);
			this.FinancialYearComboBox.TabIndex = 1;
			this.FinancialYearComboBox.VItems = null;
			this.FinancialYearComboBox.SelectionChangeCommitted += new System.EventHandler(this.FinancialYearComboBoxChange);
			// 
			// CurrencyEdit
			// 
			this.CurrencyEdit.Enabled = false;
			this.CurrencyEdit.Location = new System.Drawing.Point(448, 39);
			this.CurrencyEdit.Name = "CurrencyEdit";
			this.CurrencyEdit.Required = false;
			this.CurrencyEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.CurrencyEdit.Size = new System.Drawing.Size(145, 21);
			this.CurrencyEdit.TabIndex = 2;
			// 
			// PeriodComboBox
			// 
			this.PeriodComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.PeriodComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.PeriodComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.PeriodComboBox.Delimiter = '|';
			this.PeriodComboBox.DropDownColumns = 1;
			this.PeriodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PeriodComboBox.ItemHeight = 13;
			this.PeriodComboBox.ItemIndex = -1;
			this.PeriodComboBox.LicenseCode = null;
			this.PeriodComboBox.Location = new System.Drawing.Point(448, 62);
			this.PeriodComboBox.Name = "PeriodComboBox";
			this.PeriodComboBox.Required = false;
			this.PeriodComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.PeriodComboBox.Size = new System.Drawing.Size(145, 21);
			this.PeriodComboBox.TabIndex = 3;
			this.PeriodComboBox.VItems = null;
			// 
			// SortComboBox
			// 
			this.SortComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.SortComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.SortComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.SortComboBox.Delimiter = '|';
			this.SortComboBox.DropDownColumns = 1;
			this.SortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SortComboBox.ItemHeight = 13;
			this.SortComboBox.ItemIndex = -1;
			this.SortComboBox.LicenseCode = null;
			this.SortComboBox.Location = new System.Drawing.Point(448, 85);
			this.SortComboBox.Name = "SortComboBox";
			this.SortComboBox.Required = false;
			this.SortComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.SortComboBox.Size = new System.Drawing.Size(145, 21);
			this.SortComboBox.TabIndex = 5;
			this.SortComboBox.VItems = null;
			this.SortComboBox.SelectionChangeCommitted += new System.EventHandler(this.SortComboBoxChange);
			// 
			// NameEdit
			// 
			this.NameEdit.Enabled = false;
			this.NameEdit.Location = new System.Drawing.Point(152, 16);
			this.NameEdit.Name = "NameEdit";
			this.NameEdit.Required = false;
			this.NameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.NameEdit.Size = new System.Drawing.Size(145, 21);
			this.NameEdit.TabIndex = 6;
			// 
			// DepreciationAreaEdit
			// 
			this.DepreciationAreaEdit.Enabled = false;
			this.DepreciationAreaEdit.Location = new System.Drawing.Point(152, 39);
			this.DepreciationAreaEdit.Name = "DepreciationAreaEdit";
			this.DepreciationAreaEdit.Required = false;
			this.DepreciationAreaEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.DepreciationAreaEdit.Size = new System.Drawing.Size(145, 21);
			this.DepreciationAreaEdit.TabIndex = 7;
			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			DataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
			DataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.Grid.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle1;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
			this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
			this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Grid_column_0,
			this.Grid_column_1,
			this.Grid_column_2,
			this.Grid_column_3,
			this.Grid_column_4,
			this.Grid_column_13,
			this.Grid_column_5,
			this.Grid_column_6,
			this.Grid_column_7,
			this.Grid_column_8,
			this.Grid_column_9,
			this.Grid_column_10,
			this.Grid_column_11,
			this.Grid_column_12,
			this.Grid_column_14,
			this.Grid_column_15});
			this.Grid.ContextMenuStrip = this.TransactionsPopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(0, 121);
			this.Grid.Name = "Grid";
			this.Grid.ReadOnly = true;
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = true;
			this.Grid.Size = new System.Drawing.Size(1003, 348);
			this.Grid.Sortable = false;
			this.Grid.TabIndex = 1;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = true;
			this.Grid.OnGetCellColor += new OnGetCellColorEvent(this.GridGetCellColor);
			this.Grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellContentClick);
			this.Grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GridDrawCell);
			// 
			// Grid_column_0
			// 
			this.Grid_column_0.HeaderText = "Financial Year";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.ReadOnly = true;
			this.Grid_column_0.Width = 55;
			// 
			// Grid_column_1
			// 
			this.Grid_column_1.HeaderText = "Processing Date";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.ReadOnly = true;
			this.Grid_column_1.Width = 65;
			// 
			// Grid_column_2
			// 
			this.Grid_column_2.HeaderText = "Document Date";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.ReadOnly = true;
			this.Grid_column_2.Width = 65;
			// 
			// Grid_column_3
			// 
			this.Grid_column_3.HeaderText = "Reference Number";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.ReadOnly = true;
			this.Grid_column_3.Width = 60;
			// 
			// Grid_column_4
			// 
			this.Grid_column_4.HeaderText = "Transaction Type";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.ReadOnly = true;
			this.Grid_column_4.Width = 76;
			// 
			// Grid_column_13
			// 
			this.Grid_column_13.HeaderText = "Transaction Number";
			this.Grid_column_13.Name = "Grid_column_13";
			this.Grid_column_13.ReadOnly = true;
			this.Grid_column_13.Width = 64;
			// 
			// Grid_column_5
			// 
			this.Grid_column_5.HeaderText = "Posting Text";
			this.Grid_column_5.Name = "Grid_column_5";
			this.Grid_column_5.ReadOnly = true;
			this.Grid_column_5.Width = 70;
			// 
			// Grid_column_6
			// 
			this.Grid_column_6.HeaderText = "Amount";
			this.Grid_column_6.Name = "Grid_column_6";
			this.Grid_column_6.ReadOnly = true;
			this.Grid_column_6.Width = 70;
			// 
			// Grid_column_7
			// 
			this.Grid_column_7.HeaderText = "Total";
			this.Grid_column_7.Name = "Grid_column_7";
			this.Grid_column_7.ReadOnly = true;
			this.Grid_column_7.Width = 70;
			// 
			// Grid_column_8
			// 
			this.Grid_column_8.HeaderText = "Consumption";
			this.Grid_column_8.Name = "Grid_column_8";
			this.Grid_column_8.ReadOnly = true;
			this.Grid_column_8.Width = 70;
			// 
			// Grid_column_9
			// 
			this.Grid_column_9.HeaderText = "Release";
			this.Grid_column_9.Name = "Grid_column_9";
			this.Grid_column_9.ReadOnly = true;
			this.Grid_column_9.Width = 70;
			// 
			// Grid_column_10
			// 
			this.Grid_column_10.HeaderText = "Remain";
			this.Grid_column_10.Name = "Grid_column_10";
			this.Grid_column_10.ReadOnly = true;
			this.Grid_column_10.Width = 70;
			// 
			// Grid_column_11
			// 
			this.Grid_column_11.HeaderText = "Posted";
			this.Grid_column_11.MinimumWidth = 50;
			this.Grid_column_11.Name = "Grid_column_11";
			this.Grid_column_11.ReadOnly = true;
			// 
			// Grid_column_12
			// 
			this.Grid_column_12.HeaderText = "";
			this.Grid_column_12.MinimumWidth = 50;
			this.Grid_column_12.Name = "Grid_column_12";
			this.Grid_column_12.ReadOnly = true;
			// 
			// Grid_column_14
			// 
			this.Grid_column_14.HeaderText = "Storniert";
			this.Grid_column_14.MinimumWidth = 50;
			this.Grid_column_14.Name = "Grid_column_14";
			this.Grid_column_14.ReadOnly = true;
			// 
			// Grid_column_15
			// 
			this.Grid_column_15.HeaderText = "Storno";
			this.Grid_column_15.MinimumWidth = 50;
			this.Grid_column_15.Name = "Grid_column_15";
			this.Grid_column_15.ReadOnly = true;
			// 
			// TransactionsPopupMenu
			// 
			this.TransactionsPopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.NewTransaction1,
			this.Cancellation1});
			this.TransactionsPopupMenu.Name = "TransactionsPopupMenu";
			this.TransactionsPopupMenu.Size = new System.Drawing.Size(164, 48);
			this.TransactionsPopupMenu.Opening += new System.ComponentModel.CancelEventHandler(this.TransactionsPopupMenuPopup);
			// 
			// NewTransaction1
			// 
			this.ActionList1.SetAction(this.NewTransaction1, this.NewAction);
			this.NewTransaction1.Image = ((System.Drawing.Image)(resources.GetObject("NewTransaction1.Image")));
			this.NewTransaction1.ImageTransparentColor = System.Drawing.Color.White;
			this.NewTransaction1.Name = "NewTransaction1";
			this.NewTransaction1.Size = new System.Drawing.Size(163, 22);
			this.NewTransaction1.Text = "New Transaction";
			// 
			// Cancellation1
			// 
			this.ActionList1.SetAction(this.Cancellation1, this.CancellationAction);
			this.Cancellation1.Image = ((System.Drawing.Image)(resources.GetObject("Cancellation1.Image")));
			this.Cancellation1.ImageTransparentColor = System.Drawing.Color.White;
			this.Cancellation1.Name = "Cancellation1";
			this.Cancellation1.Size = new System.Drawing.Size(163, 22);
			this.Cancellation1.Text = "Cancellation";
			// 
			// ListTranslator
			// 
			this.ListTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ListTranslator.BackgroundImage")));
			this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ListTranslator.DifferentParent = null;
			this.ListTranslator.Location = new System.Drawing.Point(24, 16);
			this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.ListTranslator.Module = "SpecialReserve";
			this.ListTranslator.Name = "ListTranslator";
			this.ListTranslator.ParentControl = this;
			this.ListTranslator.Size = new System.Drawing.Size(26, 26);
			this.ListTranslator.TabIndex = 3;
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = this.BaseImageListSmall;
			this.ActionList1.Actions.Add(this.CancellationAction);
			this.ActionList1.Actions.Add(this.NewAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(618, 67);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 4;
			this.ActionList1.Visible = false;
			// 
			// NewAction
			// 
			this.NewAction.Category = "";
			this.NewAction.Checked = false;
			this.NewAction.ID = "NewAction";
			this.NewAction.ImageIndex = 166;
			this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.NewAction.Text = "New Transaction";
			this.NewAction.ToolTipText = "";
			this.NewAction.Execute += new System.EventHandler(this.NewActionExecute);
			// 
			// CancellationAction
			// 
			this.CancellationAction.Category = "";
			this.CancellationAction.Checked = false;
			this.CancellationAction.ID = "CancellationAction";
			this.CancellationAction.ImageIndex = 79;
			this.CancellationAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.CancellationAction.Text = "Cancellation";
			this.CancellationAction.ToolTipText = "";
			this.CancellationAction.Execute += new System.EventHandler(this.CancellationActionExecute);
			// 
			// TVSpecialReserveTransactionsFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Grid);
			this.Controls.Add(this.ListTranslator);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.VPanel5);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.Name = "TVSpecialReserveTransactionsFrame";
			this.Size = new System.Drawing.Size(1003, 469);
			this.VPanel5.ResumeLayout(false);
			this.VPanel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.TransactionsPopupMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
