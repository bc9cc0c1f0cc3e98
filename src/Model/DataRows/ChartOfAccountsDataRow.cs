// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ChartOfAccountsDataRow : Entity
  {
    /// <summary>
    /// The constructor is protected, so a row can only be built as part of a derived type. The
    /// builder is passed straight to Entity, and every accessor below reads and writes the row that
    /// Entity holds.
    /// </summary>
    protected ChartOfAccountsDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Only Id is built with true as the last argument, and Name passes false. New columns should
    /// follow that split. All descriptors name ChartOfAccounts as their entity type, not this
    /// abstract class.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ChartOfAccounts), "Id", typeof(int), true);
    public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(ChartOfAccounts), "Name", typeof(string), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string Name
    {
      get { return GetColumnValue<string>(NameEntityColumn); }
      set { SetColumnValue(NameEntityColumn, value); }
    }
  }
}
