/*
 * Builds a WinForms panel of filter inputs above a nine-column grid: sender, record type, health
 * fund, company number, a creation date range and a status. The control holds no filtering logic
 * of its own. Once SetState supplies an ERMessageListState, combo box commits and health fund
 * events are passed on to it. Until then, every handler returns without acting.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;
using ForwardSoftware.Windows.Forms;
using Burkovsky.Controls;
using VarCom10;

namespace VERMessage
{
	public class TVERMessageListFrame : UserControl
	{		
		public TVPanel Panel_Aligner;
		public TVPageControl VPageControl1;
		public TabPage TabSheet1;
		public TVPanel VPanel1;
		public TVLabel CreatedOnFromVLabel;
		public TVLabel CreatedOnUntilVLabel;
		public TVLabel VLabel3;
		public TVDateField CreatedOnFromVDateField;
		public TVDateField CreatedOnUntilVDateField;
		public TTntActionList ActionList1;
		public ContextMenuStrip TablePopupMenu;
		protected internal ImageList BaseImageListSmall;
		private SharedImageList1 sharedImageList11;
		public TVComboBox AdviceStateVComboBox;
		public TVLabel AdviceStateVLabel;
		private TVPanel VPanel2;		
		public VStateGrid Grid;
		public TVLabel KrankenkasseVLabel;
		public TVComboBox ERMessageTypeVComboBox;
		public TVLabel ERMessageTypeVLabel;
		public TVLabel BbnrVLabel;
		public TVComboBox DEUVSenderVComboBox;
		public TVLabel DEUVSenderVLabel;
		public TVComboBox BbnrVComboBox;
		private VDataGridEditColumn vDataGridEditColumn1;
		private VDataGridEditColumn vDataGridEditColumn2;
		private VDataGridEditColumn vDataGridEditColumn3;
		private VDataGridEditColumn vDataGridEditColumn4;
		private VDataGridEditColumn vDataGridEditColumn5;
		private VDataGridEditColumn vDataGridEditColumn6;
		private VDataGridEditColumn vDataGridEditColumn7;
		private VDataGridEditColumn vDataGridEditColumn8;
		private VDataGridEditColumn vDataGridEditColumn9;
		public TVEditPanel HealthFundVEditPanel;
		public TVTranslator VTranslator1;
        /// <summary>
        /// Stays null until SetState is called. Every handler checks it, so events raised before
        /// then are ignored.
        /// </summary>
        protected ERMessageListState mState;
		
		private System.ComponentModel.IContainer components = null;

        public TVERMessageListFrame()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Replaces any earlier state, so later events go only to the new object.
		/// </summary>
		public void SetState(ERMessageListState state)
		{
			this.mState = state;
		}
		
        /// <summary>
        /// On explicit disposal the owned components are released first. The finally block makes
        /// sure base disposal still runs if that step throws.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing) {
				try {
					this.DisposeComponents();
				}
				finally {
					base.Dispose(true);
				}
			} else {
				base.Dispose(disposing);
			}
		}
		
		private void DisposeComponents()
		{
			if (this.components != null) {
				this.components.Dispose();
			}
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TVERMessageListFrame));
			this.Panel_Aligner = new VarCom10.TVPanel();
			this.VPageControl1 = new VarCom10.TVPageControl();
			this.TabSheet1 = new System.Windows.Forms.TabPage();
			this.VPanel2 = new VarCom10.TVPanel();
			this.Grid = new VarCom10.VStateGrid();
			this.vDataGridEditColumn1 = new VarCom10.VDataGridEditColumn();
			this.vDataGridEditColumn2 = new VarCom10.VDataGridEditColumn();
			this.vDataGridEditColumn3 = new VarCom10.VDataGridEditColumn();
			this.vDataGridEditColumn4 = new VarCom10.VDataGridEditColumn();
			this.vDataGridEditColumn5 = new VarCom10.VDataGridEditColumn();
			this.vDataGridEditColumn6 = new VarCom10.VDataGridEditColumn();
			this.vDataGridEditColumn7 = new VarCom10.VDataGridEditColumn();
			this.vDataGridEditColumn8 = new VarCom10.VDataGridEditColumn();
			this.vDataGridEditColumn9 = new VarCom10.VDataGridEditColumn();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.VPanel1 = new VarCom10.TVPanel();
			this.HealthFundVEditPanel = new VarCom10.TVEditPanel();
			this.BbnrVComboBox = new VarCom10.TVComboBox();
			this.KrankenkasseVLabel = new VarCom10.TVLabel();
			this.ERMessageTypeVComboBox = new VarCom10.TVComboBox();
			this.ERMessageTypeVLabel = new VarCom10.TVLabel();
			this.BbnrVLabel = new VarCom10.TVLabel();
			this.DEUVSenderVComboBox = new VarCom10.TVComboBox();
			this.DEUVSenderVLabel = new VarCom10.TVLabel();
			this.AdviceStateVComboBox = new VarCom10.TVComboBox();
			this.AdviceStateVLabel = new VarCom10.TVLabel();
			this.CreatedOnFromVLabel = new VarCom10.TVLabel();
			this.CreatedOnUntilVLabel = new VarCom10.TVLabel();
			this.CreatedOnFromVDateField = new VarCom10.TVDateField();
			this.CreatedOnUntilVDateField = new VarCom10.TVDateField();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.Panel_Aligner.SuspendLayout();
			this.VPageControl1.SuspendLayout();
			this.TabSheet1.SuspendLayout();
			this.VPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.Grid).BeginInit();
			this.VPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ActionList1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.VTranslator1).BeginInit();
			this.SuspendLayout();
			ActionList1.SetAction(this.Panel_Aligner, null);
			this.Panel_Aligner.Caption = null;
			this.Panel_Aligner.Controls.Add(this.VPageControl1);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size(850, 634);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			this.VPageControl1.ActivePage = this.TabSheet1;
			this.VPageControl1.ActivePageIndex = 0;
			this.VPageControl1.Controls.Add(this.TabSheet1);
			this.VPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPageControl1.Location = new System.Drawing.Point(0, 0);
			this.VPageControl1.Name = "VPageControl1";
			this.VPageControl1.SelectedIndex = 0;
			this.VPageControl1.Size = new System.Drawing.Size(850, 634);
			this.VPageControl1.TabIndex = 0;
			ActionList1.SetAction(this.TabSheet1, null);
			this.TabSheet1.Controls.Add(this.VPanel2);
			this.TabSheet1.Controls.Add(this.VPanel1);
			this.TabSheet1.Location = new System.Drawing.Point(4, 22);
			this.TabSheet1.Name = "TabSheet1";
			this.TabSheet1.Size = new System.Drawing.Size(842, 608);
			this.TabSheet1.TabIndex = 0;
			this.TabSheet1.Text = "Auswahl";
			ActionList1.SetAction(this.VPanel2, null);
			this.VPanel2.Caption = null;
			this.VPanel2.Controls.Add(this.Grid);
			this.VPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPanel2.Location = new System.Drawing.Point(0, 133);
			this.VPanel2.Name = "VPanel2";
			this.VPanel2.ShouldTranslate = true;
			this.VPanel2.Size = new System.Drawing.Size(842, 475);
			this.VPanel2.TabIndex = 1;
			this.VPanel2.Text = null;
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHidden = ((StringCollection)componentResourceManager.GetObject("Grid.ColumnHidden"));
			this.Grid.ColumnHide = ((StringCollection)componentResourceManager.GetObject("Grid.ColumnHide"));
			this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.vDataGridEditColumn1, this.vDataGridEditColumn2, this.vDataGridEditColumn3, this.vDataGridEditColumn4, this.vDataGridEditColumn5, this.vDataGridEditColumn6, this.vDataGridEditColumn7, this.vDataGridEditColumn8, this.vDataGridEditColumn9 });
			this.Grid.ContextMenuStrip = this.TablePopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(0, 0);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size(842, 475);
			this.Grid.TabIndex = 1;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			this.vDataGridEditColumn1.HeaderText = "Betriebs-Nr.";
			this.vDataGridEditColumn1.Name = "vDataGridEditColumn1";
			this.vDataGridEditColumn1.Width = 70;
			this.vDataGridEditColumn2.HeaderText = "Betriebs-Nr. Krankenkasse";
			this.vDataGridEditColumn2.Name = "vDataGridEditColumn2";
			this.vDataGridEditColumn2.Width = 140;
			this.vDataGridEditColumn3.HeaderText = "Krankenkasse";
			this.vDataGridEditColumn3.Name = "vDataGridEditColumn3";
			this.vDataGridEditColumn3.Width = 140;
			this.vDataGridEditColumn4.HeaderText = "erstellt am";
			this.vDataGridEditColumn4.Name = "vDataGridEditColumn4";
			this.vDataGridEditColumn4.Width = 65;
			this.vDataGridEditColumn5.HeaderText = "gültig ab";
			this.vDataGridEditColumn5.Name = "vDataGridEditColumn5";
			this.vDataGridEditColumn5.Width = 65;
			this.vDataGridEditColumn6.HeaderText = "Datei-Nr. lfd.";
			this.vDataGridEditColumn6.Name = "vDataGridEditColumn6";
			this.vDataGridEditColumn6.Width = 80;
			this.vDataGridEditColumn7.HeaderText = "Meldestatus";
			this.vDataGridEditColumn7.Name = "vDataGridEditColumn7";
			this.vDataGridEditColumn7.Width = 120;
			this.vDataGridEditColumn8.HeaderText = "storniert";
			this.vDataGridEditColumn8.Name = "vDataGridEditColumn8";
			this.vDataGridEditColumn8.Width = 55;
			this.vDataGridEditColumn9.HeaderText = "Fehlermeldung";
			this.vDataGridEditColumn9.Name = "vDataGridEditColumn9";
			this.vDataGridEditColumn9.Width = 300;
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.TablePopupMenu.Size = new System.Drawing.Size(61, 4);
			ActionList1.SetAction(this.VPanel1, null);
			this.VPanel1.Caption = null;
			this.VPanel1.Controls.Add(this.HealthFundVEditPanel);
			this.VPanel1.Controls.Add(this.BbnrVComboBox);
			this.VPanel1.Controls.Add(this.KrankenkasseVLabel);
			this.VPanel1.Controls.Add(this.ERMessageTypeVComboBox);
			this.VPanel1.Controls.Add(this.ERMessageTypeVLabel);
			this.VPanel1.Controls.Add(this.BbnrVLabel);
			this.VPanel1.Controls.Add(this.DEUVSenderVComboBox);
			this.VPanel1.Controls.Add(this.DEUVSenderVLabel);
			this.VPanel1.Controls.Add(this.AdviceStateVComboBox);
			this.VPanel1.Controls.Add(this.AdviceStateVLabel);
			this.VPanel1.Controls.Add(this.CreatedOnFromVLabel);
			this.VPanel1.Controls.Add(this.CreatedOnUntilVLabel);
			this.VPanel1.Controls.Add(this.CreatedOnFromVDateField);
			this.VPanel1.Controls.Add(this.CreatedOnUntilVDateField);
			this.VPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanel1.Location = new System.Drawing.Point(0, 0);
			this.VPanel1.Name = "VPanel1";
			this.VPanel1.ShouldTranslate = true;
			this.VPanel1.Size = new System.Drawing.Size(842, 133);
			this.VPanel1.TabIndex = 0;
			this.VPanel1.Text = null;
			this.HealthFundVEditPanel.Bitmap = null;
			this.HealthFundVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.HealthFundVEditPanel.Location = new System.Drawing.Point(514, 33);
			this.HealthFundVEditPanel.MaxLength = 32767;
			this.HealthFundVEditPanel.Name = "HealthFundVEditPanel";
			this.HealthFundVEditPanel.Required = false;
			this.HealthFundVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.HealthFundVEditPanel.Size = new System.Drawing.Size(225, 21);
			this.HealthFundVEditPanel.TabIndex = 2;
			this.HealthFundVEditPanel.OnPanelExit += new PanelExitEventHandler(this.HealthFundVEditPanel_OnPanelExit);
			this.HealthFundVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.HealthFundVEditPanel_OnButtonClick);
			this.BbnrVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.BbnrVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.BbnrVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.BbnrVComboBox.Delimiter = '\0';
			this.BbnrVComboBox.DropDownColumns = 1;
			this.BbnrVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BbnrVComboBox.FormattingEnabled = true;
			this.BbnrVComboBox.ItemIndex = -1;
			this.BbnrVComboBox.LicenseCode = null;
			this.BbnrVComboBox.Location = new System.Drawing.Point(156, 56);
			this.BbnrVComboBox.Name = "BbnrVComboBox";
			this.BbnrVComboBox.OldIndex = 0;
			this.BbnrVComboBox.Required = false;
			this.BbnrVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.BbnrVComboBox.Size = new System.Drawing.Size(148, 21);
			this.BbnrVComboBox.TabIndex = 3;
			this.BbnrVComboBox.VItems = null;
			this.KrankenkasseVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.KrankenkasseVLabel.AutoTruncate = false;
			this.KrankenkasseVLabel.BackColor = System.Drawing.Color.Transparent;
			this.KrankenkasseVLabel.CheckBox = null;
			this.KrankenkasseVLabel.FocusControl = null;
			this.KrankenkasseVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.KrankenkasseVLabel.Location = new System.Drawing.Point(437, 37);
			this.KrankenkasseVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.KrankenkasseVLabel.Name = "KrankenkasseVLabel";
			this.KrankenkasseVLabel.Size = new System.Drawing.Size(73, 13);
			this.KrankenkasseVLabel.TabIndex = 0;
			this.KrankenkasseVLabel.Text = "Krankenkasse";
			this.KrankenkasseVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ERMessageTypeVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.ERMessageTypeVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.ERMessageTypeVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ERMessageTypeVComboBox.Delimiter = '\0';
			this.ERMessageTypeVComboBox.DropDownColumns = 1;
			this.ERMessageTypeVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ERMessageTypeVComboBox.FormattingEnabled = true;
			this.ERMessageTypeVComboBox.ItemIndex = -1;
			this.ERMessageTypeVComboBox.LicenseCode = null;
			this.ERMessageTypeVComboBox.Location = new System.Drawing.Point(156, 33);
			this.ERMessageTypeVComboBox.Name = "ERMessageTypeVComboBox";
			this.ERMessageTypeVComboBox.OldIndex = 0;
			this.ERMessageTypeVComboBox.Required = false;
			this.ERMessageTypeVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ERMessageTypeVComboBox.Size = new System.Drawing.Size(238, 21);
			this.ERMessageTypeVComboBox.TabIndex = 1;
			this.ERMessageTypeVComboBox.VItems = null;
			this.ERMessageTypeVComboBox.SelectionChangeCommitted += new System.EventHandler(this.ERMessageTypeVComboBoxChange);
			this.ERMessageTypeVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ERMessageTypeVLabel.AutoTruncate = false;
			this.ERMessageTypeVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ERMessageTypeVLabel.CheckBox = null;
			this.ERMessageTypeVLabel.FocusControl = null;
			this.ERMessageTypeVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.ERMessageTypeVLabel.Location = new System.Drawing.Point(78, 37);
			this.ERMessageTypeVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ERMessageTypeVLabel.Name = "ERMessageTypeVLabel";
			this.ERMessageTypeVLabel.Size = new System.Drawing.Size(74, 13);
			this.ERMessageTypeVLabel.TabIndex = 8;
			this.ERMessageTypeVLabel.Text = "Art Datensatz";
			this.ERMessageTypeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BbnrVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BbnrVLabel.AutoTruncate = false;
			this.BbnrVLabel.BackColor = System.Drawing.Color.Transparent;
			this.BbnrVLabel.CheckBox = null;
			this.BbnrVLabel.FocusControl = null;
			this.BbnrVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.BbnrVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BbnrVLabel.Location = new System.Drawing.Point(87, 60);
			this.BbnrVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.BbnrVLabel.Name = "BbnrVLabel";
			this.BbnrVLabel.Size = new System.Drawing.Size(65, 13);
			this.BbnrVLabel.TabIndex = 9;
			this.BbnrVLabel.Text = "Betriebs-Nr.";
			this.BbnrVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.DEUVSenderVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.DEUVSenderVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.DEUVSenderVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.DEUVSenderVComboBox.Delimiter = '|';
			this.DEUVSenderVComboBox.DropDownColumns = 1;
			this.DEUVSenderVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DEUVSenderVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.DEUVSenderVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DEUVSenderVComboBox.ItemHeight = 13;
			this.DEUVSenderVComboBox.ItemIndex = -1;
			this.DEUVSenderVComboBox.LicenseCode = null;
			this.DEUVSenderVComboBox.Location = new System.Drawing.Point(156, 10);
			this.DEUVSenderVComboBox.Name = "DEUVSenderVComboBox";
			this.DEUVSenderVComboBox.OldIndex = 0;
			this.DEUVSenderVComboBox.Required = false;
			this.DEUVSenderVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.DEUVSenderVComboBox.Size = new System.Drawing.Size(238, 21);
			this.DEUVSenderVComboBox.TabIndex = 0;
			this.DEUVSenderVComboBox.VItems = null;
			this.DEUVSenderVComboBox.SelectionChangeCommitted += new System.EventHandler(this.DEUVSenderVComboBoxChange);
			this.DEUVSenderVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DEUVSenderVLabel.AutoTruncate = false;
			this.DEUVSenderVLabel.BackColor = System.Drawing.Color.Transparent;
			this.DEUVSenderVLabel.CheckBox = null;
			this.DEUVSenderVLabel.FocusControl = null;
			this.DEUVSenderVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.DEUVSenderVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DEUVSenderVLabel.Location = new System.Drawing.Point(69, 13);
			this.DEUVSenderVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DEUVSenderVLabel.Name = "DEUVSenderVLabel";
			this.DEUVSenderVLabel.Size = new System.Drawing.Size(83, 13);
			this.DEUVSenderVLabel.TabIndex = 7;
			this.DEUVSenderVLabel.Text = "DEÜV-Absender";
			this.DEUVSenderVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.AdviceStateVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.AdviceStateVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.AdviceStateVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.AdviceStateVComboBox.Delimiter = '\0';
			this.AdviceStateVComboBox.DropDownColumns = 1;
			this.AdviceStateVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AdviceStateVComboBox.FormattingEnabled = true;
			this.AdviceStateVComboBox.ItemIndex = -1;
			this.AdviceStateVComboBox.LicenseCode = null;
			this.AdviceStateVComboBox.Location = new System.Drawing.Point(156, 102);
			this.AdviceStateVComboBox.Name = "AdviceStateVComboBox";
			this.AdviceStateVComboBox.OldIndex = 0;
			this.AdviceStateVComboBox.Required = false;
			this.AdviceStateVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AdviceStateVComboBox.Size = new System.Drawing.Size(148, 21);
			this.AdviceStateVComboBox.TabIndex = 6;
			this.AdviceStateVComboBox.VItems = null;
			this.AdviceStateVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AdviceStateVLabel.AutoTruncate = false;
			this.AdviceStateVLabel.BackColor = System.Drawing.Color.Transparent;
			this.AdviceStateVLabel.CheckBox = null;
			this.AdviceStateVLabel.FocusControl = null;
			this.AdviceStateVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.AdviceStateVLabel.Location = new System.Drawing.Point(87, 107);
			this.AdviceStateVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AdviceStateVLabel.Name = "AdviceStateVLabel";
			this.AdviceStateVLabel.Size = new System.Drawing.Size(65, 13);
			this.AdviceStateVLabel.TabIndex = 11;
			this.AdviceStateVLabel.Text = "Meldestatus";
			this.AdviceStateVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CreatedOnFromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CreatedOnFromVLabel.AutoTruncate = false;
			this.CreatedOnFromVLabel.BackColor = System.Drawing.Color.Transparent;
			this.CreatedOnFromVLabel.CheckBox = null;
			this.CreatedOnFromVLabel.FocusControl = null;
			this.CreatedOnFromVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.CreatedOnFromVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CreatedOnFromVLabel.Location = new System.Drawing.Point(91, 83);
			this.CreatedOnFromVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CreatedOnFromVLabel.Name = "CreatedOnFromVLabel";
			this.CreatedOnFromVLabel.Size = new System.Drawing.Size(61, 13);
			this.CreatedOnFromVLabel.TabIndex = 10;
			this.CreatedOnFromVLabel.Text = "erstellt von";
			this.CreatedOnFromVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CreatedOnUntilVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CreatedOnUntilVLabel.AutoTruncate = false;
			this.CreatedOnUntilVLabel.BackColor = System.Drawing.Color.Transparent;
			this.CreatedOnUntilVLabel.CheckBox = null;
			this.CreatedOnUntilVLabel.FocusControl = null;
			this.CreatedOnUntilVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.CreatedOnUntilVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CreatedOnUntilVLabel.Location = new System.Drawing.Point(269, 83);
			this.CreatedOnUntilVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CreatedOnUntilVLabel.Name = "CreatedOnUntilVLabel";
			this.CreatedOnUntilVLabel.Size = new System.Drawing.Size(56, 13);
			this.CreatedOnUntilVLabel.TabIndex = 12;
			this.CreatedOnUntilVLabel.Text = "erstellt bis";
			this.CreatedOnUntilVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CreatedOnFromVDateField.Location = new System.Drawing.Point(156, 79);
			this.CreatedOnFromVDateField.Name = "CreatedOnFromVDateField";
			this.CreatedOnFromVDateField.Required = true;
			this.CreatedOnFromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CreatedOnFromVDateField.Size = new System.Drawing.Size(65, 21);
			this.CreatedOnFromVDateField.TabIndex = 4;
			this.CreatedOnUntilVDateField.Location = new System.Drawing.Point(329, 79);
			this.CreatedOnUntilVDateField.Name = "CreatedOnUntilVDateField";
			this.CreatedOnUntilVDateField.Required = true;
			this.CreatedOnUntilVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CreatedOnUntilVDateField.Size = new System.Drawing.Size(65, 21);
			this.CreatedOnUntilVDateField.TabIndex = 5;
			this.CreatedOnUntilVDateField.Enter += new System.EventHandler(this.CreatedOnUntilVDateFieldVOnEnter);
			this.ActionList1.ActionImages = this.BaseImageListSmall;
			this.ActionList1.BackgroundImage = ((Image)componentResourceManager.GetObject("ActionList1.BackgroundImage"));
			this.ActionList1.BackgroundImageLayout = ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(10, 10);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 1;
			this.ActionList1.Visible = false;
			this.VTranslator1.BackgroundImage = ((Image)componentResourceManager.GetObject("VTranslator1.BackgroundImage"));
			this.VTranslator1.BackgroundImageLayout = ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(30, 30);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "PYDEUVAccount";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 2;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.VTranslator1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.Name = "TVERMessageListFrame";
			this.Size = new System.Drawing.Size(850, 634);
			this.Panel_Aligner.ResumeLayout(false);
			this.VPageControl1.ResumeLayout(false);
			this.TabSheet1.ResumeLayout(false);
			this.VPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.Grid).EndInit();
			this.VPanel1.ResumeLayout(false);
			this.VPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.ActionList1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.VTranslator1).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// When focus enters the until field and the from field has non-blank text, the until field
		/// is overwritten with GetLastDayOfMonth of the from date. Whitespace-only text counts as
		/// empty.
		/// </summary>
		private void CreatedOnUntilVDateFieldVOnEnter(object sender, EventArgs e) {
			if (this.mState != null) {
				if (!string.IsNullOrEmpty(CreatedOnFromVDateField.Text.Trim())) {
					CreatedOnUntilVDateField.SetDate(CreatedOnFromVDateField.GetVDate().GetLastDayOfMonth());
				}
			}
		}

		private void DEUVSenderVComboBoxChange(object sender, EventArgs e) {
			if (this.mState != null) {
				this.mState.DEUVSenderVComboBoxChange();
			}
		}

		private void ERMessageTypeVComboBoxChange(object sender, EventArgs e){
			if (this.mState != null) {
				this.mState.ERMessageTypeVComboBoxChange();
			}
		}
		
		/// <summary>
		/// A button click always searches, passing true, with no check for edits.
		/// </summary>
		private void HealthFundVEditPanel_OnButtonClick(object sender)
		{
			if (this.mState != null) {
              this.mState.SearchHealthFund(true, this.HealthFundVEditPanel.Text);
			}
		}

		/// <summary>
		/// Leaving the panel searches with false only when IsChanged reports an edit, so tabbing
		/// through an untouched field triggers no search.
		/// </summary>
		private void HealthFundVEditPanel_OnPanelExit(object sender)
		{
			if (this.mState != null) {
				if (HealthFundVEditPanel.IsChanged()) {
					this.mState.SearchHealthFund(false, this.HealthFundVEditPanel.Text);
				}
			}
		}
	}
}
