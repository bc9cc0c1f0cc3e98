// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class RoleRightsDataRow : Entity
  {
    /// <summary>
    /// The table passes in the DataRowBuilder when it makes the row, and the constructor only
    /// forwards it.
    /// </summary>
    protected RoleRightsDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Here the column with the true flag is AssignId, not a column named Id.
    /// </summary>
    public static readonly EntityColumn AssignIdEntityColumn = new EntityColumn(typeof(RoleRights), "AssignId", typeof(int), true);
    /// <summary>
    /// Authorized is a non-nullable bool, so a rights row reads as true or false with no null
    /// state.
    /// </summary>
    public static readonly EntityColumn AuthorizedEntityColumn = new EntityColumn(typeof(RoleRights), "Authorized", typeof(bool), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(RoleRights), "ModifyDate", typeof(DateTime), false);
    /// <summary>
    /// RoleId is long, the same type as RoleDataRow.Id, while SecurityRightsId is int.
    /// </summary>
    public static readonly EntityColumn RoleIdEntityColumn = new EntityColumn(typeof(RoleRights), "RoleId", typeof(long), false);
    public static readonly EntityColumn SecurityRightsIdEntityColumn = new EntityColumn(typeof(RoleRights), "SecurityRightsId", typeof(int), false);

    public virtual int AssignId
    {
      get { return GetColumnValue<int>(AssignIdEntityColumn); }
      set { SetColumnValue(AssignIdEntityColumn, value); }
    }

    public virtual bool Authorized
    {
      get { return GetColumnValue<bool>(AuthorizedEntityColumn); }
      set { SetColumnValue(AuthorizedEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual long RoleId
    {
      get { return GetColumnValue<long>(RoleIdEntityColumn); }
      set { SetColumnValue(RoleIdEntityColumn, value); }
    }

    public virtual int SecurityRightsId
    {
      get { return GetColumnValue<int>(SecurityRightsIdEntityColumn); }
      set { SetColumnValue(SecurityRightsIdEntityColumn, value); }
    }

    /// <summary>
    /// The parent is read through EntityRelations.SecurityRights_RoleRights on each get. With no
    /// setter, it cannot be assigned here.
    /// </summary>
    public SecurityRights SecurityRights
    {
      get { return GetParent<SecurityRights>(EntityRelations.SecurityRights_RoleRights); }
    }
  }
}
