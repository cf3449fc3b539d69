/*
 * Sets up the relatives list state and the grid's pick lists. The constructor keeps the frame,
 * controller and data source, creates empty working objects, and starts the list-display filter on
 * OPEN. GridGetPickList answers four grid columns from string lists that the controller owns and
 * shares, so every call for the same column reads the same list.
 */
using PersonnelBosEEWrapper;
using PersonnelStringLists;
using VarCom10;

namespace VEERelative
{
    partial class EERelativeCBListState
    {
        public EERelativeCBListState(TVEERelativeCBListFrame frame, EERelativeController controller, DataSource<EERelative, EmptyData> dataSource)
            : base(controller, frame.Grid)
        {
            mFrame = frame;
            mController = controller;
            mDataSource = dataSource;
            mEmployeeShort = new EmployeeShort();
            // The journalized-until date starts as the empty date rather than null.
            mEEJournalizedUntil = new BaseWrapper.VDate(BaseWrapper.VDate.EMPTYDATE);
            mStringList = new TTntStringList();
            mListDisplayStringListForFilter = new ListDisplayOfEmployeeEnumStringList();
            // Items are assigned before the index is set, because the index is looked up in this
            // same list.
            mFrame.ListDisplayForFilterVComboBox.VItems = mListDisplayStringListForFilter;
            // GetIndex finds OPEN by value, so the start choice follows the enum even if the list
            // order changes.
            mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.OPEN);
            // The page control gets a fixed height of 147 pixels.
            mFrame.PageControl1.Height = 147;
        }

        // Relationship, sex, calculation type and status are chosen from the controller's string lists.
        public override string[] GridGetPickList(int col, int row)
        {
            switch (col)
            {
                // Only columns 8, 9, 15 and 17 have pick lists; any other column falls through to
                // null.
                case 8:
                    return mController.GetDegreeRelationShipStringList().Strings.ToArray();
                case 9:
                    return mController.GetSexStringList().Strings.ToArray();
                case 15:
                    return mController.GetFlagCalculationEnumStringList().Strings.ToArray();
                case 17:
                    return mController.GetChildAllowStatusEnumStringList().Strings.ToArray();
                default:
                    return null;
            }
        }
    }
}
