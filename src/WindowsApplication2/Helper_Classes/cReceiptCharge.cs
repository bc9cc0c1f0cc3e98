/*
 * Wraps a ReceiptCharge entity for display, exposing its card, amount and status fields through
 * getters that fall back to empty, zero, false or null when the entity or a related entity cannot
 * be read, plus a signature bitmap set at construction. Static members also repair ReceiptCharge
 * rows stored with negative ids: CheckNegativeSavedIds counts them for a system administrator and
 * may start ClearNegativeSavedIds. That method replaces each unchanged row with a copy under a
 * newly generated id through ClearNegativeSavedIds_1 and CreateReceiptCharge, moves its signatures
 * to the copy, and saves both. Card-brand helpers at the end match card type strings against fixed
 * spellings.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WindowsApplication2.Helper_Classes
{
    public class cReceiptCharge
    {
        /// <summary>
        /// The wrapped entity; every read-only property below reads through it, and the public
        /// ReceiptCharge property can replace it after construction so later reads follow the new
        /// entity.
        /// </summary>
        private Model.ReceiptCharge receiptCharge;

        /// <summary>
        /// Leaves Signature null, so callers using this constructor get no signature image.
        /// </summary>
        public cReceiptCharge(Model.ReceiptCharge pCharge)
        { receiptCharge = pCharge; Signature = null; }

        public cReceiptCharge(Model.ReceiptCharge pCharge, EpsSignature pSignature)
        { receiptCharge = pCharge; Signature = cEpsSignature.GetSignatureImage(pSignature); }
        
        public cReceiptCharge(Model.ReceiptCharge pCharge, EntityList<EpsSignature> pSignature)
        { receiptCharge = pCharge; Signature = cEpsSignature.GetSignatureImage(pSignature); }

        /// <summary>
        /// Copies the read-only list into a new EntityList so the EntityList overload of
        /// GetSignatureImage can be used.
        /// </summary>
        public cReceiptCharge(Model.ReceiptCharge pCharge, ReadOnlyEntityList<EpsSignature> pSignature)
        { receiptCharge = pCharge; EntityList<EpsSignature> lNList = new EntityList<EpsSignature>(); lNList.ReplaceRange(pSignature); Signature = cEpsSignature.GetSignatureImage(lNList); }

        public Model.ReceiptCharge ReceiptCharge { get { return receiptCharge; } set { receiptCharge = value; } }
        /// <summary>
        /// Returns the location's store number with surrounding whitespace removed; a missing
        /// location or null store number throws inside the try and yields an empty string.
        /// </summary>
        public string WkstName { get { string lVal = ""; try { lVal = receiptCharge.CompanyLocation.StoreNum.Trim(); } catch { } return lVal; } }
        public string StoreName { get { string lVal = ""; try { lVal = receiptCharge.CompanyLocation.StoreName; } catch { } return lVal; } }
        public decimal Amount
        {
            get
            {
                decimal lVal = new decimal(0);
                try
                {
                    // The first id that has a value decides which related record supplies the
                    // amount, in the order receipt tender, sales-order payment, gift card tender,
                    // service tender. If none is set the result stays 0, and a missing related
                    // record or null Amount throws and also leaves 0.
                    if (receiptCharge.TenderID.HasValue)
                        lVal = receiptCharge.ReceiptTender.Amount.Value;
                    else if (receiptCharge.SOPaymentId.HasValue)
                        lVal = receiptCharge.SOPayment.Amount.Value;
                    else if (receiptCharge.GCTenderId.HasValue)
                        lVal = receiptCharge.GiftCardTender.Amount.Value;
                    else if (receiptCharge.ServiceTenderId.HasValue)
                        lVal = receiptCharge.ServiceTender.Amount.Value;
                }
                catch { }

                return lVal;
            }
        }
        public string CardLast4
        {
            get
            {
                string lVal = "";
                try
                {
                    string lTmpCardStr = receiptCharge.MaskedCardNumber.Trim();
                    // Drops leading characters until four remain, so a trimmed '************1234'
                    // becomes '1234'; a value of four characters or fewer passes through
                    // unchanged.
                    while (lTmpCardStr.Length > 4)
                    {
                        lTmpCardStr = lTmpCardStr.Substring(1);
                    }
                    lVal = lTmpCardStr;
                }
                catch { lVal = receiptCharge.MaskedCardNumber; }
                return lVal;
            }
        }
        /// <summary>
        /// Pads the last four characters with twelve X characters, so '1234' shows as
        /// 'XXXXXXXXXXXX1234' whatever the stored length.
        /// </summary>
        public string CardNum { get { string lVal = ""; try { lVal = "XXXXXXXXXXXX" + CardLast4; } catch { } return lVal; } }
        /// <summary>
        /// A null Voided flag makes .Value throw, which is reported as not voided.
        /// </summary>
        public bool Voided { get { bool lVal = false; try { lVal = receiptCharge.Voided.Value; } catch { } return lVal; } }
        public string CardType { get { string lVal = ""; try { lVal = receiptCharge.CardType; } catch { } return lVal; } }
        public string TransNum { get { string lVal = ""; try { lVal = receiptCharge.TransNum; } catch { } return lVal; } }
        public string CardHolderName { get { string lVal = ""; try { lVal = receiptCharge.CardHolderName; } catch { } return lVal; } }
        public string ApprovalCode { get { string lVal = ""; try { lVal = receiptCharge.ApprovalCode; } catch { } return lVal; } }
        public DateTime? TimeStamp { get { DateTime? lVal = new DateTime?(); try { lVal = receiptCharge.TimeStamp; } catch { } return lVal; } }
        public Bitmap Signature { get; set; }

        /// <summary>
        /// Does nothing unless the current employee is a system administrator. Counts negative-id
        /// rows straight from the data source without a company filter, so the count can include
        /// rows that ClearNegativeSavedIds, which also requires the current company and a non-null
        /// LocationId, will not process.
        /// </summary>
        public static void CheckNegativeSavedIds(PersistenceManager pPersMgr)
        {
            if (cEmployee.IsSysAdmin)
            {
                try
                {
                    EntityList<Model.ReceiptCharge> lList = new EntityList<ReceiptCharge>();

                    RdbQuery lQuery = new RdbQuery(typeof(Model.ReceiptCharge));
                    lQuery.AddClause(ReceiptChargeDataRow.IdEntityColumn, EntityQueryOp.LT, 0);

                    lList.ReplaceRange(pPersMgr.GetEntities<ReceiptCharge>(lQuery, QueryStrategy.DataSourceOnly));

                    string messageBoxTitle = "ReceiptCharge Negative Id Count: " + lList.Count.ToString();
                    if (lList.Count > 0)
                    {
                        messageBoxTitle += Environment.NewLine + "Do you want to clear these negative ids?";
                        DialogResult result1 = DevExpress.XtraEditors.XtraMessageBox.Show(messageBoxTitle, "", MessageBoxButtons.YesNo);
                        if (result1 == DialogResult.Yes)
                        {
                            ClearNegativeSavedIds(pPersMgr);
                        }
                    }
                    else
                    {
                        // With no negative ids found, the constraint check runs here and the count
                        // of zero is shown.
                        cModelHelper.CheckCheckConstraint(pPersMgr, "ReceiptCharge", "Id");
                        DevExpress.XtraEditors.XtraMessageBox.Show(messageBoxTitle);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the query, the dialogs or the repair is reported in a message
                    // box rather than propagated.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Exception Message: " + ex.Message);
                }
            }
        }
        /// <summary>
        /// Asks for confirmation, then replaces each matching row and saves. The summary at the
        /// end, including the constraint check, runs even when nothing is found or the user answers
        /// No, in which case it reports zero records.
        /// </summary>
        public static void ClearNegativeSavedIds(PersistenceManager pPersMgr)
        {
            int lItemCount = 0;
            string lNewConstraint = "";
            TraceFns.WriteLineIf(true, "Beginning Process of fixing negative ReceiptCharge ids saved to the database.");
            EntityList<ReceiptCharge> lChangeList = new EntityList<ReceiptCharge>();
            EntityList<ReceiptCharge> lNewList = new EntityList<ReceiptCharge>();
            EntityList<ReceiptCharge> lOldList = new EntityList<ReceiptCharge>();
            EntityList<ReceiptCharge> lRecordList = new EntityList<ReceiptCharge>();

            RdbQuery lQuery = new RdbQuery(typeof(Model.ReceiptCharge));
            lQuery.AddClause(ReceiptChargeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            lQuery.AddClause(ReceiptChargeDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
            // Rows whose LocationId is already null are skipped; ClearNegativeSavedIds_1 nulls
            // LocationId on every row it replaces, so a rerun does not pick those rows up again.
            lQuery.AddClause(ReceiptChargeDataRow.LocationIdEntityColumn, EntityQueryOp.NE, null);

            lRecordList.ReplaceRange(pPersMgr.GetEntities<ReceiptCharge>(lQuery, QueryStrategy.DataSourceThenCache));

            string infoBoxMsg;
            if (lRecordList.Count > 0)
            {
                string confirmData = string.Format("Found {0} ReceiptCharges saved with negative ids.", cConvert.ToString(lRecordList.Count));
                confirmData += Environment.NewLine + "Do you want to continue?";
                DialogResult result1 = DevExpress.XtraEditors.XtraMessageBox.Show(confirmData, "Confirm", MessageBoxButtons.YesNo);
                if (result1 == DialogResult.Yes)
                {
                    TraceFns.WriteLineIf(true, string.Format("Found {0} ReceiptCharges saved with negative ids.", cConvert.ToString(lRecordList.Count)));
                    foreach (ReceiptCharge lItem in lRecordList)
                    {
                        // Only rows with no pending local edits are replaced; any other row is
                        // logged and left as it is.
                        if (lItem.RowState == System.Data.DataRowState.Unchanged)
                        {
                            TraceFns.WriteLineIf(true, string.Format("Processing Entity with PrimaryKey: {0}", cConvert.ToString(lItem.PrimaryKey)));
                            ReceiptCharge lItemNew = null;
                            lItemNew = ClearNegativeSavedIds_1(pPersMgr, lItem);
                            // A null result means the helper failed, and the row is skipped and
                            // not counted.
                            if (lItemNew != null)
                            {
                                lNewList.Add(lItemNew);
                                // Both the new copy and the modified old row go into the change
                                // list so they are saved together.
                                lChangeList.Add(lItemNew);
                                lChangeList.Add(lItem);
                                lOldList.Add(lItem);
                                lItemCount += 1;
                            }
                        }
                        else
                        {
                            string lStatus = string.Format("Entity with PrimaryKey: {0} does not have a RowState of Unchanged. Cannot Process", cConvert.ToString(lItem.PrimaryKey));
                            TraceFns.WriteLineIf(true, lStatus);
                        }
                    }

                    if (lChangeList.Count > 0)
                    {
                        int lNewItemsAdded = lNewList.Count;
                        // Each replacement contributes one new and one changed row, so replacing 3
                        // rows gives 6 entries, reported as 3 added and 3 updated.
                        int lExistingItemsChanged = lChangeList.Count - lNewList.Count;

                        string lNewRecordsMsg = string.Format("Saving {0} added and {1} updated records to the database", lNewItemsAdded, lExistingItemsChanged);
                        TraceFns.WriteLineIf(true, lNewRecordsMsg);
                        cPersistenceHelper.SaveChanges_Catch(pPersMgr, lChangeList);
                        TraceFns.WriteLineIf(true, "Saving all remaining changes to the database");
                        // This save picks up changes still pending in the manager, such as
                        // signatures moved to the new ids, which are not in the change list.
                        cPersistenceHelper.SaveChanges_Basic(pPersMgr);

                        DevExpress.XtraEditors.XtraMessageBox.Show("All Changes Saved to database.");
                    }
                }
            }

            // The returned text is shown in the summary as the CHECK constraint.
            lNewConstraint = cModelHelper.CheckCheckConstraint(pPersMgr, "ReceiptCharge", "Id");

            infoBoxMsg = "dbo.ReceiptCharge";
            infoBoxMsg += Environment.NewLine + "Found and corrected {0} record(s) with negative Ids.";
            infoBoxMsg += Environment.NewLine + "CHECK Constraint: {1}";
            DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(infoBoxMsg, lItemCount, lNewConstraint));
        }
        /// <summary>
        /// Builds the replacement for one row: a new entity with a generated id, a copy of the old
        /// row's fields, its signatures pointed at the new id, and the old row's LocationId
        /// cleared. Any exception is logged and yields null, including when CreateReceiptCharge
        /// gives up and returns null, since the first field assignment then throws.
        /// </summary>
        public static Model.ReceiptCharge ClearNegativeSavedIds_1(PersistenceManager pPersMgr, Model.ReceiptCharge itemOld)
        {
            try
            {
                // Allows up to 50 retries after the first attempt to create the entity and
                // generate its id.
                ReceiptCharge lItemNew = CreateReceiptCharge(pPersMgr, itemOld, 50);
                TraceFns.WriteLineIf(true, "Replacement ReceiptCharge Created.");

                // Id is not copied, so the copy keeps its generated id while LocationId and the
                // tender links carry over.
                lItemNew.AcqRefData = itemOld.AcqRefData;
                lItemNew.AID = itemOld.AID;
                lItemNew.AppLabel = itemOld.AppLabel;
                lItemNew.ApprovalCode = itemOld.ApprovalCode;
                lItemNew.Arc = itemOld.Arc;
                lItemNew.CardHolderName = itemOld.CardHolderName;
                lItemNew.CardType = itemOld.CardType;
                lItemNew.CompanyCode = itemOld.CompanyCode;
                lItemNew.CVM = itemOld.CVM;
                lItemNew.Date = itemOld.Date;
                lItemNew.EntryMethod = itemOld.EntryMethod;
                lItemNew.GCTenderId = itemOld.GCTenderId;
                lItemNew.IAD = itemOld.IAD;
                lItemNew.InvoiceNumber = itemOld.InvoiceNumber;
                lItemNew.LocationId = itemOld.LocationId;
                lItemNew.MaskedCardNumber = itemOld.MaskedCardNumber;
                lItemNew.MerchantId = itemOld.MerchantId;
                lItemNew.ProcessData = itemOld.ProcessData;
                lItemNew.ServiceTenderId = itemOld.ServiceTenderId;
                lItemNew.SOPaymentId = itemOld.SOPaymentId;
                lItemNew.TenderID = itemOld.TenderID;
                lItemNew.TerminalId = itemOld.TerminalId;
                lItemNew.TextResponse = itemOld.TextResponse;
                lItemNew.Time = itemOld.Time;
                lItemNew.TimeStamp = itemOld.TimeStamp;
                lItemNew.TimeStampUTC = itemOld.TimeStampUTC;
                lItemNew.Token = itemOld.Token;
                lItemNew.TransNum = itemOld.TransNum;
                lItemNew.TSI = itemOld.TSI;
                lItemNew.TVR = itemOld.TVR;
                lItemNew.Voided = itemOld.Voided;

                TraceFns.WriteLineIf(true, "Basic Fields Set");
                EntityList<EpsSignature> lSignatures = new EntityList<EpsSignature>();
                RdbQuery lQuery = new RdbQuery(typeof(Model.EpsSignature));
                lQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                // Finds the signatures still linked to the old negative id within the current
                // company.
                lQuery.AddClause(EpsSignatureDataRow.ReceiptChargeIdEntityColumn, EntityQueryOp.EQ, itemOld.Id);

                lSignatures.ReplaceRange(pPersMgr.GetEntities<EpsSignature>(lQuery, QueryStrategy.DataSourceThenCache));
                foreach (EpsSignature item in lSignatures)
                {
                    item.ReceiptChargeId = lItemNew.Id;
                }

                // Detaches the old row from its location, which marks it modified; the caller
                // saves it alongside the new row.
                itemOld.LocationId = null;
                TraceFns.WriteLineIf(true, "Old Entity ReceiptCharge link cleared.");

                return lItemNew;
            }
            catch (Exception ex)
            {
                TraceFns.WriteLineIf(true, "Exception during processing. Message: " + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Creates an entity, assigns it a generated id and adds it to the manager. On failure it
        /// calls itself with attemptCount lowered by one, so a start of 50 gives at most 51
        /// attempts; when the count is 0 and the attempt still fails it returns null.
        /// </summary>
        public static Model.ReceiptCharge CreateReceiptCharge(PersistenceManager pPersMgr, Model.ReceiptCharge itemOld, int attemptCount)
        {
            ReceiptCharge lItemNew = null;
            try
            {
                lItemNew = (ReceiptCharge)pPersMgr.CreateEntity(typeof(Model.ReceiptCharge));
                pPersMgr.GenerateId(lItemNew, ReceiptChargeDataRow.IdEntityColumn);
                lItemNew.AddToManager();
            }
            catch (Exception)
            {
                if (attemptCount > 0)
                {
                    attemptCount -= 1;
                    lItemNew = CreateReceiptCharge(pPersMgr, itemOld, attemptCount);
                }
                else
                {
                    lItemNew = null;
                }
            }
            
            return lItemNew;
        }

        /// <summary>
        /// Compares with ==, so only the exact spellings shown match; 'amex' or 'AMEX ' returns
        /// false, and so does null.
        /// </summary>
        public static bool isAmex(string cardType)
        {
            if (cardType == "AMEX") return true;
            else if (cardType == "Amex") return true;

            return false;
        }
        /// <summary>
        /// Reads CardType from the given entity, so a null entity throws instead of returning
        /// false.
        /// </summary>
        public static bool isAmex(Model.ReceiptCharge receiptCharge) { return isAmex(receiptCharge.CardType); }
        /// <summary>
        /// Accepts three exact spellings; any other casing or padding returns false.
        /// </summary>
        public static bool isDiscover(string cardType)
        {
            if (cardType == "DISC") return true;
            else if (cardType == "DCVR") return true;
            else if (cardType == "Discover") return true;

            return false;
        }
        public static bool isDiscover(Model.ReceiptCharge receiptCharge) { return isDiscover(receiptCharge.CardType); }
        /// <summary>
        /// Accepts three exact spellings; 'Mastercard' with a lowercase c does not match.
        /// </summary>
        public static bool isMastercard(string cardType)
        {
            if (cardType == "MC") return true;
            else if (cardType == "M/C") return true;
            else if (cardType == "MasterCard") return true;

            return false;
        }
        public static bool isMastercard(Model.ReceiptCharge receiptCharge) { return isMastercard(receiptCharge.CardType); }
        /// <summary>
        /// Accepts only the two spellings shown; 'visa' in lowercase returns false.
        /// </summary>
        public static bool isVisa(string cardType)
        {
            if (cardType == "VISA") return true;
            else if (cardType == "Visa") return true;

            return false;
        }
        public static bool isVisa(Model.ReceiptCharge receiptCharge) { return isVisa(receiptCharge.CardType); }
    }
}
