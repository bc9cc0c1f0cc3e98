// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ReceivingReverseDataRow : Entity
  {
    /// <summary>
    /// Rows come from their DataTable, which hands each new DataRow a DataRowBuilder. The
    /// constructor is protected and the class abstract, so calling code gets instances through a
    /// concrete subclass rather than with new on this type.
    /// </summary>
    protected ReceivingReverseDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// The descriptors are static, so one set is shared by all rows. They are registered against
    /// ReceivingReverse rather than this abstract base, and Id is the only one whose last argument
    /// is true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceivingReverse), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReceivingReverse), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// CompanyCode and EmployeeId are long? while ReceivingNum is a plain long, so only the first
    /// two can come back as null and readers check HasValue before using them.
    /// </summary>
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ReceivingReverse), "EmployeeId", typeof(long?), false);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ReceivingReverse), "LocationId", typeof(string), false);
    public static readonly EntityColumn ReasonEntityColumn = new EntityColumn(typeof(ReceivingReverse), "Reason", typeof(string), false);
    public static readonly EntityColumn ReceivingNumEntityColumn = new EntityColumn(typeof(ReceivingReverse), "ReceivingNum", typeof(long), false);
    public static readonly EntityColumn WkstIdEntityColumn = new EntityColumn(typeof(ReceivingReverse), "WkstId", typeof(string), false);

    /// <summary>
    /// No property keeps a field: each get and set goes through its column descriptor to the row's
    /// stored value. Each property is virtual, so a subclass may override it.
    /// </summary>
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

    public virtual long? EmployeeId
    {
      get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual string Reason
    {
      get { return GetColumnValue<string>(ReasonEntityColumn); }
      set { SetColumnValue(ReasonEntityColumn, value); }
    }

    public virtual long ReceivingNum
    {
      get { return GetColumnValue<long>(ReceivingNumEntityColumn); }
      set { SetColumnValue(ReceivingNumEntityColumn, value); }
    }

    public virtual string WkstId
    {
      get { return GetColumnValue<string>(WkstIdEntityColumn); }
      set { SetColumnValue(WkstIdEntityColumn, value); }
    }
  }
}
