using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

using VarCom10;
using BaseWrapper;
using AssetAccountingWrapper;
using VAssetaccountingSetup;
using VAssetAccountingStringLists;

namespace VSpecialReserve
{
  //<summary>
  //Datenanzeigezustand für Sonderposten
  //Namen der Datenelemente von dieser Klasse dürfen nicht verändert werden.
  //</summary>
  public class SpecialReserveTransactionsState : NewCallbackListState<SpecialReserveTransaction, SpecialReserveTransactionCallback, EmptyData>
  {
    public static string STATE_ID = "SpecialReserveTransactionsState";

    #region Class members

    private TVSpecialReserveTransactionsFrame mFrame;
    private SpecialReserveController mController;
    private TVSelectSpecResTransactionTypeForm mTVSelectSpecResTransactionTypeForm;
    private VAssetaccountingStateHelper mStateHelper = null;
    private DepreciationAreaStringList mDepreciationAreaStringList = null;
    private FAFinancialYearStringList mFinancialYearStringList = null;
    private FAFinancialYearPeriodStringList mFinancialYearPeriodStringList = null;
    private SpecReserveTransactionEnumStringList mTransactionEnumStringList = null;
    private SortEnumStringList mSortEnumStringList = null;
    private DataSource<SpecialReserve, FixedAsset> mDataSource;
    private TTntStringList mMessages;
    private SpecialReserve mSpecRes = null;
    #endregion Class members

    #region Methods

    public SpecialReserveTransactionsState(TVSpecialReserveTransactionsFrame frame, SpecialReserveController controller, DataSource<SpecialReserve, FixedAsset> ds)
      : base(controller, frame.Grid)
    {
      mFrame = frame;
      mController = controller;
      mDataSource = ds;
      mTVSelectSpecResTransactionTypeForm = new TVSelectSpecResTransactionTypeForm();
      mStateHelper = new VAssetaccountingStateHelper();
      mSortEnumStringList = new SortEnumStringList();
      mTransactionEnumStringList = new SpecReserveTransactionEnumStringList();
      mMessages = new TTntStringList();
      // Cancellation reads this message as Strings[0], so it must stay first. Registering it lets
      // the translator replace the text.
      mMessages.Add("Soll die ausgewählte Transaktion storniert werden?");
      GetTranslator().Register(mMessages, "Messages");
      // Period entry 0 means "all periods". GetFilterData and FinancialYearComboBoxChange treat
      // index 0 as no period limit.
      mFrame.PeriodComboBox.Items.Add("<alle>");
    }

    public SpecReserveTransactionEnum GetSelectedTransactionType()
    {
      return mTVSelectSpecResTransactionTypeForm.GetSelectedTransactionType();
    }

    //*Destructor
    //
    //@param  Disposing Dem Destruktor übergebener Parameter.
    protected override void Dispose(Boolean Disposing)
    {

      if (Disposing)
        try
        {

          // Set the referenced callback to nil to let this state know, that it doesn't have the callback anymore.
          StopCallback();

          // einige Referenzen auf dieses Panel loeschen, damit Garbage Collector was tun kann
          mFrame.SetState(null);

          if (mTVSelectSpecResTransactionTypeForm != null) mTVSelectSpecResTransactionTypeForm.Dispose();
          if (mStateHelper != null) mStateHelper.Dispose();
          if (mMessages != null) mMessages.Dispose();
          if (mDepreciationAreaStringList != null) mDepreciationAreaStringList.Dispose();
          if (mFinancialYearStringList != null) mFinancialYearStringList.Dispose();
          if (mFinancialYearPeriodStringList != null) mFinancialYearPeriodStringList.Dispose();
          if (mTransactionEnumStringList != null) mTransactionEnumStringList.Dispose();
          if (mSortEnumStringList != null) mSortEnumStringList.Dispose();
        }
        finally
        {
          base.Dispose(true);
        }
      else
        base.Dispose(false);
    }

    //*Die Translator der anzuzeigenden Page in die GUI geben.
    public override TVTranslator GetTranslator()
    {
      return mFrame.ListTranslator;
    }

    //*Den Identifizierer des Zustandes in die GUI geben.
    //
    //@return  Den Identifizierer des Zustandes.
    public override String GetId()
    {
      return STATE_ID;
    }

    //*Den callback für die Anzeige bereitstellen.
    //
    //@return  Der Rueckgabe-callback.
    //Ein Service- oder Bodyobjekt, welches den callback liefern kann, um die Daten für diesen zu holen.
    public override SpecialReserveTransactionCallback GetCallback()
    {
      // The sort order comes from the position in the sort combo, so mSortEnumStringList must list
      // its entries in the same order as the combo.
      return SpecialReserveTransaction.GetSpecialReserveTransactions(GetFilterData(), mSortEnumStringList.GetEnum(mFrame.SortComboBox.SelectedIndex), 0);
    }

    //*Dem Zustand werden die Daten für einen Bo bereitgestellt.
    public override void FillData()
    {
      SpecialReserveTransaction item = null;

      //Sind die Listendaten noch gültig?
      if (!IsValid())
        return;

      using (Guard guard = new Guard(mDocumentController))
      {
        mFrame.TypeDescriptionEdit.Text = mSpecRes.Type.LocalizedName;

        // die Daten aus dem MO in die jeweiligen Zeilen einfüllen
        item = this.GetSelected();
        // bei einem anderen Wirtschaftsjahr die Abschlüsse anhaengen
        int finYearSign = 0;
        // The year code is written only on the first row and on each row whose year differs from
        // the row above, so a year shows once at the top of its block. Column 13 gets 1 only for
        // such a change after row 0.
        if (mPos == 0 || (mPos > 0 && this.mBos[mPos].FinancialYear.Code != this.mBos[mPos - 1].FinancialYear.Code))
        {
          mGrid.SetCellValue(0, mPos, item.FinancialYear.Code);
          if (mPos > 0)
            finYearSign = 1;
        }
        // Column 13 is always written (0 or 1), so a reused row never keeps a marker from an
        // earlier load. GridDrawCell reads it to draw the year separator.
        mGrid.SetCellValue(13, mPos, finYearSign);

        mGrid.SetCellValue(1, mPos, item.ProcessingDate);
        mGrid.SetCellValue(2, mPos, item.DocumentDate);
        mGrid.SetCellValue(3, mPos, item.ReferenceNumber);
        mGrid.SetCellValue(4, mPos, mTransactionEnumStringList.GetString(item.TransactionType));
        mGrid.SetCellValue(5, mPos, item.TransactionNumber);
        mGrid.SetCellValue(6, mPos, item.PostingText);

        mGrid.SetCellValue(7, mPos, item.Amount);
        mGrid.SetCellValue(8, mPos, item.AccumulatedAmount);
        mGrid.SetCellValue(9, mPos, item.AccumulatedConsumption);
        mGrid.SetCellValue(10, mPos, item.AccumulatedRelease);
        mGrid.SetCellValue(11, mPos, item.AccumulatedRemain);

        mGrid.SetCellValue(12, mPos, item.IsBooked);
        // is it canceled/cancellation row?
        mGrid.SetCellValue(14, mPos, item.IsCanceled);
        mGrid.SetCellValue(15, mPos, item.IsCancellation);
      }
    }

    //*Die Page statusabhängig enablen und disablen.
    public override void RetrieveData()
    {
    }

    //*Das Initialisieren des Zustandes abhängige Programmierung.
    //
    //Diese Methode wird vom Mutterzustand aufgerufen, nachdem das Initialisieren des
    //Tabellenfensters erfolgte.
    public override void Initialize()
    {
      DepreciationAreaShort shortDa = null;

      // den Zuordnung State->Frame machen
      mFrame.SetState(this);

      // für die Anzeigelisten die Zuordnung Liste->Datenanzeigeliste machen
      mGrid.SetState(this);

      CheckCompany();

      // The frame and grid are bound to this state before the company check, because CheckCompany
      // fills the frame's combo boxes. mSpecRes must be set before Load, since the filter uses its
      // ObjectID.
      mSpecRes = mDataSource.GetSelected();

      mFrame.NameEdit.Text = mSpecRes.Name;
      mFrame.TypeDescriptionEdit.Text = mSpecRes.Type.LocalizedName;
      shortDa = mSpecRes.DepreciationAreaShort;
      mFrame.DepreciationAreaEdit.Text = shortDa.Code;
      mFrame.CurrencyEdit.Text = shortDa.Currency.Code;

      // damit die Daten neu geladen werden, da die das letzte mal beim Start geholt wurden
      SetLoaded(false);
      // die Daten zum Mutterzustand uebergeben
      Load();

      // die Buttons entsperren
      mDocumentController.UpdateActions();
    }

    //*Zum nächsten Zustand wechseln.
    //
    //@param  stateId Der Identifizierer des nächsten Zustandes.
    public override void NextState(int stateId)
    {
      // Check whether this state can be left.
      if (!IsStateEnabled(stateId))
        return;

      // Stop updating. Set the referenced callback to nil to let this state know that it doesn't have the callback anymore.
      StopCallback();

      mDocumentController.SetState(GetState(stateId));
    }

    //*Prüfung, ob dieser Datensatz (Bo) löschfähig in der momentanen Distanz ist.
    //
    //@return  Ergebnis ist true, wenn dieser Datensatz löschfähig ist.
    public override Boolean IsDeleteable()
    {
      // Rows are never deleted from this list. Reversal is done through Cancellation instead.
      return false;
    }

    //*Bo in der Liste neu anlegen.
    public override void Create()
    {
      try
      {
        using (Guard guard = new Guard(mDocumentController))
        {
          // Cancelling the dialog returns here, which also skips UpdateActions below.
          if (mTVSelectSpecResTransactionTypeForm.Init() != DialogResult.OK)
            return;

          mDocumentController.SetState(GetState(StateNavigation.TRANSACTION_STATE));
        }
      }
      catch (InternalException)
      {
      }
      catch (VException e)
      {
        GeneralExceptionHandler(e);
      }

      UpdateActions();
    }

    //*Bos anzeigen.
    public override void Load()
    {
      base.Load();
    }

    //*Die selektierte Firma hat sich geaendert.
    //
    //@param  companyIndex Der Index der Firma.
    public override void CompanySelectionChanged(Int32 companyIndex)
    {
      CheckCompany();
      // remove all data fields which contain data from currently selected company
      mFrame.NameEdit.Text = "";
      mFrame.TypeDescriptionEdit.Text = "";

      // The rows of the previous company are removed, and the actions are updated to match the
      // empty list.
      ClearBos();
      mDocumentController.UpdateActions();
    }

    #region Grid Events

    //*Gibt an, ob eine Zelle in der Anzeigeliste editierbar ist.
    //
    //@param  col Die zu pruefende Spaltenposition.
    //@param  row Die zu pruefende Zeilenposition.
    public override Boolean GridIsCellEditable(Int32 col, Int32 row)
    {
      // The transaction list is read-only. All changes go through Create or Cancellation.
      return false;
    }

    //*Das Texteingabezeichenformat in der Anzeigeliste festlegen.
    //
    //@param  row Der Zeilenindex, in welcher das Eingabeformat prüfen soll.
    //@param  col Der Spaltenindex, in welcher das Eingabeformat prüfen soll.
    //@param  format Welches Format in der gewaehlten Zelle steht.
    public override void GridGetFormat(Int32 col, Int32 row, ref VFormatType Format, ref int DecimalPlaces)
    {
      // Check which column will be shown and act accordingly.
      switch (col)
      {
        case 1: // Verarbeitungsdatum
        case 2: // Belegdatum
          Format = VFormatType.Date;
          break;

        case 3: // Belegnummer 
          break;

        case 4: // Transaktionsart
          break;

        case 5: // Geschäftsfallnummer
          Format = VFormatType.Double;
          break;

        case 6: // Buchungstext
          break;

        case 7: // Betrag
        case 8: // kumulierter Betrag
        case 9: // kumulierter Verbrauch
        case 10: // kumulierte Auflösung
        case 11: // Restbetrag
          Format = VFormatType.Double;  // nachkommastellen fuer BOs des Typs Double()
          DecimalPlaces = 2;
          break;

        case 12: // Buchungsstatus
        case 14: // storniert
        case 15: // Stornobuchung
          Format = VFormatType.Boolean;
          break;

        // Column 13 holds only the internal year-change marker and needs no format.
        case 13:
          break;
      }
    }
    #endregion

    //Das Draw-Event einer Zelle
    public void GridDrawCell(Object Sender, DataGridViewCellPaintingEventArgs e)
    {
      if (e.ColumnIndex < 0 || e.RowIndex < 0)
        return;

      //Nach eigenem Index fragen
      Int32 row = mGrid.CellToDataRowIndex(e.RowIndex);

      //Hintergrund für Canceled gilt für alle Spalten
      Boolean back = mGrid.GetCellValueAsBool(14, row) || mGrid.GetCellValueAsBool(15, row);// Canceled or Cancellation?

      // Canceled or Cancellation background, but not first column (Button)
      Boolean columnIsOK = e.ColumnIndex > 0 && e.ColumnIndex < 12;

      if (back && columnIsOK)
      {
        e.CellStyle.BackColor = SystemColors.ControlLight;
      }

      // Now judge the first column / the picture column, by which we can see various program-side settings
      if (mGrid.GetCellValueAsString(13, row).Trim() == "1")
      {
        // den Hintergrund neu malen
        e.PaintBackground(e.ClipBounds, true);

        e.PaintContent(e.ClipBounds);

        Pen aPen = new Pen(Color.LightGreen);
        e.Graphics.DrawLine(aPen, e.CellBounds.Right - 2, e.CellBounds.Top - 1,
          e.CellBounds.Right + 1, e.CellBounds.Top - 1);
        aPen.Dispose();

        e.Handled = true;
        return;
      }
      
    }

    //Die Methode, welche die Daten und die Anzeigeliste spaltenweise einfärbt.
    public void GridCellColor(Int32 row, Int32 col, ref Pen aPen, Font aFont)
    {
      //es gibt nichts anzuzeigen
      if (mBos == null || mBos.Count == 0)
      {
        return;
      }

      if (mFrame.Grid.IsRowIndexValid(row))
      {
        // Only columns 1 to 7 of cancelled or cancellation rows get the ButtonFace pen. The new
        // pen replaces the caller's pen through the ref parameter.
        if (col <= 7 && col > 0)
          if (mBos[row].IsCancellation || mBos[row].IsCanceled)
            aPen = new Pen(SystemColors.ButtonFace);
      }
    }

    //*Der Bedienelement Action für die Combobox FinancialYearComboBox im Sonderposten-Transaktion-Fenster.
    //Bei Änderung der Auswahl im Combobox-Feld wird bei Betriebsabrechnungsfinanzjahr hin eine
    //Auswahl der Finanzperioden angezeigt.
    public void FinancialYearComboBoxChange()
    {
      FAFinancialYear foundFYear = null;    // Finanzjahrb BO, not to cunfuse with results of a function
      // Pruefen, ob etwas ausgewaehlt wurde
      if (mFrame.FinancialYearComboBox.SelectedIndex > 0)
      {
        try
        {
          // neuen Wert holen
          int index = mFrame.FinancialYearComboBox.SelectedIndex;
          BWObjectStruct financialYearShort = mFinancialYearStringList.GetObject(ref index);
          foundFYear = FAFinancialYear.GetFAFinancialYear(financialYearShort.ObjectID);
          // The old period list is disposed before it is replaced, so each year change does not
          // leave a list undisposed.
          if (mFinancialYearPeriodStringList != null) mFinancialYearPeriodStringList.Dispose();
          // die Finanzperioden des ausgewählten Finanzjahres in ComboBox anzeigen
          mFinancialYearPeriodStringList = new FAFinancialYearPeriodStringList(foundFYear, true);
          // die Listendaten in die ComboBox füllen
          mFrame.PeriodComboBox.Items.Clear();
          mFrame.PeriodComboBox.Items.AddRange(mFinancialYearPeriodStringList.Strings.ToArray());
          // letzte Finanzperiode des Finanzjahres auswählen, per default ist diese ausgewählt
          mFrame.PeriodComboBox.SelectedIndex = mFinancialYearPeriodStringList.Count - 1;
          mFrame.PeriodComboBox.Enabled = true;
        }
        catch (VException e)
        {
          GeneralExceptionHandler(e);
        }
      }
      else
      {
        mFrame.PeriodComboBox.SelectedIndex = 0;
        mFrame.PeriodComboBox.Enabled = false;
      }
    }

    //*Popup Men üaufbau "Bearbeiten" fuer den Bo aus
    public void TransactionsPopupMenuPopup()
    {
      mFrame.CancellationAction.Enabled = IsRowCancelable();
    }

    // determination of "is the row cancelable"
    public Boolean IsRowCancelable()
    {
      SpecialReserveTransaction item = null;
      Boolean ret = false;
      if (IsValid())
      {
        item = GetSelected();
        // Initial and IncreaseFromDecrease rows can never be cancelled, nor can a row that is
        // already cancelled or is itself a cancellation. If the list is not valid the answer is
        // false.
        if (item.TransactionType == SpecReserveTransactionEnum.INITIAL
          || item.TransactionType == SpecReserveTransactionEnum.IncreaseFromDecrease
          || item.IsCancellation
          || item.IsCanceled)
          ret = false;
        else
          ret = true;
      }
      return ret;
    }

    public void Cancellation()
    {
      int type = -1; //both for increase and decrease 

      SpecialReserveTransaction item = null;

      DialogResult dialogResult;

      dialogResult = TVMessageDialog.MessageDlg(mMessages.Strings[0], MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0);

      if (dialogResult == DialogResult.No)
        // The user has chosen not to cancel any entries, keep them as there are
        return;

      using (VWaitCursor waitCursor = new VWaitCursor())
      {
        item = this.GetSelected();  // from BO, correct BO, which is selected and which occured exception !!!

        // in COO TransactionState procedure was CancelFunc, but at Cancellation we don't have popup window with the data
        // entry (just do from BO), so we must know if it an Increase or decrease company from the transaction is more simple

        // to make this procedure easier in the case if the Increase or decrease transaction for company is troughtly and
        // exactly the opposite of the current transaction, mutiply corisponding company data with -1, coresponding to the type
        // of company, making amounts negative so that all summation becomes equal 0

        item.Amount = item.Amount * type;

        // Mark this as cancellation
        item.IsCancellation = true;
        // It's not less work, but create a new bo with the changed values

        try
        {
          // The second argument goes with IsCancellation set above. Reload refreshes mSpecRes so
          // its totals include the new cancellation row.
          item.SetSpecialReserveTransaction(mSpecRes, true);
          mSpecRes.Reload();
        }
        catch (VException e)
        {
          GeneralExceptionHandler(e);

        }
        mDocumentController.SetState(this);
        // Marks the list stale so the next load fetches it again, including the new cancellation
        // row.
        SetLoaded(false);

        mDocumentController.UpdateActions();
      }
    }

    public SpecialReserve GetSpecialReserve()
    {
      return mSpecRes;
    }

    //*Das ausgewählte Sortierungselement der Sort-ComboBox hat sich geändert
    public void SortComboBoxChange()
    {
      // Only the choice is saved here. The list is re-sorted the next time the callback is
      // fetched.
      StoreSettings();

    }

    //*Prüft die ausgewählte Firma und holt die firmenabhängigen Anzeigelisten und Daten neu.
    public override Boolean CheckCompany()
    {
      CompanyShort shortCompany = null;
      VDate tmpVDate;

      Boolean result = base.CheckCompany();

      if (result)
      {
        shortCompany = mDocumentController.GetCurrentCompany();

        mStateHelper.SetCompanyShort(shortCompany);

        // Company-dependent lists are rebuilt on every company check, and each old list is
        // disposed first.
        if (mDepreciationAreaStringList != null) mDepreciationAreaStringList.Dispose();
        mDepreciationAreaStringList = new DepreciationAreaStringList(shortCompany, false, true);

        if (mFinancialYearStringList != null) mFinancialYearStringList.Dispose();
        mFinancialYearStringList = new FAFinancialYearStringList(shortCompany, true);
        mFrame.FinancialYearComboBox.VItems = mFinancialYearStringList;

        using (tmpVDate = new VDate())
        {
          mStateHelper.SetDate(tmpVDate);
        }

        try
        {
          // Preselects the financial year that the state helper derives from the date set above.
          // The change handler is called directly so that the period list matches this year.
          mFrame.FinancialYearComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(new FAFinancialYearShort(mStateHelper.GetFinancialYearShort()));
          FinancialYearComboBoxChange();
        }
        catch (VException)
        {
          // If no year can be resolved, the first entry is selected and period filtering is
          // switched off.
          mFrame.FinancialYearComboBox.SelectedIndex = 0;
          mFrame.PeriodComboBox.Enabled = false;
        }
      }

      return result;
    }

    //*Werte für die Sortierung und spaltenanzahl abspeichern
    public void StoreSettings()
    {
      Setting sett = null;

      List<Setting> arr = null;

      VString tmpVString;

      String keystr = null;

      arr = new List<Setting>();

      //store values in list
      sett = new Setting();
      sett.SetSection("Init");
      sett.SetIdent("Sort");
      using (tmpVString = new VString(NetHelpers.IntToStr(mFrame.SortComboBox.SelectedIndex)))
      {
        sett.SetValue((string)tmpVString);
      }
      arr.Add(sett);

      //write file
      keystr = Priravio.Instance().GetUserID().ToString();
      // The settings are stored per user ID under the name "SpecialReserveTransactions".
      // GetSettings must use the same key, name, section "Init" and ident "Sort".
      Setting.Save(arr, keystr, "SpecialReserveTransactions");

      //free variables
      NetHelpers.delVec(ref arr);
    }

    //*Werte für die Sortierung und spaltenanzahl holen
    public void GetSettings()
    {
      int i;
      List<Setting> arr;
      String keystr = null;

      arr = null;

      keystr = Priravio.Instance().GetUserID().ToString();

      //read file
      arr = Setting.GetSettings(keystr, "SpecialReserveTransactions");

      //parse file
      for (i = 0; i < arr.Count; i++)
      {
        if (arr[i].GetSection() == "Init")
        {
          if (arr[i].GetIdent() == "Sort")
          {
            // The stored value is the sort combo index. If several matching entries exist, the
            // last one wins.
            mFrame.SortComboBox.SelectedIndex = NetHelpers.StrToInt(arr[i].GetValue());
          }
        }
      }
    }

    //*Diese Methode wird beim Initialisieren der Übersetzungen aufgerufen.
    //
    //Hier können Übersetzungsabhängige Aktionen durchgeführt werden.
    public override void TranslationStarted()
    {
      // Übersetzung der Sortierungscombobox.
      int sortNumber = mFrame.SortComboBox.SelectedIndex;
      // The selected index is kept across the refill with translated strings. GetSettings may then
      // replace it with the stored sort order.
      mFrame.SortComboBox.Items.Clear();
      mFrame.SortComboBox.Items.AddRange(mSortEnumStringList.Strings.ToArray());
      mFrame.SortComboBox.SelectedIndex = sortNumber;
      GetSettings();
    }

    #region Getter/Setter methods

    //*Die Methode gibt die zurueckgelieferte Filterung zurück, welche der Gegencallback verwendet haben soll.
    //
    //@return  Die Rueckgabefilterung Enthaelt alle Daten, die gefiltert aus der Datenbank zu holen sind
    private SpecialReserveTransactionFilter GetFilterData()
    {
      SpecialReserveTransactionFilter transactionFilter = null;
      FAFinancialPeriod foundFinPeriod = null;

      transactionFilter = new SpecialReserveTransactionFilter();
      transactionFilter.SpecResOid = mSpecRes.ObjectID;

      // With no period chosen (index 0), or if the period lookup throws, the upper bound stays at
      // the maximum date, so every transaction up to that date is listed.
      transactionFilter.ToProcessingDate = VDate.MAXDATE.ToDateTime();

      // refresh finanncial period
      if (mFrame.PeriodComboBox.SelectedIndex > 0)
      {
        try
        {
          int Index = mFrame.PeriodComboBox.SelectedIndex;
          // Bo der Finanzperiode holen
          foundFinPeriod = mFinancialYearPeriodStringList.GetObject(ref Index);
          transactionFilter.ToProcessingDate = foundFinPeriod.EndDate;
        }
        catch (VException)
        {
          // We shallow this exception, our oids are valid, but the control is not triggered !!!
        }
      }

      // canceled or not
      transactionFilter.ShowCanceled = mFrame.CanceledCheckBox.Checked;

      return transactionFilter;
    }

    #endregion Getter/Setter methods

    #endregion Methods
  }
}
