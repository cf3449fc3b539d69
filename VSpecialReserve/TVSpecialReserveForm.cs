/*
 * Hosts a four-page special reserve document (list, detail, transactions, transaction detail) on a
 * tabless page control, with each page driven by a state object registered with one shared
 * controller. Initialize builds the controller, the states and a data source over the list state,
 * links the states by navigation keys, and starts in the list state. UpdateVActions asks the
 * controller and the current state which toolbar and menu actions may be enabled, and the action
 * handlers route work to whichever state is current. Load binds the common toolbar buttons to
 * actions owned by the first open form. Closing asks the controller for permission, and after
 * closing the states and then the controller are disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;
using Burkovsky.Controls;
using ForwardSoftware.Windows.Forms;

namespace VSpecialReserve
{
	public class TVSpecialReserveForm : VarCom10.TVDocument
	{
		/// <summary>
		/// The state fields stay null until Initialize runs, so the handlers below depend on
		/// Initialize having been called first.
		/// </summary>
		public VSpecialReserve.SpecialReserveListState mSpecialReserveListState;
		public VSpecialReserve.SpecialReserveDetailState mSpecialReserveDetailState;
		public VSpecialReserve.SpecialReserveTransactionsState mSpecialReserveTransactionsState;
		/// <summary>
		/// The menu is hidden. Its Extra item is set to MergeAction.Insert at MergeIndex 6, so it
		/// is placed at position 6 when this menu is merged into another.
		/// </summary>
		public System.Windows.Forms.MenuStrip MainMenu1;
		public System.Windows.Forms.ToolStripMenuItem Extra;
		public System.Windows.Forms.ToolStripMenuItem StopLoading1;
		public System.Windows.Forms.ToolStripSeparator N1;
		public System.Windows.Forms.ToolStripMenuItem Transactions1;
		public System.Windows.Forms.ToolStripMenuItem OpenTypeAction1;
		public System.Windows.Forms.ToolStripSeparator N2;
		public System.Windows.Forms.ToolStripMenuItem Cancellation1;
		public VSpecialReserve.SpecialReserveTransactionDetailState mSpecialReserveTransactionDetailState;
		/// <summary>
		/// Back, Detail, New, Save, Delete, Print, First, Up, Down, Last and Reload get no action
		/// in InitializeComponent. Load binds them to actions of the first open form.
		/// </summary>
		public VarCom10.TVToolBar ClientToolBar;
		public System.Windows.Forms.ToolStripButton BackToolButton;
		public System.Windows.Forms.ToolStripButton DetailToolButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton1;
		public System.Windows.Forms.ToolStripSplitButton NewButton;
		public System.Windows.Forms.ToolStripButton SaveButton;
		public System.Windows.Forms.ToolStripButton DeleteButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton7;
		public System.Windows.Forms.ToolStripSplitButton PrintButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton8;
		public System.Windows.Forms.ToolStripButton FirstToolButton;
		public System.Windows.Forms.ToolStripButton UpToolButton;
		public System.Windows.Forms.ToolStripButton DownToolButton;
		public System.Windows.Forms.ToolStripButton LastToolButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton3;
		public System.Windows.Forms.ToolStripButton ProtokollButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton2;
		/// <summary>
		/// The controller fills this in Initialize and sets its visibility and enabled state in
		/// UpdateVActions.
		/// </summary>
		public VarCom10.TVCompanyComboBox FirmaComboBox;
		public System.Windows.Forms.ToolStripSeparator ToolButton4;
		public System.Windows.Forms.ToolStripButton ReloadToolButton;
		public System.Windows.Forms.ToolStripButton StopToolButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton5;
		public System.Windows.Forms.ToolStripButton TransactionsToolButton;
		public System.Windows.Forms.ToolStripButton OpenTypeToolButton;
		public System.Windows.Forms.ToolStripSeparator ToolButton6;
		public System.Windows.Forms.ToolStripButton CancellationToolButton;
		public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;
		public System.Windows.Forms.TabPage ListTabSheet;
		public TVSpecialReserveListFrame VSpecialReserveListFrame1;
		public System.Windows.Forms.TabPage DetailTabSheet;
		public TVSpecialReserveDetailFrame VSpecialReserveDetailFrame1;
		public System.Windows.Forms.TabPage TransactionsTabSheet;
		public TVSpecialReserveTransactionsFrame VSpecialReserveTransactionsFrame1;
		public System.Windows.Forms.TabPage TransactionDetailTabSheet;
		public TVSpecialReserveTransactionDetailFrame VSpecialReserveTransactionDetailFrame1;
		public System.Windows.Forms.StatusStrip BoStatusBar;
		/// <summary>
		/// Holds only the four form-local actions: Stop, Transactions, OpenType and Cancellation.
		/// Their ImageIndex values index into BaseImageListSmall.
		/// </summary>
		public VarCom10.TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction StopAction;
		public Burkovsky.Controls.TTntAction TransactionsAction;
		public Burkovsky.Controls.TTntAction CancellationAction;
		public Burkovsky.Controls.TTntAction OpenTypeAction;
		public VarCom10.TVTranslator FormTranslator;
		public VarCom10.TVTranslator ToolbarTranslator;
		public VarCom10.TVHelpInfo VHelpInfo1;
		/// <summary>
		/// Opens TVSpecialReserveTypeForm with an existing instance allowed. Its change messages
		/// reach OpenTypeObjectDetailsReceiveMessage.
		/// </summary>
		public VarCom10.TVObjectDetails OpenTypeObjectDetails;
		public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
		public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall;
		private VarCom10.SharedImageList1 sharedImageList11;
		private IContainer components;
		private VSpecialReserve.SpecialReserveController mSpecialReserveController;
		/// <summary>
		/// Wraps the list state and is shared by the detail, transactions and transaction detail
		/// states.
		/// </summary>
		private VSpecialReserve.SpecialReserveDataSource mSpecialReserveDataSource;

		public TVSpecialReserveForm()
		{
			// If InitializeComponent throws, initSuccess is still false, so the finally block
			// disposes the half-built form while the exception keeps propagating.
			bool initSuccess = false;

			try
			{
				InitializeComponent();
				if (this.DesignMode)
				{
					initSuccess = true;
					return;
				}
				if (VarCom10.NetHelpers.Designing())
				{
					initSuccess = true;
					return;
				}
				// In designer mode both checks above return before this line. At runtime the form
				// cannot shrink below the size InitializeComponent gave it (client area 792x566
				// plus borders).
				this.MinimumSize = new System.Drawing.Size(this.Width, this.Height);

				initSuccess = true;
			}
			finally
			{
				if (!initSuccess)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Returns null before Initialize and after FormDestroy.
		/// </summary>
		public override VarCom10.VDocumentController GetDocumentController()
		{
			return mSpecialReserveController;
		}

		/// <summary>
		/// The order matters because of constructor arguments. The controller comes first, the list
		/// state must exist before the data source that wraps it, and the data source before the
		/// three states that take it.
		/// </summary>
		public override void Initialize()
		{
			mSpecialReserveController = new VSpecialReserve.SpecialReserveController(this);
			mSpecialReserveListState = new VSpecialReserve.SpecialReserveListState(VSpecialReserveListFrame1, mSpecialReserveController);
			mSpecialReserveDataSource = new VSpecialReserve.SpecialReserveDataSource(mSpecialReserveListState);
			mSpecialReserveDetailState = new VSpecialReserve.SpecialReserveDetailState(VSpecialReserveDetailFrame1, mSpecialReserveController, mSpecialReserveDataSource);
			mSpecialReserveTransactionsState = new VSpecialReserve.SpecialReserveTransactionsState(VSpecialReserveTransactionsFrame1, mSpecialReserveController, mSpecialReserveDataSource);
			mSpecialReserveTransactionDetailState = new VSpecialReserve.SpecialReserveTransactionDetailState(VSpecialReserveTransactionDetailFrame1, mSpecialReserveController, mSpecialReserveDataSource);

			mSpecialReserveListState.SetSpecialReserveDetailState(mSpecialReserveDetailState);
			mSpecialReserveTransactionDetailState.SetSpecialReserveTransactionsState(mSpecialReserveTransactionsState);

			mSpecialReserveController.AddState(mSpecialReserveListState);
			mSpecialReserveController.AddState(mSpecialReserveDetailState);
			mSpecialReserveController.AddState(mSpecialReserveTransactionsState);
			mSpecialReserveController.AddState(mSpecialReserveTransactionDetailState);

			// The detail and transactions states are both given the list state as their navigator.
			mSpecialReserveDetailState.SetNavigator(mSpecialReserveListState);
			mSpecialReserveTransactionsState.SetNavigator(mSpecialReserveListState);

			// These calls build the navigation graph. List NEXT leads to detail and detail
			// PREVIOUS leads back to list. List and detail PERIOD both lead to transactions,
			// transactions TRANSACTION leads to transaction detail, and that page's PREVIOUS
			// returns to transactions. The PREVIOUS target of transactions is set at run time in
			// TransactionsActionExecute.
			mSpecialReserveListState.AddState(StateNavigation.NEXT_STATE, mSpecialReserveDetailState);
			mSpecialReserveDetailState.AddState(StateNavigation.PREVIOUS_STATE, mSpecialReserveListState);
			mSpecialReserveListState.AddState(StateNavigation.PERIOD_STATE, mSpecialReserveTransactionsState);
			mSpecialReserveDetailState.AddState(StateNavigation.PERIOD_STATE, mSpecialReserveTransactionsState);
			mSpecialReserveTransactionsState.AddState(StateNavigation.TRANSACTION_STATE, mSpecialReserveTransactionDetailState);
			mSpecialReserveTransactionDetailState.AddState(StateNavigation.PREVIOUS_STATE, mSpecialReserveTransactionsState);

			// These indexes match the order in which the tab pages are added to
			// VPageControlWithoutTabs1 (List 0, Detail 1, Transactions 2, TransactionDetail 3).
			// SetActivePageIndex receives them.
			mSpecialReserveListState.SetPageIndex(0);
			mSpecialReserveDetailState.SetPageIndex(1);
			mSpecialReserveTransactionsState.SetPageIndex(2);
			mSpecialReserveTransactionDetailState.SetPageIndex(3);

			VSpecialReserveListFrame1.SetState(mSpecialReserveListState);
			VSpecialReserveDetailFrame1.SetState(mSpecialReserveDetailState);
			VSpecialReserveTransactionsFrame1.SetState(mSpecialReserveTransactionsState);
			VSpecialReserveTransactionDetailFrame1.SetState(mSpecialReserveTransactionDetailState);

			mSpecialReserveController.InitCompanyComboBox(FirmaComboBox);

			// This runs last, so the first state entered already has its frames, links and company
			// combo in place.
			mSpecialReserveController.SetState(mSpecialReserveListState);
		}

		/// <summary>
		/// Does nothing while the controller is null, that is before Initialize or after
		/// FormDestroy.
		/// </summary>
		public override void UpdateVActions()
		{
			if (mSpecialReserveController != null)
			{
				FirmaComboBox.Visible = mSpecialReserveController.IsCompanySelectionEnabled();
				// The separator ToolButton2 is shown and hidden together with the company combo.
				ToolButton2.Visible = mSpecialReserveController.IsCompanySelectionEnabled();
				FirmaComboBox.Enabled = mSpecialReserveController.IsCompanySelectable();

				// && binds tighter than ||. For example, with the transactions page current and
				// its load stoppable, Stop is enabled even if the list state would also report it
				// stoppable.
				if ((mSpecialReserveListState.IsCurrentState()) && (mSpecialReserveListState.IsStopActionEnabled()) || (mSpecialReserveTransactionsState.IsCurrentState()) && (mSpecialReserveTransactionsState.IsStopActionEnabled()))
				{
					StopAction.Enabled = true;
				}
				else
				{
					StopAction.Enabled = false;
				}

				SetReload(mSpecialReserveController.IsReloadable());
				SetBack(mSpecialReserveController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
				SetDetail(mSpecialReserveController.IsStateEnabled(StateNavigation.NEXT_STATE));
				// Next and Last share the IsLastItem test, and Previous and First share
				// IsFirstItem. On the last item, Next and Last are both disabled.
				SetNext(!mSpecialReserveController.IsLastItem());
				SetPrevious(!mSpecialReserveController.IsFirstItem());
				SetLast(!mSpecialReserveController.IsLastItem());
				SetFirst(!mSpecialReserveController.IsFirstItem());
				SetSave(mSpecialReserveController.IsSaveable());
				SetNew(mSpecialReserveController.IsCreateable());
				SetDelete(mSpecialReserveController.IsDeleteable());
				SetPrint(mSpecialReserveController.IsPrintable());

				// Transactions needs either the detail page, or the list page with at least one
				// row. It also needs the controller's permission, so an empty list disables it.
				if (((mSpecialReserveDetailState.IsCurrentState()) || ((mSpecialReserveListState.IsCurrentState()) && !mSpecialReserveListState.IsEmpty())) && mSpecialReserveController.IsTransactionsActionEnabled())
				{
					TransactionsAction.Enabled = true;
				}
				else
				{
					TransactionsAction.Enabled = false;
				}

				// Cancellation is enabled only on the transactions page, and only when its current
				// row is cancelable.
				if ((mSpecialReserveTransactionsState.IsCurrentState()) && (mSpecialReserveTransactionsState.IsRowCancelable()))
				{
					CancellationAction.Enabled = true;
				}
				else
				{
					CancellationAction.Enabled = false;
				}
			}
		}

		public override void SetActivePageIndex(int index)
		{
			VPageControlWithoutTabs1.ActivePageIndex = index;
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVSpecialReserveForm));
			this.ClientToolBar = new VarCom10.TVToolBar();
			this.BackToolButton = new System.Windows.Forms.ToolStripButton();
			this.DetailToolButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton1 = new System.Windows.Forms.ToolStripSeparator();
			this.NewButton = new System.Windows.Forms.ToolStripSplitButton();
			this.SaveButton = new System.Windows.Forms.ToolStripButton();
			this.DeleteButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton7 = new System.Windows.Forms.ToolStripSeparator();
			this.PrintButton = new System.Windows.Forms.ToolStripSplitButton();
			this.ToolButton8 = new System.Windows.Forms.ToolStripSeparator();
			this.FirstToolButton = new System.Windows.Forms.ToolStripButton();
			this.UpToolButton = new System.Windows.Forms.ToolStripButton();
			this.DownToolButton = new System.Windows.Forms.ToolStripButton();
			this.LastToolButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton3 = new System.Windows.Forms.ToolStripSeparator();
			this.ProtokollButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton2 = new System.Windows.Forms.ToolStripSeparator();
			this.FirmaComboBox = new VarCom10.TVCompanyComboBox();
			this.ToolButton4 = new System.Windows.Forms.ToolStripSeparator();
			this.ReloadToolButton = new System.Windows.Forms.ToolStripButton();
			this.StopToolButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton5 = new System.Windows.Forms.ToolStripSeparator();
			this.TransactionsToolButton = new System.Windows.Forms.ToolStripButton();
			this.OpenTypeToolButton = new System.Windows.Forms.ToolStripButton();
			this.ToolButton6 = new System.Windows.Forms.ToolStripSeparator();
			this.CancellationToolButton = new System.Windows.Forms.ToolStripButton();
			this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
			this.ListTabSheet = new System.Windows.Forms.TabPage();
			this.DetailTabSheet = new System.Windows.Forms.TabPage();
			this.TransactionsTabSheet = new System.Windows.Forms.TabPage();
			this.TransactionDetailTabSheet = new System.Windows.Forms.TabPage();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.BoStatusBar = new System.Windows.Forms.StatusStrip();
			this.ActionList1 = new VarCom10.TTntActionList(this.components);
			this.StopAction = new Burkovsky.Controls.TTntAction();
			this.TransactionsAction = new Burkovsky.Controls.TTntAction();
			this.OpenTypeAction = new Burkovsky.Controls.TTntAction();
			this.CancellationAction = new Burkovsky.Controls.TTntAction();
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
			this.Extra = new System.Windows.Forms.ToolStripMenuItem();
			this.StopLoading1 = new System.Windows.Forms.ToolStripMenuItem();
			this.N1 = new System.Windows.Forms.ToolStripSeparator();
			this.Transactions1 = new System.Windows.Forms.ToolStripMenuItem();
			this.OpenTypeAction1 = new System.Windows.Forms.ToolStripMenuItem();
			this.N2 = new System.Windows.Forms.ToolStripSeparator();
			this.Cancellation1 = new System.Windows.Forms.ToolStripMenuItem();
			this.FormTranslator = new VarCom10.TVTranslator();
			this.ToolbarTranslator = new VarCom10.TVTranslator();
			this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
			this.OpenTypeObjectDetails = new VarCom10.TVObjectDetails();
			this.MainMenu1 = new System.Windows.Forms.MenuStrip();
			this.VSpecialReserveListFrame1 = new VSpecialReserve.TVSpecialReserveListFrame();
			this.VSpecialReserveDetailFrame1 = new VSpecialReserve.TVSpecialReserveDetailFrame();
			this.VSpecialReserveTransactionsFrame1 = new VSpecialReserve.TVSpecialReserveTransactionsFrame();
			this.VSpecialReserveTransactionDetailFrame1 = new VSpecialReserve.TVSpecialReserveTransactionDetailFrame();
			this.ClientToolBar.SuspendLayout();
			this.VPageControlWithoutTabs1.SuspendLayout();
			this.ListTabSheet.SuspendLayout();
			this.DetailTabSheet.SuspendLayout();
			this.TransactionsTabSheet.SuspendLayout();
			this.TransactionDetailTabSheet.SuspendLayout();
			this.BoStatusBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).BeginInit();
			this.MainMenu1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ClientToolBar
			// 
			this.ClientToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BackToolButton,
            this.DetailToolButton,
            this.ToolButton1,
            this.NewButton,
            this.SaveButton,
            this.DeleteButton,
            this.ToolButton7,
            this.PrintButton,
            this.ToolButton8,
            this.FirstToolButton,
            this.UpToolButton,
            this.DownToolButton,
            this.LastToolButton,
            this.ToolButton3,
            this.ProtokollButton,
            this.ToolButton2,
            this.FirmaComboBox,
            this.ToolButton4,
            this.ReloadToolButton,
            this.StopToolButton,
            this.ToolButton5,
            this.TransactionsToolButton,
            this.OpenTypeToolButton,
            this.ToolButton6,
            this.CancellationToolButton});
			this.ClientToolBar.LicensedButtons = ((System.Collections.Generic.List<string>)(resources.GetObject("ClientToolBar.LicensedButtons")));
			this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
			this.ClientToolBar.Name = "ClientToolBar";
			this.ClientToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.ClientToolBar.Size = new System.Drawing.Size(792, 27);
			this.ClientToolBar.TabIndex = 0;
			this.ClientToolBar.Text = "ClientToolBar";
			// 
			// BackToolButton
			// 
			this.ActionList1.SetAction(this.BackToolButton, null);
			this.BackToolButton.Name = "BackToolButton";
			this.BackToolButton.Size = new System.Drawing.Size(38, 24);
			this.BackToolButton.Text = "Back";
			this.BackToolButton.ToolTipText = "Back";
			// 
			// DetailToolButton
			// 
			this.ActionList1.SetAction(this.DetailToolButton, null);
			this.DetailToolButton.Name = "DetailToolButton";
			this.DetailToolButton.Size = new System.Drawing.Size(44, 24);
			this.DetailToolButton.Text = "Detail";
			// 
			// ToolButton1
			// 
			this.ActionList1.SetAction(this.ToolButton1, null);
			this.ToolButton1.Name = "ToolButton1";
			this.ToolButton1.Size = new System.Drawing.Size(6, 27);
			// 
			// NewButton
			// 
			this.ActionList1.SetAction(this.NewButton, null);
			this.NewButton.Name = "NewButton";
			this.NewButton.Size = new System.Drawing.Size(85, 24);
			this.NewButton.Text = "NewButton";
			// 
			// SaveButton
			// 
			this.ActionList1.SetAction(this.SaveButton, null);
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.Size = new System.Drawing.Size(76, 24);
			this.SaveButton.Text = "SaveButton";
			// 
			// DeleteButton
			// 
			this.ActionList1.SetAction(this.DeleteButton, null);
			this.DeleteButton.Name = "DeleteButton";
			this.DeleteButton.Size = new System.Drawing.Size(84, 24);
			this.DeleteButton.Text = "DeleteButton";
			// 
			// ToolButton7
			// 
			this.ActionList1.SetAction(this.ToolButton7, null);
			this.ToolButton7.Name = "ToolButton7";
			this.ToolButton7.Size = new System.Drawing.Size(6, 27);
			// 
			// PrintButton
			// 
			this.ActionList1.SetAction(this.PrintButton, null);
			this.PrintButton.Name = "PrintButton";
			this.PrintButton.Size = new System.Drawing.Size(86, 24);
			this.PrintButton.Text = "PrintButton";
			// 
			// ToolButton8
			// 
			this.ActionList1.SetAction(this.ToolButton8, null);
			this.ToolButton8.Name = "ToolButton8";
			this.ToolButton8.Size = new System.Drawing.Size(6, 27);
			// 
			// FirstToolButton
			// 
			this.ActionList1.SetAction(this.FirstToolButton, null);
			this.FirstToolButton.Name = "FirstToolButton";
			this.FirstToolButton.Size = new System.Drawing.Size(37, 24);
			this.FirstToolButton.Text = "First";
			this.FirstToolButton.ToolTipText = "First";
			// 
			// UpToolButton
			// 
			this.ActionList1.SetAction(this.UpToolButton, null);
			this.UpToolButton.Name = "UpToolButton";
			this.UpToolButton.Size = new System.Drawing.Size(27, 24);
			this.UpToolButton.Text = "Up";
			this.UpToolButton.ToolTipText = "Previous";
			// 
			// DownToolButton
			// 
			this.ActionList1.SetAction(this.DownToolButton, null);
			this.DownToolButton.Name = "DownToolButton";
			this.DownToolButton.Size = new System.Drawing.Size(44, 24);
			this.DownToolButton.Text = "Down";
			this.DownToolButton.ToolTipText = "Next";
			// 
			// LastToolButton
			// 
			this.ActionList1.SetAction(this.LastToolButton, null);
			this.LastToolButton.Name = "LastToolButton";
			this.LastToolButton.Size = new System.Drawing.Size(70, 24);
			this.LastToolButton.Text = "LastAction";
			this.LastToolButton.ToolTipText = "Last";
			// 
			// ToolButton3
			// 
			this.ActionList1.SetAction(this.ToolButton3, null);
			this.ToolButton3.Name = "ToolButton3";
			this.ToolButton3.Size = new System.Drawing.Size(6, 27);
			this.ToolButton3.Visible = false;
			// 
			// ProtokollButton
			// 
			this.ActionList1.SetAction(this.ProtokollButton, null);
			this.ProtokollButton.Name = "ProtokollButton";
			this.ProtokollButton.Size = new System.Drawing.Size(61, 24);
			this.ProtokollButton.Text = "Protokoll";
			this.ProtokollButton.Visible = false;
			// 
			// ToolButton2
			// 
			this.ActionList1.SetAction(this.ToolButton2, null);
			this.ToolButton2.Name = "ToolButton2";
			this.ToolButton2.Size = new System.Drawing.Size(6, 27);
			// 
			// FirmaComboBox
			// 
			this.ActionList1.SetAction(this.FirmaComboBox, null);
			this.FirmaComboBox.Name = "FirmaComboBox";
			this.FirmaComboBox.Size = new System.Drawing.Size(121, 24);
			// 
			// ToolButton4
			// 
			this.ActionList1.SetAction(this.ToolButton4, null);
			this.ToolButton4.Name = "ToolButton4";
			this.ToolButton4.Size = new System.Drawing.Size(6, 27);
			// 
			// ReloadToolButton
			// 
			this.ActionList1.SetAction(this.ReloadToolButton, null);
			this.ReloadToolButton.Name = "ReloadToolButton";
			this.ReloadToolButton.Size = new System.Drawing.Size(51, 20);
			this.ReloadToolButton.Text = "Reload";
			// 
			// StopToolButton
			// 
			this.ActionList1.SetAction(this.StopToolButton, this.StopAction);
			this.StopToolButton.Image = ((System.Drawing.Image)(resources.GetObject("StopToolButton.Image")));
			this.StopToolButton.ImageTransparentColor = System.Drawing.Color.White;
			this.StopToolButton.Name = "StopToolButton";
			this.StopToolButton.Size = new System.Drawing.Size(102, 20);
			this.StopToolButton.Text = "Stop Loading";
			// 
			// ToolButton5
			// 
			this.ActionList1.SetAction(this.ToolButton5, null);
			this.ToolButton5.Name = "ToolButton5";
			this.ToolButton5.Size = new System.Drawing.Size(6, 6);
			// 
			// TransactionsToolButton
			// 
			this.ActionList1.SetAction(this.TransactionsToolButton, this.TransactionsAction);
			this.TransactionsToolButton.Image = ((System.Drawing.Image)(resources.GetObject("TransactionsToolButton.Image")));
			this.TransactionsToolButton.ImageTransparentColor = System.Drawing.Color.White;
			this.TransactionsToolButton.Name = "TransactionsToolButton";
			this.TransactionsToolButton.Size = new System.Drawing.Size(101, 20);
			this.TransactionsToolButton.Text = "Transactions";
			// 
			// OpenTypeToolButton
			// 
			this.ActionList1.SetAction(this.OpenTypeToolButton, this.OpenTypeAction);
			this.OpenTypeToolButton.Image = ((System.Drawing.Image)(resources.GetObject("OpenTypeToolButton.Image")));
			this.OpenTypeToolButton.ImageTransparentColor = System.Drawing.Color.White;
			this.OpenTypeToolButton.Name = "OpenTypeToolButton";
			this.OpenTypeToolButton.Size = new System.Drawing.Size(157, 20);
			this.OpenTypeToolButton.Text = "Special Reserve Types";
			this.OpenTypeToolButton.ToolTipText = "Special Reserve Types";
			// 
			// ToolButton6
			// 
			this.ActionList1.SetAction(this.ToolButton6, null);
			this.ToolButton6.Name = "ToolButton6";
			this.ToolButton6.Size = new System.Drawing.Size(6, 6);
			// 
			// CancellationToolButton
			// 
			this.ActionList1.SetAction(this.CancellationToolButton, this.CancellationAction);
			this.CancellationToolButton.Image = ((System.Drawing.Image)(resources.GetObject("CancellationToolButton.Image")));
			this.CancellationToolButton.ImageTransparentColor = System.Drawing.Color.White;
			this.CancellationToolButton.Name = "CancellationToolButton";
			this.CancellationToolButton.Size = new System.Drawing.Size(97, 20);
			this.CancellationToolButton.Text = "Cancellation";
			// 
			// VPageControlWithoutTabs1
			// 
			this.VPageControlWithoutTabs1.ActivePage = this.ListTabSheet;
			this.VPageControlWithoutTabs1.ActivePageIndex = 0;
			this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.TransactionsTabSheet);
			this.VPageControlWithoutTabs1.Controls.Add(this.TransactionDetailTabSheet);
			this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 27);
			this.VPageControlWithoutTabs1.Multiline = true;
			this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
			this.VPageControlWithoutTabs1.SelectedIndex = 0;
			this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(792, 514);
			this.VPageControlWithoutTabs1.TabIndex = 1;
			this.VPageControlWithoutTabs1.TabStop = false;
			// 
			// ListTabSheet
			// 
			this.ActionList1.SetAction(this.ListTabSheet, null);
			this.ListTabSheet.Controls.Add(this.VSpecialReserveListFrame1);
			this.ListTabSheet.ImageIndex = 1;
			this.ListTabSheet.Location = new System.Drawing.Point(4, 22);
			this.ListTabSheet.Name = "ListTabSheet";
			this.ListTabSheet.Size = new System.Drawing.Size(784, 488);
			this.ListTabSheet.TabIndex = 0;
			// 
			// DetailTabSheet
			// 
			this.ActionList1.SetAction(this.DetailTabSheet, null);
			this.DetailTabSheet.Controls.Add(this.VSpecialReserveDetailFrame1);
			this.DetailTabSheet.ImageIndex = 1;
			this.DetailTabSheet.Location = new System.Drawing.Point(4, 22);
			this.DetailTabSheet.Name = "DetailTabSheet";
			this.DetailTabSheet.Size = new System.Drawing.Size(784, 488);
			this.DetailTabSheet.TabIndex = 1;
			// 
			// TransactionsTabSheet
			// 
			this.ActionList1.SetAction(this.TransactionsTabSheet, null);
			this.TransactionsTabSheet.Controls.Add(this.VSpecialReserveTransactionsFrame1);
			this.TransactionsTabSheet.ImageIndex = 2;
			this.TransactionsTabSheet.Location = new System.Drawing.Point(4, 22);
			this.TransactionsTabSheet.Name = "TransactionsTabSheet";
			this.TransactionsTabSheet.Size = new System.Drawing.Size(784, 488);
			this.TransactionsTabSheet.TabIndex = 2;
			this.TransactionsTabSheet.Text = "TransactionsTabSheet";
			// 
			// TransactionDetailTabSheet
			// 
			this.ActionList1.SetAction(this.TransactionDetailTabSheet, null);
			this.TransactionDetailTabSheet.Controls.Add(this.VSpecialReserveTransactionDetailFrame1);
			this.TransactionDetailTabSheet.ImageIndex = 3;
			this.TransactionDetailTabSheet.Location = new System.Drawing.Point(4, 22);
			this.TransactionDetailTabSheet.Name = "TransactionDetailTabSheet";
			this.TransactionDetailTabSheet.Size = new System.Drawing.Size(784, 488);
			this.TransactionDetailTabSheet.TabIndex = 3;
			this.TransactionDetailTabSheet.Text = "TransactionDetailTabSheet";
			// 
			// toolStripStatusLabel1
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
			this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(93, 20);
			this.toolStripStatusLabel1.Text = "\'Last changed\'";
			// 
			// toolStripStatusLabel2
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel2, null);
			this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(342, 20);
			this.toolStripStatusLabel2.Spring = true;
			// 
			// toolStripStatusLabel3
			// 
			this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
			this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new System.Drawing.Size(342, 20);
			this.toolStripStatusLabel3.Spring = true;
			// 
			// BoStatusBar
			// 
			this.BoStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
			this.BoStatusBar.Location = new System.Drawing.Point(0, 541);
			this.BoStatusBar.Name = "BoStatusBar";
			this.BoStatusBar.Size = new System.Drawing.Size(792, 25);
			this.BoStatusBar.TabIndex = 2;
			this.BoStatusBar.Tag = "950";
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages = this.BaseImageListSmall;
			this.ActionList1.Actions.Add(this.StopAction);
			this.ActionList1.Actions.Add(this.TransactionsAction);
			this.ActionList1.Actions.Add(this.OpenTypeAction);
			this.ActionList1.Actions.Add(this.CancellationAction);
			this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location = new System.Drawing.Point(316, 32697);
			this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
			this.ActionList1.Name = "ActionList1";
			this.ActionList1.Size = new System.Drawing.Size(26, 26);
			this.ActionList1.TabIndex = 3;
			this.ActionList1.Visible = false;
			// 
			// StopAction
			// 
			this.StopAction.Category = "";
			this.StopAction.Checked = false;
			this.StopAction.ID = "StopAction";
			this.StopAction.ImageIndex = 42;
			this.StopAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.StopAction.Text = "Stop Loading";
			this.StopAction.ToolTipText = "";
			this.StopAction.Execute += new System.EventHandler(this.StopActionExecute);
			// 
			// TransactionsAction
			// 
			this.TransactionsAction.Category = "";
			this.TransactionsAction.Checked = false;
			this.TransactionsAction.ID = "TransactionsAction";
			this.TransactionsAction.ImageIndex = 52;
			this.TransactionsAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.TransactionsAction.Text = "Transactions";
			this.TransactionsAction.ToolTipText = "";
			this.TransactionsAction.Execute += new System.EventHandler(this.TransactionsActionExecute);
			// 
			// OpenTypeAction
			// 
			this.OpenTypeAction.Category = "";
			this.OpenTypeAction.Checked = false;
			this.OpenTypeAction.ID = "OpenTypeAction";
			this.OpenTypeAction.ImageIndex = 94;
			this.OpenTypeAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.OpenTypeAction.Text = "Special Reserve Types";
			this.OpenTypeAction.ToolTipText = "Special Reserve Types";
			this.OpenTypeAction.Execute += new System.EventHandler(this.OpenTypeActionExecute);
			// 
			// CancellationAction
			// 
			this.CancellationAction.Category = "";
			this.CancellationAction.Checked = false;
			this.CancellationAction.ID = "CancellationAction";
			this.CancellationAction.ImageIndex = 47;
			this.CancellationAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.CancellationAction.Text = "Cancellation";
			this.CancellationAction.ToolTipText = "";
			this.CancellationAction.Execute += new System.EventHandler(this.CancellationActionExecute);
			// 
			// Extra
			// 
			this.ActionList1.SetAction(this.Extra, null);
			this.Extra.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StopLoading1,
            this.N1,
            this.Transactions1,
            this.OpenTypeAction1,
            this.N2,
            this.Cancellation1});
			this.Extra.MergeAction = System.Windows.Forms.MergeAction.Insert;
			this.Extra.MergeIndex = 6;
			this.Extra.Name = "Extra";
			this.Extra.Size = new System.Drawing.Size(49, 20);
			this.Extra.Text = "E&xtra";
			// 
			// StopLoading1
			// 
			this.ActionList1.SetAction(this.StopLoading1, this.StopAction);
			this.StopLoading1.Image = ((System.Drawing.Image)(resources.GetObject("StopLoading1.Image")));
			this.StopLoading1.ImageTransparentColor = System.Drawing.Color.White;
			this.StopLoading1.Name = "StopLoading1";
			this.StopLoading1.Size = new System.Drawing.Size(205, 22);
			this.StopLoading1.Text = "Stop Loading";
			// 
			// N1
			// 
			this.ActionList1.SetAction(this.N1, null);
			this.N1.Name = "N1";
			this.N1.Size = new System.Drawing.Size(202, 6);
			// 
			// Transactions1
			// 
			this.ActionList1.SetAction(this.Transactions1, this.TransactionsAction);
			this.Transactions1.Image = ((System.Drawing.Image)(resources.GetObject("Transactions1.Image")));
			this.Transactions1.ImageTransparentColor = System.Drawing.Color.White;
			this.Transactions1.Name = "Transactions1";
			this.Transactions1.Size = new System.Drawing.Size(205, 22);
			this.Transactions1.Text = "Transactions";
			// 
			// OpenTypeAction1
			// 
			this.ActionList1.SetAction(this.OpenTypeAction1, this.OpenTypeAction);
			this.OpenTypeAction1.Image = ((System.Drawing.Image)(resources.GetObject("OpenTypeAction1.Image")));
			this.OpenTypeAction1.ImageTransparentColor = System.Drawing.Color.White;
			this.OpenTypeAction1.Name = "OpenTypeAction1";
			this.OpenTypeAction1.Size = new System.Drawing.Size(205, 22);
			this.OpenTypeAction1.Text = "Special Reserve Types";
			this.OpenTypeAction1.ToolTipText = "Special Reserve Types";
			// 
			// N2
			// 
			this.ActionList1.SetAction(this.N2, null);
			this.N2.Name = "N2";
			this.N2.Size = new System.Drawing.Size(202, 6);
			// 
			// Cancellation1
			// 
			this.ActionList1.SetAction(this.Cancellation1, this.CancellationAction);
			this.Cancellation1.Image = ((System.Drawing.Image)(resources.GetObject("Cancellation1.Image")));
			this.Cancellation1.ImageTransparentColor = System.Drawing.Color.White;
			this.Cancellation1.Name = "Cancellation1";
			this.Cancellation1.Size = new System.Drawing.Size(205, 22);
			this.Cancellation1.Text = "Cancellation";
			// 
			// FormTranslator
			// 
			this.FormTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FormTranslator.BackgroundImage")));
			this.FormTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.FormTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FormTranslator.DifferentParent = null;
			this.FormTranslator.Location = new System.Drawing.Point(10, 10);
			this.FormTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.FormTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.FormTranslator.Module = "VSpecialReserveForm";
			this.FormTranslator.Name = "FormTranslator";
			this.FormTranslator.ParentControl = this;
			this.FormTranslator.Size = new System.Drawing.Size(26, 26);
			this.FormTranslator.TabIndex = 4;
			// 
			// ToolbarTranslator
			// 
			this.ToolbarTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolbarTranslator.BackgroundImage")));
			this.ToolbarTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ToolbarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ToolbarTranslator.DifferentParent = "toolbar";
			this.ToolbarTranslator.Location = new System.Drawing.Point(10, 10);
			this.ToolbarTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.ToolbarTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.ToolbarTranslator.Module = "base";
			this.ToolbarTranslator.Name = "ToolbarTranslator";
			this.ToolbarTranslator.ParentControl = this.ClientToolBar;
			this.ToolbarTranslator.Size = new System.Drawing.Size(26, 26);
			this.ToolbarTranslator.TabIndex = 5;
			// 
			// VHelpInfo1
			// 
			this.VHelpInfo1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VHelpInfo1.BackgroundImage")));
			this.VHelpInfo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VHelpInfo1.HelpFile = "Assetaccounting";
			this.VHelpInfo1.HelpPage = "SpecialReserves";
			this.VHelpInfo1.Location = new System.Drawing.Point(112, 80);
			this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.Name = "VHelpInfo1";
			this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
			this.VHelpInfo1.TabIndex = 6;
			// 
			// OpenTypeObjectDetails
			// 
			this.OpenTypeObjectDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("OpenTypeObjectDetails.BackgroundImage")));
			this.OpenTypeObjectDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OpenTypeObjectDetails.FormClassName = "TVSpecialReserveTypeForm";
			this.OpenTypeObjectDetails.ListStateGridName = null;
			this.OpenTypeObjectDetails.Location = new System.Drawing.Point(56, 280);
			this.OpenTypeObjectDetails.MaximumSize = new System.Drawing.Size(24, 24);
			this.OpenTypeObjectDetails.MinimumSize = new System.Drawing.Size(24, 24);
			this.OpenTypeObjectDetails.ModuleType = VarCom10.EnumModuleType.BaseModul;
			this.OpenTypeObjectDetails.Name = "OpenTypeObjectDetails";
			this.OpenTypeObjectDetails.ObjectID = null;
			this.OpenTypeObjectDetails.OIDCompany = null;
			this.OpenTypeObjectDetails.PackageName = "VSpecialReserveType.bpl";
			this.OpenTypeObjectDetails.Parameter = null;
			this.OpenTypeObjectDetails.Size = new System.Drawing.Size(24, 24);
			this.OpenTypeObjectDetails.SlaveComponentName = null;
			this.OpenTypeObjectDetails.SwitchToDetail = false;
			this.OpenTypeObjectDetails.TabIndex = 7;
			this.OpenTypeObjectDetails.UseExisting = true;
			this.OpenTypeObjectDetails.OnReceiveMessage += this.OpenTypeObjectDetailsReceiveMessage;
			// 
			// MainMenu1
			// 
			this.MainMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Extra});
			this.MainMenu1.Location = new System.Drawing.Point(0, 27);
			this.MainMenu1.Name = "MainMenu1";
			this.MainMenu1.Size = new System.Drawing.Size(792, 24);
			this.MainMenu1.TabIndex = 8;
			this.MainMenu1.Visible = false;
			// 
			// VSpecialReserveListFrame1
			// 
			this.VSpecialReserveListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VSpecialReserveListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VSpecialReserveListFrame1.Location = new System.Drawing.Point(0, 0);
			this.VSpecialReserveListFrame1.Name = "VSpecialReserveListFrame1";
			this.VSpecialReserveListFrame1.Size = new System.Drawing.Size(784, 488);
			this.VSpecialReserveListFrame1.TabIndex = 0;
			// 
			// VSpecialReserveDetailFrame1
			// 
			this.VSpecialReserveDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VSpecialReserveDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VSpecialReserveDetailFrame1.Location = new System.Drawing.Point(0, 0);
			this.VSpecialReserveDetailFrame1.Name = "VSpecialReserveDetailFrame1";
			this.VSpecialReserveDetailFrame1.Size = new System.Drawing.Size(784, 488);
			this.VSpecialReserveDetailFrame1.TabIndex = 0;
			// 
			// VSpecialReserveTransactionsFrame1
			// 
			this.VSpecialReserveTransactionsFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VSpecialReserveTransactionsFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VSpecialReserveTransactionsFrame1.Location = new System.Drawing.Point(0, 0);
			this.VSpecialReserveTransactionsFrame1.Name = "VSpecialReserveTransactionsFrame1";
			this.VSpecialReserveTransactionsFrame1.Size = new System.Drawing.Size(784, 488);
			this.VSpecialReserveTransactionsFrame1.TabIndex = 0;
			// 
			// VSpecialReserveTransactionDetailFrame1
			// 
			this.VSpecialReserveTransactionDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VSpecialReserveTransactionDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VSpecialReserveTransactionDetailFrame1.Location = new System.Drawing.Point(0, 0);
			this.VSpecialReserveTransactionDetailFrame1.Name = "VSpecialReserveTransactionDetailFrame1";
			this.VSpecialReserveTransactionDetailFrame1.Size = new System.Drawing.Size(784, 488);
			this.VSpecialReserveTransactionDetailFrame1.TabIndex = 0;
			// 
			// TVSpecialReserveForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.MainMenu1);
			this.Controls.Add(this.VPageControlWithoutTabs1);
			this.Controls.Add(this.BoStatusBar);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.FormTranslator);
			this.Controls.Add(this.ToolbarTranslator);
			this.Controls.Add(this.VHelpInfo1);
			this.Controls.Add(this.OpenTypeObjectDetails);
			this.Controls.Add(this.ClientToolBar);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ID = "VSpecialReserveForm";
			this.Location = new System.Drawing.Point(197, 118);
			this.Name = "TVSpecialReserveForm";
			this.ShowInTaskbar = false;
			this.Tag = "1000";
			this.Text = "SpecialReserve";
			this.Load += new System.EventHandler(this.TVSpecialReserveForm_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDestroy);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCloseQuery);
			this.ClientToolBar.ResumeLayout(false);
			this.ClientToolBar.PerformLayout();
			this.VPageControlWithoutTabs1.ResumeLayout(false);
			this.ListTabSheet.ResumeLayout(false);
			this.DetailTabSheet.ResumeLayout(false);
			this.TransactionsTabSheet.ResumeLayout(false);
			this.TransactionDetailTabSheet.ResumeLayout(false);
			this.BoStatusBar.ResumeLayout(false);
			this.BoStatusBar.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).EndInit();
			this.MainMenu1.ResumeLayout(false);
			this.MainMenu1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// States are disposed in the reverse order of their creation, then the controller. Nulling
		/// the controller makes UpdateVActions a no-op from then on.
		/// </summary>
		private void FormDestroy(object Sender, FormClosedEventArgs e)
		{
			if (mSpecialReserveTransactionDetailState != null)
			{
				mSpecialReserveTransactionDetailState.Dispose();
			}
			if (mSpecialReserveTransactionsState != null)
			{
				mSpecialReserveTransactionsState.Dispose();
			}
			if (mSpecialReserveDetailState != null)
			{
				mSpecialReserveDetailState.Dispose();
			}
			if (mSpecialReserveListState != null)
			{
				mSpecialReserveListState.Dispose();
			}
			if (mSpecialReserveController != null)
			{
				mSpecialReserveController.Dispose();
			}
			mSpecialReserveController = null;
		}

		/// <summary>
		/// If the controller's OnClose returns false, e.Cancel is set and the form stays open.
		/// </summary>
		private void FormCloseQuery(object Sender, FormClosingEventArgs e)
		{
			e.Cancel = !(mSpecialReserveController.OnClose());
		}

		/// <summary>
		/// An ODMSG_OBJECTCHANGED message from the type form refreshes the types on the detail page
		/// or reloads the list page. Other pages and other messages are ignored.
		/// </summary>
		private void OpenTypeObjectDetailsReceiveMessage(int msg, object data)
		{
			if (msg == VarCom10.ObjectDetailsMsg.ODMSG_OBJECTCHANGED)
			{
				if (mSpecialReserveDetailState.IsCurrentState())
				{
					mSpecialReserveDetailState.ReloadTypes();
				}
				else
				{
					if (mSpecialReserveListState.IsCurrentState())
					{
						mSpecialReserveListState.Reload();
					}
				}
			}
		}

		private void OpenTypeActionExecute(object Sender, EventArgs e)
		{
			OpenTypeObjectDetails.ShowObjectDetails();
		}

		private void CancellationActionExecute(object Sender, EventArgs e)
		{
			mSpecialReserveTransactionsState.Cancellation();
		}

		/// <summary>
		/// The back target of the transactions page is rebuilt on every call. The old PREVIOUS link
		/// is removed and then pointed at the page Transactions was started from. This must happen
		/// before the controller switches state, while the source page is still current. If neither
		/// page is current, no PREVIOUS link remains.
		/// </summary>
		private void TransactionsActionExecute(object Sender, EventArgs e)
		{
			mSpecialReserveTransactionsState.RemoveState(StateNavigation.PREVIOUS_STATE);
			if (mSpecialReserveDetailState.IsCurrentState())
			{
				mSpecialReserveTransactionsState.AddState(StateNavigation.PREVIOUS_STATE, mSpecialReserveDetailState);
			}
			else
			{
				if (mSpecialReserveListState.IsCurrentState())
				{
					mSpecialReserveTransactionsState.AddState(StateNavigation.PREVIOUS_STATE, mSpecialReserveListState);
				}
			}

			mSpecialReserveController.TransactionsActionExecute();
		}

		/// <summary>
		/// This routes to the same two states whose IsStopActionEnabled gates the Stop action in
		/// UpdateVActions. On any other page it does nothing.
		/// </summary>
		private void StopActionExecute(object Sender, EventArgs e)
		{
			if (mSpecialReserveListState.IsCurrentState())
			{
				mSpecialReserveListState.StopCallback();
			}
			else
			{
				if (mSpecialReserveTransactionsState.IsCurrentState())
				{
					mSpecialReserveTransactionsState.StopCallback();
				}
			}
		}

		/// <summary>
		/// At runtime the first open form becomes the MDI parent and icon source. The action list
		/// that owns its SaveAction is used to bind every shared toolbar button, so that action
		/// must exist there.
		/// </summary>
		private void TVSpecialReserveForm_Load(object sender, EventArgs e)
		{
			VarCom10.TTntActionList vActionList = null;
			Burkovsky.Controls.TTntAction vSaveAction = null;

			if (!this.DesignMode && !VarCom10.NetHelpers.Designing())
			{
				this.MdiParent = Application.OpenForms[0];
				this.Icon = Application.OpenForms[0].Icon;
				vActionList = null;
				// If SaveAction is not found, vActionList remains null when the SetAction calls
				// below run.
				vSaveAction = VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction");
				if (vSaveAction != null)
				{
					vActionList = (VarCom10.TTntActionList)vSaveAction.ActionList;
				}

				vActionList.SetAction(SaveButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction"));
				vActionList.SetAction(BackToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "BackAction"));
				vActionList.SetAction(DetailToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "DetailAction"));
				vActionList.SetAction(NewButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "NewAction"));
				vActionList.SetAction(DeleteButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "DeleteAction"));
				vActionList.SetAction(PrintButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "PrintAction"));
				vActionList.SetAction(FirstToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "FirstAction"));
				vActionList.SetAction(UpToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "PreviousAction"));
				vActionList.SetAction(DownToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "NextAction"));
				vActionList.SetAction(LastToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "LastAction"));
				vActionList.SetAction(ReloadToolButton, VarCom10.NetHelpers.FindActionByName(Application.OpenForms[0], "ReloadAction"));
			}
		}

		/// <summary>
		/// With disposing true, the message handler is unhooked and the components disposed.
		/// base.Dispose(true) sits in the finally block, so it runs even if either step throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					OpenTypeObjectDetails.OnReceiveMessage -= OpenTypeObjectDetailsReceiveMessage;
					if((components != null))
					{
						components.Dispose();
					}
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
