// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class InvViewDataRow : Entity
  {
    protected InvViewDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvView), "Id", typeof(int), true);
    public static readonly EntityColumn CatgInactiveEntityColumn = new EntityColumn(typeof(InvView), "CatgInactive", typeof(bool?), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvView), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn DeptInactiveEntityColumn = new EntityColumn(typeof(InvView), "DeptInactive", typeof(bool?), false);
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(InvView), "Inactive", typeof(bool?), false);
    public static readonly EntityColumn IsWebOnlyEntityColumn = new EntityColumn(typeof(InvView), "IsWebOnly", typeof(bool?), false);
    public static readonly EntityColumn QuantityInactiveEntityColumn = new EntityColumn(typeof(InvView), "QuantityInactive", typeof(bool?), false);
    public static readonly EntityColumn VendInactiveEntityColumn = new EntityColumn(typeof(InvView), "VendInactive", typeof(bool?), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual bool? CatgInactive
    {
      get { return GetColumnValue<bool?>(CatgInactiveEntityColumn); }
      set { SetColumnValue(CatgInactiveEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual bool? DeptInactive
    {
      get { return GetColumnValue<bool?>(DeptInactiveEntityColumn); }
      set { SetColumnValue(DeptInactiveEntityColumn, value); }
    }

    public virtual bool? Inactive
    {
      get { return GetColumnValue<bool?>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    public virtual bool? IsWebOnly
    {
      get { return GetColumnValue<bool?>(IsWebOnlyEntityColumn); }
      set { SetColumnValue(IsWebOnlyEntityColumn, value); }
    }

    public virtual bool? QuantityInactive
    {
      get { return GetColumnValue<bool?>(QuantityInactiveEntityColumn); }
      set { SetColumnValue(QuantityInactiveEntityColumn, value); }
    }

    public virtual bool? VendInactive
    {
      get { return GetColumnValue<bool?>(VendInactiveEntityColumn); }
      set { SetColumnValue(VendInactiveEntityColumn, value); }
    }
  }
}
