// Generated from the model; do not edit by hand.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class DocCommentDataRow : Entity
  {
    protected DocCommentDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(DocComment), "Id", typeof(int), true);
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(DocComment), "EmployeeId", typeof(long), false);
    public static readonly EntityColumn CommentEntityColumn = new EntityColumn(typeof(DocComment), "Comment", typeof(string), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long EmployeeId
    {
      get { return GetColumnValue<long>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public virtual string Comment
    {
      get { return GetColumnValue<string>(CommentEntityColumn); }
      set { SetColumnValue(CommentEntityColumn, value); }
    }
  }
}
