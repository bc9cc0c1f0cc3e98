// The VendorAddress entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class VendorAddress : VendorAddressDataRow
  {
    public VendorAddress(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
