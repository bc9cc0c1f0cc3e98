/*
 * Builds one flat gift card history row from any of four source records: a gift card header, a
 * receipt detail line, a receipt tender or a sales order payment. Each constructor copies the
 * amount, time, authorization code, store and document number, and maps the source's transaction
 * kind onto labels such as "Gift Activate", "Gift Add Value" or "Gift Redeem". Card numbers longer
 * than four characters are cut to their last five characters. The properties then expose every
 * field for reading or later editing.
 */
using System;
using Model;


namespace WindowsApplication2.Helper_Classes
{
    public partial class cGCHistTemp
    {
        private decimal amount;
        private DateTime transtime;
        private string authcode;
        private string transtype;
        private string storename;
        private string cardnumber;

        /// <summary>
        /// cardnumber and DocumentNo are not assigned here, so they stay null, and Balance stays 0.
        /// </summary>
        public cGCHistTemp()
        {
            this.amount = 0;
            this.authcode = "";
            this.transtype = "";
            this.transtime = new DateTime();
            this.storename = "";
        }

        public cGCHistTemp(GiftCardHeader aHeader)
        {
            this.amount = cConvert.ToDecimal(aHeader.Amount);
            // Balance is set from the same header Amount as amount, so the two are equal when the
            // "Gift" check below runs, and that branch yields "Gift Activate".
            this.Balance = cConvert.ToDecimal(aHeader.Amount);
            this.transtype = aHeader.TransType;

            if(this.transtype == "Gift")
            {
                if (this.amount == this.Balance)
                    this.transtype = "Gift Activate";
                else
                    this.transtype = "Gift Add Value";
            }

            else if (this.transtype == "Issue")
                this.transtype = "Gift Activate";
            else if (this.transtype =="Reload")
                this.transtype = "Gift Add Value";

            // SaleDate must have a value, because .Value on an empty nullable throws.
            this.transtime = aHeader.SaleDate.Value;
            this.authcode = aHeader.AuthorizationCode;

            this.cardnumber = aHeader.CardNumber;
            
            // Substring(Length - 5) keeps the last five characters; a 16-character number starts
            // at index 11, and a 5-character one is kept whole.
            if (this.cardnumber.Length > 4)
            {
                string s = this.cardnumber.Substring(this.cardnumber.Length - 5);
                this.cardnumber = s;
            }

            this.storename = aHeader.InvGroup.DisplayName;
            // Header rows carry no document number, only an empty string.
            this.DocumentNo = "";
        }

        public cGCHistTemp(ReceiptDetail aDetail)
        {
            // The amount is the line's extended price, and only the first linked gift card record
            // supplies the balance, authorization code and masked number.
            this.amount = aDetail.ExtPrice.Value;
            
            if (aDetail.ReceiptGiftCards.Count > 0)
            {
                this.Balance = cConvert.ToDecimal(aDetail.ReceiptGiftCards[0].Balance);
                this.authcode = aDetail.ReceiptGiftCards[0].AuthorizationCode;
                this.cardnumber = aDetail.ReceiptGiftCards[0].MaskedCardNum;
            }
            else
            {
                // With no gift card record, the balance falls back to the extended price, which
                // makes the "Gift" rule below pick "Gift Activate".
                this.Balance = cConvert.ToDecimal(aDetail.ExtPrice);
                this.authcode = "";
                this.cardnumber = "";
            }

            // The barcode must match these literals exactly; any other barcode is treated as a
            // plain "Gift" and resolved next.
            if (aDetail.Barcode == "*GC Activate")
                this.transtype = "Gift Activate";
            else if (aDetail.Barcode == "*GC Add Value*")
                this.transtype = "Gift Add Value";
            else
                this.transtype = "Gift";

            // Equal amount and balance mean activation: amount 25 with balance 25 gives "Gift
            // Activate", and amount 25 with balance 60 gives "Gift Add Value".
            if (this.transtype == "Gift")
            {
                if(this.amount == this.Balance)
                    this.transtype = "Gift Activate";
                else
                    this.transtype ="Gift Add Value";
            }
            if (aDetail.SaleDate != null)
                this.transtime = aDetail.SaleDate.Value;
            else
            {
                // If the header date cannot be converted, the error is swallowed and transtime
                // keeps its default DateTime value.
                try { this.transtime = cConvert.ToDateTime(aDetail.ReceiptHeader.ReceiptDateTime); }
                catch { }
            }
            this.storename = aDetail.InvGroup.DisplayName;
            this.DocumentNo = aDetail.ReceiptHeader.ReceiptNumFull;

            // The catch also covers a null masked number, which leaves cardnumber unchanged.
            try
            {   if (this.cardnumber.Length > 4)
                {
                    string s = this.cardnumber.Substring(this.cardnumber.Length - 5);
                    this.cardnumber = s;
                }
            }
            catch { }

        }

        public cGCHistTemp(ReceiptTender aTender)
        {
            // Tender amounts are stored negated: a tender of 20 becomes -20.
            decimal amnt = (0 - cConvert.ToDecimal(aTender.Amount));
            this.amount = amnt; 
            this.transtype = "Gift Redeem";
            // A receipt of type 1 overrides the "Gift Redeem" label.
            if (aTender.ReceiptHeader.ReceiptType == 1)
            {
                this.transtype = "Gift Activate";
            }

            this.transtime = aTender.DateTime.Value;
            
            // Card data is looked up in this order: receipt gift cards, then gift card charges,
            // then receipt charges. Only the first source sets Balance; the others leave it at 0.
            if (aTender.ReceiptGiftCards.Count > 0)
            {
                this.authcode = aTender.ReceiptGiftCards[0].AuthorizationCode;
                this.Balance = cConvert.ToDecimal(aTender.ReceiptGiftCards[0].Balance);

                this.cardnumber = aTender.ReceiptGiftCards[0].MaskedCardNum;
                if (this.cardnumber.Length > 4)
                {
                    string s = this.cardnumber.Substring(this.cardnumber.Length - 5);
                    this.cardnumber = s;
                }
            }
            else if (aTender.GiftCardCharges.Count > 0)
            {
                this.authcode = aTender.GiftCardCharges[0].ApprovalCode;

                this.cardnumber = aTender.GiftCardCharges[0].MaskedCardNumber;
                if (this.cardnumber.Length > 4)
                {
                    string s = this.cardnumber.Substring(this.cardnumber.Length - 5);
                    this.cardnumber = s;
                }
            }
            else if (aTender.ReceiptCharges.Count > 0)
            {
                this.authcode = aTender.ReceiptCharges[0].ApprovalCode;

                this.cardnumber = aTender.ReceiptCharges[0].MaskedCardNumber;
                if (this.cardnumber.Length > 4)
                {
                    string s = this.cardnumber.Substring(this.cardnumber.Length - 5);
                    this.cardnumber = s;
                }
            }
            else
            {
                this.authcode = "";
                this.cardnumber = "";
            }
            this.storename = aTender.ReceiptHeader.StoreName;
            // The prefix distinguishes receipt document numbers from the "SO Header: " ones built
            // for payments.
            this.DocumentNo = "Receipt Header: " + aTender.ReceiptHeader.ReceiptNumFull;
        }

        public cGCHistTemp(SOPayment aPayment)
        {
            this.amount = aPayment.Amount.Value;
            // The payment's tender type is used as the label as is, without mapping.
            this.transtype = aPayment.TenderType;
            this.transtime = aPayment.PaymentDate.Value;
            // Payments carry no card data, and Balance stays 0.
            this.authcode = "";
            this.cardnumber = "";
            this.storename = aPayment.SOHeader.InvGroupName;
            this.DocumentNo = "SO Header: " + aPayment.SOId.ToString();
        }

        public string DocumentNo { get; set; }

        public decimal Amount 
        {
            get { return this.amount; }
            set { this.amount = value; }
        }

        public string AuthCode
        {
            get { return this.authcode; }
            set { this.authcode = value; }
        }

        public DateTime TransTime
        {
            get { return this.transtime; }
            set { this.transtime = value; }
        }

        public string TransType
        {
            get { return this.transtype; }
            set { this.transtype = value; }
        }

        public string StoreName
        {
            get { return this.storename;}
            set { this.storename = value;}
        }

        public string CardNumber
        {
            get { return this.cardnumber;}
            set { this.cardnumber = value;}
        }

        /// <summary>
        /// Unlike the other values, Balance has no explicit backing field and defaults to 0.
        /// </summary>
        public decimal Balance { get; set; }
    }
}
