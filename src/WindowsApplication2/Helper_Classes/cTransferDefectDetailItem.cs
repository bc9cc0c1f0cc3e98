/*
 * Snapshot of a TransferDefectDetail's header link, company, item, quantity and notes, read from a
 * non-null entity so a copy can be created after the original is deleted.
 */
namespace WindowsApplication2.Helper_Classes
{
    public class cTransferDefectDetailItem
    {
        public cTransferDefectDetailItem(Model.TransferDefectDetail pItem)
        {
            CompanyCode = pItem.CompanyCode;
            ItemNum = pItem.ItemNum;
            Notes = pItem.Notes;
            Quantity = pItem.Quantity;
            TDHeaderId = pItem.TDHeaderId;
        }

        public long? TDHeaderId { get; set; }
        public long? CompanyCode { get; set; }
        public long? ItemNum { get; set; }
        public decimal? Quantity { get; set; }
        public string Notes { get; set; }
    }
}
