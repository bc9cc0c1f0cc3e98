using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Transfer lines: their SQL merging; an instance is one line's shipped-against-scanned
    /// difference, which the transfer screen's sub-transfer checks read.
    /// </summary>
    public class cTransferDetail
    {
        private static WindowsApplication2.Common.ModelInfo.cTableInfo sTable;

        public static void SqlSave()
        {
            if (sTable == null) sTable = cSqlMerge.TableOf<TransferDetail>();
            cSqlMerge.Save<TransferDetail>(sTable);
        }

        public long? ItemNum { get; set; }
        public decimal? Cost { get; set; }
        public long Quantity { get; set; }
        public long OrigQuantity { get; set; }

        /// <summary>What was asked for less what goes (original 10, now 7: 3); negative when more goes than was asked for.</summary>
        public long QuantityDiff
        {
            get { return OrigQuantity - Quantity; }
        }

        public cTransferDetail(TransferDetail pDetail)
        {
            ItemNum = pDetail.ItemNum;
            Cost = pDetail.Cost;
            Quantity = cConvert.ToInt64(pDetail.Quantity);
            OrigQuantity = cConvert.ToInt64(pDetail.OrigQuantity);
        }
    }
}
