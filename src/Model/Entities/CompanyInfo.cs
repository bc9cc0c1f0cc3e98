// The CompanyInfo entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class CompanyInfo : CompanyInfoDataRow
  {
    public CompanyInfo(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public RelatedEntityList<CompanyLocation> CompanyLocations
    {
      get { return GetChildren<CompanyLocation>(EntityRelations.CompanyInfo_CompanyLocation); }
    }
  }
}
