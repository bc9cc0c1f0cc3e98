// The VendorContacts entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class VendorContacts : VendorContactsDataRow
  {
    public VendorContacts(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
