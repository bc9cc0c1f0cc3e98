/*
 * Holds print-ready values for one ReceiptTender, such as card details, signature and amount, for
 * receipt reports. The constructor fills only Amount and, in one case, ApprovalCode. The remaining
 * properties are set by whoever creates the object.
 */
using System;
using System.Linq;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cPrintTender
    {
        #region "Constructors"

        public cPrintTender(ReceiptTender pTender)
        {
            Amount = cConvert.ToDecimal(pTender.Amount);

            //----Receipt Charges are now applied at the receipt level from 2024-05-28------
            if (pTender.ReceiptCharges.Count > 0)
            {
            }
            else
            {
                ApprovalCode = "";
            }

        }

        #endregion

        #region "Properties"

        public string WkstName { get; set; }
        public string StoreName { get; set; }
        public decimal Amount { get; set; }

        public string CardLast4 { get; set; }
        /// <summary>
        /// Masks the card number as twelve X characters followed by CardLast4. If CardLast4 is
        /// null, string concatenation treats it as empty, leaving just the X characters.
        /// </summary>
        public string CardNum
        {
            get
            {
                string ret_val = "";
                try
                {
                    ret_val = "XXXXXXXXXXXX" + CardLast4;
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }

                return ret_val;
            }
        }
        public bool Voided { get; set; }
        public string CardType { get; set; }
        public string TransNum { get; set; }
        public string CardHolderName { get; set; }
        public string ApprovalCode { get; set; }
        public System.Nullable<System.DateTime> TimeStamp { get; set; }
        public System.Drawing.Bitmap Signature { get; set; }

        #endregion
    }
}
