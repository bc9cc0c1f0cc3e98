/*
 * Holds the vendor sales report result: mSalesByItem holds the item rows and mGroupData starts out
 * empty from either constructor.
 */
using System.Collections.Generic;

namespace BackOfficeV1_4.Reports
{
    public class cVendSalesData
    {
        public List<cSalesByItem> mSalesByItem;
        public List<cSalesByItem> mGroupData;
        public cVendSalesData()
        {
            this.mSalesByItem = new List<cSalesByItem>();
            this.mGroupData = new List<cSalesByItem> ();
        }

        public cVendSalesData(List<cSalesByItem> _salesByItem)
        {
            // The list passed in is stored as given, not copied.
            this.mSalesByItem = _salesByItem;
            this.mGroupData = new List<cSalesByItem>();
        }
    }
}
