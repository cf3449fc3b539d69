/*
 * Hosts the employer-account message document: a toolbar, a company combo box and a tabless page
 * control with the list page and the detail page. Initialize builds the controller and both
 * states, links them for next and previous navigation, and makes the list current. UpdateVActions
 * turns the controller's answers into toolbar states. On load the navigation buttons are bound to
 * the actions of the first open form, and on close the states and then the controller are
 * disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;

namespace VERMessage
{
	// The document of the employer-account messages (DEÜV): the filtered list and the detail of a message.
	public class TVERMessageForm : TVDocument
	{
		public TVToolBar ClientToolBar;
		public ToolStripButton BackToolButton;
		public ToolStripButton DetailToolButton;
		public ToolStripButton FirstToolButton;
		public ToolStripButton UpToolButton;
		public ToolStripButton DownToolButton;
		public ToolStripButton LastToolButton;
		public ToolStripSeparator ToolButton1;
		public ToolStripSeparator ToolButton2;
		public TVCompanyComboBox FirmaComboBox;
		public ToolStripSeparator ToolButton3;
		public ToolStripButton ReloadToolButton;
		public ToolStripButton StopToolButton;
		public TVPageControlWithoutTabs VPageControlWithoutTabs1;
		public TabPage ListTabSheet;
		public TabPage DetailTabSheet;
		public TVERMessageListFrame VERMessageListFrame1;
		public TVERMessageDetailFrame VERMessageDetailFrame1;
		public StatusStrip BoStatusBar;
		public TTntActionList ActionList1;
		public Burkovsky.Controls.TTntAction StopAction;
		public TVTranslator FormTranslator;
		public TVHelpInfo VHelpInfo1;
		private IContainer components;

		/// <summary>
		/// Created in Initialize, not in the constructor, so they are null until then.
		/// </summary>
		public ERMessageListState mERMessageListState;
		public ERMessageDetailState mERMessageDetailState;
		private ERMessageController mERMessageController;

		public TVERMessageForm()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The list page is added first and the detail page second, which matches page indexes 0
		/// and 1 in Initialize. Only the stop button gets a local action here; the other buttons
		/// are bound in the Load handler.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TVERMessageForm));
			ClientToolBar = new TVToolBar();
			BackToolButton = new ToolStripButton("Zurück");
			DetailToolButton = new ToolStripButton("Detail");
			ToolButton1 = new ToolStripSeparator();
			FirstToolButton = new ToolStripButton("Erster");
			UpToolButton = new ToolStripButton("Vorheriger");
			DownToolButton = new ToolStripButton("Nächster");
			LastToolButton = new ToolStripButton("Letzter");
			ToolButton2 = new ToolStripSeparator();
			FirmaComboBox = new TVCompanyComboBox();
			ToolButton3 = new ToolStripSeparator();
			ReloadToolButton = new ToolStripButton("Neu laden");
			StopToolButton = new ToolStripButton("Laden abbrechen");
			VPageControlWithoutTabs1 = new TVPageControlWithoutTabs();
			ListTabSheet = new TabPage("Liste");
			DetailTabSheet = new TabPage("Detail");
			VERMessageListFrame1 = new TVERMessageListFrame();
			VERMessageDetailFrame1 = new TVERMessageDetailFrame();
			BoStatusBar = new StatusStrip();
			ActionList1 = new TTntActionList(components);
			StopAction = new Burkovsky.Controls.TTntAction();
			FormTranslator = new TVTranslator();
			VHelpInfo1 = new TVHelpInfo(components);
			SuspendLayout();
			ClientToolBar.Items.AddRange(new ToolStripItem[] { BackToolButton, DetailToolButton, ToolButton1, FirstToolButton, UpToolButton, DownToolButton, LastToolButton, ToolButton2, FirmaComboBox, ToolButton3, ReloadToolButton, StopToolButton });
			ClientToolBar.LicensedButtons = (System.Collections.Generic.List<string>)resources.GetObject("ClientToolBar.LicensedButtons");
			ClientToolBar.Name = "ClientToolBar";
			FirmaComboBox.Name = "FirmaComboBox";
			FirmaComboBox.Size = new Size(180, 21);
			StopAction.ID = "StopAction";
			StopAction.Text = "Laden abbrechen";
			StopAction.Execute += new EventHandler(StopActionExecute);
			ActionList1.Actions.Add(StopAction);
			ActionList1.SetAction(StopToolButton, StopAction);
			VERMessageListFrame1.Dock = DockStyle.Fill;
			VERMessageDetailFrame1.Dock = DockStyle.Fill;
			ListTabSheet.Controls.Add(VERMessageListFrame1);
			DetailTabSheet.Controls.Add(VERMessageDetailFrame1);
			VPageControlWithoutTabs1.Controls.Add(ListTabSheet);
			VPageControlWithoutTabs1.Controls.Add(DetailTabSheet);
			VPageControlWithoutTabs1.Dock = DockStyle.Fill;
			FormTranslator.Module = "PYDEUVAccount";
			FormTranslator.ParentControl = this;
			VHelpInfo1.HelpPage = "VERMessage";
			ClientSize = new Size(900, 600);
			Controls.Add(VPageControlWithoutTabs1);
			Controls.Add(ClientToolBar);
			Controls.Add(BoStatusBar);
			Controls.Add(ActionList1);
			Controls.Add(FormTranslator);
			Controls.Add(VHelpInfo1);
			ID = "VERMessage";
			Name = "TVERMessageForm";
			Text = "Arbeitgebermeldungen";
			Load += new EventHandler(TVERMessageForm_Load);
			FormClosed += new FormClosedEventHandler(FormDestroy);
			ResumeLayout(false);
			PerformLayout();
		}

		public override void Initialize()
		{
			// The order matters: the detail state takes the list state as its data source, and the
			// controller is given its current state only after both states, their links, page
			// indexes and the company combo box are set up.
			mERMessageController = new ERMessageController(this);
			mERMessageListState = new ERMessageListState(VERMessageListFrame1, mERMessageController);
			mERMessageDetailState = new ERMessageDetailState(VERMessageDetailFrame1, mERMessageController, mERMessageListState);
			mERMessageController.AddState(mERMessageListState);
			mERMessageController.AddState(mERMessageDetailState);
			mERMessageDetailState.SetNavigator(mERMessageListState);
			mERMessageListState.AddState(StateNavigation.NEXT_STATE, mERMessageDetailState);
			mERMessageDetailState.AddState(StateNavigation.PREVIOUS_STATE, mERMessageListState);
			mERMessageListState.SetPageIndex(0);
			mERMessageDetailState.SetPageIndex(1);
			VERMessageListFrame1.SetState(mERMessageListState);
			VERMessageDetailFrame1.SetState(mERMessageDetailState);
			mERMessageController.InitCompanyComboBox(FirmaComboBox);
			mERMessageController.SetState(mERMessageListState);
		}

		public override void UpdateVActions()
		{
			// The controller is null before Initialize and after FormDestroy, so updates at those
			// times do nothing.
			if (mERMessageController != null)
			{
				FirmaComboBox.Visible = mERMessageController.IsCompanySelectionEnabled();
				FirmaComboBox.Enabled = mERMessageController.IsCompanySelectable();
				// Stopping a load is offered only while the list is the current state.
				StopAction.Enabled = mERMessageListState.IsCurrentState() && mERMessageListState.IsStopActionEnabled();
				SetReload(mERMessageController.IsReloadable());
				SetBack(mERMessageController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
				SetDetail(mERMessageController.IsStateEnabled(StateNavigation.NEXT_STATE));
				SetNext(!mERMessageController.IsLastItem());
				SetPrevious(!mERMessageController.IsFirstItem());
				SetLast(!mERMessageController.IsLastItem());
				SetFirst(!mERMessageController.IsFirstItem());
				// Messages are only viewed here, so save, new, delete and print are always off.
				SetSave(false);
				SetNew(false);
				SetDelete(false);
				SetPrint(false);
			}
		}

		public override void SetActivePageIndex(int index)
		{
			VPageControlWithoutTabs1.ActivePageIndex = index;
		}

		public override VDocumentController GetDocumentController()
		{
			return mERMessageController;
		}

		private void StopActionExecute(object Sender, EventArgs e)
		{
			mERMessageListState.StopCallback();
		}

		private void FormDestroy(object Sender, FormClosedEventArgs e)
		{
			// The controller field is cleared first so that action updates during teardown find
			// null. The detail state is disposed before the list state it reads from, and the
			// controller last.
			VDocumentController vController = mERMessageController;
			mERMessageController = null;
			mERMessageDetailState?.Dispose();
			mERMessageListState?.Dispose();
			vController?.Dispose();
		}

		private void TVERMessageForm_Load(object sender, EventArgs e)
		{
			// The first open form serves as MDI parent. The navigation buttons are bound by name
			// to its actions through the action list that holds its SaveAction.
			MdiParent = Application.OpenForms[0];
			Icon = Application.OpenForms[0].Icon;
			Burkovsky.Controls.TTntAction vSaveAction = NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction");
			TTntActionList vActionList = (TTntActionList)vSaveAction.ActionList;
			vActionList.SetAction(BackToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "BackAction"));
			vActionList.SetAction(DetailToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "DetailAction"));
			vActionList.SetAction(FirstToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "FirstAction"));
			vActionList.SetAction(UpToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "PreviousAction"));
			vActionList.SetAction(DownToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "NextAction"));
			vActionList.SetAction(LastToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "LastAction"));
			vActionList.SetAction(ReloadToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "ReloadAction"));
		}
	}
}
