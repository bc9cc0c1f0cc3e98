// The Vendor entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class Vendor : VendorDataRow
  {
    public Vendor(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public Addresses Addresses
    {
      get { return GetParent<Addresses>(EntityRelations.Addresses_Vendor); }
    }
  }
}
