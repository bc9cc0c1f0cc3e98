// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class EmployeeAssignStoreDataRow : Entity
  {
    /// <summary>
    /// Records an EmployeeId together with an InvGroupId, plus Id, CompanyCode, an Inactive flag
    /// and ModifyDate, for EmployeeAssignStore rows. Each scalar is a virtual property over
    /// GetColumnValue and SetColumnValue, using a static EntityColumn descriptor registered against
    /// EmployeeAssignStore. The InvGroup property reaches the related parent row through
    /// EntityRelations.InvGroup_EmployeeAssignStore.
    /// </summary>
    protected EmployeeAssignStoreDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EmployeeAssignStore), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(EmployeeAssignStore), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(EmployeeAssignStore), "EmployeeId", typeof(long), false);
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(EmployeeAssignStore), "Inactive", typeof(bool), false);
    /// <summary>
    /// InvGroupId is a non-nullable long, so by type every row holds a value for it.
    /// </summary>
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(EmployeeAssignStore), "InvGroupId", typeof(long), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(EmployeeAssignStore), "ModifyDate", typeof(DateTime), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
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

    public virtual bool Inactive
    {
      get { return GetColumnValue<bool>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    public virtual long InvGroupId
    {
      get { return GetColumnValue<long>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    /// <summary>
    /// This property has no setter. The parent InvGroup comes from GetParent with the
    /// InvGroup_EmployeeAssignStore relation, so the group cannot be assigned through this
    /// property.
    /// </summary>
    public InvGroup InvGroup
    {
      get { return GetParent<InvGroup>(EntityRelations.InvGroup_EmployeeAssignStore); }
    }
  }
}
