// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class InvWebMappingDataRow : Entity
  {
    /// <summary>
    /// Abstract like the other row bases; the protected constructor only forwards the
    /// DataRowBuilder to Entity.
    /// </summary>
    protected InvWebMappingDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is int here, not long as on InvWebField, and it is the only column whose last argument is
    /// true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvWebMapping), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvWebMapping), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// Deleted is a stored bool flag, not a row removal. Setting it leaves the row in place, so
    /// readers that want only live mappings must filter on it.
    /// </summary>
    public static readonly EntityColumn DeletedEntityColumn = new EntityColumn(typeof(InvWebMapping), "Deleted", typeof(bool), false);
    /// <summary>
    /// InvWebFieldId is a non-null long matching the type of InvWebField.Id, so each mapping always
    /// holds exactly one web field key.
    /// </summary>
    public static readonly EntityColumn InvWebFieldIdEntityColumn = new EntityColumn(typeof(InvWebMapping), "InvWebFieldId", typeof(long), false);
    public static readonly EntityColumn MappingTypeEntityColumn = new EntityColumn(typeof(InvWebMapping), "MappingType", typeof(string), false);
    public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(InvWebMapping), "Name", typeof(string), false);
    public static readonly EntityColumn WebGUIDEntityColumn = new EntityColumn(typeof(InvWebMapping), "WebGUID", typeof(string), false);
    /// <summary>
    /// WebId may be null, so a mapping row can exist before it has a web id.
    /// </summary>
    public static readonly EntityColumn WebIdEntityColumn = new EntityColumn(typeof(InvWebMapping), "WebId", typeof(long?), false);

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

    public virtual bool Deleted
    {
      get { return GetColumnValue<bool>(DeletedEntityColumn); }
      set { SetColumnValue(DeletedEntityColumn, value); }
    }

    public virtual long InvWebFieldId
    {
      get { return GetColumnValue<long>(InvWebFieldIdEntityColumn); }
      set { SetColumnValue(InvWebFieldIdEntityColumn, value); }
    }

    public virtual string MappingType
    {
      get { return GetColumnValue<string>(MappingTypeEntityColumn); }
      set { SetColumnValue(MappingTypeEntityColumn, value); }
    }

    public virtual string Name
    {
      get { return GetColumnValue<string>(NameEntityColumn); }
      set { SetColumnValue(NameEntityColumn, value); }
    }

    public virtual string WebGUID
    {
      get { return GetColumnValue<string>(WebGUIDEntityColumn); }
      set { SetColumnValue(WebGUIDEntityColumn, value); }
    }

    public virtual long? WebId
    {
      get { return GetColumnValue<long?>(WebIdEntityColumn); }
      set { SetColumnValue(WebIdEntityColumn, value); }
    }
  }
}
