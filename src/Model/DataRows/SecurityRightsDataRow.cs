// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class SecurityRightsDataRow : Entity
  {
    /// <summary>
    /// Abstract base for the SecurityRights entity. Four static EntityColumn descriptors fix each
    /// column's name and CLR type. Each virtual property reads or writes its value by passing the
    /// matching descriptor to the Entity base. Instances come only from a derived type, which hands
    /// its DataRowBuilder up through this protected constructor.
    /// </summary>
    protected SecurityRightsDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// RightsId, not Id, is the one column here whose fourth argument is true. The RightsId
    /// accessors pass this same descriptor instance, so a change to its name string or type changes
    /// what they read and write.
    /// </summary>
    public static readonly EntityColumn RightsIdEntityColumn = new EntityColumn(typeof(SecurityRights), "RightsId", typeof(int), true);
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SecurityRights), "Id", typeof(int), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SecurityRights), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn RightsDescriptionEntityColumn = new EntityColumn(typeof(SecurityRights), "RightsDescription", typeof(string), false);

    public virtual int RightsId
    {
      get { return GetColumnValue<int>(RightsIdEntityColumn); }
      set { SetColumnValue(RightsIdEntityColumn, value); }
    }

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual string RightsDescription
    {
      get { return GetColumnValue<string>(RightsDescriptionEntityColumn); }
      set { SetColumnValue(RightsDescriptionEntityColumn, value); }
    }
  }
}
