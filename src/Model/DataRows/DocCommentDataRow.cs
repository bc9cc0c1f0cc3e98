// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class DocCommentDataRow : Entity
  {
    /// <summary>
    /// Models a DocComment row: a Comment text with an EmployeeId, a ServiceHeaderId, an
    /// SOHeaderId, a CompanyCode and two DateTime columns. Scalar columns are stored through
    /// GetColumnValue and SetColumnValue, keyed by static EntityColumn descriptors registered
    /// against DocComment. The Employee property instead resolves a related parent row through
    /// EntityRelations.Employee_DocComment and has no column of its own.
    /// </summary>
    protected DocCommentDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(DocComment), "Id", typeof(int), true);
    public static readonly EntityColumn CommentEntityColumn = new EntityColumn(typeof(DocComment), "Comment", typeof(string), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(DocComment), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(DocComment), "EmployeeId", typeof(long), false);
    /// <summary>
    /// ServiceHeaderId and SOHeaderId are both non-nullable long, so by type every row holds a
    /// value for each. Neither has a navigation property in this class.
    /// </summary>
    public static readonly EntityColumn ServiceHeaderIdEntityColumn = new EntityColumn(typeof(DocComment), "ServiceHeaderId", typeof(long), false);
    public static readonly EntityColumn SOHeaderIdEntityColumn = new EntityColumn(typeof(DocComment), "SOHeaderId", typeof(long), false);
    /// <summary>
    /// TimeStamp and ModifyDate are separate DateTime columns, and nothing in this class sets one
    /// when the other changes.
    /// </summary>
    public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(DocComment), "TimeStamp", typeof(DateTime), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(DocComment), "ModifyDate", typeof(DateTime), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string Comment
    {
      get { return GetColumnValue<string>(CommentEntityColumn); }
      set { SetColumnValue(CommentEntityColumn, value); }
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

    public virtual long ServiceHeaderId
    {
      get { return GetColumnValue<long>(ServiceHeaderIdEntityColumn); }
      set { SetColumnValue(ServiceHeaderIdEntityColumn, value); }
    }

    public virtual long SOHeaderId
    {
      get { return GetColumnValue<long>(SOHeaderIdEntityColumn); }
      set { SetColumnValue(SOHeaderIdEntityColumn, value); }
    }

    public virtual DateTime TimeStamp
    {
      get { return GetColumnValue<DateTime>(TimeStampEntityColumn); }
      set { SetColumnValue(TimeStampEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    /// <summary>
    /// This property is read-only and has no setter. The Employee comes from GetParent with the
    /// Employee_DocComment relation, so a different employee cannot be assigned through this
    /// property.
    /// </summary>
    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_DocComment); }
    }
  }
}
