// The APPayment entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class APPayment : APPaymentDataRow
  {
    public APPayment(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_APPayment); }
    }

    public Vendor Vendor
    {
      get { return GetParent<Vendor>(EntityRelations.Vendor_APPayment); }
    }
  }
}
