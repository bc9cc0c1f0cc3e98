// The VendorContacts entity: its constructor; columns and navigation are on its data row.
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
