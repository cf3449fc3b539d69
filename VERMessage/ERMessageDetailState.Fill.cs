/*
 * Builds the read-only detail state for one employer-account message. FillData reads the record
 * type that the list stored in the controller, shows only the matching panel, and fills that
 * record.
 */
using VarCom10;
using PReportsWrapper;

namespace VERMessage
{
  public partial class ERMessageDetailState
  {
    /// <summary>
    /// The form passes the list state as the data source, so the detail shows the list's selected
    /// entry.
    /// </summary>
    public ERMessageDetailState(TVERMessageDetailFrame frame, ERMessageController controller, DataSource<ERAccount, EmptyData> dataSource)
      : base(controller, dataSource)
    {
      mFrame = frame;
      mController = controller;
      mERAdvice = new ERAdvice();
    }

    public override TVTranslator GetTranslator()
    {
      return mFrame.DetailTranslator;
    }

    // Shows the DSBD or the DSAK record, as the listed messages are.
    public override void FillData()
    {
      // Any type other than DSBD, including a type that was never set, shows the DSAK panel.
      bool vDsbd = mController.GetERMessageType() == ERMessageType.DSBD;
      mFrame.DsbdVPanel.Visible = vDsbd;
      mFrame.DsakVPanel.Visible = !vDsbd;
      if (vDsbd)
      {
        FillDsbdData();
      }
      else
      {
        FillDsakData();
      }
    }
  }
}
