// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class InvStateCustomDataRow : Entity
  {
    /// <summary>
    /// Again, the protected constructor only hands the DataRowBuilder to the Entity base, and
    /// column values come from that base.
    /// </summary>
    protected InvStateCustomDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is typed long and is the only descriptor passed true as its last argument. All
    /// descriptors register against the concrete InvStateCustom type.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvStateCustom), "Id", typeof(long), true);
    /// <summary>
    /// Active is a plain bool, but every Allow column is bool?. A check such as AllowSales == true
    /// is false for both false and null, while AllowSales != false is true for null, so each caller
    /// decides how null counts.
    /// </summary>
    public static readonly EntityColumn ActiveEntityColumn = new EntityColumn(typeof(InvStateCustom), "Active", typeof(bool), false);
    public static readonly EntityColumn AllowNormPoEntityColumn = new EntityColumn(typeof(InvStateCustom), "AllowNormPo", typeof(bool?), false);
    public static readonly EntityColumn AllowSalesEntityColumn = new EntityColumn(typeof(InvStateCustom), "AllowSales", typeof(bool?), false);
    public static readonly EntityColumn AllowSalesOrderEntityColumn = new EntityColumn(typeof(InvStateCustom), "AllowSalesOrder", typeof(bool?), false);
    public static readonly EntityColumn AllowSalesPoEntityColumn = new EntityColumn(typeof(InvStateCustom), "AllowSalesPo", typeof(bool?), false);
    public static readonly EntityColumn AllowServiceOrderEntityColumn = new EntityColumn(typeof(InvStateCustom), "AllowServiceOrder", typeof(bool?), false);
    public static readonly EntityColumn AllowTransferEntityColumn = new EntityColumn(typeof(InvStateCustom), "AllowTransfer", typeof(bool?), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvStateCustom), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// ModifyDate is a plain DateTime here, unlike the DateTime? ModifyDate on the other row types,
    /// so this getter never returns null.
    /// </summary>
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvStateCustom), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(InvStateCustom), "Name", typeof(string), false);

    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual bool Active
    {
      get { return GetColumnValue<bool>(ActiveEntityColumn); }
      set { SetColumnValue(ActiveEntityColumn, value); }
    }

    /// <summary>
    /// Every Allow getter returns bool?, and the class applies no default. An unset column reaches
    /// callers as whatever the base returns for it.
    /// </summary>
    public virtual bool? AllowNormPo
    {
      get { return GetColumnValue<bool?>(AllowNormPoEntityColumn); }
      set { SetColumnValue(AllowNormPoEntityColumn, value); }
    }

    public virtual bool? AllowSales
    {
      get { return GetColumnValue<bool?>(AllowSalesEntityColumn); }
      set { SetColumnValue(AllowSalesEntityColumn, value); }
    }

    public virtual bool? AllowSalesOrder
    {
      get { return GetColumnValue<bool?>(AllowSalesOrderEntityColumn); }
      set { SetColumnValue(AllowSalesOrderEntityColumn, value); }
    }

    public virtual bool? AllowSalesPo
    {
      get { return GetColumnValue<bool?>(AllowSalesPoEntityColumn); }
      set { SetColumnValue(AllowSalesPoEntityColumn, value); }
    }

    public virtual bool? AllowServiceOrder
    {
      get { return GetColumnValue<bool?>(AllowServiceOrderEntityColumn); }
      set { SetColumnValue(AllowServiceOrderEntityColumn, value); }
    }

    public virtual bool? AllowTransfer
    {
      get { return GetColumnValue<bool?>(AllowTransferEntityColumn); }
      set { SetColumnValue(AllowTransferEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    /// <summary>
    /// Name is a plain string column. Nothing here checks it for emptiness or uniqueness.
    /// </summary>
    public virtual string Name
    {
      get { return GetColumnValue<string>(NameEntityColumn); }
      set { SetColumnValue(NameEntityColumn, value); }
    }
  }
}
