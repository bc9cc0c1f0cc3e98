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
