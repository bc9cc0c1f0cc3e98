// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class PackagesItemDataRow : Entity
  {
    /// <summary>
    /// The builder is handed on to Entity, and the protected constructor on an abstract class
    /// limits creation to derived entity classes.
    /// </summary>
    protected PackagesItemDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is a long here, unlike the int Id of PackagesGroup, so copying an item's Id into an int
    /// needs an explicit, possibly narrowing, conversion.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PackagesItem), "Id", typeof(long), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(PackagesItem), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(PackagesItem), "Inactive", typeof(bool), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(PackagesItem), "ModifyDate", typeof(DateTime), false);
    /// <summary>
    /// PackagesGroupId is an int?, which matches PackagesGroupDataRow.Id, so a group's Id fits here
    /// without conversion. A null means the item carries no group value.
    /// </summary>
    public static readonly EntityColumn PackagesGroupIdEntityColumn = new EntityColumn(typeof(PackagesItem), "PackagesGroupId", typeof(int?), false);

    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    /// <summary>
    /// Inactive is a bool, so an item reads as either active or inactive with no third state.
    /// </summary>
    public virtual bool Inactive
    {
      get { return GetColumnValue<bool>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    /// <summary>
    /// Comparing this with a group's int Id gives false when the value is null. For example, null
    /// == 5 is false, and so is null != 5 negated.
    /// </summary>
    public virtual int? PackagesGroupId
    {
      get { return GetColumnValue<int?>(PackagesGroupIdEntityColumn); }
      set { SetColumnValue(PackagesGroupIdEntityColumn, value); }
    }
  }
}
