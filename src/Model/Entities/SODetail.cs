// The SODetail entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class SODetail : SODetailDataRow
  {
    public SODetail(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_SODetail); }
    }

    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_SODetail); }
    }

    public SOHeader SOHeader
    {
      get { return GetParent<SOHeader>(EntityRelations.SOHeader_SODetail); }
    }

    public SaleCouponHeader SaleCouponHeader
    {
      get { return GetParent<SaleCouponHeader>(EntityRelations.SaleCouponHeader_SODetail); }
    }
  }
}
