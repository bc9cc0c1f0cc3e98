// The ReceiptStaff entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ReceiptStaff : ReceiptStaffDataRow
  {
    public ReceiptStaff(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_ReceiptStaff); }
    }

    public ReceiptHeader ReceiptHeader
    {
      get { return GetParent<ReceiptHeader>(EntityRelations.ReceiptHeader_ReceiptStaff); }
    }
  }
}
