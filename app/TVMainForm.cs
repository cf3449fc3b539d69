/*
 * Builds the MDI main window, creates one disabled action per entry of ACTION_NAMES and fills the
 * Module menu with entries that each create and open a document. Every action's Execute goes to
 * ActionExecute, which forwards it by ID to the controller of the active MDI child. Activating
 * another child lets that document set the actions again, and with no document child they are all
 * switched off. Documents reach the list through GetActionList.
 */
using System;
using System.Windows.Forms;
using Burkovsky.Controls;

namespace VarCom10
{
	// The MDI main window: it owns the actions the documents bind their toolbars to and opens the documents.
	public class TVMainForm : Form, ActionListProvider.IActionListProvider
	{
		/// <summary>
		/// Parallel to ACTION_TEXTS: index i of each array names and captions the same action, so
		/// both must keep the same length and order. The IDs are also the case labels in
		/// ActionExecute.
		/// </summary>
		public static readonly string[] ACTION_NAMES = {
			"SaveAction", "BackAction", "DetailAction", "NewAction", "DeleteAction", "PrintAction",
			"FirstAction", "PreviousAction", "NextAction", "LastAction", "ReloadAction" };
		private static readonly string[] ACTION_TEXTS = {
			"Speichern", "Zurück", "Detail", "Neu", "Löschen", "Drucken",
			"Erster", "Vorheriger", "Nächster", "Letzter", "Neu laden" };

		private readonly System.ComponentModel.IContainer components = new System.ComponentModel.Container();
		public TTntActionList ActionList1;
		public MenuStrip MainMenu;
		public ToolStripMenuItem ModuleMenu;

		public TVMainForm()
		{
			Text = "Enterprise";
			IsMdiContainer = true;
			WindowState = FormWindowState.Maximized;
			Size = new System.Drawing.Size(1200, 800);
			ActionList1 = new TTntActionList(components);
			for (int i = 0; i < ACTION_NAMES.Length; i++)
			{
				TTntAction vAction = new TTntAction();
				vAction.ID = ACTION_NAMES[i];
				vAction.Text = ACTION_TEXTS[i];
				// Actions start disabled, so nothing can be triggered before a document is opened
				// and activated.
				vAction.Enabled = false;
				vAction.Execute += ActionExecute;
				ActionList1.Actions.Add(vAction);
			}
			MainMenu = new MenuStrip();
			ModuleMenu = new ToolStripMenuItem("Module");
			MainMenu.Items.Add(ModuleMenu);
			MainMenuStrip = MainMenu;
			Controls.Add(ActionList1);
			Controls.Add(MainMenu);
			MdiChildActivate += MainFormMdiChildActivate;
			AddModule("Mitarbeiter - Familienangehörige", () => new VEERelative.TVEERelativeForm());
			AddModule("Arbeitgebermeldungen", () => new VERMessage.TVERMessageForm());
			AddModule("Sonderposten", () => new VSpecialReserve.TVSpecialReserveForm());
		}

		public TTntActionList GetActionList()
		{
			return ActionList1;
		}

		public void AddModule(string text, Func<TVDocument> create)
		{
			// The document is created only when the entry is clicked, so every click opens a new
			// instance.
			ModuleMenu.DropDownItems.Add(text, null, delegate { OpenDocument(create()); });
		}

		public TVDocument OpenDocument(TVDocument document)
		{
			// Initialize runs before Show and UpdateVActions after it, so the actions are set for
			// the document that is now visible.
			document.Initialize();
			document.Show();
			document.UpdateVActions();
			return document;
		}

		private void MainFormMdiChildActivate(object sender, EventArgs e)
		{
			if (ActiveMdiChild is TVDocument vDocument)
			{
				vDocument.UpdateVActions();
			}
			else
			{
				// When the active child is not a TVDocument, or there is none, no controller can
				// serve the actions, so every action is disabled.
				foreach (TTntAction vAction in ActionList1.GetActions())
				{
					vAction.Enabled = false;
				}
			}
		}

		private void ActionExecute(object sender, EventArgs e)
		{
			TVDocument vDocument = ActiveMdiChild as TVDocument;
			VDocumentController vController = vDocument?.GetDocumentController();
			// No active document, or a document without a controller, makes any action a no-op.
			if (vController == null)
			{
				return;
			}
			// An ID without a case here, such as one added to ACTION_NAMES alone, is ignored.
			// DetailAction maps to NextPage.
			switch (((TTntAction)sender).ID)
			{
				case "SaveAction": vController.Save(); break;
				case "BackAction": vController.Back(); break;
				case "DetailAction": vController.NextPage(); break;
				case "NewAction": vController.Create(); break;
				case "DeleteAction": vController.Delete(); break;
				case "PrintAction": vController.Print(); break;
				case "FirstAction": vController.First(); break;
				case "PreviousAction": vController.Previous(); break;
				case "NextAction": vController.Next(); break;
				case "LastAction": vController.Last(); break;
				case "ReloadAction": vController.Reload(); break;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
