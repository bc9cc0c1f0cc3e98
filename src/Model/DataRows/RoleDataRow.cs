// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class RoleDataRow : Entity
  {
    /// <summary>
    /// The owning table builds each row and passes the DataRowBuilder, which goes straight to the
    /// base class.
    /// </summary>
    protected RoleDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is long here, where several other rows use int; RoleRightsDataRow.RoleId is also long.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Role), "Id", typeof(long), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Role), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// EmployeeId is a non-nullable long in this class, unlike the long? EmployeeId of
    /// ReceivingReverse and RequestStockHeader.
    /// </summary>
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(Role), "EmployeeId", typeof(long), false);
    /// <summary>
    /// MaxDiscPerc is typed string, so any arithmetic needs the caller to parse it. This class does
    /// not reject text that will not parse.
    /// </summary>
    public static readonly EntityColumn MaxDiscPercEntityColumn = new EntityColumn(typeof(Role), "MaxDiscPerc", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Role), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(Role), "Name", typeof(string), false);
    /// <summary>
    /// PriorityLevel is a plain int; nothing here bounds its range or orders roles by it.
    /// </summary>
    public static readonly EntityColumn PriorityLevelEntityColumn = new EntityColumn(typeof(Role), "PriorityLevel", typeof(int), false);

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

    public virtual long EmployeeId
    {
      get { return GetColumnValue<long>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public virtual string MaxDiscPerc
    {
      get { return GetColumnValue<string>(MaxDiscPercEntityColumn); }
      set { SetColumnValue(MaxDiscPercEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual string Name
    {
      get { return GetColumnValue<string>(NameEntityColumn); }
      set { SetColumnValue(NameEntityColumn, value); }
    }

    public virtual int PriorityLevel
    {
      get { return GetColumnValue<int>(PriorityLevelEntityColumn); }
      set { SetColumnValue(PriorityLevelEntityColumn, value); }
    }

    /// <summary>
    /// The child list follows EntityRelations.Role_RoleRights, and its RoleRights rows carry a long
    /// RoleId, the same type as this Id.
    /// </summary>
    public RelatedEntityList<RoleRights> RoleRightses
    {
      get { return GetChildren<RoleRights>(EntityRelations.Role_RoleRights); }
    }
  }
}
