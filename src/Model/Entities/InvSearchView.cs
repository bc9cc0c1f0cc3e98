// The InvSearchView entity: its constructor; columns and navigation are on its data row. The list's price
// edit columns (the Temp values) are the row's own, not the view's: the list starts them as the stored values,
// and setting one apart from its stored value marks the row's price as modified.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class InvSearchView : InvSearchViewDataRow
  {
    public InvSearchView(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public bool _priceModified { get; set; }

    decimal? mCostTemp, mPriceTemp, mPriceLevel1Temp, mPriceLevel2Temp, mPriceLevel3Temp, mPriceLevel4Temp, mPriceLevel5Temp;

    public decimal? CostTemp { get { return mCostTemp; } set { mCostTemp = Edit(value, Cost); } }
    public decimal? PriceTemp { get { return mPriceTemp; } set { mPriceTemp = Edit(value, Price); } }
    public decimal? PriceLevel1Temp { get { return mPriceLevel1Temp; } set { mPriceLevel1Temp = Edit(value, PriceLevel1); } }
    public decimal? PriceLevel2Temp { get { return mPriceLevel2Temp; } set { mPriceLevel2Temp = Edit(value, PriceLevel2); } }
    public decimal? PriceLevel3Temp { get { return mPriceLevel3Temp; } set { mPriceLevel3Temp = Edit(value, PriceLevel3); } }
    public decimal? PriceLevel4Temp { get { return mPriceLevel4Temp; } set { mPriceLevel4Temp = Edit(value, PriceLevel4); } }
    public decimal? PriceLevel5Temp { get { return mPriceLevel5Temp; } set { mPriceLevel5Temp = Edit(value, PriceLevel5); } }

    decimal? Edit(decimal? value, decimal? stored)
    {
      if (value != stored) _priceModified = true;
      return value;
    }
  }
}
