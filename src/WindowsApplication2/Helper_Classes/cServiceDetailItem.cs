/*
 * Holds a detached copy of fifteen ServiceDetail field values, taken by the constructor, so
 * cServiceDetail can recreate a row after deleting the original. The row's Id is not part of the
 * copy.
 */
using Model;

namespace WindowsApplication2.Helper_Classes {
    public class cServiceDetailItem {
        /// <summary>
        /// Reads each field straight from pItem, so a null pItem throws NullReferenceException;
        /// nullable fields keep their null values.
        /// </summary>
        public cServiceDetailItem(ServiceDetail pItem) {
            Barcode = pItem.Barcode;
            Comments = pItem.Comments;
            CompanyCode = pItem.CompanyCode;
            Cost = pItem.Cost;
            Description = pItem.Description;
            DiscPerc = pItem.DiscPerc;
            ExtPrice = pItem.ExtPrice;
            FlashItemNum = pItem.FlashItemNum;
            ItemNum = pItem.ItemNum;
            Price = pItem.Price;
            PriceOriginal = pItem.PriceOriginal;
            Quantity = pItem.Quantity;
            SaleCouponId = pItem.SaleCouponId;
            ServiceHeaderId = pItem.ServiceHeaderId;
            ServiceIntakeId = pItem.ServiceIntakeId;
        }

        public long? CompanyCode { get; set; }
        public long? ServiceHeaderId { get; set; }

        public long? ItemNum { get; set; }
        public string Description { get; set; }

        public decimal? Price { get; set; }
        public decimal? PriceOriginal { get; set; }
        public long? Quantity { get; set; }
        public decimal? ExtPrice { get; set; }

        public string Barcode { get; set; }
        public decimal? DiscPerc { get; set; }
        public decimal? Cost { get; set; }
        public string FlashItemNum { get; set; }
        public long? SaleCouponId { get; set; }
        public string Comments { get; set; }
        public long? ServiceIntakeId { get; set; }
    }
}
