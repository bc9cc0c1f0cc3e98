// The CompanyLocation entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class CompanyLocation : CompanyLocationDataRow
  {
    public CompanyLocation(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public Addresses Addresses
    {
      get { return GetParent<Addresses>(EntityRelations.Addresses_CompanyLocation); }
    }

    public CompanyInfo CompanyInfo
    {
      get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_CompanyLocation); }
    }

    public InvGroup InvGroup
    {
      get { return GetParent<InvGroup>(EntityRelations.InvGroup_CompanyLocation); }
    }
  }
}
