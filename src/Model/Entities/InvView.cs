// The InvView entity: its constructor, and the figures the inventory pivot shows beside the view's columns
// (the store's stock at cost, at price and at average cost, its margin, its surplus over the store's
// maximum and minimum, and the item's department, category and sub category in one text).
using System;
using System.Data;
using System.Linq;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class InvView : InvViewDataRow
  {
    public InvView(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public bool IsInactive { get { return Inactive ?? false; } }
    public decimal ExtCost { get { return (Cost ?? 0m) * (LocationOHQty ?? 0); } }
    public decimal ExtPrice { get { return (Price ?? 0m) * (LocationOHQty ?? 0); } }
    public decimal ExtAvgCost { get { return (AvgCost ?? 0m) * (LocationOHQty ?? 0); } }
    public decimal Margin { get { return ExtPrice - ExtCost; } }
    public decimal MarginPerc { get { return ExtPrice == 0m ? 0m : Margin / ExtPrice; } }
    public decimal QtySurplusMax { get { return (LocationOHQty ?? 0) - (Max ?? 0m); } }
    public decimal QtySurplusMin { get { return (LocationOHQty ?? 0) - (Min ?? 0m); } }
    public string Dept_Cat_SubCat { get { return string.Join("-", new[] { Department, Category, SubCategory }.Where(s => !string.IsNullOrEmpty(s))); } }
  }
}
