// The TransferHeader entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class TransferHeader : TransferHeaderDataRow
  {
    public TransferHeader(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>The destination store's display name, which the head office's transfer list shows.</summary>
    public string StoreNameDestination
    {
      get
      {
        var query = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(InvGroup));
        query.AddClause(InvGroupDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, InvGroupIdDest);
        if (PersistenceManager == null) return null;
        InvGroup store = PersistenceManager.GetEntity<InvGroup>(query);
        return store.IsNullEntity ? null : store.DisplayName;
      }
    }
  }
}
