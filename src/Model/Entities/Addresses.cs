// The Addresses entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class Addresses : AddressesDataRow
  {
    public Addresses(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public ZipCodes ZipCodes
    {
      get { return GetParent<ZipCodes>(EntityRelations.ZipCodes_Addresses); }
    }
  }
}
