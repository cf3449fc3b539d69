/*
 * Lays out a special reserve detail screen as a WinForms user control: a header with code and
 * name, and a Details tab with depreciation data on the left and amounts, currencies and posting
 * data on the right. InitializeComponent builds and nests the controls, then wires their events to
 * private handlers. Each handler passes the event on to the SpecialReserveDetailState given
 * through SetState, and does nothing while no state has been set. The frame itself holds no logic,
 * so SetState must be called before user edits take any effect.
 */
namespace VSpecialReserve {
   using System;
   using System.ComponentModel;
   using System.Drawing;
   using System.Windows.Forms;
   using VarCom10;
   
   public class TVSpecialReserveDetailFrame : VarCom10.ImageListUserControl {
      public VarCom10.TVPanel VPanel5;
      public VarCom10.TVLabel CodeLabel;
      public VarCom10.TVLabel NameLabel;
      public VarCom10.TVEdit ShortNameEdit;
      public VarCom10.TVEdit CodeEdit;
      public VarCom10.TVEdit NameEdit;
      public VarCom10.TVPageControl PageControl1;
      public System.Windows.Forms.TabPage DetailsTabSheet;
      public VarCom10.TVPanel VPanel1;
      public VarCom10.TVLabel DepreciationAreasLabel;
      public VarCom10.TVLabel TypeLabel;
      public VarCom10.TVLabel DeprStartLabel;
      public VarCom10.TVLabel LastDeprLabel;
      public VarCom10.TVLabel LifeLabel;
      public VarCom10.TVLabel RemainingLifeLabel;
      public VarCom10.TVLabel CalcMethodLabel;
      public VarCom10.TVLabel DeprPercentLabel;
      public VarCom10.TVLabel ReleasePercentLabel;
      public VarCom10.TVLabel ReleaseDateLabel;
      public VarCom10.TVComboBox DepreciationAreasComboBox;
      public VarCom10.TVComboBox TypeComboBox;
      public VarCom10.TVDateField DeprStartDateField;
      public VarCom10.TVDateField LastDeprDateField;
      public VarCom10.TVEdit LifeEdit;
      public VarCom10.TVEdit RemainingLifeEdit;
      public VarCom10.TVEdit CalcMethodEdit;
      public VarCom10.TVNumberField DeprPercentNumberField;
      public VarCom10.TVNumberField ReleasePercentNumberField;
      public VarCom10.TVDateField StartReleaseDateField;
      public VarCom10.TVPanel VPanel2;
      public VarCom10.TVPanel VPanel3;
      public VarCom10.TVLabel TotalLabel;
      public VarCom10.TVLabel ConsumptionLabel;
      public VarCom10.TVLabel ReleaseLabel;
      public VarCom10.TVLabel RemainLabel;
      public VarCom10.TVEdit CurrencyEdit1;
      public VarCom10.TVNumberField TotalNumberField;
      public VarCom10.TVNumberField ConsumptionNumberField;
      public VarCom10.TVNumberField ReleaseNumberField;
      public VarCom10.TVNumberField RemainNumberField;
      public VarCom10.TVEdit CurrencyEdit2;
      public VarCom10.TVEdit CurrencyEdit3;
      public VarCom10.TVEdit CurrencyEdit4;
      public VarCom10.TVPanel TransactionPanel;
      public VAssetaccountingComponents.TVFATransactionDateFinancialYearPanel VFATransactionDateFinancialYearPanel_1;
      public VAssetaccountingComponents.VTransactionReferencePanel VTransactionReferencePanel_1;
      public VarCom10.TVPanel VPanel4;
      public VarCom10.TVLabel PostingLabel;
      public VarCom10.TVPanel VPanel6;
      public VarCom10.TVLabel PostLabel;
      public VarCom10.TVCheckBox PostCheckBox;
      public VarCom10.TVTranslator DetailTranslator;
      /// <summary>
      /// Stays null until SetState is called, which is why every handler checks it before calling
      /// into it.
      /// </summary>
      protected SpecialReserveDetailState mState;
      private System.ComponentModel.Container components = null;
      
      /// <summary>
      /// If InitializeComponent throws, initSuccess stays false and the finally block disposes the
      /// half-built control before the exception continues upward.
      /// </summary>
      public TVSpecialReserveDetailFrame() {
         bool initSuccess = false;
         try {
            InitializeComponent();
            initSuccess = true;
         }
         finally {
            if ( !initSuccess )
            {
               base.Dispose(true);
            }
         }
      }
      
      /// <summary>
      /// Replaces any earlier state, and passing null turns every handler into a no-op.
      /// </summary>
      public void SetState(SpecialReserveDetailState state) {
         mState = state;
      }
      
      private void InitializeComponent() {
         System.ComponentModel.ComponentResourceManager resources = null;
         
         resources = new System.ComponentModel.ComponentResourceManager(typeof(TVSpecialReserveDetailFrame));
         VPanel5 = new VarCom10.TVPanel();
         CodeLabel = new VarCom10.TVLabel();
         ShortNameEdit = new VarCom10.TVEdit();
         NameLabel = new VarCom10.TVLabel();
         CodeEdit = new VarCom10.TVEdit();
         NameEdit = new VarCom10.TVEdit();
         PageControl1 = new VarCom10.TVPageControl();
         DetailsTabSheet = new System.Windows.Forms.TabPage();
         VPanel2 = new VarCom10.TVPanel();
         TransactionPanel = new VarCom10.TVPanel();
         VPanel6 = new VarCom10.TVPanel();
         PostLabel = new VarCom10.TVLabel();
         PostCheckBox = new VarCom10.TVCheckBox();
         VTransactionReferencePanel_1 = new VAssetaccountingComponents.VTransactionReferencePanel();
         VFATransactionDateFinancialYearPanel_1 = new VAssetaccountingComponents.TVFATransactionDateFinancialYearPanel();
         VPanel4 = new VarCom10.TVPanel();
         PostingLabel = new VarCom10.TVLabel();
         VPanel3 = new VarCom10.TVPanel();
         TotalLabel = new VarCom10.TVLabel();
         ConsumptionLabel = new VarCom10.TVLabel();
         ReleaseLabel = new VarCom10.TVLabel();
         RemainLabel = new VarCom10.TVLabel();
         CurrencyEdit1 = new VarCom10.TVEdit();
         TotalNumberField = new VarCom10.TVNumberField();
         ConsumptionNumberField = new VarCom10.TVNumberField();
         ReleaseNumberField = new VarCom10.TVNumberField();
         RemainNumberField = new VarCom10.TVNumberField();
         CurrencyEdit2 = new VarCom10.TVEdit();
         CurrencyEdit3 = new VarCom10.TVEdit();
         CurrencyEdit4 = new VarCom10.TVEdit();
         VPanel1 = new VarCom10.TVPanel();
         DepreciationAreasLabel = new VarCom10.TVLabel();
         DepreciationAreasComboBox = new VarCom10.TVComboBox();
         TypeLabel = new VarCom10.TVLabel();
         DeprStartLabel = new VarCom10.TVLabel();
         LastDeprLabel = new VarCom10.TVLabel();
         LifeLabel = new VarCom10.TVLabel();
         RemainingLifeLabel = new VarCom10.TVLabel();
         CalcMethodLabel = new VarCom10.TVLabel();
         DeprPercentLabel = new VarCom10.TVLabel();
         ReleasePercentLabel = new VarCom10.TVLabel();
         ReleaseDateLabel = new VarCom10.TVLabel();
         TypeComboBox = new VarCom10.TVComboBox();
         DeprStartDateField = new VarCom10.TVDateField();
         LastDeprDateField = new VarCom10.TVDateField();
         LifeEdit = new VarCom10.TVEdit();
         RemainingLifeEdit = new VarCom10.TVEdit();
         CalcMethodEdit = new VarCom10.TVEdit();
         DeprPercentNumberField = new VarCom10.TVNumberField();
         ReleasePercentNumberField = new VarCom10.TVNumberField();
         StartReleaseDateField = new VarCom10.TVDateField();
         DetailTranslator = new VarCom10.TVTranslator();
         VPanel5.SuspendLayout();
         PageControl1.SuspendLayout();
         DetailsTabSheet.SuspendLayout();
         VPanel2.SuspendLayout();
         TransactionPanel.SuspendLayout();
         VPanel6.SuspendLayout();
         VPanel4.SuspendLayout();
         VPanel3.SuspendLayout();
         VPanel1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(DetailTranslator)).BeginInit();
         this.SuspendLayout();
         // 
         // VPanel5
         // 
         VPanel5.Caption = null;
         this.VPanel5.Controls.Add(this.CodeLabel);
         this.VPanel5.Controls.Add(this.ShortNameEdit);
         this.VPanel5.Controls.Add(this.NameLabel);
         this.VPanel5.Controls.Add(this.CodeEdit);
         this.VPanel5.Controls.Add(this.NameEdit);
         this.VPanel5.Dock = System.Windows.Forms.DockStyle.Top;
         this.VPanel5.Location = new System.Drawing.Point(0, 0);
         this.VPanel5.Name = "VPanel5";
         VPanel5.ShouldTranslate = true;
         this.VPanel5.Size = new System.Drawing.Size(784, 79);
         this.VPanel5.TabIndex = 0;
         VPanel5.Text = null;
         // 
         // CodeLabel
         // 
         CodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         CodeLabel.AutoTruncate = false;
         CodeLabel.BackColor = System.Drawing.Color.Transparent;
         this.CodeLabel.CheckBox = null;
         CodeLabel.FocusControl = null;
         this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.CodeLabel.Location = new System.Drawing.Point(172, 20);
         this.CodeLabel.Margin = new System.Windows.Forms.Padding(0);
         this.CodeLabel.Name = "CodeLabel";
         this.CodeLabel.Size = new System.Drawing.Size(32, 13);
         this.CodeLabel.TabIndex = 1;
         this.CodeLabel.Text = "Code";
         this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // ShortNameEdit
         // 
         this.ShortNameEdit.Enabled = false;
         this.ShortNameEdit.Location = new System.Drawing.Point(360, 16);
         this.ShortNameEdit.MaxLength = 100;
         this.ShortNameEdit.Name = "ShortNameEdit";
         ShortNameEdit.Required = false;
         ShortNameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
         this.ShortNameEdit.Size = new System.Drawing.Size(337, 21);
         this.ShortNameEdit.TabIndex = 0;
         // 
         // NameLabel
         // 
         NameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         NameLabel.AutoTruncate = false;
         NameLabel.BackColor = System.Drawing.Color.Transparent;
         this.NameLabel.CheckBox = null;
         NameLabel.FocusControl = null;
         this.NameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.NameLabel.Location = new System.Drawing.Point(170, 51);
         this.NameLabel.Margin = new System.Windows.Forms.Padding(0);
         this.NameLabel.Name = "NameLabel";
         this.NameLabel.Size = new System.Drawing.Size(34, 13);
         this.NameLabel.TabIndex = 2;
         this.NameLabel.Text = "Name";
         this.NameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // CodeEdit
         // 
         this.CodeEdit.Enabled = false;
         this.CodeEdit.Location = new System.Drawing.Point(208, 16);
         this.CodeEdit.Name = "CodeEdit";
         CodeEdit.Required = false;
         CodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
         this.CodeEdit.Size = new System.Drawing.Size(145, 21);
         this.CodeEdit.TabIndex = 1;
         // 
         // NameEdit
         // 
         this.NameEdit.Location = new System.Drawing.Point(208, 47);
         this.NameEdit.Name = "NameEdit";
         NameEdit.Required = true;
         NameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
         this.NameEdit.Size = new System.Drawing.Size(145, 21);
         this.NameEdit.TabIndex = 2;
         this.NameEdit.TextChanged += new System.EventHandler(FieldChange);
         // 
         // PageControl1
         // 
         this.PageControl1.ActivePage = DetailsTabSheet;
         this.PageControl1.ActivePageIndex = 0;
         this.PageControl1.Controls.Add(DetailsTabSheet);
         this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.PageControl1.Location = new System.Drawing.Point(0, 79);
         this.PageControl1.Name = "PageControl1";
         this.PageControl1.SelectedIndex = 0;
         this.PageControl1.Size = new System.Drawing.Size(784, 515);
         this.PageControl1.TabIndex = 1;
         // 
         // DetailsTabSheet
         // 
         this.DetailsTabSheet.Controls.Add(this.VPanel2);
         this.DetailsTabSheet.Controls.Add(this.VPanel1);
         this.DetailsTabSheet.Location = new System.Drawing.Point(4, 22);
         this.DetailsTabSheet.Name = "DetailsTabSheet";
         this.DetailsTabSheet.Size = new System.Drawing.Size(776, 489);
         this.DetailsTabSheet.TabIndex = 0;
         this.DetailsTabSheet.Text = "Details";
         // 
         // VPanel2
         // 
         VPanel2.Caption = null;
         this.VPanel2.Controls.Add(this.TransactionPanel);
         this.VPanel2.Controls.Add(this.VPanel3);
         this.VPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
         this.VPanel2.Location = new System.Drawing.Point(361, 0);
         this.VPanel2.Name = "VPanel2";
         VPanel2.ShouldTranslate = true;
         this.VPanel2.Size = new System.Drawing.Size(415, 489);
         this.VPanel2.TabIndex = 1;
         VPanel2.Text = null;
         // 
         // TransactionPanel
         // 
         TransactionPanel.Caption = null;
         this.TransactionPanel.Controls.Add(this.VPanel6);
         this.TransactionPanel.Controls.Add(this.VTransactionReferencePanel_1);
         this.TransactionPanel.Controls.Add(this.VFATransactionDateFinancialYearPanel_1);
         this.TransactionPanel.Controls.Add(this.VPanel4);
         this.TransactionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.TransactionPanel.Location = new System.Drawing.Point(0, 115);
         this.TransactionPanel.Name = "TransactionPanel";
         TransactionPanel.ShouldTranslate = true;
         this.TransactionPanel.Size = new System.Drawing.Size(415, 374);
         this.TransactionPanel.TabIndex = 1;
         TransactionPanel.Text = null;
         // 
         // VPanel6
         // 
         VPanel6.Caption = null;
         this.VPanel6.Controls.Add(this.PostLabel);
         this.VPanel6.Controls.Add(this.PostCheckBox);
         this.VPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
         this.VPanel6.Location = new System.Drawing.Point(0, 188);
         this.VPanel6.Name = "VPanel6";
         VPanel6.ShouldTranslate = true;
         this.VPanel6.Size = new System.Drawing.Size(415, 186);
         this.VPanel6.TabIndex = 3;
         VPanel6.Text = null;
         // 
         // PostLabel
         // 
         PostLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         PostLabel.AutoTruncate = false;
         PostLabel.BackColor = System.Drawing.Color.Transparent;
         this.PostLabel.CheckBox = this.PostCheckBox;
         PostLabel.FocusControl = null;
         this.PostLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.PostLabel.Location = new System.Drawing.Point(156, 4);
         this.PostLabel.Margin = new System.Windows.Forms.Padding(0);
         this.PostLabel.Name = "PostLabel";
         this.PostLabel.Size = new System.Drawing.Size(28, 13);
         this.PostLabel.TabIndex = 1;
         this.PostLabel.Text = "Post";
         this.PostLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // PostCheckBox
         // 
         this.PostCheckBox.Location = new System.Drawing.Point(188, 2);
         this.PostCheckBox.Name = "PostCheckBox";
         this.PostCheckBox.Size = new System.Drawing.Size(25, 17);
         this.PostCheckBox.TabIndex = 0;
         this.PostCheckBox.VLabel = this.PostLabel;
         this.PostCheckBox.Click += new System.EventHandler(FieldChange);
         // 
         // VTransactionReferencePanel_1
         // 
         this.VTransactionReferencePanel_1.Dock = System.Windows.Forms.DockStyle.Top;
         this.VTransactionReferencePanel_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         VTransactionReferencePanel_1.Left0 = 188;
         this.VTransactionReferencePanel_1.Location = new System.Drawing.Point(0, 119);
         this.VTransactionReferencePanel_1.Name = "VTransactionReferencePanel_1";
         this.VTransactionReferencePanel_1.Size = new System.Drawing.Size(415, 69);
         this.VTransactionReferencePanel_1.TabIndex = 2;
         VTransactionReferencePanel_1.Width0 = 145;
         VTransactionReferencePanel_1.Width1 = 206;
         VTransactionReferencePanel_1.OnChange += new System.EventHandler(FieldChange);
         VTransactionReferencePanel_1.OnDateExit += new System.EventHandler(VOnDateExit);
         // 
         // VFATransactionDateFinancialYearPanel_1
         // 
         this.VFATransactionDateFinancialYearPanel_1.Dock = System.Windows.Forms.DockStyle.Top;
         this.VFATransactionDateFinancialYearPanel_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         VFATransactionDateFinancialYearPanel_1.Left0 = 188;
         this.VFATransactionDateFinancialYearPanel_1.Location = new System.Drawing.Point(0, 27);
         this.VFATransactionDateFinancialYearPanel_1.Name = "VFATransactionDateFinancialYearPanel_1";
         this.VFATransactionDateFinancialYearPanel_1.Size = new System.Drawing.Size(415, 92);
         this.VFATransactionDateFinancialYearPanel_1.TabIndex = 1;
         VFATransactionDateFinancialYearPanel_1.Top0 = 6;
         VFATransactionDateFinancialYearPanel_1.OnDateExit += (sender, e) => mState?.TransactionDateFieldExit();
         VFATransactionDateFinancialYearPanel_1.Width0 = 145;
         // 
         // VPanel4
         // 
         VPanel4.Caption = null;
         this.VPanel4.Controls.Add(this.PostingLabel);
         this.VPanel4.Dock = System.Windows.Forms.DockStyle.Top;
         this.VPanel4.Location = new System.Drawing.Point(0, 0);
         this.VPanel4.Name = "VPanel4";
         VPanel4.ShouldTranslate = true;
         this.VPanel4.Size = new System.Drawing.Size(415, 27);
         this.VPanel4.TabIndex = 0;
         VPanel4.Text = null;
         // 
         // PostingLabel
         // 
         PostingLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         PostingLabel.AutoTruncate = false;
         PostingLabel.BackColor = System.Drawing.Color.Transparent;
         this.PostingLabel.CheckBox = null;
         PostingLabel.FocusControl = null;
         this.PostingLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.PostingLabel.ForeColor = System.Drawing.SystemColors.ControlText;
         this.PostingLabel.Location = new System.Drawing.Point(50, 11);
         this.PostingLabel.Margin = new System.Windows.Forms.Padding(0);
         this.PostingLabel.Name = "PostingLabel";
         this.PostingLabel.Size = new System.Drawing.Size(79, 13);
         this.PostingLabel.TabIndex = 1;
         this.PostingLabel.Text = "Posting Data";
         // 
         // VPanel3
         // 
         VPanel3.Caption = null;
         this.VPanel3.Controls.Add(this.TotalLabel);
         this.VPanel3.Controls.Add(this.ConsumptionLabel);
         this.VPanel3.Controls.Add(this.ReleaseLabel);
         this.VPanel3.Controls.Add(this.RemainLabel);
         this.VPanel3.Controls.Add(this.CurrencyEdit1);
         this.VPanel3.Controls.Add(this.TotalNumberField);
         this.VPanel3.Controls.Add(this.ConsumptionNumberField);
         this.VPanel3.Controls.Add(this.ReleaseNumberField);
         this.VPanel3.Controls.Add(this.RemainNumberField);
         this.VPanel3.Controls.Add(this.CurrencyEdit2);
         this.VPanel3.Controls.Add(this.CurrencyEdit3);
         this.VPanel3.Controls.Add(this.CurrencyEdit4);
         this.VPanel3.Dock = System.Windows.Forms.DockStyle.Top;
         this.VPanel3.Location = new System.Drawing.Point(0, 0);
         this.VPanel3.Name = "VPanel3";
         VPanel3.ShouldTranslate = true;
         this.VPanel3.Size = new System.Drawing.Size(415, 115);
         this.VPanel3.TabIndex = 0;
         VPanel3.Text = null;
         // 
         // TotalLabel
         // 
         TotalLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         TotalLabel.AutoTruncate = false;
         TotalLabel.BackColor = System.Drawing.Color.Transparent;
         this.TotalLabel.CheckBox = null;
         TotalLabel.FocusControl = null;
         this.TotalLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.TotalLabel.Location = new System.Drawing.Point(153, 14);
         this.TotalLabel.Margin = new System.Windows.Forms.Padding(0);
         this.TotalLabel.Name = "TotalLabel";
         this.TotalLabel.Size = new System.Drawing.Size(31, 13);
         this.TotalLabel.TabIndex = 1;
         this.TotalLabel.Text = "Total";
         this.TotalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // ConsumptionLabel
         // 
         ConsumptionLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         ConsumptionLabel.AutoTruncate = false;
         ConsumptionLabel.BackColor = System.Drawing.Color.Transparent;
         this.ConsumptionLabel.CheckBox = null;
         ConsumptionLabel.FocusControl = null;
         this.ConsumptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.ConsumptionLabel.Location = new System.Drawing.Point(115, 37);
         this.ConsumptionLabel.Margin = new System.Windows.Forms.Padding(0);
         this.ConsumptionLabel.Name = "ConsumptionLabel";
         this.ConsumptionLabel.Size = new System.Drawing.Size(69, 13);
         this.ConsumptionLabel.TabIndex = 2;
         this.ConsumptionLabel.Text = "Consumption";
         this.ConsumptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // ReleaseLabel
         // 
         ReleaseLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         ReleaseLabel.AutoTruncate = false;
         ReleaseLabel.BackColor = System.Drawing.Color.Transparent;
         this.ReleaseLabel.CheckBox = null;
         ReleaseLabel.FocusControl = null;
         this.ReleaseLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.ReleaseLabel.Location = new System.Drawing.Point(139, 60);
         this.ReleaseLabel.Margin = new System.Windows.Forms.Padding(0);
         this.ReleaseLabel.Name = "ReleaseLabel";
         this.ReleaseLabel.Size = new System.Drawing.Size(45, 13);
         this.ReleaseLabel.TabIndex = 3;
         this.ReleaseLabel.Text = "Release";
         this.ReleaseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // RemainLabel
         // 
         RemainLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         RemainLabel.AutoTruncate = false;
         RemainLabel.BackColor = System.Drawing.Color.Transparent;
         this.RemainLabel.CheckBox = null;
         RemainLabel.FocusControl = null;
         this.RemainLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.RemainLabel.Location = new System.Drawing.Point(142, 83);
         this.RemainLabel.Margin = new System.Windows.Forms.Padding(0);
         this.RemainLabel.Name = "RemainLabel";
         this.RemainLabel.Size = new System.Drawing.Size(42, 13);
         this.RemainLabel.TabIndex = 4;
         this.RemainLabel.Text = "Remain";
         this.RemainLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // CurrencyEdit1
         // 
         this.CurrencyEdit1.Enabled = false;
         this.CurrencyEdit1.Location = new System.Drawing.Point(340, 10);
         this.CurrencyEdit1.Name = "CurrencyEdit1";
         CurrencyEdit1.Required = false;
         CurrencyEdit1.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
         this.CurrencyEdit1.Size = new System.Drawing.Size(55, 21);
         this.CurrencyEdit1.TabIndex = 0;
         // 
         // TotalNumberField
         // 
         TotalNumberField.DecimalPlaces = 2;
         TotalNumberField.EmptyValueAllowed = false;
         TotalNumberField.IntegerOnly = false;
         this.TotalNumberField.Location = new System.Drawing.Point(188, 10);
         TotalNumberField.MinDigits = 0;
         this.TotalNumberField.Name = "TotalNumberField";
         TotalNumberField.Required = true;
         TotalNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
         TotalNumberField.ShowThousandSeparator = true;
         TotalNumberField.ShowZero = true;
         this.TotalNumberField.Size = new System.Drawing.Size(145, 21);
         this.TotalNumberField.TabIndex = 1;
         this.TotalNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.TotalNumberField.TextChanged += new System.EventHandler(AmountNumberFieldChange);
         // 
         // ConsumptionNumberField
         // 
         ConsumptionNumberField.DecimalPlaces = 2;
         ConsumptionNumberField.EmptyValueAllowed = false;
         ConsumptionNumberField.IntegerOnly = false;
         this.ConsumptionNumberField.Location = new System.Drawing.Point(188, 33);
         ConsumptionNumberField.MinDigits = 0;
         this.ConsumptionNumberField.Name = "ConsumptionNumberField";
         ConsumptionNumberField.Required = false;
         ConsumptionNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
         ConsumptionNumberField.ShowThousandSeparator = true;
         ConsumptionNumberField.ShowZero = true;
         this.ConsumptionNumberField.Size = new System.Drawing.Size(145, 21);
         this.ConsumptionNumberField.TabIndex = 2;
         this.ConsumptionNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.ConsumptionNumberField.TextChanged += new System.EventHandler(AmountNumberFieldChange);
         // 
         // ReleaseNumberField
         // 
         ReleaseNumberField.DecimalPlaces = 2;
         ReleaseNumberField.EmptyValueAllowed = false;
         ReleaseNumberField.IntegerOnly = false;
         this.ReleaseNumberField.Location = new System.Drawing.Point(188, 56);
         ReleaseNumberField.MinDigits = 0;
         this.ReleaseNumberField.Name = "ReleaseNumberField";
         ReleaseNumberField.Required = false;
         ReleaseNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
         ReleaseNumberField.ShowThousandSeparator = true;
         ReleaseNumberField.ShowZero = true;
         this.ReleaseNumberField.Size = new System.Drawing.Size(145, 21);
         this.ReleaseNumberField.TabIndex = 3;
         this.ReleaseNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.ReleaseNumberField.TextChanged += new System.EventHandler(AmountNumberFieldChange);
         // 
         // RemainNumberField
         // 
         RemainNumberField.DecimalPlaces = 2;
         RemainNumberField.EmptyValueAllowed = false;
         this.RemainNumberField.Enabled = false;
         RemainNumberField.IntegerOnly = false;
         this.RemainNumberField.Location = new System.Drawing.Point(188, 79);
         RemainNumberField.MinDigits = 0;
         this.RemainNumberField.Name = "RemainNumberField";
         RemainNumberField.Required = false;
         RemainNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
         RemainNumberField.ShowThousandSeparator = true;
         RemainNumberField.ShowZero = true;
         this.RemainNumberField.Size = new System.Drawing.Size(145, 21);
         this.RemainNumberField.TabIndex = 4;
         this.RemainNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         // 
         // CurrencyEdit2
         // 
         this.CurrencyEdit2.Enabled = false;
         this.CurrencyEdit2.Location = new System.Drawing.Point(340, 33);
         this.CurrencyEdit2.Name = "CurrencyEdit2";
         CurrencyEdit2.Required = false;
         CurrencyEdit2.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
         this.CurrencyEdit2.Size = new System.Drawing.Size(55, 21);
         this.CurrencyEdit2.TabIndex = 5;
         // 
         // CurrencyEdit3
         // 
         this.CurrencyEdit3.Enabled = false;
         this.CurrencyEdit3.Location = new System.Drawing.Point(340, 56);
         this.CurrencyEdit3.Name = "CurrencyEdit3";
         CurrencyEdit3.Required = false;
         CurrencyEdit3.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
         this.CurrencyEdit3.Size = new System.Drawing.Size(55, 21);
         this.CurrencyEdit3.TabIndex = 6;
         // 
         // CurrencyEdit4
         // 
         this.CurrencyEdit4.Enabled = false;
         this.CurrencyEdit4.Location = new System.Drawing.Point(340, 79);
         this.CurrencyEdit4.Name = "CurrencyEdit4";
         CurrencyEdit4.Required = false;
         CurrencyEdit4.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
         this.CurrencyEdit4.Size = new System.Drawing.Size(55, 21);
         this.CurrencyEdit4.TabIndex = 7;
         // 
         // VPanel1
         // 
         VPanel1.Caption = null;
         this.VPanel1.Controls.Add(this.DepreciationAreasLabel);
         this.VPanel1.Controls.Add(this.DepreciationAreasComboBox);
         this.VPanel1.Controls.Add(this.TypeLabel);
         this.VPanel1.Controls.Add(this.DeprStartLabel);
         this.VPanel1.Controls.Add(this.LastDeprLabel);
         this.VPanel1.Controls.Add(this.LifeLabel);
         this.VPanel1.Controls.Add(this.RemainingLifeLabel);
         this.VPanel1.Controls.Add(this.CalcMethodLabel);
         this.VPanel1.Controls.Add(this.DeprPercentLabel);
         this.VPanel1.Controls.Add(this.ReleasePercentLabel);
         this.VPanel1.Controls.Add(this.ReleaseDateLabel);
         this.VPanel1.Controls.Add(this.TypeComboBox);
         this.VPanel1.Controls.Add(this.DeprStartDateField);
         this.VPanel1.Controls.Add(this.LastDeprDateField);
         this.VPanel1.Controls.Add(this.LifeEdit);
         this.VPanel1.Controls.Add(this.RemainingLifeEdit);
         this.VPanel1.Controls.Add(this.CalcMethodEdit);
         this.VPanel1.Controls.Add(this.DeprPercentNumberField);
         this.VPanel1.Controls.Add(this.ReleasePercentNumberField);
         this.VPanel1.Controls.Add(this.StartReleaseDateField);
         this.VPanel1.Dock = System.Windows.Forms.DockStyle.Left;
         this.VPanel1.Location = new System.Drawing.Point(0, 0);
         this.VPanel1.Name = "VPanel1";
         VPanel1.ShouldTranslate = true;
         this.VPanel1.Size = new System.Drawing.Size(361, 489);
         this.VPanel1.TabIndex = 0;
         VPanel1.Text = null;
         // 
         // DepreciationAreasLabel
         // 
         DepreciationAreasLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         DepreciationAreasLabel.AutoTruncate = false;
         DepreciationAreasLabel.BackColor = System.Drawing.Color.Transparent;
         this.DepreciationAreasLabel.CheckBox = null;
         DepreciationAreasLabel.FocusControl = null;
         this.DepreciationAreasLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.DepreciationAreasLabel.Location = new System.Drawing.Point(107, 14);
         this.DepreciationAreasLabel.Margin = new System.Windows.Forms.Padding(0);
         this.DepreciationAreasLabel.Name = "DepreciationAreasLabel";
         this.DepreciationAreasLabel.Size = new System.Drawing.Size(93, 13);
         this.DepreciationAreasLabel.TabIndex = 1;
         this.DepreciationAreasLabel.Text = "Depreciation Area";
         this.DepreciationAreasLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // DepreciationAreasComboBox
         // 
         DepreciationAreasComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
         this.DepreciationAreasComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.DepreciationAreasComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         DepreciationAreasComboBox.Delimiter = '|';
         DepreciationAreasComboBox.DropDownColumns = 1;
         this.DepreciationAreasComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.DepreciationAreasComboBox.ItemHeight = 13;
         DepreciationAreasComboBox.ItemIndex = -1;
         DepreciationAreasComboBox.LicenseCode = null;
         this.DepreciationAreasComboBox.Location = new System.Drawing.Point(204, 10);
         this.DepreciationAreasComboBox.Name = "DepreciationAreasComboBox";
         DepreciationAreasComboBox.Required = false;
         DepreciationAreasComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
         this.DepreciationAreasComboBox.Size = new System.Drawing.Size(145, 21);
         this.DepreciationAreasComboBox.TabIndex = 0;
         DepreciationAreasComboBox.VItems = null;
         this.DepreciationAreasComboBox.SelectionChangeCommitted += new System.EventHandler(DepreciationAreasComboBoxChange);
         // 
         // TypeLabel
         // 
         TypeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         TypeLabel.AutoTruncate = false;
         TypeLabel.BackColor = System.Drawing.Color.Transparent;
         this.TypeLabel.CheckBox = null;
         TypeLabel.FocusControl = null;
         this.TypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.TypeLabel.Location = new System.Drawing.Point(90, 37);
         this.TypeLabel.Margin = new System.Windows.Forms.Padding(0);
         this.TypeLabel.Name = "TypeLabel";
         this.TypeLabel.Size = new System.Drawing.Size(110, 13);
         this.TypeLabel.TabIndex = 2;
         this.TypeLabel.Text = "Special Reserve Type";
         this.TypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // DeprStartLabel
         // 
         DeprStartLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         DeprStartLabel.AutoTruncate = false;
         DeprStartLabel.BackColor = System.Drawing.Color.Transparent;
         this.DeprStartLabel.CheckBox = null;
         DeprStartLabel.FocusControl = null;
         this.DeprStartLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.DeprStartLabel.Location = new System.Drawing.Point(106, 60);
         this.DeprStartLabel.Margin = new System.Windows.Forms.Padding(0);
         this.DeprStartLabel.Name = "DeprStartLabel";
         this.DeprStartLabel.Size = new System.Drawing.Size(94, 13);
         this.DeprStartLabel.TabIndex = 3;
         this.DeprStartLabel.Text = "Depreciation Start";
         this.DeprStartLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // LastDeprLabel
         // 
         LastDeprLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         LastDeprLabel.AutoTruncate = false;
         LastDeprLabel.BackColor = System.Drawing.Color.Transparent;
         this.LastDeprLabel.CheckBox = null;
         LastDeprLabel.FocusControl = null;
         this.LastDeprLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.LastDeprLabel.Location = new System.Drawing.Point(110, 83);
         this.LastDeprLabel.Margin = new System.Windows.Forms.Padding(0);
         this.LastDeprLabel.Name = "LastDeprLabel";
         this.LastDeprLabel.Size = new System.Drawing.Size(90, 13);
         this.LastDeprLabel.TabIndex = 4;
         this.LastDeprLabel.Text = "Last Depreciation";
         this.LastDeprLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // LifeLabel
         // 
         LifeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         LifeLabel.AutoTruncate = false;
         LifeLabel.BackColor = System.Drawing.Color.Transparent;
         this.LifeLabel.CheckBox = null;
         LifeLabel.FocusControl = null;
         this.LifeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.LifeLabel.Location = new System.Drawing.Point(90, 106);
         this.LifeLabel.Margin = new System.Windows.Forms.Padding(0);
         this.LifeLabel.Name = "LifeLabel";
         this.LifeLabel.Size = new System.Drawing.Size(110, 13);
         this.LifeLabel.TabIndex = 5;
         this.LifeLabel.Text = "Life in Years / Months";
         this.LifeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // RemainingLifeLabel
         // 
         RemainingLifeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         RemainingLifeLabel.AutoTruncate = false;
         RemainingLifeLabel.BackColor = System.Drawing.Color.Transparent;
         this.RemainingLifeLabel.CheckBox = null;
         RemainingLifeLabel.FocusControl = null;
         this.RemainingLifeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.RemainingLifeLabel.Location = new System.Drawing.Point(38, 129);
         this.RemainingLifeLabel.Margin = new System.Windows.Forms.Padding(0);
         this.RemainingLifeLabel.Name = "RemainingLifeLabel";
         this.RemainingLifeLabel.Size = new System.Drawing.Size(162, 13);
         this.RemainingLifeLabel.TabIndex = 6;
         this.RemainingLifeLabel.Text = "Remaining Life in Years / Months";
         this.RemainingLifeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // CalcMethodLabel
         // 
         CalcMethodLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         CalcMethodLabel.AutoTruncate = false;
         CalcMethodLabel.BackColor = System.Drawing.Color.Transparent;
         this.CalcMethodLabel.CheckBox = null;
         CalcMethodLabel.FocusControl = null;
         this.CalcMethodLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.CalcMethodLabel.Location = new System.Drawing.Point(106, 152);
         this.CalcMethodLabel.Margin = new System.Windows.Forms.Padding(0);
         this.CalcMethodLabel.Name = "CalcMethodLabel";
         this.CalcMethodLabel.Size = new System.Drawing.Size(94, 13);
         this.CalcMethodLabel.TabIndex = 7;
         this.CalcMethodLabel.Text = "Depreciation Type";
         this.CalcMethodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // DeprPercentLabel
         // 
         DeprPercentLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         DeprPercentLabel.AutoTruncate = false;
         DeprPercentLabel.BackColor = System.Drawing.Color.Transparent;
         this.DeprPercentLabel.CheckBox = null;
         DeprPercentLabel.FocusControl = null;
         this.DeprPercentLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.DeprPercentLabel.Location = new System.Drawing.Point(93, 175);
         this.DeprPercentLabel.Margin = new System.Windows.Forms.Padding(0);
         this.DeprPercentLabel.Name = "DeprPercentLabel";
         this.DeprPercentLabel.Size = new System.Drawing.Size(107, 13);
         this.DeprPercentLabel.TabIndex = 8;
         this.DeprPercentLabel.Text = "Depreciation Percent";
         this.DeprPercentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // ReleasePercentLabel
         // 
         ReleasePercentLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         ReleasePercentLabel.AutoTruncate = false;
         ReleasePercentLabel.BackColor = System.Drawing.Color.Transparent;
         this.ReleasePercentLabel.CheckBox = null;
         ReleasePercentLabel.FocusControl = null;
         this.ReleasePercentLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.ReleasePercentLabel.Location = new System.Drawing.Point(91, 198);
         this.ReleasePercentLabel.Margin = new System.Windows.Forms.Padding(0);
         this.ReleasePercentLabel.Name = "ReleasePercentLabel";
         this.ReleasePercentLabel.Size = new System.Drawing.Size(109, 13);
         this.ReleasePercentLabel.TabIndex = 9;
         this.ReleasePercentLabel.Text = "Percent Consumption";
         this.ReleasePercentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // ReleaseDateLabel
         // 
         ReleaseDateLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         ReleaseDateLabel.AutoTruncate = false;
         ReleaseDateLabel.BackColor = System.Drawing.Color.Transparent;
         this.ReleaseDateLabel.CheckBox = null;
         ReleaseDateLabel.FocusControl = null;
         this.ReleaseDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.ReleaseDateLabel.Location = new System.Drawing.Point(104, 221);
         this.ReleaseDateLabel.Margin = new System.Windows.Forms.Padding(0);
         this.ReleaseDateLabel.Name = "ReleaseDateLabel";
         this.ReleaseDateLabel.Size = new System.Drawing.Size(96, 13);
         this.ReleaseDateLabel.TabIndex = 10;
         this.ReleaseDateLabel.Text = "Start Consumption";
         this.ReleaseDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // TypeComboBox
         // 
         TypeComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
         this.TypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.TypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         TypeComboBox.Delimiter = '|';
         TypeComboBox.DropDownColumns = 1;
         this.TypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.TypeComboBox.ItemHeight = 13;
         TypeComboBox.ItemIndex = -1;
         TypeComboBox.LicenseCode = null;
         this.TypeComboBox.Location = new System.Drawing.Point(204, 33);
         this.TypeComboBox.Name = "TypeComboBox";
         TypeComboBox.Required = false;
         TypeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
         this.TypeComboBox.Size = new System.Drawing.Size(145, 21);
         this.TypeComboBox.TabIndex = 1;
         TypeComboBox.VItems = null;
         this.TypeComboBox.SelectionChangeCommitted += new System.EventHandler(TypeComboBoxChange);
         // 
         // DeprStartDateField
         // 
         this.DeprStartDateField.Enabled = false;
         this.DeprStartDateField.Location = new System.Drawing.Point(204, 56);
         this.DeprStartDateField.Name = "DeprStartDateField";
         this.DeprStartDateField.ReadOnly = true;
         DeprStartDateField.Required = false;
         DeprStartDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaptionText;
         this.DeprStartDateField.Size = new System.Drawing.Size(145, 21);
         this.DeprStartDateField.TabIndex = 2;
         // 
         // LastDeprDateField
         // 
         this.LastDeprDateField.Enabled = false;
         this.LastDeprDateField.Location = new System.Drawing.Point(204, 79);
         this.LastDeprDateField.Name = "LastDeprDateField";
         this.LastDeprDateField.ReadOnly = true;
         LastDeprDateField.Required = false;
         LastDeprDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaptionText;
         this.LastDeprDateField.Size = new System.Drawing.Size(145, 21);
         this.LastDeprDateField.TabIndex = 3;
         // 
         // LifeEdit
         // 
         this.LifeEdit.Enabled = false;
         this.LifeEdit.Location = new System.Drawing.Point(204, 102);
         this.LifeEdit.Name = "LifeEdit";
         LifeEdit.Required = false;
         LifeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
         this.LifeEdit.Size = new System.Drawing.Size(145, 21);
         this.LifeEdit.TabIndex = 4;
         // 
         // RemainingLifeEdit
         // 
         this.RemainingLifeEdit.Enabled = false;
         this.RemainingLifeEdit.Location = new System.Drawing.Point(204, 125);
         this.RemainingLifeEdit.Name = "RemainingLifeEdit";
         RemainingLifeEdit.Required = false;
         RemainingLifeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
         this.RemainingLifeEdit.Size = new System.Drawing.Size(145, 21);
         this.RemainingLifeEdit.TabIndex = 5;
         // 
         // CalcMethodEdit
         // 
         this.CalcMethodEdit.Enabled = false;
         this.CalcMethodEdit.Location = new System.Drawing.Point(204, 148);
         this.CalcMethodEdit.Name = "CalcMethodEdit";
         CalcMethodEdit.Required = false;
         CalcMethodEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
         this.CalcMethodEdit.Size = new System.Drawing.Size(145, 21);
         this.CalcMethodEdit.TabIndex = 6;
         // 
         // DeprPercentNumberField
         // 
         DeprPercentNumberField.DecimalPlaces = 2;
         DeprPercentNumberField.EmptyValueAllowed = false;
         this.DeprPercentNumberField.Enabled = false;
         DeprPercentNumberField.IntegerOnly = false;
         this.DeprPercentNumberField.Location = new System.Drawing.Point(204, 171);
         DeprPercentNumberField.MinDigits = 0;
         this.DeprPercentNumberField.Name = "DeprPercentNumberField";
         DeprPercentNumberField.Required = false;
         DeprPercentNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
         DeprPercentNumberField.ShowThousandSeparator = true;
         DeprPercentNumberField.ShowZero = false;
         this.DeprPercentNumberField.Size = new System.Drawing.Size(145, 21);
         this.DeprPercentNumberField.TabIndex = 7;
         // 
         // ReleasePercentNumberField
         // 
         ReleasePercentNumberField.DecimalPlaces = 2;
         ReleasePercentNumberField.EmptyValueAllowed = false;
         ReleasePercentNumberField.IntegerOnly = false;
         this.ReleasePercentNumberField.Location = new System.Drawing.Point(204, 194);
         ReleasePercentNumberField.MinDigits = 0;
         this.ReleasePercentNumberField.Name = "ReleasePercentNumberField";
         ReleasePercentNumberField.Required = false;
         ReleasePercentNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
         ReleasePercentNumberField.ShowThousandSeparator = true;
         ReleasePercentNumberField.ShowZero = false;
         this.ReleasePercentNumberField.Size = new System.Drawing.Size(145, 21);
         this.ReleasePercentNumberField.TabIndex = 8;
         this.ReleasePercentNumberField.TextChanged += new System.EventHandler(FieldChange);
         // 
         // StartReleaseDateField
         // 
         this.StartReleaseDateField.Location = new System.Drawing.Point(204, 217);
         this.StartReleaseDateField.Name = "StartReleaseDateField";
         StartReleaseDateField.Required = true;
         StartReleaseDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
         this.StartReleaseDateField.Size = new System.Drawing.Size(145, 21);
         this.StartReleaseDateField.TabIndex = 9;
         this.StartReleaseDateField.TextChanged += new System.EventHandler(FieldChange);
         this.StartReleaseDateField.Leave += new System.EventHandler(StartReleaseDateFieldExit);
         // 
         // DetailTranslator
         // 
         this.DetailTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DetailTranslator.BackgroundImage")));
         this.DetailTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
         this.DetailTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         DetailTranslator.DifferentParent = null;
         this.DetailTranslator.Location = new System.Drawing.Point(8, 8);
         this.DetailTranslator.MaximumSize = new System.Drawing.Size(26, 26);
         this.DetailTranslator.MinimumSize = new System.Drawing.Size(26, 26);
         DetailTranslator.Module = "SpecialReserve";
         this.DetailTranslator.Name = "DetailTranslator";
         DetailTranslator.ParentControl = this;
         this.DetailTranslator.Size = new System.Drawing.Size(26, 26);
         this.DetailTranslator.TabIndex = 2;
         // 
         // TVSpecialReserveDetailFrame
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.PageControl1);
         this.Controls.Add(this.DetailTranslator);
         this.Controls.Add(this.VPanel5);
         this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.Name = "TVSpecialReserveDetailFrame";
         this.Size = new System.Drawing.Size(784, 594);
         this.VPanel5.ResumeLayout(false);
         this.VPanel5.PerformLayout();
         PageControl1.ResumeLayout(false);
         DetailsTabSheet.ResumeLayout(false);
         VPanel2.ResumeLayout(false);
         TransactionPanel.ResumeLayout(false);
         VPanel6.ResumeLayout(false);
         VPanel6.PerformLayout();
         VPanel4.ResumeLayout(false);
         VPanel4.PerformLayout();
         VPanel3.ResumeLayout(false);
         VPanel3.PerformLayout();
         VPanel1.ResumeLayout(false);
         VPanel1.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(DetailTranslator)).EndInit();
         this.ResumeLayout(false);
      
      }
      
      /// <summary>
      /// Wired to the transaction reference panel's OnDateExit and calls DocumentDateFieldExit. The
      /// financial-year panel's OnDateExit instead goes through an inline lambda to
      /// TransactionDateFieldExit.
      /// </summary>
      private void VOnDateExit(object sender, System.EventArgs e) {
         if ( mState != null ) {
            mState.DocumentDateFieldExit();
            
         }
      }
      
      /// <summary>
      /// Shared by NameEdit, PostCheckBox, the reference panel's OnChange,
      /// ReleasePercentNumberField and StartReleaseDateField, so any of these changes enables
      /// saving.
      /// </summary>
      private void FieldChange(object sender, System.EventArgs e) {
         if ( mState != null ) {
            mState.EnableSave();
         }
      }
      
      /// <summary>
      /// Fires for the Total, Consumption and Release fields. RemainNumberField is disabled and has
      /// no handler.
      /// </summary>
      private void AmountNumberFieldChange(Object Sender, System.EventArgs e) {
         if ( mState != null ) {
            mState.AmountNumberFieldChange();
         }
      }
      
      /// <summary>
      /// Attached to Leave rather than TextChanged, so it runs once when focus leaves the field and
      /// not on every keystroke.
      /// </summary>
      private void StartReleaseDateFieldExit(Object Sender, System.EventArgs e) {
         if ( mState != null ) {
            mState.StartReleaseDateFieldExit();
         }
      }
      
      /// <summary>
      /// Bound to SelectionChangeCommitted, which fires only on a user's choice, so setting the
      /// selection in code does not reach the state.
      /// </summary>
      private void TypeComboBoxChange(Object Sender, System.EventArgs e) {
         if ( mState != null ) {
            mState.TypeComboBoxChange();
         }
      }
      
      private void DepreciationAreasComboBoxChange(Object Sender, System.EventArgs e) {
         if ( mState != null ) {
            mState.DepreciationAreasComboBoxChange();
         }
      }
      
      /// <summary>
      /// When disposing, the finally block makes sure base.Dispose(true) still runs even if
      /// releasing the components throws.
      /// </summary>
      protected override void Dispose( bool disposing ) {
         if( disposing ) {
            try {
               DisposeComponents();
            }finally {
               base.Dispose( true );
            }
         }
         else {
            base.Dispose( false );
         }
      }
      
      private void DisposeComponents() {
         if(components != null)
            components.Dispose();
      }
   }
}
