// The Zout entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class Zout : ZoutDataRow
  {
    public Zout(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public CompanyInfo CompanyInfo
    {
      get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_Zout); }
    }

    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_Zout); }
    }
  }
}
