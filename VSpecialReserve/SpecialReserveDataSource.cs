using System;

using AssetAccountingWrapper;
using VarCom10;

namespace VSpecialReserve
{
  /// <summary>
  /// Forwards selection, fixed asset and validity queries to the list state given at construction.
  /// </summary>
  public class SpecialReserveDataSource : DataSource<SpecialReserve, FixedAsset>
  {
    protected SpecialReserveListState mSource;

    public SpecialReserveDataSource(SpecialReserveListState source)
    {
      mSource = source;
    }

    public virtual SpecialReserve GetSelected()
    {
      return mSource.GetSelected();
    }

    public virtual FixedAsset GetSelectedData()
    {
      return mSource.GetFixedAsset();
    }

    public virtual Boolean IsValid()
    {
      return mSource.IsValid();
    }

    public virtual void SetSelectedBo(SpecialReserve bo)
    {
      mSource.SetSelectedBo(bo);
    }

    #region
    //*Beim Wechsel des selektierten Bo$/s gefeuert.
    public virtual event EventHandler SelectedBoChanged;
    //*Löst das Event SelectedBoChanged aus.
    //
    //@param  sender Der Absender des ausgelösten Events.
    //@param  e Die Parameter des ausgelösten Events.
    protected virtual void OnSelectedBoChanged(Object sender, EventArgs e)
    {
      // With no subscribers the event is null and raising it does nothing.
      SelectedBoChanged?.Invoke(sender, e);
    }
    #endregion
  }
}
