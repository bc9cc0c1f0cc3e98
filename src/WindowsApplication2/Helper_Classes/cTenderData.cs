/*
 * Flattens receipt tenders, sales-order payments and bare tender types into one set of settable
 * properties: tender type, amount, location name, inventory group, time, document label and
 * customer. Rows from receipts and from sales orders therefore share the same shape. The
 * tender-type constructors make zero-amount rows.
 */
#region

using System;
using Model;

#endregion

namespace WindowsApplication2.Helper_Classes
{
    public partial class cTenderData
    {
        /// <summary>
        /// From a receipt tender: DocNameFull is prefixed "Rec: ", and the location and group come
        /// from the receipt header. The customer fields start as empty strings and are read only
        /// when the header has a CustomerCode. A failure while reading them is swallowed, so they
        /// keep whatever was assigned before it.
        /// </summary>
        public cTenderData(ReceiptTender pGroup)
        {
            TenderType = pGroup.TenderType;
            Amount = cConvert.ToDecimal(pGroup.Amount);
            StoreName = pGroup.ReceiptHeader.StoreName;
            InvGroupId = pGroup.ReceiptHeader.CompanyLocation.InvGroupId;

            TimeStamp = pGroup.DateTime;
            DocNameFull = "Rec: " + pGroup.ReceiptHeader.ReceiptNumFull;

            CustomerName = "";
            CustomerId = "";
            if (pGroup.ReceiptHeader.CustomerCode.HasValue)
            {
                try
                {
                    CustomerName = pGroup.ReceiptHeader.Customer.FullName;
                    CustomerId = pGroup.ReceiptHeader.Customer.CustomerId;
                }
                catch
                {
                    
                }
                
            }
        }

        /// <summary>
        /// Same shape for a sales-order payment: it is labelled "SO: " with the order's number,
        /// StoreName comes from the order's InvGroupName and TimeStamp from PaymentDate.
        /// </summary>
        public cTenderData(SOPayment pGroup)
        {
            TenderType = pGroup.TenderType;
            Amount = cConvert.ToDecimal(pGroup.Amount);
            StoreName = pGroup.SOHeader.InvGroupName;
            InvGroupId = pGroup.SOHeader.CompanyLocation.InvGroupId;

            TimeStamp = pGroup.PaymentDate;
            DocNameFull = "SO: " + pGroup.SOHeader.SoNumFull;

            CustomerName = "";
            CustomerId = "";
            if (pGroup.SOHeader.CustomerCode.HasValue)
            {
                try
                {
                    CustomerName = pGroup.SOHeader.Customer.FullName;
                    CustomerId = pGroup.SOHeader.Customer.CustomerId;
                }
                catch 
                {
                    
                }
                
            }
        }

        /// <summary>
        /// Tender-type constructors make a zero-amount row with either no inventory group or the
        /// given group's name and id. CustomerName, CustomerId, TimeStamp and DocNameFull stay
        /// null.
        /// </summary>
        public cTenderData(TenderType pType)
        {
            TenderType = pType.TenderType;
            Amount =  0;
            StoreName = "";
            InvGroupId = null;
        }

        public cTenderData(TenderType pType, InvGroup pGroup)
        {
            TenderType = pType.TenderType;
            Amount =  0;
            StoreName = pGroup.DisplayName;
            InvGroupId = pGroup.InvGroupId;
        }

        /// <summary>
        /// Takes the tender type from pType but the amount, location and customer from the receipt
        /// tender; TimeStamp and DocNameFull are left unset.
        /// </summary>
        public cTenderData(TenderType pType, ReceiptTender pGroup)
        {
            TenderType = pType.TenderType;
            Amount = cConvert.ToDecimal(pGroup.Amount);
            StoreName = pGroup.ReceiptHeader.StoreName;
            InvGroupId = pGroup.ReceiptHeader.CompanyLocation.InvGroupId;

            CustomerName = "";
            CustomerId = "";
            if (pGroup.ReceiptHeader.CustomerCode.HasValue)
            {
                try
                {
                    CustomerName = pGroup.ReceiptHeader.Customer.FullName;
                    CustomerId = pGroup.ReceiptHeader.Customer.CustomerId;
                }
                catch 
                {
                    
                }
                
            }
        }

        public decimal Amount { get; set; }
        public string  CustomerId { get; set; }
        public string  CustomerName { get; set; }
        public string  DocNameFull { get; set; }
        public long? InvGroupId { get; set; }
        public string  StoreName { get; set; }
        public string TenderType { get; set; }
        public DateTime? TimeStamp { get; set; }

    }
}
