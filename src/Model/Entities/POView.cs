// The POView entity: its constructor, and the figures the purchasing pivot shows beside the view's columns
// (the line at the item's price, what is still due at the order's cost, and the item's department,
// category and sub category in one text).
using System;
using System.Data;
using System.Linq;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class POView : POViewDataRow
  {
    public POView(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public decimal ExtPrice { get { return (Price ?? 0m) * (Quantity ?? 0m); } }
    public decimal ExtCostDue { get { return (POCost ?? 0m) * (QtyDue ?? 0m); } }
    public string Dept_Cat_SubCat { get { return string.Join("-", new[] { Department, Category, SubCategory }.Where(s => !string.IsNullOrEmpty(s))); } }
  }
}
