// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class TaxGroupsDataRow : Entity
  {
    /// <summary>
    /// The builder goes straight to the Entity base. The class is abstract, so only the concrete
    /// TaxGroups type constructs it.
    /// </summary>
    protected TaxGroupsDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// The key column is TaxGroupId rather than Id, and it is the only column built with the final
    /// flag set to true. Other types here hold a long column of the same name.
    /// </summary>
    public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(TaxGroups), "TaxGroupId", typeof(long), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TaxGroups), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// IsShipTax is a non-nullable bool, so every group row reads as either true or false.
    /// </summary>
    public static readonly EntityColumn IsShipTaxEntityColumn = new EntityColumn(typeof(TaxGroups), "IsShipTax", typeof(bool), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(TaxGroups), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn TaxGroupEntityColumn = new EntityColumn(typeof(TaxGroups), "TaxGroup", typeof(string), false);

    public virtual long TaxGroupId
    {
      // Get and set work through the static column on the row, the same way as every other
      // property in this class.
      get { return GetColumnValue<long>(TaxGroupIdEntityColumn); }
      set { SetColumnValue(TaxGroupIdEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual bool IsShipTax
    {
      get { return GetColumnValue<bool>(IsShipTaxEntityColumn); }
      set { SetColumnValue(IsShipTaxEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    /// <summary>
    /// The TaxGroup string sits beside the numeric TaxGroupId, and the two are stored
    /// independently.
    /// </summary>
    public virtual string TaxGroup
    {
      get { return GetColumnValue<string>(TaxGroupEntityColumn); }
      set { SetColumnValue(TaxGroupEntityColumn, value); }
    }
  }
}
