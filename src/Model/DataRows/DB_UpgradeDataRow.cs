// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class DB_UpgradeDataRow : Entity
  {
    /// <summary>
    /// Maps an Id and an UpgradeScript string for DB_Upgrade rows. Two static EntityColumn
    /// descriptors tie each column name and type to DB_Upgrade, and both virtual properties route
    /// every read and write through GetColumnValue and SetColumnValue with those descriptors.
    /// </summary>
    protected DB_UpgradeDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(DB_Upgrade), "Id", typeof(int), true);
    public static readonly EntityColumn UpgradeScriptEntityColumn = new EntityColumn(typeof(DB_Upgrade), "UpgradeScript", typeof(string), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string UpgradeScript
    {
      get { return GetColumnValue<string>(UpgradeScriptEntityColumn); }
      set { SetColumnValue(UpgradeScriptEntityColumn, value); }
    }
  }
}
