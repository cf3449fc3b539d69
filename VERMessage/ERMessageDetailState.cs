/*
 * Shows one ER advice record in a read-only detail frame. Initialize binds the frame to this
 * state, takes the selected account from the data source, loads that account's advice for the
 * controller's message type into the owned mERAdvice, and then fills the frame and refreshes the
 * actions. FillDsbdData and FillDsakData copy their sections of the advice into the frame's
 * controls field by field, showing each optional sub-block's panel only when the record contains
 * that block. Dispose undoes the frame binding first, then disposes the base, and disposes the
 * advice last.
 */
using System.Windows.Forms;
using PersonnelStringLists;
using VarCom10;
using PReportsWrapper;
using PForms;

namespace VERMessage
{
  /// <summary>
	///	This class is the default state for the detail frame default layout.
	/// It will be instantiated by the corresponding ffw classes.
  /// </summary>
  public partial class ERMessageDetailState : VDetailState<ERAccount, EmptyData>
  {
    /// <summary>
    /// Frame whose controls receive the record. Initialize registers this state with it through
    /// SetState(this), and Release clears that link with SetState(null).
    /// </summary>
    private TVERMessageDetailFrame mFrame;
    /// <summary>
    /// Supplies the message type used when loading the advice. UpdateActions is called on it after
    /// the frame has been filled.
    /// </summary>
    private ERMessageController mController;
    /// <summary>
    /// Being readonly, this field is set only at construction. Initialize therefore loads new
    /// content into the same instance with Assign instead of replacing the reference, and Dispose
    /// frees it last.
    /// </summary>
    private readonly ERAdvice mERAdvice;

    // this identifies the state as created and used by ffw
    public static string STATE_ID = "ERMessageDetailState";

    /// <summary>
    /// Detaches this state from the frame so the frame no longer refers to it once the state is
    /// disposed. Dispose calls this before anything else.
    /// </summary>
    private void Release()
    {
      mFrame.SetState(null);
    }
    
    public override void RetrieveData()
    {
      // The parents detail data source handled the data retrieval already, so nothing more to do here.
    }
    
    /// <summary>
    /// The order matters. The frame is bound first, and mBo must be fetched before its object ID is
    /// used. The advice must be loaded before FillData runs, and UpdateActions comes last so the
    /// actions reflect the record now shown.
    /// </summary>
    public override void Initialize()
    {
      mFrame.SetState(this);
      mBo = mDataSource.GetSelected();
      // The advice is looked up by the account's object ID together with the controller's message
      // type, and then copied into the existing mERAdvice instance.
      mERAdvice.Assign(ERAccount.GetERAdvice(mBo.GetObjectID(),mController.GetERMessageType()));
      // The document controller works on the same business object as the frame.
      mDocumentController.SetBoInterface(mBo);
      FillData();
      mController.UpdateActions();
    }

    public override string GetId()
    {
      return STATE_ID;
    }

    /// <summary>
    /// Wraps the Dsbd part of the advice in a Dsbd object that is disposed when the using block
    /// ends. Each getter result goes to its matching edit, except the event date, which is set
    /// through the date field's SetDate.
    /// </summary>
    private void FillDsbdData()
    {
      using (Dsbd mainData = new Dsbd(mERAdvice.GetDsbd()))
      {
        mFrame.DsbdKennungVEdit.Text = mainData.GetKennung();
        mFrame.DsbdVerfahrenVEdit.Text = mainData.GetVerfahren();
        mFrame.DsbdVersionsnrVEdit.Text = mainData.GetVersionsnr();
        mFrame.DsbdBbnrabsenderVEdit.Text = mainData.GetBbnrabsender();
        mFrame.DsbdBbnrempfaengerVEdit.Text = mainData.GetBbnrempfaenger();
        mFrame.DsbdDatumerstellungVEdit.Text = mainData.GetDatumerstellung();
        mFrame.DsbdBbnrbetriebsstaettVEdit.Text = mainData.GetBbnrbeschbetrieb();
        mFrame.DsbdDatumereignisVDateField.SetDate(mainData.GetDatumereignis());
        mFrame.DsbdBbnrabrstelleVEdit.Text =	mainData.GetBbnrabrstelle();
        mFrame.DsbdName1VEdit.Text = mainData.GetName1();
        mFrame.DsbdName2VEdit.Text = mainData.GetName2();
        mFrame.DsbdName3VEdit.Text = mainData.GetName3();
        mFrame.DsbdPostleitzahlVEdit.Text = mainData.GetPostleitzahl();
        mFrame.DsbdOrtVEdit.Text = mainData.GetOrt();
        mFrame.DsbdStrasseVEdit.Text = mainData.GetStrasse();
        mFrame.DsbdHausnummerVEdit.Text = mainData.GetHausnummer();
        mFrame.DsbdKennzBeendigungVEdit.Text = mainData.GetKennzBeendigung();
        mFrame.DsbdAnredeansprecherVEdit.Text = mainData.GetAnredeansprecher();
        mFrame.DsbdNameansprecherVEdit.Text = mainData.GetNameansprecher();
        mFrame.DsbdTelnransprecherVEdit.Text = mainData.GetTelnransprecher();
        mFrame.DsbdFaxansprecherVEdit.Text = mainData.GetFaxansprecher();
        mFrame.DsbdEmailansprecherVEdit.Text = mainData.GetEmailansprecher();
        mFrame.DsbdAzverursacherVEdit.Text = mainData.GetAzverursacher();
        mFrame.DsbdDatensatzidVEdit.Text = mainData.GetDatensatzid();
        mFrame.DsbdKennznameVEdit.Text = mainData.GetKennzname();
        mFrame.DsbdKennzanschriftVEdit.Text = mainData.GetKennzanschrift();
        mFrame.DsbdKennzansprechVEdit.Text= mainData.GetKennzansprech();
        mFrame.DsbdProdidVEdit.Text = mainData.GetProdid();
        mFrame.DsbdModidVEdit.Text = mainData.GetModid();
        mFrame.DsbdMmabwanschriftVEdit.Text = mainData.GetMmabwanschrift();
        mFrame.DsbdAbgabegrundVEdit.Text = mainData.GetAbgabegrund();
        mFrame.DsbdRechtsformVEdit.Text = mainData.GetRechtsform();
        mFrame.DsbdRechtsformergaeVEdit.Text = mainData.GetRechtsformergae();
        
        // The panel is set visible or hidden for every record, so a panel hidden for an earlier
        // record reappears when the block is present. When the block is absent, the edits inside
        // the panel are hidden but keep whatever text they held before.
        if (mainData.HasDsbdDbpa())
        {
          mFrame.DsbdDbpaVPanel.Visible = true;
          // The sub-block gets its own disposable wrapper, scoped inside the outer one.
          using (DsbdDbpa data = new DsbdDbpa(mainData.GetDsbdDbpa()))
          {
            mFrame.DsbdDbpaKennungVEdit.Text= data.GetKennung();
            mFrame.DsbdDbpaName1VEdit.Text= data.GetName1();
            mFrame.DsbdDbpaName2VEdit.Text= data.GetName2();
            mFrame.DsbdDbpaName3VEdit.Text= data.GetName3();
            mFrame.DsbdDbpaPostleitzahlVEdit.Text= data.GetPostleitzahl();
            mFrame.DsbdDbpaOrtVEdit.Text= data.GetOrt();
            mFrame.DsbdDbpaStrasseVEdit.Text= data.GetStrasse();
            mFrame.DsbdDbpaHausnummerVEdit.Text= data.GetHausnummer();
            mFrame.DsbdDbpaPlzpostfachVEdit.Text= data.GetPlzpostfach();
            mFrame.DsbdDbpaPostfachVEdit.Text= data.GetPostfach();
            mFrame.DsbdDbpaLaenderkennzeichenVEdit.Text= data.GetLaenderkennzeichen();
            mFrame.DsbdDbpaKennzloeschenpostVEdit.Text= data.GetKennzloeschenpost();
            mFrame.DsbdDbpaArtpostanschriftVEdit.Text= data.GetArtpostanschrift();
          }
        }
        else
        {
          mFrame.DsbdDbpaVPanel.Visible = false;
        }
      }
    }

    /// <summary>
    /// Follows the same pattern as FillDsbdData for the Dsak part. After the main fields, the Dbdl,
    /// Dbgd, Dbko, Dbsl and Dbwu sub-blocks are each checked separately, so any combination of
    /// their panels can end up visible.
    /// </summary>
    private void FillDsakData()
    {
      using(Dsak mainData = new Dsak(mERAdvice.GetDsak()))
      {
        mFrame.DsakKennungVEdit.Text= mainData.GetKennung();
        mFrame.DsakVerfahrenVEdit.Text= mainData.GetVerfahren();
        mFrame.DsakBbnrabsenderVEdit.Text= mainData.GetBbnrabsender();
        mFrame.DsakBbnrempfaengerVEdit.Text= mainData.GetBbnrempfaenger();
        mFrame.DsakVersionsnrVEdit.Text= mainData.GetVersionsnr();
        mFrame.DsakEdVEdit.Text= mainData.GetEd();
        mFrame.DsakProdidVEdit.Text= mainData.GetProdid();
        mFrame.DsakModidVEdit.Text= mainData.GetModid();
        mFrame.DsakDatensatzidVEdit.Text= mainData.GetDatensatzid();
        mFrame.DsakDatensatzidursprunVEdit.Text= mainData.GetDatensatzidursprun();
        mFrame.DsakBbnrvuVEdit.Text= mainData.GetBbnrvu();
        mFrame.DsakAzvuVEdit.Text= mainData.GetAzvu();
        mFrame.DsakBbnrasVEdit.Text= mainData.GetBbnras();
        // Gd goes into a number field as an integer through SetInt rather than as text.
        mFrame.DsakGdVNumberField.SetInt(mainData.GetGd());
        mFrame.DsakMmgdVEdit.Text= mainData.GetMmgd();
        mFrame.DsakMmkoVEdit.Text= mainData.GetMmko();
        mFrame.DsakMmdlVEdit.Text= mainData.GetMmdl();
        mFrame.DsakMmwaVEdit.Text= mainData.GetMmwa();
        mFrame.DsakMmslVEdit.Text= mainData.GetMmsl();
        mFrame.DsakKennzstVEdit.Text= mainData.GetKennzst();
        // A Dbdl block being present is the only thing that makes this panel visible. The same
        // rule holds for each of the following sub-blocks.
        if (mainData.HasDsakDbdl())
        {
          mFrame.DsakDbdlVPanel.Visible = true;
          using (DsakDbdl data = new DsakDbdl(mainData.GetDsakDbdl()))
          {
            mFrame.DsakDbdlKennungVEdit.Text = data.GetKennung();
            mFrame.DsakDbdlDtgaVDateField.SetDate(data.GetDtga());
            mFrame.DsakDbdlNameapVEdit.Text= data.GetNameap();
            mFrame.DsakDbdlTelapVEdit.Text= data.GetTelap();
            mFrame.DsakDbdlEmailapVEdit.Text= data.GetEmailap();
            mFrame.DsakDbdlName1VEdit.Text= data.GetName1();
            mFrame.DsakDbdlName2VEdit.Text= data.GetName2();
            mFrame.DsakDbdlName3VEdit.Text= data.GetName3();
            mFrame.DsakDbdlPlzVEdit.Text= data.GetPlz();
            mFrame.DsakDbdlOrtVEdit.Text= data.GetOrt();
            mFrame.DsakDbdlStrVEdit.Text= data.GetStr();
            mFrame.DsakDbdlHausnrVEdit.Text= data.GetHausnr();
            mFrame.DsakDbdlKennzlVEdit.Text= data.GetKennzl();
          }
        }
        else
        {
          mFrame.DsakDbdlVPanel.Visible = false;
        }
        // Shows or hides the Dbgd panel.
        if (mainData.HasDsakDbgd())
        {
          mFrame.DsakDbgdVPanel.Visible = true;
          using (DsakDbgd data = new DsakDbgd(mainData.GetDsakDbgd()))
          {
            mFrame.DsakDbgdKennungVEdit.Text = data.GetKennung();
            mFrame.DsakDbgdDtgaVDateField.SetDate(data.GetDtga());
            mFrame.DsakDbgdNameapVEdit.Text = data.GetNameap();
            mFrame.DsakDbgdTelapVEdit.Text= data.GetTelap();
            mFrame.DsakDbgdEmailapVEdit.Text= data.GetEmailap();
            mFrame.DsakDbgdName1VEdit.Text= data.GetName1();
            mFrame.DsakDbgdName2VEdit.Text= data.GetName2();
            mFrame.DsakDbgdName3VEdit.Text= data.GetName3();
            mFrame.DsakDbgdPlzVEdit.Text= data.GetPlz();
            mFrame.DsakDbgdOrtVEdit.Text= data.GetOrt();
            mFrame.DsakDbgdStrVEdit.Text= data.GetStr();
            mFrame.DsakDbgdHausnrVEdit.Text= data.GetHausnr();
          }
        }
        else
        {
            mFrame.DsakDbgdVPanel.Visible = false;
        }
        // Shows or hides the Dbko panel.
        if (mainData.HasDsakDbko())
        {
          mFrame.DsakDbkoVPanel.Visible = true;
          using (DsakDbko data = new DsakDbko(mainData.GetDsakDbko()))
          {
            mFrame.DsakDbkoKennungVEdit.Text= data.GetKennung();
            mFrame.DsakDbkoDtgaVDateField.SetDate(data.GetDtga());
            mFrame.DsakDbkoName1VEdit.Text= data.GetName1();
            mFrame.DsakDbkoName2VEdit.Text= data.GetName2();
            mFrame.DsakDbkoName3VEdit.Text= data.GetName3();
            mFrame.DsakDbkoPlzVEdit.Text= data.GetPlz();
            mFrame.DsakDbkoOrtVEdit.Text= data.GetOrt();
            mFrame.DsakDbkoStrVEdit.Text= data.GetStr();
            mFrame.DsakDbkoHausnrVEdit.Text= data.GetHausnr();
            mFrame.DsakDbkoLdkzVEdit.Text= data.GetLdkz();
            mFrame.DsakDbkoPostfachVEdit.Text= data.GetPostfach();
            mFrame.DsakDbkoKennzlVEdit.Text= data.GetKennzl();
          }
        }
        else
        {
          mFrame.DsakDbkoVPanel.Visible = false;
        }
        // Shows or hides the Dbsl panel.
        if (mainData.HasDsakDbsl())
        {
          mFrame.DsakDbslVPanel.Visible = true;
          using (DsakDbsl data = new DsakDbsl(mainData.GetDsakDbsl()))
          {
            mFrame.DsakDbslKennungVEdit.Text= data.GetKennung();
            mFrame.DsakDbslDtgaVDateField.SetDate(data.GetDtga());
            // Some Dbsl values go into controls without the Dsak prefix, such as this one, the
            // Ktih edit and the masked IBAN box.
            mFrame.GlaeubigeridVEdit.Text= data.GetGlaeubigerid();
            mFrame.KtihVEdit.Text= data.GetKtih();
            mFrame.DsakDbslPlzVEdit.Text= data.GetPlz();
            mFrame.DsakDbslOrtVEdit.Text= data.GetOrt();
            mFrame.DsakDbslStrVEdit.Text= data.GetStr();
            mFrame.DsakDbslHausnrVEdit.Text= data.GetHausnr();
            // The IBAN is written into a masked text box through its Text property.
            mFrame.IbanVMaskedIbanTextBox.Text = data.GetIban();
          }
        }
        else
        {
          mFrame.DsakDbslVPanel.Visible = false;
        }
        // Shows or hides the Dbwu panel.
        if (mainData.HasDsakDbwu())
        {
          mFrame.DsakDbwuVPanel.Visible = true;
          using (DsakDbwu data = new DsakDbwu(mainData.GetDsakDbwu()))
          {
            mFrame.DsakDbwuKennungVEdit.Text= data.GetKennung();
            mFrame.TemeVEdit.Text= data.GetTeme();
            mFrame.DsakDbwuDtgaVDateField.SetDate(data.GetDtga());
            // Esatz is set as a fixed-point value through SetFixed on a number field.
            mFrame.EsatzVNumberField.SetFixed(data.GetEsatz());
          }
        }
        else
        {
          mFrame.DsakDbwuVPanel.Visible = false;
        }
      }
    }

    /// <summary>
    /// On the disposing path, the nested try/finally blocks make sure base disposal still runs if
    /// Release throws, and the advice is still disposed if base disposal throws. On the finalizer
    /// path (disposing false), only base.Dispose(false) runs, and the frame and advice are left
    /// untouched, as the standard dispose pattern requires for managed objects.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          Release();
        }
        finally
        {
          try
          {
            // Runs after Release, so the frame has already been unbound from this state when the
            // base cleans up.
            base.Dispose(true);
          }
          finally
          {
            // Runs last, after both the frame link and the base state are gone, so nothing else
            // here still uses the advice.
            mERAdvice.Dispose();
          }
        }
      }
      else
      {
        base.Dispose(false);
      }
    }

  }
}
