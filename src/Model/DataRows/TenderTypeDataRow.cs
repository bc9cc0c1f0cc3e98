// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class TenderTypeDataRow : Entity
  {
    /// <summary>
    /// The builder goes straight to the Entity base. The class is abstract, so only the concrete
    /// TenderType type constructs it.
    /// </summary>
    protected TenderTypeDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// The static columns are registered against TenderType. Id is the only one built with the
    /// final flag set to true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TenderType), "Id", typeof(int), true);
    /// <summary>
    /// Accepted and UseCheckNumber are non-nullable bools, so each row always reads as true or
    /// false for them.
    /// </summary>
    public static readonly EntityColumn AcceptedEntityColumn = new EntityColumn(typeof(TenderType), "Accepted", typeof(bool), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TenderType), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(TenderType), "ModifyDate", typeof(DateTime), false);
    /// <summary>
    /// TenderId is a long column stored on this row. It is read and written only as a plain value
    /// here, and no relation property is built on it.
    /// </summary>
    public static readonly EntityColumn TenderIdEntityColumn = new EntityColumn(typeof(TenderType), "TenderId", typeof(long), false);
    /// <summary>
    /// The column named TenderType holds a string. Its property shares that name with the concrete
    /// entity type.
    /// </summary>
    public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(TenderType), "TenderType", typeof(string), false);
    public static readonly EntityColumn UseCheckNumberEntityColumn = new EntityColumn(typeof(TenderType), "UseCheckNumber", typeof(bool), false);

    public virtual int Id
    {
      // Every property reads and writes through its static column, so the value lives in the
      // underlying row.
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual bool Accepted
    {
      get { return GetColumnValue<bool>(AcceptedEntityColumn); }
      set { SetColumnValue(AcceptedEntityColumn, value); }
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
    /// Setting TenderId does not change TenderType's string. The two are kept in step only by
    /// whatever code sets them.
    /// </summary>
    public virtual long TenderId
    {
      get { return GetColumnValue<long>(TenderIdEntityColumn); }
      set { SetColumnValue(TenderIdEntityColumn, value); }
    }

    public virtual string TenderType
    {
      get { return GetColumnValue<string>(TenderTypeEntityColumn); }
      set { SetColumnValue(TenderTypeEntityColumn, value); }
    }

    public virtual bool UseCheckNumber
    {
      get { return GetColumnValue<bool>(UseCheckNumberEntityColumn); }
      set { SetColumnValue(UseCheckNumberEntityColumn, value); }
    }
  }
}
