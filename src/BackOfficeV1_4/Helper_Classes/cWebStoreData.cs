namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>A category of the web store, as its XML import names it.</summary>
    public class cWebCategory
    {
        public string GUID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>A section (department) of the web store, with the section it sits in.</summary>
    public class cWebSection
    {
        public string GUID { get; set; }
        public string Name { get; set; }
        public string ParentSectionID { get; set; }
    }

    /// <summary>A shipping method of the web store.</summary>
    public class cWebShippingMethod
    {
        public string Id { get; set; }
        public string GUID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>The day's total and count of one custom tender (or of loyalty redemptions) for the daily sales report.</summary>
    public class cDailySalesCustomTender
    {
        /// <summary>A total that no tender type stands behind, such as loyalty.</summary>
        public cDailySalesCustomTender(string pTenderType)
        {
            TenderType = pTenderType;
            TenderId = 0;
        }

        public cDailySalesCustomTender(Model.TenderType pTenderType)
        {
            TenderType = ((Model.TenderTypeDataRow)pTenderType).TenderType;
            TenderId = ((Model.TenderTypeDataRow)pTenderType).TenderId;
        }

        public string TenderType { get; set; }
        public long TenderId { get; set; }
        public decimal Amount { get; set; }
        public int Count { get; set; }
    }
}

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// One line of a transfer filling a web order: the item, how many the order needs, how many
    /// the chosen source store has (QtyTemp) and how many will move (QtyTrans, the smaller of the two).
    /// </summary>
    public class cWebTransfer
    {
        public long ItemNum { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public string Category { get; set; }
        public string Department { get; set; }
        public long Quantity { get; set; }
        public long QtyTemp { get; set; }
        public long QtyTrans { get; set; }
        /// <summary>The row of the chosen source store in the quantities list; -1 while none is chosen.</summary>
        public int invPosition { get; set; }
    }
}
