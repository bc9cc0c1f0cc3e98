// The CashDrawerAudit entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class CashDrawerAudit : CashDrawerAuditDataRow
  {
    public CashDrawerAudit(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_CashDrawerAudit); }
    }

    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_CashDrawerAudit); }
    }
  }
}
