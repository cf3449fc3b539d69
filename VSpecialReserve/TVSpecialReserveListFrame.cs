/*
 * Shows a read-only grid of special reserves under a top panel with a code edit box, and routes
 * user input to a SpecialReserveListState set through SetState. The context menu items are bound
 * to the New, Detail and Delete actions, which call Create, NextPage and Delete on the state's
 * controller. Leaving the code panel or clicking its button starts a fixed-asset search. A message
 * from the object-details component presets a fixed asset.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Burkovsky.Controls;
using VarCom10;

namespace VSpecialReserve
{
	public partial class TVSpecialReserveListFrame : ImageListUserControl
	{
		/// <summary>
		/// Null until SetState is called; every handler checks it first and does nothing while it
		/// is null.
		/// </summary>
		protected SpecialReserveListState mState;
		
		#region Constructors


		public TVSpecialReserveListFrame()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#endregion Constructors


		#region Public methods

		/// <summary>
		/// Sets the corresponding state - mandatory!
		/// </summary>
		public void SetState(SpecialReserveListState state)
		{
			mState = state;
		}

		#endregion


		#region Private methods

		#region Event handlers
		#region Other event handlers
		
		private void SlaveToSpecResObjectDetailsReceiveMessage(int msg, object data)
		{
			string oid = null;
			// Only message ODMSG_USER + 1 is handled, and its payload is read as the object id
			// string.
			if (mState != null && msg == ObjectDetailsMsg.ODMSG_USER + 1)
			{
				oid = (string)data;
				mState.PresetFixedAsset(oid);
			}
		}
				
		#endregion

		#region ActionList handlers
		
		private void DetailActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
				mState.GetController().NextPage();
		}
		
		private void DeleteActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
				mState.GetController().Delete();
		}
		
		private void NewActionExecute(object Sender, System.EventArgs e)
		{
			if (mState != null)
				mState.GetController().Create();
		}
		
		#endregion

		#region EditPanel event handlers
				
		/// <summary>
		/// Leaving the panel searches with false, while the button searches with true;
		/// SearchFixedAsset decides what the flag means.
		/// </summary>
		private void CodeEditPanelPanelExit(object Sender)
		{
			if (mState != null)
				mState.SearchFixedAsset(false);
		}
		private void CodeEditPanelButtonClick(object Sender)
		{
			if (mState != null)
				mState.SearchFixedAsset(true);
		}
		
		#endregion

		#endregion
		#region Finalize

		#region Initialize Component

		/// <summary>
		/// Layout is suspended and the grid, action list and translator are put in init mode first,
		/// so all settings apply together when they are resumed at the end.
		/// </summary>
		void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TVSpecialReserveListFrame));
			components = new Container();
			DataGridViewCellStyle alternatingRowsDefaultCellStyle = new DataGridViewCellStyle();
			Panel_Aligner = new TVPanel();
			Grid = new VStateGrid();
			Grid_column_0 = new VDataGridEditColumn();
			Grid_column_1 = new VDataGridEditColumn();
			Grid_column_2 = new VDataGridEditColumn();
			Grid_column_3 = new VDataGridEditColumn();
			Grid_column_4 = new VDataGridEditColumn();
			Grid_column_5 = new VDataGridEditColumn();
			TablePopupMenu = new ContextMenuStrip(components);
			New1 = new ToolStripMenuItem();
			Detail1 = new ToolStripMenuItem();
			Delete1 = new ToolStripMenuItem();
			VPanel5 = new TVPanel();
			CodeLabel = new TVLabel();
			ShortNameEdit = new TVEdit();
			CodeEditPanel = new TVEditPanel();
			ActionList1 = new TTntActionList(components);
			NewAction = new Burkovsky.Controls.TTntAction();
			DetailAction = new Burkovsky.Controls.TTntAction();
			DeleteAction = new Burkovsky.Controls.TTntAction();
			ListTranslator = new TVTranslator();
			SlaveToSpecResObjectDetails = new TVObjectDetails();
			sharedImageList11 = new SharedImageList1(components);
			BaseImageListSmall = sharedImageList11.NewImageList(components, sharedImageList11.GetSharedImageLists().BaseImageListSmall);
			Panel_Aligner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(Grid)).BeginInit();
			TablePopupMenu.SuspendLayout();
			VPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ListTranslator)).BeginInit();
			SuspendLayout();
			// 
			// Panel_Aligner
			// 
			ActionList1.SetAction(Panel_Aligner, null);
			Panel_Aligner.Controls.Add(Grid);
			Panel_Aligner.Controls.Add(VPanel5);
			Panel_Aligner.Dock = DockStyle.Fill;
			Panel_Aligner.Location = new Point(0, 0);
			Panel_Aligner.Name = "Panel_Aligner";
			Panel_Aligner.ShouldTranslate = true;
			Panel_Aligner.Size = new Size(711, 464);
			Panel_Aligner.TabIndex = 0;
			Panel_Aligner.Text = null;
			// 
			// Grid
			// 
			Grid.AdditionalExcelInfo = null;
			Grid.AdvanceOnEnter = true;
			alternatingRowsDefaultCellStyle.BackColor = SystemColors.Info;
			alternatingRowsDefaultCellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Grid.AlternatingRowsDefaultCellStyle = alternatingRowsDefaultCellStyle;
			Grid.BackgroundColor = SystemColors.Control;
			Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
			Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
			DataGridViewColumn[] myDataGridViewColumns = {Grid_column_0, Grid_column_1, Grid_column_2, Grid_column_3, Grid_column_4, Grid_column_5 };
			Grid.Columns.AddRange(myDataGridViewColumns);
			Grid.ContextMenuStrip = TablePopupMenu;
			Grid.Dock = DockStyle.Fill;
			Grid.EditMode = DataGridViewEditMode.EditOnEnter;
			Grid.EditorMode = false;
			Grid.FixedCols = 0;
			Grid.GridImages = null;
			Grid.Location = new Point(0, 65);
			Grid.Name = "Grid";
			Grid.ReadOnly = true;
			Grid.RowsCount = 1;
			Grid.RowTemplate.DefaultCellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Grid.RowTemplate.Height = 21;
			Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			Grid.ShowMaxMinDate = false;
			Grid.ShowZero = false;
			Grid.Size = new Size(711, 399);
			Grid.TabIndex = 1;
			Grid.VFixedColumns = 0;
			Grid.VRowSelection = true;
			// 
			// Grid_column_0
			// 
			Grid_column_0.HeaderText = "Name";
			Grid_column_0.Name = "Grid_column_0";
			Grid_column_0.ReadOnly = true;
			// 
			// Grid_column_1
			// 
			Grid_column_1.HeaderText = "Special Reserve Type";
			Grid_column_1.Name = "Grid_column_1";
			Grid_column_1.ReadOnly = true;
			Grid_column_1.Width = 130;
			// 
			// Grid_column_2
			// 
			Grid_column_2.HeaderText = "Special Reserve Name";
			Grid_column_2.Name = "Grid_column_2";
			Grid_column_2.ReadOnly = true;
			Grid_column_2.Width = 160;
			// 
			// Grid_column_3
			// 
			Grid_column_3.HeaderText = "Depreciation Area";
			Grid_column_3.Name = "Grid_column_3";
			Grid_column_3.ReadOnly = true;
			Grid_column_3.Width = 140;
			// 
			// Grid_column_4
			// 
			Grid_column_4.HeaderText = "Percent Consumption";
			Grid_column_4.Name = "Grid_column_4";
			Grid_column_4.ReadOnly = true;
			Grid_column_4.Width = 75;
			// 
			// Grid_column_5
			// 
			Grid_column_5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			Grid_column_5.HeaderText = "Start Consumption";
			Grid_column_5.MinimumWidth = 50;
			Grid_column_5.Name = "Grid_column_5";
			Grid_column_5.ReadOnly = true;
			// 
			// TablePopupMenu
			// 
			ToolStripItem[] myToolStripItems = { New1, Detail1, Delete1 };
			TablePopupMenu.Items.AddRange(myToolStripItems);
			TablePopupMenu.Name = "TablePopupMenu";
			TablePopupMenu.Size = new Size(153, 92);
			// 
			// New1
			// 
			ActionList1.SetAction(New1, NewAction);
			New1.Image = ((Image)(resources.GetObject("New1.Image")));
			New1.ImageTransparentColor = Color.White;
			New1.Name = "New1";
			New1.Size = new Size(152, 22);
			New1.Text = "New";
			// 
			// Detail1
			// 
			ActionList1.SetAction(Detail1, DetailAction);
			Detail1.Image = ((Image)(resources.GetObject("Detail1.Image")));
			Detail1.ImageTransparentColor = Color.White;
			Detail1.Name = "Detail1";
			Detail1.Size = new Size(152, 22);
			Detail1.Text = "Detail";
			// 
			// Delete1
			// 
			ActionList1.SetAction(Delete1, DeleteAction);
			Delete1.Image = ((Image)(resources.GetObject("Delete1.Image")));
			Delete1.ImageTransparentColor = Color.White;
			Delete1.Name = "Delete1";
			Delete1.Size = new Size(152, 22);
			Delete1.Text = "Delete";
			// 
			// VPanel5
			// 
			ActionList1.SetAction(VPanel5, null);
			VPanel5.Controls.Add(CodeLabel);
			VPanel5.Controls.Add(ShortNameEdit);
			VPanel5.Controls.Add(CodeEditPanel);
			VPanel5.Dock = DockStyle.Top;
			VPanel5.Location = new Point(0, 0);
			VPanel5.Name = "VPanel5";
			VPanel5.ShouldTranslate = true;
			VPanel5.Size = new Size(711, 65);
			VPanel5.TabIndex = 0;
			VPanel5.Text = null;
			// 
			// CodeLabel
			// 
			CodeLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			CodeLabel.AutoTruncate = false;
			CodeLabel.CheckBox = null;
			CodeLabel.FocusControl = null;
			CodeLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			CodeLabel.Location = new Point(168, 20);
			CodeLabel.Margin = new Padding(0);
			CodeLabel.Name = "CodeLabel";
			CodeLabel.Size = new Size(35, 13);
			CodeLabel.TabIndex = 1;
			CodeLabel.Text = "Code";
			CodeLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// ShortNameEdit
			// 
			ShortNameEdit.Enabled = false;
			ShortNameEdit.Location = new Point(360, 16);
			ShortNameEdit.MaxLength = 100;
			ShortNameEdit.Name = "ShortNameEdit";
			ShortNameEdit.Required = false;
			ShortNameEdit.RequiredColor = SystemColors.ActiveCaptionText;
			ShortNameEdit.Size = new Size(337, 21);
			ShortNameEdit.TabIndex = 1;
			// 
			// CodeEditPanel
			// 
			CodeEditPanel.Bitmap = null;
			CodeEditPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			CodeEditPanel.Location = new Point(208, 16);
			CodeEditPanel.MaxLength = 32767;
			CodeEditPanel.Name = "CodeEditPanel";
			CodeEditPanel.Required = false;
			CodeEditPanel.RequiredColor = SystemColors.ActiveCaptionText;
			CodeEditPanel.Size = new Size(145, 21);
			CodeEditPanel.TabIndex = 0;
			CodeEditPanel.OnPanelExit += CodeEditPanelPanelExit;
			CodeEditPanel.OnButtonClick += CodeEditPanelButtonClick;
			// 
			// ActionList1
			// 
			ActionList1.ActionImages = BaseImageListSmall;
			ActionList1.Actions.Add(DeleteAction);
			ActionList1.Actions.Add(DetailAction);
			ActionList1.Actions.Add(NewAction);
			ActionList1.BackgroundImage = ((Image)(resources.GetObject("ActionList1.BackgroundImage")));
			ActionList1.BackgroundImageLayout = ImageLayout.Center;
			ActionList1.Location = new Point(160, 144);
			ActionList1.MaximumSize = new Size(26, 26);
			ActionList1.MinimumSize = new Size(26, 26);
			ActionList1.Name = "ActionList1";
			ActionList1.Size = new Size(26, 26);
			ActionList1.TabIndex = 1;
			ActionList1.Visible = false;
			// 
			// NewAction
			// 
			NewAction.Category = "";
			NewAction.Checked = false;
			NewAction.ID = "NewAction";
			NewAction.ImageIndex = 166;
			NewAction.ShortcutKeys = Keys.None;
			NewAction.Text = "New";
			NewAction.ToolTipText = "";
			NewAction.Execute += NewActionExecute;
			// 
			// DetailAction
			// 
			DetailAction.Category = "";
			DetailAction.Checked = false;
			DetailAction.ID = "DetailAction";
			DetailAction.ImageIndex = 32;
			DetailAction.ShortcutKeys = Keys.None;
			DetailAction.Text = "Detail";
			DetailAction.ToolTipText = "";
			DetailAction.Execute += DetailActionExecute;
			// 
			// DeleteAction
			// 
			DeleteAction.Category = "";
			DeleteAction.Checked = false;
			DeleteAction.ID = "DeleteAction";
			DeleteAction.ImageIndex = 10;
			DeleteAction.ShortcutKeys = Keys.None;
			DeleteAction.Text = "Delete";
			DeleteAction.ToolTipText = "";
			DeleteAction.Execute += DeleteActionExecute;
			// 
			// ListTranslator
			// 
			ListTranslator.BackgroundImage = ((Image)(resources.GetObject("ListTranslator.BackgroundImage")));
			ListTranslator.BackgroundImageLayout = ImageLayout.Center;
			ListTranslator.BorderStyle = BorderStyle.FixedSingle;
			ListTranslator.DifferentParent = null;
			ListTranslator.Location = new Point(24, 8);
			ListTranslator.MaximumSize = new Size(26, 26);
			ListTranslator.MinimumSize = new Size(26, 26);
			ListTranslator.Module = "SpecialReserve";
			ListTranslator.Name = "ListTranslator";
			ListTranslator.ParentControl = this;
			ListTranslator.Size = new Size(26, 26);
			ListTranslator.TabIndex = 2;
			// 
			// SlaveToSpecResObjectDetails
			// 
			SlaveToSpecResObjectDetails.BackgroundImage = ((Image)(resources.GetObject("SlaveToSpecResObjectDetails.BackgroundImage")));
			SlaveToSpecResObjectDetails.BorderStyle = BorderStyle.FixedSingle;
			SlaveToSpecResObjectDetails.FormClassName = null;
			SlaveToSpecResObjectDetails.ListStateGridName = null;
			SlaveToSpecResObjectDetails.Location = new Point(58, 211);
			SlaveToSpecResObjectDetails.MaximumSize = new Size(24, 24);
			SlaveToSpecResObjectDetails.MinimumSize = new Size(24, 24);
			SlaveToSpecResObjectDetails.ModuleType = EnumModuleType.emtAddOn1;
			SlaveToSpecResObjectDetails.Name = "SlaveToSpecResObjectDetails";
			SlaveToSpecResObjectDetails.ObjectID = null;
			SlaveToSpecResObjectDetails.OIDCompany = null;
			SlaveToSpecResObjectDetails.PackageName = null;
			SlaveToSpecResObjectDetails.Parameter = null;
			SlaveToSpecResObjectDetails.Size = new Size(24, 24);
			SlaveToSpecResObjectDetails.SlaveComponentName = null;
			SlaveToSpecResObjectDetails.SwitchToDetail = false;
			SlaveToSpecResObjectDetails.TabIndex = 4;
			SlaveToSpecResObjectDetails.UseExisting = false;
			SlaveToSpecResObjectDetails.OnReceiveMessage += SlaveToSpecResObjectDetailsReceiveMessage;
			// 
			// TVSpecialReserveListFrame
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(Panel_Aligner);
			Controls.Add(ActionList1);
			Controls.Add(ListTranslator);
			Controls.Add(SlaveToSpecResObjectDetails);
			Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Name = "TVSpecialReserveListFrame";
			Size = new Size(711, 464);
			Panel_Aligner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(Grid)).EndInit();
			TablePopupMenu.ResumeLayout(false);
			VPanel5.ResumeLayout(false);
			VPanel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ListTranslator)).EndInit();
			ResumeLayout(false);
			
		}

		protected internal ImageList BaseImageListSmall;
		private SharedImageList1 sharedImageList11;

		public TVPanel Panel_Aligner;
		public VStateGrid Grid;
		private VDataGridEditColumn Grid_column_0;
		private VDataGridEditColumn Grid_column_1;
		private VDataGridEditColumn Grid_column_2;
		private VDataGridEditColumn Grid_column_3;
		private VDataGridEditColumn Grid_column_4;
		private VDataGridEditColumn Grid_column_5;
		public TVPanel VPanel5;
		public TVLabel CodeLabel;
		public TVEdit ShortNameEdit;
		public TVEditPanel CodeEditPanel;
		public TTntActionList ActionList1;
		public TTntAction NewAction;
		public TTntAction DeleteAction;
		public TTntAction DetailAction;
		public TVTranslator ListTranslator;
		public ContextMenuStrip TablePopupMenu;
		public ToolStripMenuItem New1;
		public ToolStripMenuItem Detail1;
		public ToolStripMenuItem Delete1;
		public TVObjectDetails SlaveToSpecResObjectDetails;

		//Free Components block
		IContainer components;

		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Both branches call base.Dispose, but only an explicit dispose releases the frame's
			// own components.
			if( disposing )
			{
				DisposeComponents();

				base.Dispose( disposing );
			}
			else
				base.Dispose( disposing );
		}

		private void DisposeComponents()
		{
			// The handler is detached before the container is disposed, so the object-details
			// component drops its reference to this frame.
			SlaveToSpecResObjectDetails.OnReceiveMessage -= SlaveToSpecResObjectDetailsReceiveMessage;
			if( components != null )
				components.Dispose();
		}	

		#endregion

		#endregion
	}
}
