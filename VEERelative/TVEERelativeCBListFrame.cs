/*
 * A WinForms user control that shows a grid of employee relative records under a filter tab, with
 * a context menu of actions and helper components outside the visible area. The control holds no
 * data logic: the action, paint, filter and message handlers pass straight to an
 * EERelativeCBListState supplied through SetState, and do nothing while no state is set.
 * Construction builds and lays out every control, and disposal first unhooks the VObjectDetails1
 * message handler, then disposes the component container and the base control.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using VarCom10;
using PersonnelGui;
using PersonnelStringLists;
using System.Drawing.Text;
using PersonnelGlobalWrapper;
using PersonnelBosEEWrapper;
using System.Collections.Generic;
using System.Collections.Specialized;
using PForms;



namespace VEERelative
{
	public class TVEERelativeCBListFrame : ImageListUserControl
	{
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
		private VarCom10.SharedImageList1 sharedImageList11;

		public VarCom10.TVPanel Panel_Aligner;
		public VarCom10.TVPanel Panel1;
		public VarCom10.VStateGrid Grid;
		public VarCom10.TVPageControl PageControl1;
		public System.Windows.Forms.TabPage TabSheet1;
		public VarCom10.TVLabel PersNumberVLabel;
		public VarCom10.TVLabel SurnameEmployeeVLabel;
		public VarCom10.TVLabel FixedDateOfWithDrawalVLabel;
		public VarCom10.TVLabel FromVLabel;
		public VarCom10.TVLabel UntilVLabel;
		public VarCom10.TVNumberField PersNumberVNumberField;
		public VarCom10.TVEdit SurnameEmployeeVEdit;
		public VarCom10.TVDateField FixedDateOfWithDrawalVDateField;
		public VarCom10.TVDateField FromVDateField;
		public VarCom10.TVDateField UntilVDateField;
		public VarCom10.TVTranslator VTranslator1;
		public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
		public System.Windows.Forms.ToolStripMenuItem History1;
		public System.Windows.Forms.ToolStripMenuItem Effective1;
		public System.Windows.Forms.ToolStripMenuItem New1;
		public System.Windows.Forms.ToolStripMenuItem Detail1;
		public System.Windows.Forms.ToolStripMenuItem Delete1;
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction HistoryAction;
		public Burkovsky.Controls.TTntAction EffectiveAction;
		public Burkovsky.Controls.TTntAction DeleteAction;
		public Burkovsky.Controls.TTntAction DetailAction;
		public Burkovsky.Controls.TTntAction NewAction;
		public VarCom10.TVObjectDetails VObjectDetails1;
		public VarCom10.TVObjectDetails VObjectDetails2;
		private VarCom10.VDataGridEditColumn Grid_column_0;
		private VarCom10.VDataGridEditColumn Grid_column_1;
		private VarCom10.VDataGridEditColumn Grid_column_2;
		private VarCom10.VDataGridEditColumn Grid_column_3;
		private VarCom10.VDataGridEditColumn Grid_column_4;
		private VarCom10.VDataGridEditColumn Grid_column_5;
		private VarCom10.VDataGridEditColumn Grid_column_6;
		private VarCom10.VDataGridEditColumn Grid_column_7;
		private VarCom10.VDataGridEditColumn Grid_column_8;
		private VarCom10.VDataGridEditColumn Grid_column_9;
		private VarCom10.VDataGridEditColumn Grid_column_10;
		private VarCom10.VDataGridEditColumn Grid_column_11;
		private VarCom10.VDataGridEditColumn Grid_column_12;
		private VarCom10.VDataGridEditColumn Grid_column_13;
		private VarCom10.VDataGridEditColumn Grid_column_14;
		private VarCom10.VDataGridEditColumn Grid_column_15;
		private VarCom10.VDataGridEditColumn Grid_column_16;
		private VarCom10.VDataGridEditColumn Grid_column_17;
		private VarCom10.VDataGridEditColumn Grid_column_18;
		private VarCom10.VDataGridEditColumn Grid_column_19;
		private VarCom10.VDataGridEditColumn Grid_column_20;
		private VarCom10.VDataGridEditColumn Grid_column_21;
		public VarCom10.TVCheckBox MoreFilterVCheckBox;
		public Button ClearFilterFieldsTntButton;
		public VarCom10.TVLabel ListDisplayVLabel;
		public VarCom10.TVComboBox ListDisplayForFilterVComboBox;
		public VarCom10.TVEdit SurnameVEdit;
		public VarCom10.TVLabel SurnameVLabel;
		public PComponents.TPEmployeeExtendedFilterPanel TPEmployeeExtendedFilterPanel1;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Null until SetState runs, so each handler checks it before forwarding.
		/// </summary>
		private EERelativeCBListState mState;

		/// <summary>
		/// If InitializeComponent throws, the partly built control is disposed and the exception
		/// rethrown. It calls base.Dispose rather than this.Dispose so that DisposeComponents is
		/// skipped, since it would dereference VObjectDetails1, which may not exist yet.
		/// </summary>
		public TVEERelativeCBListFrame()
		{
			try{
				InitializeComponent();
				}
			catch
				{
				base.Dispose(true);
				throw;
				}
				
		}

		/// <summary>
		/// Handlers read the field on every event, so calling this again switches all later events
		/// to the new state.
		/// </summary>
		public void SetState(EERelativeCBListState state)
		{
			this.mState=state;
		}

		/// <summary>
		/// Removing with a fresh delegate works because delegate equality compares the target and
		/// the method, not the instance.
		/// </summary>
		private void DisposeComponents() 
		{

			VObjectDetails1.OnReceiveMessage -= new MasterMessageEvent(VObjectDetails1ReceiveMessage);
			if (components != null) 
			{
				this.components.Dispose();
			}
		}

		/// <summary>
		/// Grid is added to Panel1 before PageControl1, so the Top-docked page control (273 high)
		/// is laid out first and the Fill-docked grid gets the rest: 415 - 273 = 142, which matches
		/// the grid's size.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = null;
			System.ComponentModel.ComponentResourceManager resources = null;
			System.Windows.Forms.DataGridViewColumn[] Grid_Columns = null;
			System.Windows.Forms.ToolStripItem[] TablePopupMenu_Items = null;
			dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			components = new System.ComponentModel.Container();
			resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEERelativeCBListFrame));
			this.Panel_Aligner = new VarCom10.TVPanel();
			this.Panel1 = new VarCom10.TVPanel();
			this.Grid = new VarCom10.VStateGrid();
			this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_8 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_9 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_10 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_11 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_12 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_13 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_14 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_15 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_16 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_17 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_18 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_19 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_20 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_21 = new VarCom10.VDataGridEditColumn();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.History1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Effective1 = new System.Windows.Forms.ToolStripMenuItem();
			this.New1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
			this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
			this.PageControl1 = new VarCom10.TVPageControl();
			this.TabSheet1 = new System.Windows.Forms.TabPage();
			this.SurnameVEdit = new VarCom10.TVEdit();
			this.SurnameVLabel = new VarCom10.TVLabel();
			this.TPEmployeeExtendedFilterPanel1 = new PComponents.TPEmployeeExtendedFilterPanel();
			this.MoreFilterVCheckBox = new VarCom10.TVCheckBox();
			this.ClearFilterFieldsTntButton = new System.Windows.Forms.Button();
			this.ListDisplayVLabel = new VarCom10.TVLabel();
			this.ListDisplayForFilterVComboBox = new VarCom10.TVComboBox();
			this.PersNumberVLabel = new VarCom10.TVLabel();
			this.SurnameEmployeeVLabel = new VarCom10.TVLabel();
			this.FixedDateOfWithDrawalVLabel = new VarCom10.TVLabel();
			this.FromVLabel = new VarCom10.TVLabel();
			this.UntilVLabel = new VarCom10.TVLabel();
			this.PersNumberVNumberField = new VarCom10.TVNumberField();
			this.SurnameEmployeeVEdit = new VarCom10.TVEdit();
			this.FixedDateOfWithDrawalVDateField = new VarCom10.TVDateField();
			this.FromVDateField = new VarCom10.TVDateField();
			this.UntilVDateField = new VarCom10.TVDateField();
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.HistoryAction = new Burkovsky.Controls.TTntAction();
			this.EffectiveAction = new Burkovsky.Controls.TTntAction();
			this.NewAction = new Burkovsky.Controls.TTntAction();
			this.DetailAction = new Burkovsky.Controls.TTntAction();
			this.DeleteAction = new Burkovsky.Controls.TTntAction();
			this.VObjectDetails1 = new VarCom10.TVObjectDetails();
			this.VObjectDetails2 = new VarCom10.TVObjectDetails();
			this.Panel_Aligner.SuspendLayout();
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.TablePopupMenu.SuspendLayout();
			this.PageControl1.SuspendLayout();
			this.TabSheet1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel_Aligner
			// 
			this.ActionList1.SetAction(this.Panel_Aligner, null);
			this.Panel_Aligner.Caption = null;
			this.Panel_Aligner.Controls.Add(this.Panel1);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size(849, 415);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			// 
			// Panel1
			// 
			this.ActionList1.SetAction(this.Panel1, null);
			this.Panel1.Caption = null;
			this.Panel1.Controls.Add(this.Grid);
			this.Panel1.Controls.Add(this.PageControl1);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.ShouldTranslate = true;
			this.Panel1.Size = new System.Drawing.Size(849, 415);
			this.Panel1.TabIndex = 1;
			this.Panel1.Text = null;
			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHeadersHeight = 34;
			this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
			this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
			Grid_Columns = new System.Windows.Forms.DataGridViewColumn[] {this.Grid_column_0, this.Grid_column_1, this.Grid_column_2, this.Grid_column_3, this.Grid_column_4, this.Grid_column_5, this.Grid_column_6, this.Grid_column_7, this.Grid_column_8, this.Grid_column_9, this.Grid_column_10, this.Grid_column_11, this.Grid_column_12, this.Grid_column_13, this.Grid_column_14, this.Grid_column_15, this.Grid_column_16, this.Grid_column_17, this.Grid_column_18, this.Grid_column_19, this.Grid_column_20, this.Grid_column_21};
			this.Grid.Columns.AddRange(Grid_Columns);
			this.Grid.ContextMenuStrip = this.TablePopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(0, 273);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size(849, 142);
			this.Grid.TabIndex = 2;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			this.Grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GridDrawCell);
			// 
			// Grid_column_0
			// 
			this.Grid_column_0.HeaderText = "Pers.-Nr.";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 60;
			// 
			// Grid_column_1
			// 
			this.Grid_column_1.HeaderText = "Name, Vorname";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.Width = 150;
			// 
			// Grid_column_2
			// 
			this.Grid_column_2.HeaderText = "Name Angehöriger";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.Width = 150;
			// 
			// Grid_column_3
			// 
			this.Grid_column_3.HeaderText = "Vorname Angehöriger";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.Width = 150;
			// 
			// Grid_column_4
			// 
			this.Grid_column_4.HeaderText = "wirksam ab";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.Width = 64;
			// 
			// Grid_column_5
			// 
			this.Grid_column_5.HeaderText = "wirksam bis";
			this.Grid_column_5.Name = "Grid_column_5";
			this.Grid_column_5.Width = 64;
			// 
			// Grid_column_6
			// 
			this.Grid_column_6.HeaderText = "gültig ab";
			this.Grid_column_6.Name = "Grid_column_6";
			this.Grid_column_6.Width = 64;
			// 
			// Grid_column_7
			// 
			this.Grid_column_7.HeaderText = "gültig bis";
			this.Grid_column_7.Name = "Grid_column_7";
			this.Grid_column_7.Width = 64;
			// 
			// Grid_column_8
			// 
			this.Grid_column_8.HeaderText = "Verwandtschaftsgrad";
			this.Grid_column_8.Name = "Grid_column_8";
			this.Grid_column_8.ReadOnly = true;
			this.Grid_column_8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Grid_column_8.Width = 116;
			// 
			// Grid_column_9
			// 
			this.Grid_column_9.HeaderText = "Geschlecht";
			this.Grid_column_9.Name = "Grid_column_9";
			this.Grid_column_9.Width = 65;
			// 
			// Grid_column_10
			// 
			this.Grid_column_10.HeaderText = "abweichender Wohnsitzstaat";
			this.Grid_column_10.Name = "Grid_column_10";
			this.Grid_column_10.Width = 85;
			// 
			// Grid_column_11
			// 
			this.Grid_column_11.HeaderText = "abweichende Staatsangehörigkeit";
			this.Grid_column_11.Name = "Grid_column_11";
			this.Grid_column_11.Width = 110;
			// 
			// Grid_column_12
			// 
			this.Grid_column_12.HeaderText = "Steuer ID";
			this.Grid_column_12.Name = "Grid_column_12";
			this.Grid_column_12.Width = 75;
			// 
			// Grid_column_13
			// 
			this.Grid_column_13.HeaderText = "Reihenfolge";
			this.Grid_column_13.Name = "Grid_column_13";
			this.Grid_column_13.Width = 70;
			// 
			// Grid_column_14
			// 
			this.Grid_column_14.HeaderText = "Geb.-Datum";
			this.Grid_column_14.Name = "Grid_column_14";
			this.Grid_column_14.Width = 70;
			// 
			// Grid_column_15
			// 
			this.Grid_column_15.HeaderText = "Berechnungsart";
			this.Grid_column_15.Name = "Grid_column_15";
			// 
			// Grid_column_16
			// 
			this.Grid_column_16.HeaderText = "Kindergeldzahlung bis";
			this.Grid_column_16.Name = "Grid_column_16";
			// 
			// Grid_column_17
			// 
			this.Grid_column_17.HeaderText = "Status";
			this.Grid_column_17.Name = "Grid_column_17";
			this.Grid_column_17.Width = 60;
			// 
			// Grid_column_18
			// 
			this.Grid_column_18.HeaderText = "Zahlung";
			this.Grid_column_18.Name = "Grid_column_18";
			this.Grid_column_18.Width = 51;
			// 
			// Grid_column_19
			// 
			this.Grid_column_19.HeaderText = "Bescheinigung";
			this.Grid_column_19.Name = "Grid_column_19";
			this.Grid_column_19.Width = 81;
			// 
			// Grid_column_20
			// 
			this.Grid_column_20.HeaderText = "Elternzeit";
			this.Grid_column_20.Name = "Grid_column_20";
			this.Grid_column_20.Width = 58;
			// 
			// Grid_column_21
			// 
			this.Grid_column_21.HeaderText = "Notiz";
			this.Grid_column_21.Name = "Grid_column_21";
			this.Grid_column_21.Width = 300;
			// 
			// TablePopupMenu
			// 
			TablePopupMenu_Items = new System.Windows.Forms.ToolStripItem[] {this.History1, this.Effective1, this.New1, this.Detail1, this.Delete1};
			this.TablePopupMenu.Items.AddRange(TablePopupMenu_Items);
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.TablePopupMenu.Size = new System.Drawing.Size(199, 114);
			// 
			// History1
			// 
			this.ActionList1.SetAction(this.History1, this.HistoryAction);
			this.History1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.History1.Image = ((System.Drawing.Image)(resources.GetObject("History1.Image")));
			this.History1.ImageTransparentColor = System.Drawing.Color.White;
			this.History1.Name = "History1";
			this.History1.Size = new System.Drawing.Size(198, 22);
			this.History1.Text = "Aktuell wirksame Werte";
			this.History1.ToolTipText = "Aktuell wirksame Werte";
			// 
			// Effective1
			// 
			this.ActionList1.SetAction(this.Effective1, this.EffectiveAction);
			this.Effective1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.Effective1.Image = ((System.Drawing.Image)(resources.GetObject("Effective1.Image")));
			this.Effective1.ImageTransparentColor = System.Drawing.Color.White;
			this.Effective1.Name = "Effective1";
			this.Effective1.Size = new System.Drawing.Size(198, 22);
			this.Effective1.Text = "Komplette Historie";
			this.Effective1.ToolTipText = "Komplette Historie";
			// 
			// New1
			// 
			this.ActionList1.SetAction(this.New1, this.NewAction);
			this.New1.ImageTransparentColor = System.Drawing.Color.White;
			this.New1.Name = "New1";
			this.New1.Size = new System.Drawing.Size(198, 22);
			this.New1.Text = "Neu";
			// 
			// Detail1
			// 
			this.ActionList1.SetAction(this.Detail1, this.DetailAction);
			this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
			this.Detail1.Name = "Detail1";
			this.Detail1.Size = new System.Drawing.Size(198, 22);
			this.Detail1.Text = "Detail";
			// 
			// Delete1
			// 
			this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
			this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
			this.Delete1.Name = "Delete1";
			this.Delete1.Size = new System.Drawing.Size(198, 22);
			this.Delete1.Text = "Löschen";
			// 
			// PageControl1
			// 
			this.PageControl1.ActivePage = this.TabSheet1;
			this.PageControl1.ActivePageIndex = 0;
			this.PageControl1.Controls.Add(this.TabSheet1);
			this.PageControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.PageControl1.ImageList = this.BaseImageListSmall;
			this.PageControl1.Location = new System.Drawing.Point(0, 0);
			this.PageControl1.Name = "PageControl1";
			this.PageControl1.SelectedIndex = 0;
			this.PageControl1.Size = new System.Drawing.Size(849, 273);
			this.PageControl1.TabIndex = 0;
			// 
			// TabSheet1
			// 
			this.ActionList1.SetAction(this.TabSheet1, null);
			this.TabSheet1.Controls.Add(this.SurnameVEdit);
			this.TabSheet1.Controls.Add(this.SurnameVLabel);
			this.TabSheet1.Controls.Add(this.TPEmployeeExtendedFilterPanel1);
			this.TabSheet1.Controls.Add(this.MoreFilterVCheckBox);
			this.TabSheet1.Controls.Add(this.ClearFilterFieldsTntButton);
			this.TabSheet1.Controls.Add(this.ListDisplayVLabel);
			this.TabSheet1.Controls.Add(this.ListDisplayForFilterVComboBox);
			this.TabSheet1.Controls.Add(this.PersNumberVLabel);
			this.TabSheet1.Controls.Add(this.SurnameEmployeeVLabel);
			this.TabSheet1.Controls.Add(this.FixedDateOfWithDrawalVLabel);
			this.TabSheet1.Controls.Add(this.FromVLabel);
			this.TabSheet1.Controls.Add(this.UntilVLabel);
			this.TabSheet1.Controls.Add(this.PersNumberVNumberField);
			this.TabSheet1.Controls.Add(this.SurnameEmployeeVEdit);
			this.TabSheet1.Controls.Add(this.FixedDateOfWithDrawalVDateField);
			this.TabSheet1.Controls.Add(this.FromVDateField);
			this.TabSheet1.Controls.Add(this.UntilVDateField);
			this.TabSheet1.ImageIndex = 13;
			this.TabSheet1.Location = new System.Drawing.Point(4, 23);
			this.TabSheet1.Name = "TabSheet1";
			this.TabSheet1.Size = new System.Drawing.Size(841, 246);
			this.TabSheet1.TabIndex = 0;
			this.TabSheet1.Text = "Allgemeines";
			// 
			// SurnameVEdit
			// 
			this.SurnameVEdit.Location = new System.Drawing.Point(600, 10);
			this.SurnameVEdit.Name = "SurnameVEdit";
			this.SurnameVEdit.Required = false;
			this.SurnameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.SurnameVEdit.Size = new System.Drawing.Size(194, 21);
			this.SurnameVEdit.TabIndex = 2;
			// 
			// SurnameVLabel
			// 
			this.SurnameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SurnameVLabel.AutoTruncate = false;
			this.SurnameVLabel.BackColor = System.Drawing.Color.Transparent;
			this.SurnameVLabel.CheckBox = null;
			this.SurnameVLabel.FocusControl = null;
			this.SurnameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SurnameVLabel.Location = new System.Drawing.Point(501, 14);
			this.SurnameVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.SurnameVLabel.Name = "SurnameVLabel";
			this.SurnameVLabel.Size = new System.Drawing.Size(96, 13);
			this.SurnameVLabel.TabIndex = 42;
			this.SurnameVLabel.Text = "Name Angehöriger";
			// 
			// TPEmployeeExtendedFilterPanel1
			// 
			this.TPEmployeeExtendedFilterPanel1.LeftMarginColumn1 = 110;
			this.TPEmployeeExtendedFilterPanel1.LeftMarginColumn2 = 460;
			this.TPEmployeeExtendedFilterPanel1.Location = new System.Drawing.Point(10, 117);
			this.TPEmployeeExtendedFilterPanel1.Name = "TPEmployeeExtendedFilterPanel1";
			this.TPEmployeeExtendedFilterPanel1.Size = new System.Drawing.Size(767, 132);
			this.TPEmployeeExtendedFilterPanel1.TabIndex = 9;
			// 
			// MoreFilterVCheckBox
			// 
			this.ActionList1.SetAction(this.MoreFilterVCheckBox, null);
			this.MoreFilterVCheckBox.AutoSize = true;
			this.MoreFilterVCheckBox.Location = new System.Drawing.Point(120, 92);
			this.MoreFilterVCheckBox.Name = "MoreFilterVCheckBox";
			this.MoreFilterVCheckBox.Size = new System.Drawing.Size(99, 17);
			this.MoreFilterVCheckBox.TabIndex = 8;
			this.MoreFilterVCheckBox.Text = "Filter erweitern";
			this.MoreFilterVCheckBox.UseVisualStyleBackColor = true;
			this.MoreFilterVCheckBox.VLabel = null;
			this.MoreFilterVCheckBox.Click += new System.EventHandler(this.MoreFilterVCheckBoxClick);
			// 
			// ClearFilterFieldsTntButton
			// 
			this.ActionList1.SetAction(this.ClearFilterFieldsTntButton, null);
			this.ClearFilterFieldsTntButton.Location = new System.Drawing.Point(13, 87);
			this.ClearFilterFieldsTntButton.Name = "ClearFilterFieldsTntButton";
			this.ClearFilterFieldsTntButton.Size = new System.Drawing.Size(80, 25);
			this.ClearFilterFieldsTntButton.TabIndex = 7;
			this.ClearFilterFieldsTntButton.Text = "Felder leeren";
			this.ClearFilterFieldsTntButton.Click += new System.EventHandler(this.ClearFilterFieldsTntButton_Click);
			// 
			// ListDisplayVLabel
			// 
			this.ListDisplayVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ListDisplayVLabel.AutoTruncate = false;
			this.ListDisplayVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ListDisplayVLabel.CheckBox = null;
			this.ListDisplayVLabel.FocusControl = null;
			this.ListDisplayVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ListDisplayVLabel.Location = new System.Drawing.Point(231, 60);
			this.ListDisplayVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ListDisplayVLabel.Name = "ListDisplayVLabel";
			this.ListDisplayVLabel.Size = new System.Drawing.Size(38, 13);
			this.ListDisplayVLabel.TabIndex = 27;
			this.ListDisplayVLabel.Text = "Status";
			this.ListDisplayVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ListDisplayForFilterVComboBox
			// 
			this.ListDisplayForFilterVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.ListDisplayForFilterVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.ListDisplayForFilterVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ListDisplayForFilterVComboBox.Delimiter = '|';
			this.ListDisplayForFilterVComboBox.DropDownColumns = 1;
			this.ListDisplayForFilterVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ListDisplayForFilterVComboBox.ItemHeight = 13;
			this.ListDisplayForFilterVComboBox.ItemIndex = -1;
			this.ListDisplayForFilterVComboBox.LicenseCode = null;
			this.ListDisplayForFilterVComboBox.Location = new System.Drawing.Point(272, 56);
			this.ListDisplayForFilterVComboBox.Name = "ListDisplayForFilterVComboBox";
			this.ListDisplayForFilterVComboBox.OldIndex = 0;
			this.ListDisplayForFilterVComboBox.Required = false;
			this.ListDisplayForFilterVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ListDisplayForFilterVComboBox.Size = new System.Drawing.Size(194, 21);
			this.ListDisplayForFilterVComboBox.TabIndex = 6;
			this.ListDisplayForFilterVComboBox.VItems = null;
			// 
			// PersNumberVLabel
			// 
			this.PersNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PersNumberVLabel.AutoTruncate = false;
			this.PersNumberVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PersNumberVLabel.CheckBox = null;
			this.PersNumberVLabel.FocusControl = null;
			this.PersNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PersNumberVLabel.Location = new System.Drawing.Point(65, 14);
			this.PersNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PersNumberVLabel.Name = "PersNumberVLabel";
			this.PersNumberVLabel.Size = new System.Drawing.Size(51, 13);
			this.PersNumberVLabel.TabIndex = 0;
			this.PersNumberVLabel.Text = "Pers.-Nr.";
			this.PersNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SurnameEmployeeVLabel
			// 
			this.SurnameEmployeeVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SurnameEmployeeVLabel.AutoTruncate = false;
			this.SurnameEmployeeVLabel.BackColor = System.Drawing.Color.Transparent;
			this.SurnameEmployeeVLabel.CheckBox = null;
			this.SurnameEmployeeVLabel.FocusControl = null;
			this.SurnameEmployeeVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SurnameEmployeeVLabel.Location = new System.Drawing.Point(235, 14);
			this.SurnameEmployeeVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.SurnameEmployeeVLabel.Name = "SurnameEmployeeVLabel";
			this.SurnameEmployeeVLabel.Size = new System.Drawing.Size(34, 13);
			this.SurnameEmployeeVLabel.TabIndex = 1;
			this.SurnameEmployeeVLabel.Text = "Name";
			// 
			// FixedDateOfWithDrawalVLabel
			// 
			this.FixedDateOfWithDrawalVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FixedDateOfWithDrawalVLabel.AutoTruncate = false;
			this.FixedDateOfWithDrawalVLabel.BackColor = System.Drawing.Color.Transparent;
			this.FixedDateOfWithDrawalVLabel.CheckBox = null;
			this.FixedDateOfWithDrawalVLabel.FocusControl = null;
			this.FixedDateOfWithDrawalVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FixedDateOfWithDrawalVLabel.Location = new System.Drawing.Point(31, 60);
			this.FixedDateOfWithDrawalVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FixedDateOfWithDrawalVLabel.Name = "FixedDateOfWithDrawalVLabel";
			this.FixedDateOfWithDrawalVLabel.Size = new System.Drawing.Size(85, 13);
			this.FixedDateOfWithDrawalVLabel.TabIndex = 5;
			this.FixedDateOfWithDrawalVLabel.Text = "Stichtag Austritt";
			// 
			// FromVLabel
			// 
			this.FromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FromVLabel.AutoTruncate = false;
			this.FromVLabel.BackColor = System.Drawing.Color.Transparent;
			this.FromVLabel.CheckBox = null;
			this.FromVLabel.FocusControl = null;
			this.FromVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FromVLabel.Location = new System.Drawing.Point(68, 37);
			this.FromVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FromVLabel.Name = "FromVLabel";
			this.FromVLabel.Size = new System.Drawing.Size(48, 13);
			this.FromVLabel.TabIndex = 5;
			this.FromVLabel.Text = "gültig ab";
			this.FromVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// UntilVLabel
			// 
			this.UntilVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.UntilVLabel.AutoTruncate = false;
			this.UntilVLabel.BackColor = System.Drawing.Color.Transparent;
			this.UntilVLabel.CheckBox = null;
			this.UntilVLabel.FocusControl = null;
			this.UntilVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UntilVLabel.Location = new System.Drawing.Point(220, 37);
			this.UntilVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.UntilVLabel.Name = "UntilVLabel";
			this.UntilVLabel.Size = new System.Drawing.Size(49, 13);
			this.UntilVLabel.TabIndex = 6;
			this.UntilVLabel.Text = "gültig bis";
			this.UntilVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PersNumberVNumberField
			// 
			this.PersNumberVNumberField.DecimalPlaces = 0;
			this.PersNumberVNumberField.EmptyValueAllowed = false;
			this.PersNumberVNumberField.IntegerOnly = true;
			this.PersNumberVNumberField.Location = new System.Drawing.Point(119, 10);
			this.PersNumberVNumberField.MinDigits = 0;
			this.PersNumberVNumberField.Name = "PersNumberVNumberField";
			this.PersNumberVNumberField.PositiveValuesOnly = true;
			this.PersNumberVNumberField.Required = false;
			this.PersNumberVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PersNumberVNumberField.ShowThousandSeparator = false;
			this.PersNumberVNumberField.ShowZero = false;
			this.PersNumberVNumberField.Size = new System.Drawing.Size(81, 21);
			this.PersNumberVNumberField.TabIndex = 0;
			this.PersNumberVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// SurnameEmployeeVEdit
			// 
			this.SurnameEmployeeVEdit.Location = new System.Drawing.Point(272, 10);
			this.SurnameEmployeeVEdit.Name = "SurnameEmployeeVEdit";
			this.SurnameEmployeeVEdit.Required = false;
			this.SurnameEmployeeVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.SurnameEmployeeVEdit.Size = new System.Drawing.Size(194, 21);
			this.SurnameEmployeeVEdit.TabIndex = 1;
			// 
			// FixedDateOfWithDrawalVDateField
			// 
			this.FixedDateOfWithDrawalVDateField.Location = new System.Drawing.Point(119, 56);
			this.FixedDateOfWithDrawalVDateField.Name = "FixedDateOfWithDrawalVDateField";
			this.FixedDateOfWithDrawalVDateField.Required = false;
			this.FixedDateOfWithDrawalVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FixedDateOfWithDrawalVDateField.Size = new System.Drawing.Size(65, 21);
			this.FixedDateOfWithDrawalVDateField.TabIndex = 5;
			// 
			// FromVDateField
			// 
			this.FromVDateField.Location = new System.Drawing.Point(119, 33);
			this.FromVDateField.Name = "FromVDateField";
			this.FromVDateField.Required = false;
			this.FromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FromVDateField.Size = new System.Drawing.Size(65, 21);
			this.FromVDateField.TabIndex = 3;
			// 
			// UntilVDateField
			// 
			this.UntilVDateField.Location = new System.Drawing.Point(272, 33);
			this.UntilVDateField.Name = "UntilVDateField";
			this.UntilVDateField.Required = false;
			this.UntilVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.UntilVDateField.Size = new System.Drawing.Size(65, 21);
			this.UntilVDateField.TabIndex = 4;
			// 
			// VTranslator1
			// 
			this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(288, 32721);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "PYEERelative";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 2;
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = this.BaseImageListSmall;
			this.ActionList1.Actions.Add(this.HistoryAction);
			this.ActionList1.Actions.Add(this.EffectiveAction);
			this.ActionList1.Actions.Add(this.NewAction);
			this.ActionList1.Actions.Add(this.DetailAction);
			this.ActionList1.Actions.Add(this.DeleteAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(10, 10);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 3;
			this.ActionList1.Visible = false;
			// 
			// HistoryAction
			// 
			this.HistoryAction.Category = "";
			this.HistoryAction.Checked = false;
			this.HistoryAction.ID = "HistoryAction";
			this.HistoryAction.ImageIndex = 33;
			this.HistoryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.HistoryAction.Text = "Aktuell wirksame Werte";
			this.HistoryAction.ToolTipText = "Aktuell wirksame Werte";
			this.HistoryAction.Execute += new System.EventHandler(this.HistoryActionExecute);
			// 
			// EffectiveAction
			// 
			this.EffectiveAction.Category = "";
			this.EffectiveAction.Checked = false;
			this.EffectiveAction.ID = "EffectiveAction";
			this.EffectiveAction.ImageIndex = 48;
			this.EffectiveAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.EffectiveAction.Text = "Komplette Historie";
			this.EffectiveAction.ToolTipText = "Komplette Historie";
			this.EffectiveAction.Execute += new System.EventHandler(this.EffectiveActionExecute);
			// 
			// NewAction
			// 
			this.NewAction.Category = "";
			this.NewAction.Checked = false;
			this.NewAction.ID = "NewAction";
			this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.NewAction.Text = "Neu";
			this.NewAction.ToolTipText = "";
			this.NewAction.Execute += new System.EventHandler(this.NewActionExecute);
			// 
			// DetailAction
			// 
			this.DetailAction.Category = "";
			this.DetailAction.Checked = false;
			this.DetailAction.ID = "DetailAction";
			this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DetailAction.Text = "Detail";
			this.DetailAction.ToolTipText = "";
			this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
			// 
			// DeleteAction
			// 
			this.DeleteAction.Category = "";
			this.DeleteAction.Checked = false;
			this.DeleteAction.ID = "DeleteAction";
			this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.DeleteAction.Text = "Löschen";
			this.DeleteAction.ToolTipText = "";
			this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
			// 
			// VObjectDetails1
			// 
			this.VObjectDetails1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VObjectDetails1.BackgroundImage")));
			this.VObjectDetails1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VObjectDetails1.FormClassName = null;
			this.VObjectDetails1.ListStateGridName = null;
			this.VObjectDetails1.Location = new System.Drawing.Point(368, 32721);
			this.VObjectDetails1.MaximumSize = new System.Drawing.Size(24, 24);
			this.VObjectDetails1.MinimumSize = new System.Drawing.Size(24, 24);
			this.VObjectDetails1.ModuleType = VarCom10.EnumModuleType.PY;
			this.VObjectDetails1.Name = "VObjectDetails1";
			this.VObjectDetails1.ObjectID = null;
			this.VObjectDetails1.OIDCompany = null;
			this.VObjectDetails1.PackageName = null;
			this.VObjectDetails1.Parameter = null;
			this.VObjectDetails1.Size = new System.Drawing.Size(24, 24);
			this.VObjectDetails1.SlaveComponentName = null;
			this.VObjectDetails1.SwitchToDetail = false;
			this.VObjectDetails1.TabIndex = 4;
			this.VObjectDetails1.UseExisting = false;
			this.VObjectDetails1.OnReceiveMessage += new MasterMessageEvent(this.VObjectDetails1ReceiveMessage);
			// 
			// VObjectDetails2
			// 
			this.VObjectDetails2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VObjectDetails2.BackgroundImage")));
			this.VObjectDetails2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VObjectDetails2.FormClassName = null;
			this.VObjectDetails2.ListStateGridName = null;
			this.VObjectDetails2.Location = new System.Drawing.Point(712, 56);
			this.VObjectDetails2.MaximumSize = new System.Drawing.Size(24, 24);
			this.VObjectDetails2.MinimumSize = new System.Drawing.Size(24, 24);
			this.VObjectDetails2.ModuleType = VarCom10.EnumModuleType.EE;
			this.VObjectDetails2.Name = "VObjectDetails2";
			this.VObjectDetails2.ObjectID = null;
			this.VObjectDetails2.OIDCompany = null;
			this.VObjectDetails2.PackageName = null;
			this.VObjectDetails2.Parameter = null;
			this.VObjectDetails2.Size = new System.Drawing.Size(24, 24);
			this.VObjectDetails2.SlaveComponentName = "VObjectDetails1";
			this.VObjectDetails2.SwitchToDetail = false;
			this.VObjectDetails2.TabIndex = 8;
			this.VObjectDetails2.UseExisting = false;
			// 
			// TVEERelativeCBListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.VTranslator1);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.VObjectDetails1);
			this.Controls.Add(this.VObjectDetails2);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVEERelativeCBListFrame";
			this.Size = new System.Drawing.Size(849, 415);
			this.Panel_Aligner.ResumeLayout(false);
			this.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.TablePopupMenu.ResumeLayout(false);
			this.PageControl1.ResumeLayout(false);
			this.TabSheet1.ResumeLayout(false);
			this.TabSheet1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// msg is ignored. data is cast to PWorkflow, so any other payload type throws
		/// InvalidCastException.
		/// </summary>
		private void VObjectDetails1ReceiveMessage(int msg, object data)
		{
			if (mState!=null)
			{
			mState.SetFromEntry((PersonnelBosEEWrapper.PWorkflow)data);
			}
		}

		/// <summary>
		/// This and the next two handlers reach the controller through the state, so they only act
		/// once a state is set.
		/// </summary>
		private void NewActionExecute(object Sender, System.EventArgs e)
		{
			if (mState!=null)
			mState.GetController().Create();
		}

		private void DetailActionExecute(object Sender, System.EventArgs e)
		{
			if (mState!=null)
			mState.GetController().NextPage();
		}

		private void DeleteActionExecute(object Sender, System.EventArgs e)
		{
			if (mState!=null)
			mState.GetController().Delete();
		}

		/// <summary>
		/// Bound through ActionList1 to the Effective1 menu item.
		/// </summary>
		private void EffectiveActionExecute(object Sender, System.EventArgs e)
		{
			if (mState!=null)
				mState.EffectiveList();
		}

		/// <summary>
		/// Bound through ActionList1 to the History1 menu item.
		/// </summary>
		private void HistoryActionExecute(object Sender, System.EventArgs e)
		{
			if (mState!=null)
				mState.HistoryList();
		}

		/// <summary>
		/// Turns both validity date filters back on.
		/// </summary>
		private void AfterJournalizedVCheckBoxClick(object Sender, System.EventArgs e)
		{

			this.FromVDateField.Enabled=true;
			this.UntilVDateField.Enabled=true;

		}

		/// <summary>
		/// With no state set, the grid paints its cells the default way.
		/// </summary>
		private void GridDrawCell(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (mState!=null)
			{
			mState.GridDrawCell(e);
			}
		}
		private void MoreFilterVCheckBoxClick(object sender, System.EventArgs e)
		{
			if (mState!=null)
			{
			mState.ManageMoreFilterView();
			}


		}

		private void ClearFilterFieldsTntButton_Click(object sender, System.EventArgs e)
		{
			if (mState!=null)
			{
			mState.ClearFilterFields();
			}
		}
		/// <summary>
		/// The finally block makes sure the base control is disposed even if DisposeComponents
		/// throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try{
					DisposeComponents();
				}finally {
				base.Dispose(disposing);
				}
			}
			else 
			{
				 base.Dispose(disposing);
			}
		}

	}
}
