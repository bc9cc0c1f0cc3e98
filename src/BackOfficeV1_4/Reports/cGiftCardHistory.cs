/*
 * Produces gift card history rows for a date range and a set of stores from four kinds of record:
 * card header records, receipt tenders, sales-order payments and receipt detail lines. Each
 * cGiftCardHistory constructor maps one source entity to a common shape: store, transaction type,
 * time, authorization code, shortened card number, amount, balance and document label.
 * cGiftCardHistoryReport.RunReport loads the sources and builds the rows in a fixed order. While
 * it runs, it updates static progress counters that getProgressUnit reports as a percentage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Helper_Classes;
using AppHelper;

namespace BackOfficeV1_4.Reports
{
    public class cGiftCardHistory
    {
        /// <summary>
        /// CardNum, Balance, DocNumber and DocNum stay null here, and TransTime gets DateTime's
        /// default value.
        /// </summary>
        public cGiftCardHistory()
        {
            StoreName = "";

            TransTime = new DateTime();
            TransType = "";
            AuthCode = "";
            Amt = 0.00M;
        }

        /// <summary>
        /// Card details come from the first receipt gift card, else the first gift card charge,
        /// else the first receipt charge. Only the gift card path sets Balance, so tenders matched
        /// through the other paths leave it null.
        /// </summary>
        public cGiftCardHistory(ReceiptTender pData)
        {
            // The sign is flipped, so a 25.00 tender is listed as -25.00.
            decimal amt = 0.00M - pData.Amount.ToDecimal();
            Amt = amt;
            TransType = "Gift Redeem";
            // Receipt type 1 relabels the tender as an activation, and every other type stays a
            // redemption.
            if (pData.ReceiptHeader.ReceiptType == 1)
            {
                TransType = "Gift Activate";
            }
            TransTime = pData.DateTime.Value;
            if(pData.ReceiptGiftCards.Count > 0)
            {
                AuthCode = pData.ReceiptGiftCards[0].AuthorizationCode;
                Balance = pData.ReceiptGiftCards[0].Balance.ToDecimal();
                CardNum = pData.ReceiptGiftCards[0].MaskedCardNum;
                // A value longer than four characters keeps only its last five. For example,
                // "XXXXXXXX1234" (12 long) becomes Substring(7), which is "X1234". Strings of four
                // characters or fewer are kept whole.
                if(CardNum.Length > 4)
                {
                    CardNum = CardNum.Substring(CardNum.Length - 5);
                }
            }
            else if (pData.GiftCardCharges.Count > 0)
            {
                AuthCode = pData.GiftCardCharges[0].ApprovalCode;
                CardNum = pData.GiftCardCharges[0].MaskedCardNumber;
                if (CardNum.Length > 4)
                {
                    CardNum = CardNum.Substring(CardNum.Length - 5);
                }
            }
            else if (pData.ReceiptCharges.Count > 0)
            {
                AuthCode = pData.ReceiptCharges[0].ApprovalCode;
                CardNum = pData.ReceiptCharges[0].MaskedCardNumber;
                if (CardNum.Length > 4)
                {
                    CardNum = CardNum.Substring(CardNum.Length - 5);
                }
            }
            else
            {
                AuthCode = "";
                CardNum = "";
            }


            DocNumber = "Receipt Header: " + pData.ReceiptHeader.ReceiptNumFull;
            StoreName = pData.ReceiptHeader.StoreName;
        }

        /// <summary>
        /// The amount comes from ExtPrice. When the line has no gift card record, Balance is also
        /// set to ExtPrice.
        /// </summary>
        public cGiftCardHistory(ReceiptDetail pData)
        {
            decimal amt = pData.ExtPrice.Value;
            Amt = amt;

            if (pData.ReceiptGiftCards.Count > 0)
            {
                Balance = pData.ReceiptGiftCards[0].Balance.ToDecimal();
                AuthCode = pData.ReceiptGiftCards[0].AuthorizationCode;
                CardNum = pData.ReceiptGiftCards[0].MaskedCardNum;
            }
            else
            {
                Balance = pData.ExtPrice.ToDecimal();
                AuthCode = "";
                CardNum = "";
            }

            // Barcodes are matched exactly. Anything else falls back to "Gift" and is resolved in
            // the next step.
            if (pData.Barcode == "*GC Activate")
                TransType = "Gift Activate";
            else if (pData.Barcode == "*GC Add Value*")
                TransType = "Gift Add Value";
            else
                TransType = "Gift";

            // An amount equal to the card balance counts as an activation. ExtPrice 50 with a
            // balance of 50 gives "Gift Activate", and with a balance of 80 gives "Gift Add
            // Value". Lines without a gift card record always compare equal here, so they always
            // become activations.
            if (TransType == "Gift")
            {
                //check if matches gift card balance
                if (Amt == Balance)
                    TransType = "Gift Activate";
                else
                    TransType = "Gift Add Value";
            }

            if (pData.SaleDate.HasValue)
            {
                TransTime = pData.SaleDate.Value;
            }
            else
            {
                // If the header date cannot be converted, the error is logged and TransTime keeps
                // its default value.
                try
                {
                    TransTime = pData.ReceiptHeader.ReceiptDateTime.ToDateTime();
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
            }

            StoreName = pData.ReceiptHeader.StoreName;
            DocNumber = pData.ReceiptHeader.ReceiptNumFull;
        
            // A null CardNum makes Length throw. The exception is logged and CardNum stays null.
            try
            {
                if (CardNum.Length > 4)
                {
                    CardNum = CardNum.Substring(CardNum.Length - 5);
                }

            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }

        }

        /// <summary>
        /// Amt and Balance both come from Amount, so the "Gift" type always resolves to "Gift
        /// Activate". "Issue" maps to activation and "Reload" to add value, and any other type is
        /// kept as stored.
        /// </summary>
        public cGiftCardHistory(GiftCardHeader pData)
        {
            Amt = pData.Amount.ToDecimal();
            Balance = pData.Amount.ToDecimal();
            TransType = pData.TransType;

            if(TransType == "Gift")
            {
                //check if matches gift card balance
                if (Amt == Balance)
                    TransType = "Gift Activate";
                else
                    TransType = "Gift Add Value";
            }
            else if(TransType == "Issue")
            {
                TransType = "Gift Activate";
            }
            else if(TransType == "Reload")
            {
                TransType = "Gift Add Value";
            }

            TransTime = pData.SaleDate.Value;
            AuthCode = pData.AuthorizationCode;
            CardNum = pData.CardNumber;
            if (CardNum.Length > 4)
            {
                CardNum = CardNum.Substring(CardNum.Length - 5);
            }
            StoreName = pData.InvGroup.DisplayName;

            DocNumber = "";
        }

        /// <summary>
        /// Sales-order payments carry no card data. TransType is the stored tender type, Balance
        /// stays null, and the document label is built from the SO id.
        /// </summary>
        public cGiftCardHistory(SOPayment pData)
        {
            Amt = pData.Amount.Value;
            TransType = pData.TenderType;
            TransTime = pData.PaymentDate.Value;
            AuthCode = "";
            CardNum = "";
            StoreName = pData.SOHeader.InvGroupName;
            DocNumber = "SO Header: " + pData.SOId;
        }

        public String StoreName { get; set; }
        public String TransType { get; set; }
        public System.DateTime TransTime { get; set; }
        public String AuthCode { get; set; }
        public String CardNum { get; set; }
        public Nullable<decimal> Amt { get; set; }
        public Nullable<decimal> Balance { get; set; }
        public String DocNumber { get; set; }
        public Nullable<long> DocNum { get; set; }
    }

    public class cGiftCardHistoryReport
    {
        /// <summary>
        /// count and countTotal are static, so every caller and every run in the process shares
        /// them.
        /// </summary>
        private static int count;
        private static int countTotal;
        public static String progressString;
        /// <summary>
        /// Returns count as a whole percentage of countTotal using integer division; 3 of 8 gives
        /// 300 / 8 = 37. A countTotal of -1 gives 0. A total of zero throws inside the try, is
        /// logged, and also gives 0.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int r = 0;

                try
                {
                    if (countTotal == -1)
                        r = 0;
                    else
                    {
                        long t = 100 * count / countTotal;
                        r = cConvert.ToInt((decimal)t);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }

                return r;
            }
        }

        public static List<cGiftCardHistory> RunReport(PersistenceManager pPersMgr, BackOfficeV1_4.Filters.cDateRange dataFilters)
        {
            count = 0;
            // While the data loads, progress is measured against 4 steps. count is bumped once
            // before the queries, so the percentage reads 25 during loading.
            countTotal = 4;
            progressString = "Processing";

            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;
            List<cGiftCardHistory> r = new List<cGiftCardHistory>();
            List<long> locGroupIds = dataFilters.InvGroupIds;
            
            List<String> locIds = new List<string>();
            // Each selected inventory group is expanded into its location ids. These ids filter
            // the receipt details, tenders, SO payments and receipt gift cards.
            foreach(long group in locGroupIds)
            {
                locIds.AddRange(BackOfficeV1_4.Helper_Classes.cCompanyLocation.getLocationIds(pPersMgr, group));
            }

            EntityList<GiftCardHeader> cardHistory = new EntityList<GiftCardHeader>();
            EntityList<ReceiptDetail> gcDetail = new EntityList<ReceiptDetail>();
            EntityList<ReceiptTender> tenderGift = new EntityList<ReceiptTender>();
            EntityList<SOPayment> soPayment = new EntityList<SOPayment>();
            EntityList<ReceiptGiftCard> gcChange = new EntityList<ReceiptGiftCard>();

            count++;
            progressString = "Load Data";
            // Card header records are loaded by date, then kept only for the chosen stores.
            cardHistory.ReplaceRange(BackOfficeV1_4.Helper_Classes.cGiftCardHeader.getList(pPersMgr, startDate, endDate).Where(h => h.InvGroupId.HasValue && locGroupIds.Contains(h.InvGroupId.Value)));
            gcDetail.ReplaceRange(BackOfficeV1_4.Helper_Classes.cReceiptDetail.getListGiftCard(pPersMgr, locIds, startDate, endDate));
            tenderGift.ReplaceRange(BackOfficeV1_4.Helper_Classes.cReceiptTender.getListGiftCard(pPersMgr, locIds, startDate, endDate));
            soPayment.ReplaceRange(BackOfficeV1_4.Helper_Classes.cSoPayment.getListGiftCard(pPersMgr, locIds, startDate, endDate));
            gcChange.ReplaceRange(BackOfficeV1_4.Helper_Classes.cReceiptGiftCard.getList(pPersMgr, locIds, startDate, endDate));

            // After loading, progress restarts at zero and counts one unit per loaded source
            // record.
            count = 0;
            countTotal = cardHistory.Count + gcDetail.Count + tenderGift.Count + soPayment.Count + gcChange.Count;
            progressString = "Processing";

            // Rows are added by source in this order: card headers, receipt tenders, SO payments,
            // then receipt details. The list is returned unsorted.
            foreach (GiftCardHeader data in cardHistory)
            {
                cGiftCardHistory newRow = new cGiftCardHistory(data);
                r.Add(newRow);
                count++;
            }

            foreach (ReceiptTender data in tenderGift)
            {
                cGiftCardHistory newRow = new cGiftCardHistory(data);
                r.Add(newRow);
                count++;
            }
            
            foreach(SOPayment data in soPayment)
            {
                cGiftCardHistory newRow = new cGiftCardHistory(data);
                r.Add(newRow);
                count++;
            }

            foreach (ReceiptDetail data in gcDetail)
            {
                cGiftCardHistory newRow = new cGiftCardHistory(data);
                r.Add(newRow);
                count++;
            }
            
            return r;
        }
    }
}
