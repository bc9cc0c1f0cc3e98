using System;
using Model;

namespace WindowsApplication2
{
    /// <summary>
    /// The values of a barcode row, kept while the row is deleted and made again under a new key
    /// (cBarcode.ClearNegativeSavedIds).
    /// </summary>
    public class cBarcodesItem
    {
        public cBarcodesItem(Barcodes pBarcode)
        {
            BarcodesDataRow row = pBarcode;
            CompanyCode = row.CompanyCode;
            Barcode = row.Barcode;
            CorporateId = row.CorporateId;
            CreateDate = row.CreateDate;
            Inactive = row.Inactive;
            ItemNum = row.ItemNum;
            ModifyDate = row.ModifyDate;
        }

        public long? CompanyCode { get; set; }
        public string Barcode { get; set; }
        public int CorporateId { get; set; }
        public DateTime CreateDate { get; set; }
        public bool Inactive { get; set; }
        public long? ItemNum { get; set; }
        public DateTime? ModifyDate { get; set; }
    }
}
