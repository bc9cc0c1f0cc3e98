using Model;

namespace BackOfficeV1_4.Setup.Coupons_And_Sales
{
    /// <summary>
    /// Plain copy of a coupon filter's settings, with no Id (as the store program keeps it): the
    /// negative-id repair copies each filter here before deleting it and rebuilds it from the copy.
    /// </summary>
    public class cSaleCouponFilterItem
    {
        /// <summary>
        /// Every value is copied as it stands, nulls included.
        /// </summary>
        public cSaleCouponFilterItem(SaleCouponFilter item)
        {
            CouponComboId = item.CouponComboId;
            CouponId = item.CouponId;
            ExcludeFilter = item.ExcludeFilter;
            FilterDescription = item.FilterDescription;
            FilterField = item.FilterField;
            Inactive = item.Inactive;
        }
        public long? CouponComboId;
        public long? CouponId;
        public bool? ExcludeFilter;
        public string FilterDescription;
        public string FilterField;
        public bool? Inactive;
    }
}
