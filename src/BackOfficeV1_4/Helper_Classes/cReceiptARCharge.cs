/*
 * Builds the printable header fields for a customer account charge, or for a receipt or sales
 * order document, on top of cReceiptHeaderInfo. The two AccountAudit constructors fill the old,
 * new and change balances and an optional signature image, and leave most document fields empty;
 * the second also formats the customer's company, address and phone. The ReceiptHeader and
 * SOHeader constructors do the reverse: they fill the store address, rounded money strings, the
 * customer block and labelled notes, with balances at zero and no signature. Customer address text
 * is built the same way in each path, joining non-empty lines with Environment.NewLine.
 */
using System;
using System.Drawing;
using Model;

// This class holds all header document info for a charge to customer account
namespace BackOfficeV1_4.Helper_Classes
{ 
    public class cReceiptARCharge : cReceiptHeaderInfo
    {
        #region Properties
        /// <summary>
        /// These balances come from the audit record and are zero for receipt and sales order
        /// documents.
        /// </summary>
        public decimal OldBalance { get; set; }
        public decimal NewBalance { get; set; }
        public decimal ChargeAmount { get; set; }
        public Bitmap SignatureImage { get; set; }
        /// <summary>
        /// This is true only once a signature image was produced without error.
        /// </summary>
        public bool showSignature { get; set; }

        /// <summary>
        /// Only the AccountAudit constructors set TimeStamp and DocType.
        /// </summary>
        public DateTime TimeStamp { get; set; }
        public string DocType { get; set; }
        /// <summary>
        /// DocNotes1 to DocNotes5 hold "label: value" text and are set only for receipt and sales
        /// order documents.
        /// </summary>
        public string DocNotes1 { get; set; }
        public string DocNotes2 { get; set; }
        public string DocNotes3 { get; set; }
        public string DocNotes4 { get; set; }
        public string DocNotes5 { get; set; }
        #endregion

        /// <summary>
        /// Constructor for a charge with no Customer entity: the name comes from the audit's
        /// CustomerFullName and all customer contact fields are empty.
        /// </summary>
        public cReceiptARCharge(AccountAudit pAudit)
        {
            this.CompanyName = cCompany.CompanyName;
            this.Address1 = "";
            this.CityStateZip = "";
            this.Phone = "";
            this.ReceiptNum = "";
            this.ReceiptNumFull = pAudit.DocNameFull;
            this.OrderDate = pAudit.TimeStamp.ToString();
            this.SubTotal = "";
            this.Tax = "";
            this.Total = "";
            this.TenderAmountLabel = "";
            this.ChangeDue = "";
            this.Customer = pAudit.CustomerFullName;
            this.CustomerCompany = "";
            this.CustomerAddress = "";
            this.CustomerPhone = "";
            // cConvert turns the audit's stored old, new and change values into decimals.
            this.OldBalance = cConvert.ToDecimal(pAudit.ValueOld);
            this.NewBalance = cConvert.ToDecimal(pAudit.ValueNew);
            this.ChargeAmount = cConvert.ToDecimal(pAudit.ValueChange);

            // showSignature starts false and is set true only after GetSignatureImage returns, so
            // any exception from reading EpsSignatures or building the image leaves it false with
            // a null image.
            showSignature = false;
            try
            {
                if (pAudit.EpsSignatures.Count > 0)
                {
                    this.SignatureImage = cEpsSignature.GetSignatureImage(pAudit.EpsSignatures);
                    showSignature = true;
                }
                else
                    this.SignatureImage = null;
            }
            catch { this.SignatureImage = null; }

            this.TimeStamp = cConvert.ToDateTime(pAudit.TimeStamp);
            this.DocType = pAudit.DocType;
        }

        /// <summary>
        /// Same as the audit-only constructor, plus the customer's company, multi-line address and
        /// phone.
        /// </summary>
        public cReceiptARCharge(AccountAudit pAudit, Customer pCustomer)
        {
            this.CompanyName = cCompany.CompanyName;
            this.Address1 = "";
            this.CityStateZip = "";
            this.Phone = "";
            this.ReceiptNum = "";
            this.ReceiptNumFull = pAudit.DocNameFull;
            this.OrderDate = pAudit.TimeStamp.ToString();
            this.SubTotal = "";
            this.Tax = "";
            this.Total = "";
            this.TenderAmountLabel = "";
            this.ChangeDue = "";
            this.Customer = pAudit.CustomerFullName;
            this.CustomerCompany = pCustomer.Company;
            // Joins Address1, Address2 and city/state/zip, skipping empty parts and adding a
            // newline only between non-empty ones: Address1 "12 Main St", Address2 "" and
            // CityStateZip "Reno, NV 89501" give "12 Main St", a newline, then "Reno, NV 89501".
            string cAddr = "";
            if (pCustomer.Address1 != "") cAddr += pCustomer.Address1;
            if (pCustomer.Address2 != "")
            {
                if (cAddr != "") cAddr += Environment.NewLine;
                cAddr += pCustomer.Address2;
            }
            if (cAddress.CityStateZip(pCustomer) != "")
            {
                if (cAddr != "") cAddr += Environment.NewLine;
                cAddr += cAddress.CityStateZip(pCustomer);
            }
            this.CustomerAddress = cAddr;
            this.CustomerPhone = pCustomer.Phone;
            this.CustomerPhone = pCustomer.Phone;
            this.OldBalance = cConvert.ToDecimal(pAudit.ValueOld);
            this.NewBalance = cConvert.ToDecimal(pAudit.ValueNew);
            this.ChargeAmount = cConvert.ToDecimal(pAudit.ValueChange);

            showSignature = false;
            try
            {
                if (pAudit.EpsSignatures.Count > 0)
                {
                    this.SignatureImage = cEpsSignature.GetSignatureImage(pAudit.EpsSignatures);
                    showSignature = true;
                }
                else
                    this.SignatureImage = null;
            }
            catch { this.SignatureImage = null; }

            this.TimeStamp = cConvert.ToDateTime(pAudit.TimeStamp);
            this.DocType = pAudit.DocType;
        }

        /// <summary>
        /// Receipt constructor: store address and phone come from the receipt's location, money
        /// values are rounded, and the customer block and notes are filled; charge balances are
        /// zeroed.
        /// </summary>
        public cReceiptARCharge(ReceiptHeader pHeader)
        {
            this.CompanyName = cCompany.CompanyName;
            this.Address1 = pHeader.Address1;
            // A failure reading the location's city, state and zip is logged at low severity, and
            // this constructor leaves CityStateZip unassigned.
            try
            {
                this.CityStateZip = pHeader.CompanyLocation.Addresses.CityStateZip;
            }
            catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
            this.Phone = pHeader.CompanyLocation.Phone;
            this.ReceiptNum = pHeader.ReceiptNum.ToString();
            this.ReceiptNumFull = pHeader.ReceiptNumFull;
            this.OrderDate = pHeader.ReceiptDateTime.ToString();
            // Math.Round on decimal uses banker's rounding by default, so 10.125 becomes "10.12"
            // and 10.135 becomes "10.14"; a null Tax prints as "0".
            this.SubTotal = Math.Round(pHeader.SubTotalAdj, 2).ToString();
            this.Tax = Math.Round(pHeader.Tax ?? 0, 2).ToString();
            this.Total = Math.Round(pHeader.Total, 2).ToString();
            this.TenderAmountLabel = "";
            this.ChangeDue = "";
            // If reading the customer throws, the exception is logged at low severity and the
            // customer fields after the failing line are not set; the document numbers and totals
            // above are unaffected.
            try
            {
            this.Customer = pHeader.Customer.Last_FirstName;
                this.CustomerCompany = pHeader.Customer.Company;
                string cAddr = "";
                if (pHeader.Customer.Address1 != "") cAddr += pHeader.Customer.Address1;
                if (pHeader.Customer.Address2 != "")
                {
                    if (cAddr != "") cAddr += Environment.NewLine;
                    cAddr += pHeader.Customer.Address2;
                }
                if (cAddress.CityStateZip(pHeader.Customer) != "")
                {
                    if (cAddr != "") cAddr += Environment.NewLine;
                    cAddr += cAddress.CityStateZip(pHeader.Customer);
                }
                this.CustomerAddress = cAddr;
                this.CustomerPhone = pHeader.Customer.Phone;
            }
            catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }

            // Receipts carry no account balance change and no signature.
            this.OldBalance = 0;
            this.NewBalance = 0;
            this.ChargeAmount = 0;
            this.SignatureImage = null;
            this.showSignature = false;

            // Each note line is the company's configured label, a colon and the receipt's note, so
            // label "PO" and note "4411" print "PO: 4411", and an empty note prints "PO: ".
            this.DocNotes1 = cCompany.ReceiptNotesLabel1 + ": " + pHeader.Notes1;
            this.DocNotes2 = cCompany.ReceiptNotesLabel2 + ": " + pHeader.Notes2;
            this.DocNotes3 = cCompany.ReceiptNotesLabel3 + ": " + pHeader.Notes3;
            this.DocNotes4 = cCompany.ReceiptNotesLabel4 + ": " + pHeader.Notes4;
            this.DocNotes5 = cCompany.ReceiptNotesLabelLong + ": " + pHeader.NotesLong;
        }

        /// <summary>
        /// Sales order constructor: Address1 and CityStateZip come from the order's customer
        /// address fields rather than the store location, while Phone still comes from the
        /// location; notes are filled through SetDocNotes.
        /// </summary>
        public cReceiptARCharge(SOHeader pHeader)
        {
            this.CompanyName = cCompany.CompanyName;
            this.Address1 = pHeader.CustomerAddress1;
            this.CityStateZip = pHeader.CustomerCityStateZip;
            this.Phone = pHeader.CompanyLocation.Phone;
            this.ReceiptNum = pHeader.SONum.ToString();
            this.ReceiptNumFull = pHeader.SoNumFull;
            this.OrderDate = pHeader.OrderDate.ToString();
            this.SubTotal = Math.Round(pHeader.SubTotalAdj, 2).ToString();
            this.Tax = Math.Round(pHeader.Tax ?? 0, 2).ToString();
            // Both Tax and Total are nullable on the sales order and print as "0" when null.
            this.Total = Math.Round(pHeader.Total ?? 0, 2).ToString();
            this.TenderAmountLabel = "";
            this.ChangeDue = "";
            try
            {
                this.Customer = pHeader.Customer.Last_FirstName;
                this.CustomerCompany = pHeader.Customer.Company;
                string cAddr = "";
                if (pHeader.Customer.Address1 != "") cAddr += pHeader.Customer.Address1;
                if (pHeader.Customer.Address2 != "")
                {
                    if (cAddr != "") cAddr += Environment.NewLine;
                    cAddr += pHeader.Customer.Address2;
                }
                if (cAddress.CityStateZip(pHeader.Customer) != "")
                {
                    if (cAddr != "") cAddr += Environment.NewLine;
                    cAddr += cAddress.CityStateZip(pHeader.Customer);
                }
                this.CustomerAddress = cAddr;
                this.CustomerPhone = pHeader.Customer.Phone;
            }
            catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
            
            this.OldBalance = 0;
            this.NewBalance = 0;
            this.ChargeAmount = 0;
            this.SignatureImage = null;
            this.showSignature = false;

            SetDocNotes(pHeader);
        }

        /// <summary>
        /// This is public so the note lines can be rebuilt from a receipt after construction, in
        /// the same format the receipt constructor uses.
        /// </summary>
        public void SetDocNotes(ReceiptHeader pHeader)
        {
            this.DocNotes1 = cCompany.ReceiptNotesLabel1 + ": " + pHeader.Notes1;
            this.DocNotes2 = cCompany.ReceiptNotesLabel2 + ": " + pHeader.Notes2;
            this.DocNotes3 = cCompany.ReceiptNotesLabel3 + ": " + pHeader.Notes3;
            this.DocNotes4 = cCompany.ReceiptNotesLabel4 + ": " + pHeader.Notes4;
            this.DocNotes5 = cCompany.ReceiptNotesLabelLong + ": " + pHeader.NotesLong;
        }
        /// <summary>
        /// Sales order overload, called by the SOHeader constructor.
        /// </summary>
        public void SetDocNotes(SOHeader pHeader)
        {
            this.DocNotes1 = cCompany.ReceiptNotesLabel1 + ": " + pHeader.Notes1;
            this.DocNotes2 = cCompany.ReceiptNotesLabel2 + ": " + pHeader.Notes2;
            this.DocNotes3 = cCompany.ReceiptNotesLabel3 + ": " + pHeader.Notes3;
            this.DocNotes4 = cCompany.ReceiptNotesLabel4 + ": " + pHeader.Notes4;
            this.DocNotes5 = cCompany.ReceiptNotesLabelLong + ": " + pHeader.NotesLong;
        }
    }
}
