// The InvQtyAudit entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class InvQtyAudit : InvQtyAuditDataRow
  {
    public InvQtyAudit(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_InvQtyAudit); }
    }

    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_InvQtyAudit); }
    }

    public InvStoreQuantity InvStoreQuantity
    {
      get { return GetParent<InvStoreQuantity>(EntityRelations.InvStoreQuantity_InvQtyAudit); }
    }
  }
}
