/*
 * Drives a grid listing the relatives of employees. Each row is an EERelative whose root carries
 * the employee and whose history holds the relative's details. FillData copies the selected record
 * into grid columns 0 to 21, and RetrieveData reads the editable columns back through wrappers
 * built from the record's root and history, then sets them back on the record; both work on row
 * mPos. GetFilter turns the frame's fields into one EERelativeFilter, used by both the callback
 * query and LoadPnr. Creation, edit rules, cell formatters and detail lookups for employee, state
 * and nationality complete the state, with workflow entry and employee-copy modes changing several
 * paths.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGui;
using PersonnelGlobalWrapper;
using PersonnelStringLists;
using PersonnelWrapper;
using VarCom10;

namespace VEERelative
{
    partial class EERelativeCBListState
    {
        #region Methods
        /// <summary>
        /// Registers this state with the frame and the grid before base initialization runs;
        /// DisposeMembers clears both registrations on dispose.
        /// </summary>
        public override void Initialize()
        {
            mFrame.SetState(this);
            mGrid.SetState(this);
            base.Initialize();
        }

        /// <summary>
        /// Shows the selected record in row mPos. The root, history and employee wrappers are
        /// nested so each is disposed in reverse order even if a read throws, and nothing happens
        /// when no valid row is selected.
        /// </summary>
        public override void FillData()
        {
            RelativeTP _TP;
            EERelative _BO;
            EmployeeShort _Employee;
            RelativeRoot _Root;

            _Root = null;
            _TP = null;
            _Employee = null;

            if (!IsValid()) 
            {
                return;
            }
            // The guard over the document controller spans the whole fill and is disposed last,
            // after every wrapper.
            Guard _Guard = new Guard(mDocumentController);
            try 
            {
                _BO = GetSelected();
                _Root = new RelativeRoot(_BO.GetRoot());
                try 
                { 
                    _TP = new RelativeTP(_BO.GetHistory());
                    try 
                    {
                        // In employee-copy mode the workflow's employee replaces the record's
                        // employee before display, and mEmployeeShort is updated so that
                        // RetrieveData on a new record reuses that employee.
                        if (mController.IsEmployeeCopy) {
                            _Root.SetEmployeeShort(mController.WfEmployment.GetRoot());
                            _BO.SetRoot(_Root);
                            mEmployeeShort.Assign(_Root.GetEmployeeShort());
                        }
                       
                        _Employee = new EmployeeShort(_Root.GetEmployeeShort());
                        try 
                        {
                            // A personnel number of 0 skips columns 0 and 1, which then keep their
                            // earlier contents; otherwise column 1 is built as surname, comma,
                            // space, first name.
                            if (_Employee.GetPersonnelNumber() != 0) { 
                                mGrid.SetCellValue(0, mPos, _Employee.GetPersonnelNumber());
                                mGrid.SetCellValue(1, mPos, _Employee.GetSurname() + ", " + _Employee.GetFirstname());
                            }
                                mGrid.SetCellValue(4, mPos, _BO.GetEffectiveFrom());

                            // GetEffectiveUntil fills the date through a ref parameter, so the
                            // variable starts as null.
                            VDate _Date = null;
                            _BO.GetEffectiveUntil(ref _Date);
                            mGrid.SetCellValue(5, mPos, _Date);
                            mGrid.SetCellValue(6, mPos, _BO.GetInternalValidFrom());
                            mGrid.SetCellValue(7, mPos, _BO.GetValidUntil());

                            mGrid.SetCellValue(2, mPos, _TP.GetSurname());
                            mGrid.SetCellValue(3, mPos, _TP.GetFirstname());
                            // Columns 8, 9, 15 and 17 show enum values as text from the
                            // controller's string lists; RetrieveData maps the text back with
                            // GetEnum, so both directions must use the same lists.
                            mGrid.SetCellValue(8, mPos, mController.GetDegreeRelationShipStringList().GetString(_TP.GetDegreeRelationShip()));
                            mGrid.SetCellValue(9, mPos, mController.GetSexStringList().GetString(_TP.GetSex()));
                            mGrid.SetCellValue(10, mPos, _TP.GetState()); 
                            mGrid.SetCellValue(11, mPos, _TP.GetNationality()); 
                            mGrid.SetCellValue(12, mPos, _TP.GetTin()); 
                            mGrid.SetCellValue(13, mPos, _TP.GetAscendingSequence()); 
                            mGrid.SetCellValue(14, mPos, _TP.GetDateOfBirth());
                            mGrid.SetCellValue(15, mPos, mController.GetFlagCalculationEnumStringList().GetString(_TP.GetFlagCalculationEnum())); 
                            mGrid.SetCellValue(16, mPos, _TP.GetCAPaymentUntil());
                            mGrid.SetCellValue(17, mPos, mController.GetChildAllowStatusEnumStringList().GetString(_TP.GetChildAllowStatusEnum())); 
                            mGrid.SetCellValue(18, mPos, _TP.GetDoPayment()); 
                            mGrid.SetCellValue(19, mPos, _TP.GetCACertificate()); 
                            mGrid.SetCellValue(20, mPos, _TP.GetParentalLeave()); 
                            mGrid.SetCellValue(21, mPos, _TP.GetNotice());

                            // Focus moves to the grid only when this state is the current one.
                            if (IsCurrentState()) 
                            {
                                mGrid.Focus();
                            }
                        }
                        finally 
                        { 
                            _Employee.Dispose(); 
                        }   
                    }
                    finally
                    {
                        _TP.Dispose();
                    }
                }
                finally
                {
                    _Root.Dispose();
                }
            }
            finally
            {
                _Guard.Dispose();
            }
        }

        /// <summary>
        /// Writes the editable cells of row mPos back into the selected record. It first closes any
        /// in-place editor and leaves editor mode, then returns early when no row is valid or when
        /// nothing changed outside entry mode.
        /// </summary>
        public override void RetrieveData()
        {
            RelativeTP _TP;
            EERelative _BO = null;
            RelativeRoot _Root = null;        
            _TP = null;

            mGrid.HideInplaceEdit();
            mGrid.EditorMode = false;

            // Example: with mChanged false and IsFromEntry false nothing is written; in entry mode
            // the write runs even without a recorded change.
            if (!IsValid() || (!mChanged && !mController.IsFromEntry))
            { 
                return;
            }

            _BO = GetSelected();
            _Root = new RelativeRoot(_BO.GetRoot());
            try 
            {
                _TP = new RelativeTP(_BO.GetHistory());
                try 
                {
                    // Only a new record takes its employee from mEmployeeShort, which FillData,
                    // GridDetailInvoked and the create methods set; an existing record keeps its
                    // stored employee.
                    if (_BO.IsNew()) {
                        _Root.SetEmployeeShort(mEmployeeShort);
                    }

                    // Columns 0, 1, 4, 5, 10 and 11 are not read back here; employee, state and
                    // nationality reach the wrappers through GridDetailInvoked instead.
                    _TP.SetSurname(mGrid.GetCellValueAsString(2, mPos)); 
                    _TP.SetFirstname(mGrid.GetCellValueAsString(3, mPos));
                    _TP.SetDegreeRelationShip(mController.GetDegreeRelationShipStringList().GetEnum((string)mGrid.GetCellValueAsVString(8, mPos)));
                    _TP.SetSex(mController.GetSexStringList().GetEnum((string)mGrid.GetCellValueAsVString(9, mPos)));
                    _TP.SetTin(mGrid.GetCellValueAsString(12, mPos));
                    _TP.SetAscendingSequence(mGrid.GetCellValueAsInt(13, mPos));
                    _TP.SetDateOfBirth(mGrid.GetCellValueAsVDate(14, mPos));
                    _TP.SetFlagCalculationEnum(mController.GetFlagCalculationEnumStringList().GetEnum(mGrid.GetCellValueAsString(15,mPos)));
                    _TP.SetCAPaymentUntil(mGrid.GetCellValueAsVDate(16, mPos));
                    _TP.SetChildAllowStatus(mController.GetChildAllowStatusEnumStringList().GetEnum(mGrid.GetCellValueAsString(17,mPos)));
                    _TP.SetDoPayment(mGrid.GetCellValueAsBool(18, mPos));
                    _TP.SetCACertificate(mGrid.GetCellValueAsBool(19, mPos));
                    _TP.SetParentalLeave(mGrid.GetCellValueAsBool(20, mPos));
                    _TP.SetNotice(mGrid.GetCellValueAsString(21, mPos));

                    // The edited wrappers are stored on the record before the finally blocks
                    // dispose them.
                    _BO.SetRoot(_Root);
                    _BO.SetHistory(_TP);

                    // Column 6, the internal valid-from date, goes onto the record and is also
                    // handed to the controller together with the record's object id; SetmPos later
                    // searches mBos for the id returned by GetOid.
                    _BO.SetInternalValidFrom(mGrid.GetCellValueAsVDate(6, mPos));
                    var _Date = new VDate(mGrid.GetCellValueAsVDate(6, mPos));
                    mController.SetmVDate(_Date);
                    mController.SetOid(_BO.GetObjectID());
                    _BO.SetValidUntil(mGrid.GetCellValueAsVDate(7, mPos));
                }
                finally
                {
                    _TP.Dispose();
                }
            }
            finally
            {
                _Root.Dispose();
            }
        }

        /// <summary>
        /// The company selector is offered only in list mode and not when the state was opened from
        /// an entry workflow.
        /// </summary>
        public override bool IsCompanySelectable()
        {
            if (mListType != StateType.LIST_TYPE)
            { 
                return false;
            }
            if (mController.IsFromEntry)
            { 
                return false;
            }
            return true;
        }

        /// <summary>
        /// A company change empties the loaded records and the filter fields, then binds the
        /// extended filter panel to the new company.
        /// </summary>
        public override void CompanySelectionChanged(int index)
        {
            base.CompanySelectionChanged(index);
            ClearBos();
            ClearFilterFields();
            mFrame.TPEmployeeExtendedFilterPanel1.SetCompany(mController.GetCurrentCompany().ObjectID);
        }

        /// <summary>
        /// Builds a one-element filter list for the current company from the frame's date,
        /// personnel-number, surname, withdrawal-date, extended and display fields.
        /// </summary>
        public List<EERelativeFilter> GetFilter()
        {
            EERelativeFilter _Actual;
            List<EERelativeFilter> _Result;

            _Actual = null;
            _Result = null;

            _Result = new List<EERelativeFilter>();
            _Actual = new EERelativeFilter();

            _Actual.SetOidPCompany(mController.GetCurrentCompany().ObjectID);
            _Actual.SetFromDate(mFrame.FromVDateField.GetVDate());
            _Actual.SetUntilDate(mFrame.UntilVDateField.GetVDate());
            // An empty personnel-number field clears the number filter instead of parsing the
            // field.
            if (mFrame.PersNumberVNumberField.Text.Length > 0)
            { 
                _Actual.SetPnr(mFrame.PersNumberVNumberField.GetInt());
            }
            else
            { 
                _Actual.ClearPnr();
            }

            _Actual.SetSurnameEmployee(mFrame.SurnameEmployeeVEdit.Text);
            _Actual.SetSurname(mFrame.SurnameVEdit.Text);
            _Actual.SetFixedDateOfWithDrawal(mFrame.FixedDateOfWithDrawalVDateField.GetVDate());
            _Actual.SetExtendedFilter(mFrame.TPEmployeeExtendedFilterPanel1.GetFilter());


            // With a personnel number entered, the display combo is set to ALL before its value is
            // read, so the filter uses ALL whatever was chosen before and the combo shows it;
            // otherwise the user's selection is used.
            if (mFrame.PersNumberVNumberField.Text.Length > 0) {

                mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.ALL);
                _Actual.SetListDisplayOfEmployeeEnum(mListDisplayStringListForFilter.GetEnum(mFrame.ListDisplayForFilterVComboBox.SelectedIndex));
            }
            else
            {
                _Actual.SetListDisplayOfEmployeeEnum(mListDisplayStringListForFilter.GetEnum(mFrame.ListDisplayForFilterVComboBox.SelectedIndex));          
            }

            _Result.Add(_Actual);

            return _Result;
        }

        /// <summary>
        /// Builds a new formatter for each call based only on the column. Columns 1, 8, 9, 15 and
        /// 17, and any column not listed, such as 21, get null.
        /// </summary>
        public override VCellFormatter GridGetCellFormatter(int col, int row)
        {
            VCellFormatter _Result = null;
            VIntDetailCellFormatter _NumericFormatter = null;
            VIntCellFormatter _NumericExactFormatter = null;
            VCellFormatter _TextFormatter = null;
            VDateCellFormatter _CellFormatter1 = null;
            VDateCellFormatter _CellFormatter2 = null;
            VDateCellFormatter _CellFormatter3 = null;

            // Column 0 requires a personnel number, and column 6 is the only required date.
            // Columns 14 and 16 are the only dates that show min/max values, and column 12 is
            // limited to 15 characters against 50 for the name columns 2 and 3.
            switch (col)
            {

                case 0:
                    _NumericFormatter = new VIntDetailCellFormatter();
                    _NumericFormatter.SetInputRequired(true);
                    _Result = _NumericFormatter;
                    break;
                case 1:
                    break;
                case 2:
                    _Result = new VCellFormatter();
                    _Result.SetInputRequired(false);
                    _Result.SetMaxLength(50);
                    break;
                case 3:
                    _Result = new VCellFormatter();
                    _Result.SetInputRequired(false);
                    _Result.SetMaxLength(50);
                    break;
                case 4:
                    _CellFormatter1 = new VDateCellFormatter();
                    _CellFormatter1.SetInputRequired(false);
                    _CellFormatter1.SetShowMaxMinDate(false);
                    _Result = _CellFormatter1;
                    break;
                case 5:
                    _CellFormatter2 = new VDateCellFormatter();
                    _CellFormatter2.SetInputRequired(false);
                    _CellFormatter2.SetShowMaxMinDate(false);
                    _Result = _CellFormatter2;
                    break;
                case 6:
                    _CellFormatter3 = new VDateCellFormatter();
                    _CellFormatter3.SetInputRequired(true);
                    _CellFormatter3.SetShowMaxMinDate(false);
                    _Result = _CellFormatter3;
                    break;
                case 7:
                    _CellFormatter2 = new VDateCellFormatter();
                    _CellFormatter2.SetInputRequired(false);
                    _CellFormatter2.SetShowMaxMinDate(false);
                    _Result = _CellFormatter2;
                    break;
                case 8:
                    break;
                case 9:
                    break;
                case 10:
                    _Result = new VDetailCellFormatter();
                    break;
                case 11:
                    _Result = new VDetailCellFormatter();
                    break;
                case 12:
                    _TextFormatter = new VCellFormatter();
                    _TextFormatter.SetInputRequired(false);
                    _TextFormatter.SetMaxLength(15);
                    _Result = _TextFormatter;
                    break;
                case 13:
                    // The sequence column hides zero and accepts positive values only.
                    _NumericExactFormatter = new VIntCellFormatter();
                    _NumericExactFormatter.SetShowZero(false);
                    _NumericExactFormatter.SetPositiveValuesOnly(true);
                    _Result = _NumericExactFormatter;
                    break;
                case 14:
                    _CellFormatter3 = new VDateCellFormatter();
                    _CellFormatter3.SetInputRequired(false);
                    _CellFormatter3.SetShowMaxMinDate(true);
                    _Result = _CellFormatter3;
                    break;
                case 15:
                    break;
                case 16:
                    _CellFormatter3 = new VDateCellFormatter();
                    _CellFormatter3.SetInputRequired(false);
                    _CellFormatter3.SetShowMaxMinDate(true);
                    _Result = _CellFormatter3;
                    break;
                case 17:
                    break;
                case 18:
                    _Result = new VBoolCellFormatter();
                    break;
                case 19:
                    _Result = new VBoolCellFormatter();
                    break;
                case 20:
                    _Result = new VBoolCellFormatter();
                    break;
                default:
                    _Result = null;
                    break;
            }

            return _Result;
        }

        /// <summary>
        /// Queries the records for the callback with the current filter and sort order, capped at
        /// the system's maximum hit count; if reading that option throws a VException, the cap
        /// falls back to 1000.
        /// </summary>
        public override EERelativeCallback GetCallback()
        {
            BaseWrapper.Sortierung _Sortierung = null;
            int _NumHits;
            try
            {
                _NumHits = SystemOptions.GetSystemOptions().GetMaxHitsForCallback();
            }
            catch (VException)
            {
                _NumHits = 1000;

            }
            // GetSortierung creates the sort object through a ref parameter; it is disposed after
            // the query whether or not the query throws.
            EERelativeController.GetSortierung(ref _Sortierung);
            try
            {
                return EERelative.GetActiveEERelativesCB(GetFilter(), _Sortierung, _NumHits);
            }
            finally
            {
                _Sortierung.Dispose();
            }
        }

        /// <summary>
        /// With no valid row, focus goes to the personnel-number filter unless the workflow has
        /// ended; otherwise the selected row is filled again.
        /// </summary>
        public override void SetGridFormat()
        {
            if (!IsValid())
            {
                if (!mController.IsWorkflowEnd)
                {
                    mFrame.ActiveControl = mFrame.PersNumberVNumberField;
                }
            }
            else
            {
                FillData();
            }
        }

        /// <summary>
        /// Moves mPos to the record whose object id equals the controller's. With duplicate ids the
        /// last match wins, and with no match mPos stays unchanged.
        /// </summary>
        public override void SetmPos()
        {
            for (int _i = 0; _i < mBos.Count; _i++)
            {
                if (mBos[_i].GetObjectID() == mController.GetOid())
                {
                    mPos = _i;
                }
            }
        }

        /// <summary>
        /// Loads the records for one personnel number. Setting the number field first makes
        /// GetFilter switch the display filter to ALL. The list in mBos is then replaced, the
        /// temporary filter list freed, and the grid filled and selected before the document is
        /// brought to the front.
        /// </summary>
        public override void LoadPnr(int pnr)
        {
            BaseWrapper.Sortierung _Sortierung = null;
            List<EERelativeFilter> _List = null;

            mFrame.PersNumberVNumberField.SetInt(pnr);
            _List = GetFilter();
            EERelativeController.GetSortierung(ref _Sortierung);
            try
            {
                mBos = EERelative.GetActiveEERelatives(_List, _Sortierung);
            }
            finally
            {
                _Sortierung.Dispose();
            }
            NetHelpers.delVec(ref _List);

            base.FillAndSelect();
            mController.GetVDocument().BringToFront();
        }

        /// <summary>
        /// History and effective actions follow the controller's flag, detail needs a valid row,
        /// and delete and new follow the create and delete checks.
        /// </summary>
        public override void UpdateActions()
        {
            mFrame.HistoryAction.Enabled = mController.IsHEEnabled();
            mFrame.EffectiveAction.Enabled = mController.IsHEEnabled();
            mFrame.DetailAction.Enabled = IsValid();
            mFrame.DeleteAction.Enabled = IsDeleteable();
            mFrame.NewAction.Enabled = IsCreateable();
        }

        /// <summary>
        /// Runs before saving; a thrown exception stops the save. A missing personnel number
        /// selects column 0 and throws a VException.
        /// </summary>
        public override void CheckValues()
        {
            if (String.IsNullOrEmpty(mGrid.GetCellValueAsString(0, mPos)))
            {
                mGrid.SelectCellAt(0, mPos);
                throw new VException("Priravio", "Eingabe Pers.-Nr. fehlt", 0);
            }
            // The controller compares the internal valid-from date in column 6 with the employee's
            // journalized-until date to decide on a warning.
            mController.GetWarning(mGrid.GetCellValueAsVDate(6, mPos), GetSelected().GetRoot().GetEmployeeShort().GetJournalizedUntil());

            // For a child without a date of birth the user is asked whether to enter it. Yes
            // selects column 14 and throws InternalException to stop the current operation; No
            // lets validation pass.
            if (mController.GetDegreeRelationShipStringList().GetEnum((string)mGrid.GetCellValueAsVString(8, mPos)) == DegreeRelationShipEnum.CHILD
                && mGrid.GetCellValueAsVDate(14, mPos).IsEmpty())
            {
                DialogResult _Results = TVMessageDialog.MessageDlg("Für die Berechnung des PV-Abschlags ist bei Kindern die Angabe eines Geburtsdatums erforderlich. Wollen Sie das Datum erfassen?", MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0);
                if (_Results == DialogResult.Yes)
                {
                    mGrid.SelectCellAt(14, mPos);
                    throw new InternalException();
                }
            }
        }

        /// <summary>
        /// Handles a cell's detail button; s carries the cell text in and the text to show out.
        /// Column 0 opens the employee search and columns 10 and 11 the state search; for other
        /// columns the history is only written back unchanged.
        /// </summary>
        public override void GridDetailInvoked(int col, int row, ref string s, bool mustShow)
        {
            EmployeeShort _Result;
            RelativeTP _TP;
            EERelative _BO = null;
            StateTP _StateTP;
            RelativeRoot _Root = null;
            _TP = null;
            string _OidSource;
            EEMaster _SearchEE = null;
            _Result = null;
            _StateTP = null;
            _OidSource = null;
            StateTP _SourceTP;

            string _Text;

            _BO = GetPos(row);
            _Root = new RelativeRoot(_BO.GetRoot());
            try 
            {
                _TP = new RelativeTP(_BO.GetHistory());
                try 
                {
                    if (col == 0) {
                        SearchEmployee(false, s, "");
                        // On OK the chosen employee becomes the row's employee. mEmployeeShort and
                        // the root are updated, the record takes the employee's object id, column
                        // 1 shows the name, and column 6 is set to one day after the employee's
                        // journalized-until date.
                        if (mController.GetEmployeeSearchForm().DialogResult == DialogResult.OK) {
                            _SearchEE = mController.GetEmployeeSearchForm().GetSelected();
                            _Result = _SearchEE.GetRoot();
                            s = _Result.GetPersonnelNumber().ToString();
                            mEmployeeShort.Assign(_Result);
                            _Root.SetEmployeeShort(_Result);
                            _BO.SetRoot(_Root);
                            _BO.SetObjectID(_SearchEE.GetHistory().GetOidEmployee());           
                            mGrid.SetCellValue(1, row, _Result.GetSurname()+", "+_Result.GetFirstname());
                            mEEJournalizedUntil.Assign(_Result.GetJournalizedUntil());
                            mGrid.SetCellValue(6, row, mEEJournalizedUntil.AddDay(1));
                        }
                    }
                    // Column 11 passes s as the nationality search text and column 10 as the state
                    // search text.
                    if ((col == 11) || (col == 10)) {
                        if (col == 11) {
                            SearchState(mustShow, "", s);
                        }
                        else {
                            SearchState(mustShow, s, "");
                        }
                        // On OK the chosen state's id and matching text are stored on the history,
                        // and saving is enabled.
                        if (mController.GetStateSearchForm().DialogResult == DialogResult.OK) {
                            _StateTP = mController.GetStateSearchForm().GetSelected().GetHistory();
                            if (col == 11) {
                                s = _StateTP.GetNationality();
                                _TP.SetNationality(_StateTP.GetOidState(), s);
                            }
                            if (col == 10) {
                                s = _StateTP.GetLongDescription();
                                _TP.SetState(_StateTP.GetOidState(), s);
                            }
                            EnableSave();
                        } else {
                            // On cancel the text is restored from the selected record's stored id,
                            // looked up with the dates in columns 4 and 6 of row mPos. An empty id
                            // clears the text, and a lookup failure is shown while s stays as it
                            // was.
                            if (col == 11) {
                                _OidSource = GetSelected().GetHistory().GetOidNationality();
                            }
                            else {
                                _OidSource = GetSelected().GetHistory().GetOidState();
                            }

                            if (_OidSource.Length > 0) { 
                                try 
                                {
                                    _SourceTP = State.GetObjectFromObjectId(_OidSource,
                                          mGrid.GetCellValueAsVDate(4, mPos), mGrid.GetCellValueAsVDate(6, mPos)).GetHistory();
                                
                                    if (col == 11) {
                                        _Text = _SourceTP.GetNationality();
                                    }
                                    else {
                                        _Text = _SourceTP.GetLongDescription();
                                    }
                                    s = _Text;
                                }
                                catch (VException _Exc)
                                {
                                    mController.ShowException(_Exc);
                                }
                            }
                            else
                            {
                                s = "";
                            }
                        }
                    }
                    // The history is written back on every path, so changes made above reach the
                    // record before the wrapper is disposed.
                    _BO.SetHistory(_TP);
                }
                finally
                {
                    _TP.Dispose();
                }
            }
            finally
            {
                _Root.Dispose();
            }
        }

        /// <summary>
        /// Shows a callback exception through the document controller, then disposes it if it
        /// implements IDisposable.
        /// </summary>
        public void CallbackListener1Exception(VException ex)
        {
            mDocumentController.ShowException(ex);
            (ex as System.IDisposable)?.Dispose();
        }

        /// <summary>
        /// Nothing is editable on an invalid row or outside list mode, and column 1 never is.
        /// Column 0 is editable only on a new record outside entry mode, column 13 only when column
        /// 8 holds CHILD, and every other column always is.
        /// </summary>
        public override bool GridIsCellEditable(int column, int row)
        {
            if (!IsValid(row))
            {
                return false;
            }
            if (column == 1)
            {
                return false;
            }
            if (mListType == StateType.LIST_TYPE)
            {
                if (column == 0)
                {
                    if (GetPos(row).IsNew())
                    {
                        if (mController.IsFromEntry)
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

                if (column == 13)
                {
                    if (mController.GetDegreeRelationShipStringList().GetEnum((string)mGrid.GetCellValueAsVString(8, row)) == DegreeRelationShipEnum.CHILD)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        public override TVTranslator GetTranslator()
        {
            return mFrame.VTranslator1;
        }

        /// <summary>
        /// Only column 0 of a valid data row with loaded records gets special painting: the row's
        /// employee is wrapped, passed to the withdrawal marker and disposed right after.
        /// </summary>
        public void GridDrawCell(DataGridViewCellPaintingEventArgs e)
        {
            int _Column;
            int _Row;

            // View indices are mapped to data indices before the row's record is looked up.
            _Column = mGrid.CellToDataColumnIndex(e.ColumnIndex);
            _Row = mGrid.CellToDataRowIndex(e.RowIndex);

            if (_Column == 0 && mGrid.IsRowIndexValid(_Row) && mBos != null && mBos.Count > 0)
            {

                using (EmployeeShort _Employee = new EmployeeShort(GetPos(_Row).GetRoot().GetEmployeeShort()))
                {
                    PHelper.MarkWithDrawalEE(e, _Employee, mGrid);
                }

            }
        }

        /// <summary>
        /// Appends a new record for the workflow's employee, valid from the workflow employment's
        /// valid-from date, fills the grid and puts the cursor on column 2 of the selected row.
        /// </summary>
        public override void CreateFromWorkflow()
        {
            RelativeRoot _Root;
            EERelative _Relative = null;

            _Root = null;

            if (mBos == null)
            { 
                mBos = new List<EERelative>();
            }

            _Relative = new EERelative();
            _Root = new RelativeRoot(_Relative.GetRoot());
            try 
            {
                mEmployeeShort.Assign(mController.WfEmployment.GetRoot());
                _Root.SetEmployeeShort(mController.WfEmployment.GetRoot());
                _Relative.SetRoot(_Root);

                _Relative.SetInternalValidFrom(mController.WfEmployment.GetValidFrom());

                mBos.Add(_Relative);
                FillAndSelect();
                mGrid.SelectCellAt(2, mPos);
            }
            finally
            {
                _Root.Dispose();
            }

        }

        /// <summary>
        /// Inside a workflow that is neither entry nor employee copy, the new record gets the
        /// workflow's employee and starts one day after that employee's journalized-until date;
        /// otherwise the base creates it.
        /// </summary>
        public override void Create()
        {
            RelativeRoot _Root;
            EERelative _Relative = null;

            _Root = null;

            if (mBos == null)
            {
                mBos = new List<EERelative>();
            }
            if ((mController.Workflow != null) && !mController.Workflow.IsEntry() && !mController.Workflow.IsEmployeeCopy)
            {
                _Relative = new EERelative();
                _Root = new RelativeRoot(_Relative.GetRoot());
                try
                {
                    mEmployeeShort.Assign(mController.WfEmployment.GetRoot());
                    _Root.SetEmployeeShort(mController.WfEmployment.GetRoot());
                    _Relative.SetRoot(_Root);
                    _Relative.SetInternalValidFrom(mController.WfEmployment.GetRoot().GetJournalizedUntil().AddDay(1));

                    mBos.Add(_Relative);
                    FillAndSelect();
                    mGrid.SelectCellAt(2, mPos);
                }
                finally
                {
                    _Root.Dispose();
                }
            }
            else
            {
                base.Create();
            }
            // The new record is the last one in mBos, so the selection moves to index Count - 1 on
            // either path.
            mPos = mBos.Count - 1;
            SetSelected(mPos);
        }

        /// <summary>
        /// Showing the extended filter enlarges the page control and binds the panel to the current
        /// company. Hiding it clears the panel's fields, which GetFilter would otherwise still
        /// read, and shrinks the page.
        /// </summary>
        public void ManageMoreFilterView()
        {
            if (mFrame.MoreFilterVCheckBox.Checked)
            {
                mFrame.PageControl1.Height = 273;
                mFrame.TPEmployeeExtendedFilterPanel1.SetCompany(mController.GetCurrentCompany().ObjectID);
            }
            else
            {
                mFrame.TPEmployeeExtendedFilterPanel1.ClearFilterFields();
                mFrame.PageControl1.Height = 147;
            }
        }

        /// <summary>
        /// Resets every filter input; the display filter returns to OPEN, whereas LoadPnr forces
        /// ALL.
        /// </summary>
        public void ClearFilterFields()
        {
            mFrame.PersNumberVNumberField.Text ="";
            mFrame.SurnameEmployeeVEdit.Text = "";
            mFrame.SurnameVEdit.Text = "";
            mFrame.FixedDateOfWithDrawalVDateField.Text = "";
            mFrame.FromVDateField.Text = "";
            mFrame.UntilVDateField.Text = "";
            mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.OPEN);
            mFrame.TPEmployeeExtendedFilterPanel1.ClearFilterFields();
        }

        #endregion

        #region inherited Methods

        /// <summary>
        /// Supplies the records that an employee copy takes over for a personnel number up to the
        /// end date.
        /// </summary>
        protected override List<EERelative> GetEmployeeCopyData(string PNr, DateTime EndDate)
        {
            return EERelative.GetEERelativesForEmployeeCopy(PNr, EndDate);
        }

        /// <summary>
        /// Supplies the question text the base uses to ask whether another relative is to be
        /// entered.
        /// </summary>
        protected override string GetFurtherDataQuestion()
        {
            return "Soll jetzt ein weiterer Familienangehöriger erfasst werden?";
        }

        #endregion
    }
}
