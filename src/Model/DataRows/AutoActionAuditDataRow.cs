// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class AutoActionAuditDataRow : Entity
  {
    /// <summary>
    /// The constructor only hands the DataRowBuilder to Entity. Concrete rows are of the
    /// AutoActionAudit type named in every descriptor.
    /// </summary>
    protected AutoActionAuditDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is an int and is the only column flagged true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(AutoActionAudit), "Id", typeof(int), true);
    /// <summary>
    /// ActionId is a non-nullable long. This class gives it no navigation property, so it is stored
    /// and read only as a bare number.
    /// </summary>
    public static readonly EntityColumn ActionIdEntityColumn = new EntityColumn(typeof(AutoActionAudit), "ActionId", typeof(long), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(AutoActionAudit), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(AutoActionAudit), "Description", typeof(string), false);
    /// <summary>
    /// ModifyDate and TimeStamp are both non-nullable DateTime columns held apart. Neither setter
    /// touches the other, so they can differ.
    /// </summary>
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(AutoActionAudit), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn ResultEntityColumn = new EntityColumn(typeof(AutoActionAudit), "Result", typeof(string), false);
    public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(AutoActionAudit), "TimeStamp", typeof(DateTime), false);

    /// <summary>
    /// Each property reads and writes its column through the matching static descriptor and the
    /// same type argument. It is virtual, so a subclass can add logic on top.
    /// </summary>
    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long ActionId
    {
      get { return GetColumnValue<long>(ActionIdEntityColumn); }
      set { SetColumnValue(ActionIdEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual string Description
    {
      get { return GetColumnValue<string>(DescriptionEntityColumn); }
      set { SetColumnValue(DescriptionEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual string Result
    {
      get { return GetColumnValue<string>(ResultEntityColumn); }
      set { SetColumnValue(ResultEntityColumn, value); }
    }

    public virtual DateTime TimeStamp
    {
      get { return GetColumnValue<DateTime>(TimeStampEntityColumn); }
      set { SetColumnValue(TimeStampEntityColumn, value); }
    }
  }
}
