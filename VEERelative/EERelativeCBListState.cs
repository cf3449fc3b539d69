/*
 * Holds the shared state of the relatives list: the controller, the frame, and two readonly
 * holders for the row's employee and journalized-until date.
 */
namespace VEERelative
{
    public partial class EERelativeCBListState : PersonnelGui.VPWfCBListState<PersonnelBosEEWrapper.EERelative, PersonnelBosEEWrapper.EERelativeCallback, VarCom10.EmptyData>
    {
        internal EERelativeController mController;
        private readonly PersonnelBosEEWrapper.EmployeeShort mEmployeeShort;
        private readonly BaseWrapper.VDate mEEJournalizedUntil;
        private VarCom10.TTntStringList mStringList;
        private PersonnelStringLists.ListDisplayOfEmployeeEnumStringList mListDisplayStringListForFilter;
        private TVEERelativeCBListFrame mFrame;
        private VarCom10.DataSource<PersonnelBosEEWrapper.EERelative, VarCom10.EmptyData> mDataSource;

        /// <summary>
        /// Called first by Dispose(true); it clears the frame and grid registrations made in
        /// Initialize and frees the string lists, which may be null.
        /// </summary>
        private void DisposeMembers()
        {
            mFrame.SetState(null);
            mGrid.SetState(null);
            mStringList?.Dispose();
            mListDisplayStringListForFilter?.Dispose();
        }
    }
}
