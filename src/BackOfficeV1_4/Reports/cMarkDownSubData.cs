/*
 * Holds one dated quantity taken from a receipt, sales order or service record; each constructor
 * picks its source's date, either on the row itself or on its header, and converts both values
 * through cConvert.
 */
using System;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Reports
{
    public class cMarkDownSubData
    {
        public DateTime Date
        {
            get;
            set;
        }
        public decimal Quantity
        {
            get;
            set;
        }

        private DateTime date;
        private decimal quantity;

        /// <summary>
        /// Detail-based sources read the date from their header: receipt time here, order
        /// completion for sales order details and completion for service details, while the view
        /// sources carry the date on the row.
        /// </summary>
        public cMarkDownSubData(Model.ReceiptDetail pData)
        {
            Date = cConvert.ToDateTime(pData.ReceiptHeader.ReceiptDateTime);
            Quantity = cConvert.ToDecimal(pData.Quantity);
        }
        public cMarkDownSubData(Model._viewReceiptsView pData)
        {
            Date = cConvert.ToDateTime(pData.ReceiptDateTime);
            Quantity = cConvert.ToDecimal(pData.Quantity);
        }
        public cMarkDownSubData(ReceiptsView pData)
        {
            Date = cConvert.ToDateTime(pData.ReceiptDateTime);
            Quantity = cConvert.ToDecimal(pData.Quantity);
        }
        public cMarkDownSubData(SalesOrderView pData)
        {
            Date = cConvert.ToDateTime(pData.OrderDate);
            Quantity = cConvert.ToDecimal(pData.Quantity);
        }
        public cMarkDownSubData(Model.SODetail pData)
        {
            Date = cConvert.ToDateTime(pData.SOHeader.OrderCompleteDate);
            Quantity = cConvert.ToDecimal(pData.Quantity);
        }
        public cMarkDownSubData(Model.ServiceDetail pData)
        {
            Date = cConvert.ToDateTime(pData.ServiceHeader.CompleteDate);
            Quantity = cConvert.ToDecimal(pData.Quantity);
        }
    }
}
