/*
 * Copies the coupon combo, coupon, exclude flag, description, field and inactive values of a
 * SaleCouponFilter into plain public fields, so they can be read apart from the entity.
 */
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class cSaleCouponFilterItem
    {
        /// <summary>
        /// The item must not be null, since each field is read from it directly; the nullable
        /// values are copied as they are, with no defaults.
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
