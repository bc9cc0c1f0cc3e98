/*
 * Flattens a ReceiptHeader into the values that receipt reports print. The constructor copies
 * store, customer, notes and total fields. It fills the company motto's placeholders and sums the
 * receipt's tenders into a payment total. Lookups through related records (customer company,
 * location phone) are wrapped so a failure leaves the field empty instead of stopping the receipt.
 * The _40Col properties build multi-line text blocks for the 40-column layout, computed on each
 * read from the stored fields.
 */
using System;

using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cPrintHeader
    {
        #region "Constructors"

        public cPrintHeader(ReceiptHeader pItem)
        {
            ReceiptHeader = pItem;
            Address1 = pItem.Address1;
            CashierName = pItem.Employee.UserName;
            ChangeDue = cConvert.ToDecimal(pItem.ChangeDue);
            CityStateZip = cReceiptHeader.CityStateZip(pItem);
            // The motto may contain the literal tokens *StoreName* and *CompanyName*, which are
            // swapped for this receipt's store and the company name.
            string comment = cCompany.Motto;
            comment = comment.Replace("*StoreName*", pItem.StoreName);
            comment = comment.Replace("*CompanyName*", cCompany.CompanyName);
            Comment = comment;
            CustomerName = pItem.CustomerName;

            // The customer's company is only looked up when the receipt has a customer code. If
            // the lookup throws, the error is logged and CustomerCompany stays null.
            if (pItem.CustomerCode != null)
            {
                try
                {
                    CustomerCompany = pItem.Customer.Company;
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
            }

            // Produces "Customer: X", a newline, then "Company: Y", dropping either part when
            // empty. With only a company, the text starts with a newline.
            string cust_info_40col = "";
            if ((CustomerName != null) && (CustomerName != ""))
                cust_info_40col = "Customer: " + CustomerName;

            if ((CustomerCompany != null) && (CustomerCompany != ""))
                cust_info_40col = cust_info_40col + System.Environment.NewLine + "Company: " + CustomerCompany;

            CustInfo_40Col = cust_info_40col;


            Notes1 = pItem.Notes1;
            Notes2 = pItem.Notes2;
            Notes3 = pItem.Notes3;
            Notes4 = pItem.Notes4;
            NotesLong = pItem.NotesLong;


            //Print tender in order of which was applied
            EntityList<ReceiptTender> tenders = new EntityList<ReceiptTender>();
            // Tenders come from cReceiptTender.getList. The loop below depends on its order to
            // choose the first tender.
            tenders.ReplaceRange(cReceiptTender.getList(pItem));
            decimal payAmt = 0;


            try
            {
                // Any failure along the location, group and phone chain gives an empty phone
                // rather than an exception.
                Phone = pItem.CompanyLocation.InvGroup.Phone;
            }
            catch
            {
                Phone = "";
            }
            ReceiptDateTime = cConvert.ToDateTime(pItem.ReceiptDateTime);
            ReceiptDiscAmt = cConvert.ToDecimal(pItem.ReceiptDiscAmt);
            ReceiptNum = pItem.ReceiptNum;
            StoreName = pItem.StoreName;
            SubTotal = cConvert.ToDecimal(pItem.SubTotal);
            Tax = cConvert.ToDecimal(pItem.Tax);

            // tp1 stays "" until a tender with a type other than "" is seen, so TenderType1 and
            // TenderType1Amt come from the first such tender. PaymentAmt sums all tenders. For
            // example, Cash 20 then Visa 15.50 gives PaymentAmt 35.50 and TenderType1 Cash with
            // amount 20.
            string tp1 = ""; decimal tp1amt = 0;
            foreach (ReceiptTender rcptTender in tenders)
            {
                payAmt = payAmt + cConvert.ToDecimal(rcptTender.Amount);

                if (tp1 == "")
                {
                    tp1 = rcptTender.TenderType;
                    tp1amt = cConvert.ToDecimal(rcptTender.Amount);
                }
            }

            TenderType1 = tp1;
            TenderType1Amt = tp1amt;

            Total = cConvert.ToDecimal(pItem.Total);
            WkstName = pItem.WkstName;

            PaymentAmt = payAmt;
        }

        #endregion

        #region "Properties"

        public ReceiptHeader ReceiptHeader { get; set; }
        public string Address1 { get; set; }
        public string CashierName { get; set; }
        public decimal ChangeDue { get; set; }
        public string CityStateZip { get; set; }
        public string Comment { get; set; }
        public string CustInfo_40Col { get; set; }
        public string CustomerCompany { get; set; }
        public string CustomerName { get; set; }

        /// <summary>
        /// Prints the column labels that line up with cPrintDetail.Descrip_40Col. "Size" is padded
        /// to 14 characters so AttributeLabel sits over the attribute column. Every label line is
        /// always emitted, even if a detail line skips blank values.
        /// </summary>
        public string DetailHeader_40Col
        {
            get
            {
                string retStr = "Description";
                retStr = retStr + System.Environment.NewLine + cCompany.Description2Label;
                retStr = retStr + System.Environment.NewLine + cCompany.Description3Label;
                retStr = retStr + System.Environment.NewLine + cCompany.Description4Label;

                //---Try to put size and attribute on the same line--
                string sizeX = "Size";
                if (sizeX.Length > 14)
                    sizeX = sizeX.Substring(0, 14);
                else
                    sizeX = sizeX.PadRight(14, ' ');

                retStr = retStr + System.Environment.NewLine + sizeX + " " + cCompany.AttributeLabel;
                retStr = retStr + System.Environment.NewLine + cCompany.Attribute2Label;

                return retStr;
            }
        }

        public string Notes1 { get; set; }
        public string Notes2 { get; set; }
        public string Notes3 { get; set; }
        public string Notes4 { get; set; }
        public string NotesLong { get; set; }
        public decimal PaymentAmt { get; set; }
        public string Phone { get; set; }
        public DateTime ReceiptDateTime { get; set; }
        public decimal ReceiptDiscAmt { get; set; }

        /// <summary>
        /// Joins the non-empty notes fields, Notes1 to Notes4 then NotesLong, one per line, adding
        /// a newline only once text already exists. If anything throws, the error is logged and the
        /// text built so far is returned.
        /// </summary>
        public string ReceiptNotes_40Col
        {
            get
            {
                string notesStr = "";

                try
                {
                    if (Notes1 != "") notesStr = notesStr + Notes1;
                    if (Notes2 != "")
                    {
                        if (notesStr != "") notesStr = notesStr + System.Environment.NewLine;
                        notesStr = notesStr + Notes2;
                    }
                    if (Notes3 != "")
                    {
                        if (notesStr != "") notesStr = notesStr + System.Environment.NewLine;
                        notesStr = notesStr + Notes3;
                    }
                    if (Notes4 != "")
                    {
                        if (notesStr != "") notesStr = notesStr + System.Environment.NewLine;
                        notesStr = notesStr + Notes4;
                    }
                    if (NotesLong != "")
                    {
                        if (notesStr != "") notesStr = notesStr + System.Environment.NewLine;
                        notesStr = notesStr + NotesLong;
                    }
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }

                return notesStr;
            }
        }

        public long ReceiptNum { get; set; }
        public string StoreName { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Tax { get; set; }

        public string TenderType1 { get; set; }
        public decimal TenderType1Amt { get; set; }
        public decimal Total { get; set; }
        public string WkstName { get; set; }

        #endregion
    }
}
