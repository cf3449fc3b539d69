/*
 * Builds and runs an MDI document form that shows relative records on three pages of a tab-less
 * page control: a list page, a history page and an effective-values page, each holding its own
 * list frame. Initialize creates one controller and three states, links them for navigation, binds
 * each frame to its state and starts on the list state. UpdateVActions reads the controller and
 * list state to show, hide and enable toolbar actions. On load, the standard toolbar buttons are
 * bound to named actions of the first open form. Closing can be cancelled by the controller's
 * workflow check, and after closing the states and then the controller are disposed.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Security;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using VarCom10;
using PersonnelGui;
using PersonnelGlobalWrapper;
using PersonnelBosEEWrapper;
using PersonnelStringLists;
using FrameworkWrapper;
using PersonnelWrapper;
using BaseWrapper;
using PComponents;

namespace VEERelative
{
	public class TVEERelativeForm : VarCom10.TVDocument
	{
		#region " Window Designer Generated Code "
		/// <summary>
		/// When disposing, the designer components are released first, and the finally block makes
		/// sure the base class still runs even if that throws. The finalizer path skips
		/// DisposeWindow and goes straight to the base.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					//
					//This call is required by the Win Form Designer.
					//
					DisposeWindow();
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
			else
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// The components container owns the items created with it here: the action list, the
		/// shared image list and the help info.
		/// </summary>
		private void DisposeWindow()
		{
			//NOTE: The following procedure is required by the Window Form Designer
			//It can be modified using the Window Form Designer. 
			//Do not modify it using the code editor.
			if ((components != null))
			{
				components.Dispose();
			}
		}
		/// <summary>
		/// Besides layout, this wires StopAction and WorkflowAction to their handlers and hooks the
		/// form's Load, FormClosing and FormClosed events. Most buttons get a null action here;
		/// real actions are attached later in the constructor and in the Load handler.
		/// </summary>
		private void InitializeComponent()
		{

            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEERelativeForm));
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
            this.ToolButton5 = new System.Windows.Forms.ToolStripSeparator();
            this.ReloadToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton4 = new System.Windows.Forms.ToolStripButton();
            this.ToolButton6 = new System.Windows.Forms.ToolStripSeparator();
            this.HistoryToolButton = new System.Windows.Forms.ToolStripButton();
            this.EffectiveToolButton = new System.Windows.Forms.ToolStripButton();
            this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
            this.ListTabSheet = new System.Windows.Forms.TabPage();
            this.VEERelativeCBListFrame1 = new VEERelative.TVEERelativeCBListFrame();
            this.HistoryTabSheet = new System.Windows.Forms.TabPage();
            this.HVEERelativeListFrame = new VEERelative.TVEERelativeListFrame();
            this.EffectiveTabSheet = new System.Windows.Forms.TabPage();
            this.EVEERelativeListFrame = new VEERelative.TVEERelativeListFrame();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.BoStatusBar = new System.Windows.Forms.StatusStrip();
            this.ActionList1_1 = new VarCom10.TTntActionList(this.components);
            this.StopAction = new Burkovsky.Controls.TTntAction();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
            this.VTranslator1_4 = new VarCom10.TVTranslator();
            this.ToolBarTranslator = new VarCom10.TVTranslator();
            this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
            this.WorkflowAction = new Burkovsky.Controls.TTntAction();
            this.ToolButton9 = new System.Windows.Forms.ToolStripSeparator();
            this.WorkflowButton = new System.Windows.Forms.ToolStripButton();
            this.ClientToolBar.SuspendLayout();
            this.VPageControlWithoutTabs1.SuspendLayout();
            this.ListTabSheet.SuspendLayout();
            this.HistoryTabSheet.SuspendLayout();
            this.EffectiveTabSheet.SuspendLayout();
            this.BoStatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolBarTranslator)).BeginInit();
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
            this.ToolButton5,
            this.ReloadToolButton,
            this.ToolButton4,
            this.ToolButton6,
            this.HistoryToolButton,
            this.EffectiveToolButton,
            this.ToolButton9,
            this.WorkflowButton});
            this.ClientToolBar.LicensedButtons = ((System.Collections.Generic.List<string>)(resources.GetObject("ClientToolBar.LicensedButtons")));
            this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
            this.ClientToolBar.Name = "ClientToolBar";
            this.ClientToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ClientToolBar.Size = new System.Drawing.Size(414, 26);
            this.ClientToolBar.TabIndex = 0;
            this.ClientToolBar.Text = "ClientToolBar";
            // 
            // BackToolButton
            // 
            this.ActionList1_1.SetAction(this.BackToolButton, null);
            this.BackToolButton.Name = "BackToolButton";
            this.BackToolButton.Size = new System.Drawing.Size(23, 23);
            // 
            // DetailToolButton
            // 
            this.ActionList1_1.SetAction(this.DetailToolButton, null);
            this.DetailToolButton.Name = "DetailToolButton";
            this.DetailToolButton.Size = new System.Drawing.Size(23, 23);
            // 
            // ToolButton1
            // 
            this.ActionList1_1.SetAction(this.ToolButton1, null);
            this.ToolButton1.Name = "ToolButton1";
            this.ToolButton1.Size = new System.Drawing.Size(6, 26);
            // 
            // NewButton
            // 
            this.ActionList1_1.SetAction(this.NewButton, null);
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(83, 23);
            this.NewButton.Text = "NewButton";
            // 
            // SaveButton
            // 
            this.ActionList1_1.SetAction(this.SaveButton, null);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(71, 23);
            this.SaveButton.Text = "SaveButton";
            // 
            // DeleteButton
            // 
            this.ActionList1_1.SetAction(this.DeleteButton, null);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(80, 23);
            this.DeleteButton.Text = "DeleteButton";
            // 
            // ToolButton7
            // 
            this.ActionList1_1.SetAction(this.ToolButton7, null);
            this.ToolButton7.Name = "ToolButton7";
            this.ToolButton7.Size = new System.Drawing.Size(6, 26);
            // 
            // PrintButton
            // 
            this.ActionList1_1.SetAction(this.PrintButton, null);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(84, 23);
            this.PrintButton.Text = "PrintButton";
            // 
            // ToolButton8
            // 
            this.ActionList1_1.SetAction(this.ToolButton8, null);
            this.ToolButton8.Name = "ToolButton8";
            this.ToolButton8.Size = new System.Drawing.Size(6, 26);
            // 
            // FirstToolButton
            // 
            this.ActionList1_1.SetAction(this.FirstToolButton, null);
            this.FirstToolButton.Name = "FirstToolButton";
            this.FirstToolButton.Size = new System.Drawing.Size(23, 4);
            // 
            // UpToolButton
            // 
            this.ActionList1_1.SetAction(this.UpToolButton, null);
            this.UpToolButton.Name = "UpToolButton";
            this.UpToolButton.Size = new System.Drawing.Size(23, 4);
            // 
            // DownToolButton
            // 
            this.ActionList1_1.SetAction(this.DownToolButton, null);
            this.DownToolButton.Name = "DownToolButton";
            this.DownToolButton.Size = new System.Drawing.Size(23, 4);
            // 
            // LastToolButton
            // 
            this.ActionList1_1.SetAction(this.LastToolButton, null);
            this.LastToolButton.Name = "LastToolButton";
            this.LastToolButton.Size = new System.Drawing.Size(23, 4);
            // 
            // ToolButton3
            // 
            this.ActionList1_1.SetAction(this.ToolButton3, null);
            this.ToolButton3.Name = "ToolButton3";
            this.ToolButton3.Size = new System.Drawing.Size(6, 26);
            this.ToolButton3.Visible = false;
            // 
            // ProtokollButton
            // 
            this.ActionList1_1.SetAction(this.ProtokollButton, null);
            this.ProtokollButton.Name = "ProtokollButton";
            this.ProtokollButton.Size = new System.Drawing.Size(59, 19);
            this.ProtokollButton.Text = "Protokoll";
            this.ProtokollButton.Visible = false;
            // 
            // ToolButton2
            // 
            this.ActionList1_1.SetAction(this.ToolButton2, null);
            this.ToolButton2.Name = "ToolButton2";
            this.ToolButton2.Size = new System.Drawing.Size(6, 26);
            // 
            // FirmaComboBox
            // 
            this.ActionList1_1.SetAction(this.FirmaComboBox, null);
            this.FirmaComboBox.Name = "FirmaComboBox";
            this.FirmaComboBox.Size = new System.Drawing.Size(121, 23);
            // 
            // ToolButton5
            // 
            this.ActionList1_1.SetAction(this.ToolButton5, null);
            this.ToolButton5.Name = "ToolButton5";
            this.ToolButton5.Size = new System.Drawing.Size(6, 26);
            // 
            // ReloadToolButton
            // 
            this.ActionList1_1.SetAction(this.ReloadToolButton, null);
            this.ReloadToolButton.Name = "ReloadToolButton";
            this.ReloadToolButton.Size = new System.Drawing.Size(23, 4);
            // 
            // ToolButton4
            // 
            this.ActionList1_1.SetAction(this.ToolButton4, this.StopAction);
            this.ToolButton4.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton4.Image")));
            this.ToolButton4.ImageTransparentColor = System.Drawing.Color.White;
            this.ToolButton4.Name = "ToolButton4";
            this.ToolButton4.Size = new System.Drawing.Size(86, 20);
            this.ToolButton4.Text = "StopAction";
            // 
            // ToolButton6
            // 
            this.ActionList1_1.SetAction(this.ToolButton6, null);
            this.ToolButton6.Name = "ToolButton6";
            this.ToolButton6.Size = new System.Drawing.Size(6, 26);
            // 
            // HistoryToolButton
            // 
            this.ActionList1_1.SetAction(this.HistoryToolButton, null);
            this.HistoryToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.HistoryToolButton.Name = "HistoryToolButton";
            this.HistoryToolButton.Size = new System.Drawing.Size(135, 19);
            this.HistoryToolButton.Text = "Aktuell wirksame Werte";
            this.HistoryToolButton.ToolTipText = "Aktuell wirksame Werte";
            // 
            // EffectiveToolButton
            // 
            this.ActionList1_1.SetAction(this.EffectiveToolButton, null);
            this.EffectiveToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.EffectiveToolButton.Name = "EffectiveToolButton";
            this.EffectiveToolButton.Size = new System.Drawing.Size(110, 19);
            this.EffectiveToolButton.Text = "Komplette Historie";
            this.EffectiveToolButton.ToolTipText = "Komplette Historie";
            // 
            // VPageControlWithoutTabs1
            // 
            this.VPageControlWithoutTabs1.ActivePage = this.ListTabSheet;
            this.VPageControlWithoutTabs1.ActivePageIndex = 0;
            this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.HistoryTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.EffectiveTabSheet);
            this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
            this.VPageControlWithoutTabs1.Multiline = true;
            this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
            this.VPageControlWithoutTabs1.SelectedIndex = 0;
            this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(414, 284);
            this.VPageControlWithoutTabs1.TabIndex = 1;
            this.VPageControlWithoutTabs1.TabStop = false;
            // 
            // ListTabSheet
            // 
            this.ActionList1_1.SetAction(this.ListTabSheet, null);
            this.ListTabSheet.Controls.Add(this.VEERelativeCBListFrame1);
            this.ListTabSheet.ImageIndex = 1;
            this.ListTabSheet.Location = new System.Drawing.Point(4, 22);
            this.ListTabSheet.Name = "ListTabSheet";
            this.ListTabSheet.Size = new System.Drawing.Size(406, 258);
            this.ListTabSheet.TabIndex = 0;
            // 
            // VEERelativeCBListFrame1
            // 
            this.VEERelativeCBListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VEERelativeCBListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VEERelativeCBListFrame1.Location = new System.Drawing.Point(0, 0);
            this.VEERelativeCBListFrame1.Name = "VEERelativeCBListFrame1";
            this.VEERelativeCBListFrame1.Size = new System.Drawing.Size(406, 258);
            this.VEERelativeCBListFrame1.TabIndex = 0;
            // 
            // HistoryTabSheet
            // 
            this.ActionList1_1.SetAction(this.HistoryTabSheet, null);
            this.HistoryTabSheet.Controls.Add(this.HVEERelativeListFrame);
            this.HistoryTabSheet.ImageIndex = 2;
            this.HistoryTabSheet.Location = new System.Drawing.Point(4, 22);
            this.HistoryTabSheet.Name = "HistoryTabSheet";
            this.HistoryTabSheet.Size = new System.Drawing.Size(784, 491);
            this.HistoryTabSheet.TabIndex = 1;
            // 
            // HVEERelativeListFrame
            // 
            this.HVEERelativeListFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HVEERelativeListFrame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HVEERelativeListFrame.Location = new System.Drawing.Point(0, 0);
            this.HVEERelativeListFrame.Name = "HVEERelativeListFrame";
            this.HVEERelativeListFrame.Size = new System.Drawing.Size(784, 491);
            this.HVEERelativeListFrame.TabIndex = 0;
            // 
            // EffectiveTabSheet
            // 
            this.ActionList1_1.SetAction(this.EffectiveTabSheet, null);
            this.EffectiveTabSheet.Controls.Add(this.EVEERelativeListFrame);
            this.EffectiveTabSheet.ImageIndex = 3;
            this.EffectiveTabSheet.Location = new System.Drawing.Point(4, 22);
            this.EffectiveTabSheet.Name = "EffectiveTabSheet";
            this.EffectiveTabSheet.Size = new System.Drawing.Size(784, 491);
            this.EffectiveTabSheet.TabIndex = 2;
            // 
            // EVEERelativeListFrame
            // 
            this.EVEERelativeListFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EVEERelativeListFrame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EVEERelativeListFrame.Location = new System.Drawing.Point(0, 0);
            this.EVEERelativeListFrame.Name = "EVEERelativeListFrame";
            this.EVEERelativeListFrame.Size = new System.Drawing.Size(784, 491);
            this.EVEERelativeListFrame.TabIndex = 0;
            // 
            // toolStripStatusLabel1
            // 
            this.ActionList1_1.SetAction(this.toolStripStatusLabel1, null);
            this.toolStripStatusLabel1.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(87, 19);
            this.toolStripStatusLabel1.Text = "\'Last changed\'";
            // 
            // toolStripStatusLabel2
            // 
            this.ActionList1_1.SetAction(this.toolStripStatusLabel2, null);
            this.toolStripStatusLabel2.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(156, 19);
            this.toolStripStatusLabel2.Spring = true;
            // 
            // toolStripStatusLabel3
            // 
            this.ActionList1_1.SetAction(this.toolStripStatusLabel3, null);
            this.toolStripStatusLabel3.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(156, 19);
            this.toolStripStatusLabel3.Spring = true;
            // 
            // BoStatusBar
            // 
            this.BoStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            this.BoStatusBar.Location = new System.Drawing.Point(0, 310);
            this.BoStatusBar.Name = "BoStatusBar";
            this.BoStatusBar.Size = new System.Drawing.Size(414, 24);
            this.BoStatusBar.TabIndex = 2;
            this.BoStatusBar.Tag = "950";
            // 
            // ActionList1_1
            // 
            this.ActionList1_1.ActionImages = this.BaseImageListSmall;
            this.ActionList1_1.Actions.Add(this.StopAction);
            this.ActionList1_1.Actions.Add(this.WorkflowAction);
            this.ActionList1_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1_1.BackgroundImage")));
            this.ActionList1_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1_1.Location = new System.Drawing.Point(732, 1);
            this.ActionList1_1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1_1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1_1.Name = "ActionList1_1";
            this.ActionList1_1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1_1.TabIndex = 3;
            this.ActionList1_1.Visible = false;
            // 
            // StopAction
            // 
            this.StopAction.Category = "";
            this.StopAction.Checked = false;
            this.StopAction.ID = "StopAction";
            this.StopAction.ImageIndex = 42;
            this.StopAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.StopAction.Text = "StopAction";
            this.StopAction.ToolTipText = "";
            this.StopAction.Execute += new System.EventHandler(this.StopActionExecute);
            // 
            // VTranslator1_4
            // 
            this.VTranslator1_4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1_4.BackgroundImage")));
            this.VTranslator1_4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VTranslator1_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VTranslator1_4.DifferentParent = null;
            this.VTranslator1_4.Location = new System.Drawing.Point(10, 10);
            this.VTranslator1_4.MaximumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1_4.MinimumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1_4.Module = "PYFixedPayment";
            this.VTranslator1_4.Name = "VTranslator1_4";
            this.VTranslator1_4.ParentControl = this;
            this.VTranslator1_4.Size = new System.Drawing.Size(26, 26);
            this.VTranslator1_4.TabIndex = 4;
            // 
            // ToolBarTranslator
            // 
            this.ToolBarTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolBarTranslator.BackgroundImage")));
            this.ToolBarTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ToolBarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ToolBarTranslator.DifferentParent = "ToolBar";
            this.ToolBarTranslator.Location = new System.Drawing.Point(628, 4);
            this.ToolBarTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ToolBarTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ToolBarTranslator.Module = "base";
            this.ToolBarTranslator.Name = "ToolBarTranslator";
            this.ToolBarTranslator.ParentControl = this.ClientToolBar;
            this.ToolBarTranslator.Size = new System.Drawing.Size(26, 26);
            this.ToolBarTranslator.TabIndex = 5;
            // 
            // VHelpInfo1
            // 
            this.VHelpInfo1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VHelpInfo1.BackgroundImage")));
            this.VHelpInfo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VHelpInfo1.HelpFile = "Personnel";
            this.VHelpInfo1.HelpPage = "EERelative";
            this.VHelpInfo1.Location = new System.Drawing.Point(40, 10);
            this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.Name = "VHelpInfo1";
            this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.TabIndex = 6;
            // 
            // WorkflowAction
            // 
            this.WorkflowAction.Category = "";
            this.WorkflowAction.Checked = false;
            this.WorkflowAction.ID = "WorkflowAction";
            this.WorkflowAction.ImageIndex = 140;
            this.WorkflowAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.WorkflowAction.Text = "Änderungsworkflow";
            this.WorkflowAction.ToolTipText = "Änderungsworkflow";
            this.WorkflowAction.Execute += new System.EventHandler(this.WorkflowActionExecute);
            // 
            // ToolButton9
            // 
            this.ActionList1_1.SetAction(this.ToolButton9, null);
            this.ToolButton9.Name = "ToolButton9";
            this.ToolButton9.Size = new System.Drawing.Size(6, 6);
            // 
            // WorkflowButton
            // 
            this.ActionList1_1.SetAction(this.WorkflowButton, this.WorkflowAction);
            this.WorkflowButton.Image = ((System.Drawing.Image)(resources.GetObject("WorkflowButton.Image")));
            this.WorkflowButton.ImageTransparentColor = System.Drawing.Color.White;
            this.WorkflowButton.Name = "WorkflowButton";
            this.WorkflowButton.Size = new System.Drawing.Size(134, 20);
            this.WorkflowButton.Text = "Änderungsworkflow";
            this.WorkflowButton.ToolTipText = "Änderungsworkflow";
            // 
            // TVEERelativeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.VPageControlWithoutTabs1);
            this.Controls.Add(this.BoStatusBar);
            this.Controls.Add(this.ActionList1_1);
            this.Controls.Add(this.VTranslator1_4);
            this.Controls.Add(this.ToolBarTranslator);
            this.Controls.Add(this.VHelpInfo1);
            this.Controls.Add(this.ClientToolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ID = "VEERelativeForm";
            this.Location = new System.Drawing.Point(225, 89);
            this.Name = "TVEERelativeForm";
            this.Tag = "1000";
            this.Text = "Mitarbeiter - Familienangehörige";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDestroy);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCloseQuery);
            this.Load += new System.EventHandler(this.TVEERelativeForm_Load);
            this.ClientToolBar.ResumeLayout(false);
            this.ClientToolBar.PerformLayout();
            this.VPageControlWithoutTabs1.ResumeLayout(false);
            this.ListTabSheet.ResumeLayout(false);
            this.HistoryTabSheet.ResumeLayout(false);
            this.EffectiveTabSheet.ResumeLayout(false);
            this.BoStatusBar.ResumeLayout(false);
            this.BoStatusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolBarTranslator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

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
        public VarCom10.TVCompanyComboBox FirmaComboBox;
        public System.Windows.Forms.ToolStripSeparator ToolButton5;
        public System.Windows.Forms.ToolStripButton ReloadToolButton;
        public System.Windows.Forms.ToolStripButton ToolButton4;
        public System.Windows.Forms.ToolStripSeparator ToolButton6;
        public System.Windows.Forms.ToolStripButton HistoryToolButton;
        public System.Windows.Forms.ToolStripButton EffectiveToolButton;
        public VarCom10.TVPageControlWithoutTabs VPageControlWithoutTabs1;
        public System.Windows.Forms.TabPage ListTabSheet;
        public TVEERelativeCBListFrame VEERelativeCBListFrame1;
        public System.Windows.Forms.TabPage HistoryTabSheet;
        public TVEERelativeListFrame HVEERelativeListFrame;
        public System.Windows.Forms.TabPage EffectiveTabSheet;
        public TVEERelativeListFrame EVEERelativeListFrame;
        public System.Windows.Forms.StatusStrip BoStatusBar;
        public VarCom10.TTntActionList ActionList1_1;
        public Burkovsky.Controls.TTntAction StopAction;
        public VarCom10.TVTranslator VTranslator1_4;
        public VarCom10.TVTranslator ToolBarTranslator;
        public VarCom10.TVHelpInfo VHelpInfo1;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        /// <summary>
        /// Built from the shared image list and used as the action list's images, so the actions'
        /// ImageIndex values index into this list.
        /// </summary>
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        private VarCom10.SharedImageList1 sharedImageList11;
        public Burkovsky.Controls.TTntAction WorkflowAction;
        public System.Windows.Forms.ToolStripSeparator ToolButton9;
        public System.Windows.Forms.ToolStripButton WorkflowButton;
        protected internal System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        #endregion

		/// <summary>
		/// The designer code must run first, because the list frame whose actions are bound below
		/// only exists after InitializeComponent.
		/// </summary>
		public TVEERelativeForm()
		{
			try
			{
				//
				//This call is required by the Win Form Designer.
				//
				InitializeComponent();

                // The History and Effective buttons are driven by actions owned by the list frame,
                // not by this form's action list, so enabling those frame actions in
                // UpdateVActions also updates the buttons.
                this.ActionList1_1.SetAction(this.HistoryToolButton, this.VEERelativeCBListFrame1.HistoryAction);
                this.ActionList1_1.SetAction(this.EffectiveToolButton, this.VEERelativeCBListFrame1.EffectiveAction);
			}
			catch (Exception )
			{
                // If construction fails, the base class's Dispose is called directly, so this
                // class's override and DisposeWindow do not run. The exception is then rethrown
                // unchanged.
                base.Dispose(true);
                throw;
            }

        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// These three states are created in Initialize and disposed in FormDestroy. Until
        /// Initialize has run, they stay null.
        /// </summary>
        public EERelativeCBListState mEERelativeCBListState;
        public EERelativeListState mEERelativeHistoryListState;
        public EERelativeListState mEERelativeEffectiveListState;

        /// <summary>
        /// This is the single controller shared by all three states. It is returned by
        /// GetDocumentController and is null before Initialize and after FormDestroy.
        /// </summary>
        private EERelativeController mEERelativeController;

        /// <summary>
        /// The controller is moved into a local and the field is cleared before anything is
        /// disposed. From then on, UpdateVActions does nothing and GetDocumentController returns
        /// null. The states are disposed before the controller they reference.
        /// </summary>
        private void FormDestroy(object Sender, FormClosedEventArgs e)
		{
            VarCom10.VDocumentController vController;

            vController = mEERelativeController;
            mEERelativeController = null;

            if (mEERelativeCBListState != null)
            {
                mEERelativeCBListState.Dispose();
            }
            if (mEERelativeHistoryListState != null)
            {
                mEERelativeHistoryListState.Dispose();
            }
            if (mEERelativeEffectiveListState != null)
            {
                mEERelativeEffectiveListState.Dispose();
            }
            if (vController != null)
            {
                vController.Dispose();
            }
        }

		public override void Initialize()
		{
            mEERelativeController = new EERelativeController(this);
            // The third argument is the list state field's value before this assignment. The two
            // list states created next receive the new list state in that position.
            mEERelativeCBListState = new EERelativeCBListState(this.VEERelativeCBListFrame1, mEERelativeController, mEERelativeCBListState);
            mEERelativeHistoryListState = new EERelativeListState(this.HVEERelativeListFrame, mEERelativeController, mEERelativeCBListState);
            mEERelativeEffectiveListState = new EERelativeListState(this.EVEERelativeListFrame, mEERelativeController, mEERelativeCBListState);
            mEERelativeController.AddState(mEERelativeCBListState);
            mEERelativeController.AddState(this.mEERelativeHistoryListState);
            mEERelativeController.AddState(this.mEERelativeEffectiveListState);
            // The list state reaches history and effective through these navigation keys, and both
            // of those return to the list state through PREVIOUS_STATE.
            mEERelativeCBListState.AddState(StateNavigation.HISTORY_STATE, this.mEERelativeHistoryListState);
            mEERelativeCBListState.AddState(StateNavigation.EFFECTIVE_STATE, this.mEERelativeEffectiveListState);
            mEERelativeHistoryListState.AddState(StateNavigation.PREVIOUS_STATE, this.mEERelativeCBListState);
            mEERelativeEffectiveListState.AddState(StateNavigation.PREVIOUS_STATE, this.mEERelativeCBListState);
            // The page indexes 0, 1 and 2 match the order in which the tab pages were added, which
            // SetActivePageIndex relies on.
            mEERelativeCBListState.SetPageIndex(0);
            mEERelativeHistoryListState.SetPageIndex(1);
            mEERelativeEffectiveListState.SetPageIndex(2);
            mEERelativeCBListState.SetListType(StateType.LIST_TYPE);
            mEERelativeHistoryListState.SetListType(StateType.HISTORY_TYPE);
            mEERelativeEffectiveListState.SetListType(StateType.EFFECTIVE_TYPE);
            VEERelativeCBListFrame1.SetState(mEERelativeCBListState);
            this.HVEERelativeListFrame.SetState(this.mEERelativeHistoryListState);
            this.EVEERelativeListFrame.SetState(this.mEERelativeEffectiveListState);
            mEERelativeController.InitCompanyComboBox(this.FirmaComboBox);
            // The list state is made current only after every state is linked and bound, and the
            // toolbar is then refreshed for it.
            mEERelativeController.SetState(mEERelativeCBListState);
            UpdateVActions();
		}

		/// <summary>
		/// Nothing happens before Initialize or after FormDestroy, because the controller is null
		/// then. Once it is set, the code also reads mEERelativeCBListState without a null check.
		/// </summary>
		public override void UpdateVActions()
		{
			if ((mEERelativeController != null))
			{
                FirmaComboBox.Visible = mEERelativeController.IsCompanySelectionEnabled();
                ToolButton2.Visible = mEERelativeController.IsCompanySelectionEnabled();
                FirmaComboBox.Enabled = mEERelativeController.IsCompanySelectable();
				SetReload(mEERelativeController.IsReloadable());
				if ((mEERelativeController.IsFromEntry))
				{
					SetBack(false);
				}
				else
				{
                    SetBack(mEERelativeController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
				}
                SetDetail(false);
				// Next and Last are disabled on the last item, and Previous and First on the
				// first. With a single item, which is both first and last, all four are disabled.
				SetNext((mEERelativeController.IsLastItem()) == false);
				SetPrevious((mEERelativeController.IsFirstItem()) == false);
				SetLast((mEERelativeController.IsLastItem()) == false);
				SetFirst((mEERelativeController.IsFirstItem()) == false);
				SetSave(mEERelativeController.IsSaveable());
				SetNew(mEERelativeController.IsCreateable());
				SetDelete(mEERelativeController.IsDeleteable());
                this.VEERelativeCBListFrame1.HistoryAction.Enabled = mEERelativeController.IsHEEnabled();
                this.VEERelativeCBListFrame1.EffectiveAction.Enabled = mEERelativeController.IsHEEnabled();
				// StopAction is updated only while the list state is current, so on the other
				// pages it keeps its last value.
				if ((mEERelativeCBListState.IsCurrentState()))
				{
					StopAction.Enabled = mEERelativeCBListState.IsStopActionEnabled();
				}
				// The workflow action needs all of these: the list state is current, a workflow
				// exists, it is not an employee copy and it is not an entry. If any of these
				// fails, the action is disabled.
				if ((mEERelativeCBListState.IsCurrentState()) && (mEERelativeController.Workflow != null) && (mEERelativeController.Workflow.IsEmployeeCopy == false) && (mEERelativeController.Workflow.IsEntry() == false))
				{
					WorkflowAction.Enabled = true;
				}
				else
				{
					WorkflowAction.Enabled = false;
				}
                // The toolbar is refreshed so the changed Visible and Enabled values are drawn at
                // once.
                this.ClientToolBar.Refresh();
			}
        }

		/// <summary>
		/// Valid values are 0 to 2, matching the list, history and effective pages.
		/// </summary>
		public override void SetActivePageIndex(int index)
		{
			VPageControlWithoutTabs1.ActivePageIndex = index;
		}

		public override VarCom10.VDocumentController GetDocumentController()
		{
			return mEERelativeController;
		}

		private void StopActionExecute(object Sender, EventArgs e)
		{
            mEERelativeController.StopExecuted();
		}

		/// <summary>
		/// A true result from CheckWorkflow cancels the close and keeps the form open, so
		/// FormDestroy does not run.
		/// </summary>
		private void FormCloseQuery(object Sender, FormClosingEventArgs e)
		{
            e.Cancel = mEERelativeController.CheckWorkflow(mEERelativeCBListState);
		}

		/// <summary>
		/// The first open form serves as the MDI parent and the icon source. It also holds the
		/// shared actions, which are looked up by name.
		/// </summary>
		private void TVEERelativeForm_Load(object sender, EventArgs e)
		{
			TTntActionList vActionList;
			Burkovsky.Controls.TTntAction vSaveAction;
			this.MdiParent = Application.OpenForms[0];
			this.Icon = Application.OpenForms[0].Icon;
			vActionList = null;
			vSaveAction = NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction");
			if ((vSaveAction != null))
			{
				// The action list used for all the bindings below is the one that owns that form's
				// SaveAction.
				vActionList = (TTntActionList)vSaveAction.ActionList;
			}
			vActionList.SetAction(SaveButton, NetHelpers.FindActionByName(Application.OpenForms[0], "SaveAction"));
			vActionList.SetAction(BackToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "BackAction"));
			vActionList.SetAction(DetailToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "DetailAction"));
			vActionList.SetAction(NewButton, NetHelpers.FindActionByName(Application.OpenForms[0], "NewAction"));
			vActionList.SetAction(DeleteButton, NetHelpers.FindActionByName(Application.OpenForms[0], "DeleteAction"));
			vActionList.SetAction(PrintButton, NetHelpers.FindActionByName(Application.OpenForms[0], "PrintAction"));
			vActionList.SetAction(FirstToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "FirstAction"));
			vActionList.SetAction(UpToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "PreviousAction"));
			vActionList.SetAction(DownToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "NextAction"));
			vActionList.SetAction(LastToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "LastAction"));
			vActionList.SetAction(ReloadToolButton, NetHelpers.FindActionByName(Application.OpenForms[0], "ReloadAction"));
		}

        /// <summary>
        /// The workflow button asks the list state to open its next dialog, passing false.
        /// </summary>
        private void WorkflowActionExecute(object Sender, EventArgs e)
        {
            mEERelativeCBListState.AskNextDialog(false);
        }

    }
}
