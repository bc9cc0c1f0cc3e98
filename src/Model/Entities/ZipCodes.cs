// The ZipCodes entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ZipCodes : ZipCodesDataRow
  {
    public ZipCodes(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public RelatedEntityList<Addresses> Addresseses
    {
      get { return GetChildren<Addresses>(EntityRelations.ZipCodes_Addresses); }
    }
  }
}
