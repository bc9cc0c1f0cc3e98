/*
 * Holds the details of one gift card authorization made against either a receipt tender or a
 * receipt detail line, and queries stored ReceiptGiftCard entities. Both constructors stamp the
 * company code and the current local time, and leave transaction id, invoice number and token
 * empty. getList filters stored records by company, transaction time range and location ids.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cReceiptGiftCard
    {
        /// <summary>
        /// Tender constructor: ReceiptDetail is not assigned and stays null, so which reference is
        /// set shows which constructor built the record.
        /// </summary>
        public cReceiptGiftCard(ReceiptTender pTender, string pAuthCode, long pInvGroupId, decimal pBalance, decimal pCardAmountUsed, string pCardNumber)
        {
            this.ReceiptTender = pTender;
            this.AuthorizationCode = pAuthCode;
            this.InvGroupId = pInvGroupId;
            this.Balance = pBalance;
            // cCompany.CompanyCode is converted to a number here, while getList filters with it
            // unconverted.
            CompanyCode = cConvert.ToInt64(cCompany.CompanyCode);
            TransId = "";
            InvoiceNum = "";
            Voided = false;
            // TransTime is the local clock at construction.
            TransTime = DateTime.Now;
            AuthAmount = pCardAmountUsed;
            Token = "";
            MaskedCardNum = pCardNumber;
        }

        /// <summary>
        /// Detail constructor; ReceiptTender is set to null explicitly, the reverse of the tender
        /// constructor.
        /// </summary>
        public cReceiptGiftCard(ReceiptDetail pDetail, string pAuthCode, long pInvGroupId, decimal pBalance, decimal pCardAmountUsed, string pCardNumber)
        {
            this.ReceiptTender = null;
            this.ReceiptDetail = pDetail;
            this.AuthorizationCode = pAuthCode;
            this.InvGroupId = pInvGroupId;
            this.Balance = pBalance;
            CompanyCode = cConvert.ToInt64(cCompany.CompanyCode);
            TransId = "";
            InvoiceNum = "";
            Voided = false;
            TransTime = DateTime.Now;
            AuthAmount = pCardAmountUsed;
            Token = "";
            MaskedCardNum = pCardNumber;
        }

        /// <summary>
        /// A record must match all three clauses: the same company, a TransTime between dateStart
        /// and dateEnd as the query operator defines it, and a LocationId in locationIds. Results
        /// are fetched with cCompany.DefaultStrategy and copied into a new list.
        /// </summary>
        public static EntityList<ReceiptGiftCard> getList(PersistenceManager pPersMgr, List<string> locationIds, DateTime dateStart, DateTime dateEnd)
        {
            EntityList<ReceiptGiftCard> list = new EntityList<ReceiptGiftCard>();
            RdbQuery qGC = new RdbQuery(typeof(ReceiptGiftCard));
            qGC.AddClause(ReceiptGiftCard.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qGC.AddClause(ReceiptGiftCard.TransTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            qGC.AddClause(ReceiptGiftCard.LocationIdEntityColumn, EntityQueryOp.In, locationIds);
            list.ReplaceRange(pPersMgr.GetEntities<ReceiptGiftCard>(qGC, cCompany.DefaultStrategy));
            return list;
        }

        public ReceiptTender ReceiptTender { get; set; }
        public ReceiptDetail ReceiptDetail { get; set; }
        public string AuthorizationCode { get; set; }
        public long InvGroupId { get; set; }
        public decimal Balance { get; set; }
        public long CompanyCode { get; set; }
        public string TransId { get; set; }
        public string InvoiceNum { get; set; }
        public bool Voided { get; set; }
        public DateTime TransTime { get; set; }
        public decimal AuthAmount { get; set; }
        public string Token { get; set; }
        public string MaskedCardNum { get; set; }
    }
}
