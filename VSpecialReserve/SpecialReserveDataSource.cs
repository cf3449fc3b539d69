using System;

using AssetAccountingWrapper;
using VarCom10;

namespace VSpecialReserve
{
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

    public virtual void SetSelectedBo(SpecialReserve sbo)
    {
      mSource.SetSelectedBo(sbo);
    }

    #region
    //*Beim Wechsel des selektierten Bo$/s gefeuert.
    public virtual event EventHandler SelectedBoChanged;
    //*Löst das Event SelectedBoChanged aus.
    //
    //@param  sender Der Absender des ausgelösten Events.
    //@param  e Die Parameter des ausgelösten Events.
    protected virtual void raise_SelectedBoChanged(Object value0, EventArgs value1)
    {
      EventHandler handler = null;

      handler = SelectedBoChanged;
      if (handler != null)
        handler(value0, value1);
    }
    #endregion
  }
}
