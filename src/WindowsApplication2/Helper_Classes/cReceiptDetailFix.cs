/*
 * Repairs ReceiptDetail rows of the current company that were saved with negative Ids, in two
 * passes run from the UI after a Yes/No confirmation. FixNegativeIds finds negative rows still
 * tied to a receipt (LocationId and ReceiptNum set). For each one, FixNegativeIds_1 builds a
 * replacement through CreateReceiptDetail, copies its fields, points every child and return link
 * at the replacement, and then clears the old row's LocationId and ReceiptNum. ClearNegativeIds
 * then finds negative rows with those two fields empty, which includes the old rows left by the
 * first pass, and nulls their remaining link fields.
 */
using System;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using IdeaBlade.Persistence.Rdb;
using System.Windows.Forms;
using IdeaBlade.Util;
using System.ComponentModel;

namespace WindowsApplication2.Helper_Classes
{
    public class cReceiptDetailFix
    {
        /// <summary>
        /// Second pass over negative-Id rows that are already detached from a receipt.
        /// CheckCheckConstraint runs only when no such rows are found, and its returned text is not
        /// shown. When rows are found but the user answers No, nothing changes and no message
        /// follows.
        /// </summary>
        public static void ClearNegativeIds(PersistenceManager pPersMgr)
        {
            TraceFns.WriteLineIf(true, "Beginning Process of fixing negative ReceiptDetail ids saved to the database.");
            EntityList<ReceiptDetail> Storage = new EntityList<ReceiptDetail>();
            EntityList<ReceiptDetail> ReceiptDetails = new EntityList<ReceiptDetail>();

            RdbQuery rdbQuery1 = new RdbQuery(typeof(ReceiptDetail));
            // Company, negative Id and both receipt fields null: the reverse of FixNegativeIds on
            // LocationId and ReceiptNum. A row can match at most one of the two queries, and a row
            // with only one of those fields set matches neither.
            rdbQuery1.AddClause(ReceiptDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            rdbQuery1.AddClause(ReceiptDetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
            rdbQuery1.AddClause(ReceiptDetailDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, null);
            rdbQuery1.AddClause(ReceiptDetailDataRow.ReceiptNumEntityColumn, EntityQueryOp.EQ, null);

            ReceiptDetails.ReplaceRange(pPersMgr.GetEntities<ReceiptDetail>(rdbQuery1, QueryStrategy.DataSourceThenCache));

            if (ReceiptDetails.Count > 0)
            {
                string strMessage = string.Format("Found {0} ReceiptDetails saved with negative ids.",
                    cConvert.ToString(Decimal.Parse(ReceiptDetails.Count.ToString())));
                strMessage = strMessage + Environment.NewLine + "Do you want to continue?";

                DialogResult dlg = XtraMessageBox.Show(strMessage, "Confirm", MessageBoxButtons.YesNo);

                if (dlg == DialogResult.Yes)
                {
                    TraceFns.WriteLineIf(true, string.Format("Begin Processing {0} ReceiptDetails saved with negative ids.",
                        cConvert.ToString(Decimal.Parse(ReceiptDetails.Count.ToString()))));

                    foreach (ReceiptDetail rd in ReceiptDetails)
                    {
                        // Only rows with no pending edits in the manager are changed; other rows
                        // are skipped without any trace, unlike in FixNegativeIds.
                        if (rd.RowState == System.Data.DataRowState.Unchanged)
                        {
                            TraceFns.WriteLineIf(true, string.Format("Processing Entity with PrimaryKey: {0}", cConvert.ToString(rd.PrimaryKey)));
                            // Clears the company and the other link fields on the detached row.
                            // Once saved, the row no longer carries the CompanyCode this query
                            // filters on, so a later run does not find it again.
                            rd.CompanyCode = null;
                            rd.InvGroupId = null;
                            rd.EmployeeId = null;
                            rd.InvSNId = null;
                            rd.InvTaxId = null;
                            rd.ReturnDetailId = null;
                            rd.ReturnSoDetailId = null;
                            rd.SaleCouponHeaderId = null;

                            Storage.Add(rd);
                        }
                    }

                    // With no Unchanged rows, nothing is saved and no message is shown.
                    if (Storage.Count > 0)
                    {
                        int iSaved = Storage.Count;
                        string strSave = string.Format("Saving {0} updated records to the database", iSaved);
                        TraceFns.WriteLineIf(true, strSave);
                        cPersistenceHelper.SaveChanges_Catch(pPersMgr, Storage);
                        XtraMessageBox.Show("All Changes Saved to database.");
                    }
                }
            }
            else
            {
                cModelHelper.CheckCheckConstraint(pPersMgr, "ReceiptDetail", "Id");
            }
        }

        /// <summary>
        /// First pass: replaces each negative-Id ReceiptDetail still attached to a receipt with a
        /// new one and moves its links across. The summary dialog at the end appears on every path;
        /// when nothing is found or the user answers No, it reports 0 records along with the
        /// constraint result.
        /// </summary>
        public static void FixNegativeIds(PersistenceManager pPersMgr)
        {
            int iCount = 0;
            string strCheck = "";

            TraceFns.WriteLineIf(true, "Beginning Process of fixing negative ReceiptDetail ids saved to the database.");

            EntityList<ReceiptDetail> Storage = new EntityList<ReceiptDetail>();
            EntityList<ReceiptDetail> NewDetails = new EntityList<ReceiptDetail>();
            EntityList<ReceiptDetail> OldDetails = new EntityList<ReceiptDetail>();
            EntityList<ReceiptDetail> ReceiptDetails = new EntityList<ReceiptDetail>();
            
            RdbQuery rdbQuery1 = new RdbQuery(typeof(ReceiptDetail));
            rdbQuery1.AddClause(ReceiptDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            rdbQuery1.AddClause(ReceiptDetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
            rdbQuery1.AddClause(ReceiptDetailDataRow.LocationIdEntityColumn, EntityQueryOp.NE, null);
            rdbQuery1.AddClause(ReceiptDetailDataRow.ReceiptNumEntityColumn, EntityQueryOp.NE, null);
            // Loads both InvSN collections, the gift cards and the pack items together with each
            // detail, for FixNegativeIds_1 to read through pDetail's relation properties.
            rdbQuery1.AddSpan(EntityRelations.ReceiptDetail_InvSN);
            rdbQuery1.AddSpan(EntityRelations.ReceiptDetail_InvSN_1);
            rdbQuery1.AddSpan(EntityRelations.ReceiptDetail_ReceiptGiftCard);
            rdbQuery1.AddSpan(EntityRelations.ReceiptDetail_ReceiptPackItem);
            // Oldest first, so replacements are created in the same order as the originals.
            rdbQuery1.AddOrderBy(ReceiptDetailDataRow.CreateDateEntityColumn, ListSortDirection.Ascending);

            ReceiptDetails.ReplaceRange(pPersMgr.GetEntities<ReceiptDetail>(rdbQuery1, QueryStrategy.DataSourceThenCache));

            if (ReceiptDetails.Count > 0)
            {

                string strMessage = string.Format("Found {0} ReceiptDetails saved with negative ids.",
                    cConvert.ToString(Decimal.Parse(ReceiptDetails.Count.ToString())));
                strMessage = strMessage + Environment.NewLine + "Do you want to continue?";

                DialogResult dlg = XtraMessageBox.Show(strMessage, "Confirm", MessageBoxButtons.YesNo);

                if (dlg == DialogResult.Yes)
                {

                    TraceFns.WriteLineIf(true, string.Format("Found {0} ReceiptDetails saved with negative ids.",
                        cConvert.ToString(Decimal.Parse(ReceiptDetails.Count.ToString()))));
                    
                    foreach(ReceiptDetail row in ReceiptDetails)
                    {
                        if(row.RowState == System.Data.DataRowState.Unchanged)
                        {
                            TraceFns.WriteLineIf(true, string.Format("Processing Entity with PrimaryKey: {0}", cConvert.ToString(row.PrimaryKey)));
                            // Null means creating or linking the replacement failed;
                            // FixNegativeIds_1 has then already undone its link changes, so the
                            // row is left out and not counted.
                            ReceiptDetail NewDetail = FixNegativeIds_1(pPersMgr, row);

                            if (NewDetail != null)
                            {
                                // Each success puts two rows in Storage: the replacement first,
                                // then the old row whose LocationId and ReceiptNum were cleared.
                                NewDetails.Add(NewDetail);
                                Storage.Add(NewDetail);
                                Storage.Add(row);
                                OldDetails.Add(row);
                                iCount++;
                            }
                        }
                        else
                        {
                            string strNon = string.Format("Entity with PrimaryKey: {0} does not have a RowState of Unchanged. Cannot Process",
                                cConvert.ToString(row.PrimaryKey));
                            TraceFns.WriteLineIf(true, strNon);
                        }
                    }

                    if (Storage.Count > 0)
                    {
                        int iAdded = NewDetails.Count;
                        // Storage has two entries per success, so both figures equal iCount. For 3
                        // replaced rows, Storage holds 6, giving 3 added and 3 updated.
                        int iUpdated = Storage.Count - NewDetails.Count;
                        string strSave = string.Format("Saving {0} added and {1} updated records to the database", iAdded, iUpdated);
                        TraceFns.WriteLineIf(true, strSave);
                        // Storage holds only the new and old details. The return details, InvSNs,
                        // pack items and gift cards repointed in FixNegativeIds_1 stay modified in
                        // the manager, and the next call, traced as saving the remaining changes,
                        // is the one that covers them.
                        cPersistenceHelper.SaveChanges_Catch(pPersMgr, Storage);
                        TraceFns.WriteLineIf(true, "Saving all remaining changes to the database");
                        cPersistenceHelper.SaveChanges_Basic(pPersMgr);
                        XtraMessageBox.Show("All Changes Saved to database.");
                    }
                }
            }
            // Runs whatever the user chose; the returned text goes into the summary below.
            strCheck = cModelHelper.CheckCheckConstraint(pPersMgr, "ReceiptDetail", "Id");

            string strComplete = "dbo.ReceiptDetail";
            // {0} and {1} are filled by the string.Format in the Show call, with the replaced
            // count and the constraint result.
            strComplete = strComplete + Environment.NewLine + "Found and corrected {0} record(s) with negative Ids.";
            strComplete = strComplete + Environment.NewLine + "CHECK Constraint: {1}";
            XtraMessageBox.Show(string.Format(strComplete, iCount, strCheck));
        }

        /// <summary>
        /// Builds a replacement for pDetail and moves all links onto it, returning the replacement
        /// or null; nothing is saved here. Id is not copied: the replacement keeps the Id from
        /// ReceiptDetail.Create, and every child link is pointed at that Id.
        /// </summary>
        public static ReceiptDetail FixNegativeIds_1(PersistenceManager pPersMgr, ReceiptDetail pDetail)
        {
            ReceiptDetail NewDetail = null;
            EntityList<ReceiptDetail> ReturnDetails = new EntityList<ReceiptDetail>();
            EntityList<InvSN> InvSNs = new EntityList<InvSN>();
            EntityList<InvSN> InvSNs1 = new EntityList<InvSN>();
            EntityList<ReceiptPackItem> ReceiptPackItems = new EntityList<ReceiptPackItem>();
            EntityList<ReceiptGiftCard> ReceiptGiftCards = new EntityList<ReceiptGiftCard>();
            try
            {
                // Up to 51 tries, the first plus 50 retries. If all fail, the result is null and
                // the first assignment below throws NullReferenceException. The catch then returns
                // null with nothing to undo, since NewDetail is still null.
                NewDetail = CreateReceiptDetail(pPersMgr, pDetail, 50);
                TraceFns.WriteLineIf(true, "Replacement ReceiptDetail Created.");

                NewDetail.Barcode = pDetail.Barcode;
                NewDetail.CategoryCode = pDetail.CategoryCode;
                NewDetail.CompanyCode = pDetail.CompanyCode;
                NewDetail.Cost = pDetail.Cost;
                NewDetail.Description = pDetail.Description;
                NewDetail.DiscPerc = pDetail.DiscPerc;
                NewDetail.DiscReason = pDetail.DiscReason;
                NewDetail.EmployeeId = pDetail.EmployeeId;
                NewDetail.ExtPrice = pDetail.ExtPrice;
                NewDetail.InvGroupId = pDetail.InvGroupId;
                NewDetail.InvSNId = pDetail.InvSNId;
                NewDetail.InvTaxId = pDetail.InvTaxId;
                NewDetail.IsARPayment = pDetail.IsARPayment;
                NewDetail.IsGCActivation = pDetail.IsGCActivation;
                NewDetail.IsGiftItem = pDetail.IsGiftItem;
                NewDetail.IsPriceLevelUsed = pDetail.IsPriceLevelUsed;
                NewDetail.IsSplit = pDetail.IsSplit;
                NewDetail.ItemNum = pDetail.ItemNum;
                NewDetail.LocationId = pDetail.LocationId;
                NewDetail.Notes = pDetail.Notes;
                NewDetail.OrigPrice = pDetail.OrigPrice;
                NewDetail.Price = pDetail.Price;
                NewDetail.Quantity = pDetail.Quantity;
                NewDetail.ReceiptNum = pDetail.ReceiptNum;
                NewDetail.ReceiptType = pDetail.ReceiptType;
                NewDetail.ReturnDetailId = pDetail.ReturnDetailId;
                NewDetail.ReturnQty = pDetail.ReturnQty;
                NewDetail.ReturnSoDetailId = pDetail.ReturnSoDetailId;
                NewDetail.ReturnType = pDetail.ReturnType;
                NewDetail.SaleCouponHeaderId = pDetail.SaleCouponHeaderId;
                NewDetail.SaleDate = pDetail.SaleDate;
                NewDetail.Tax = pDetail.Tax;
                TraceFns.WriteLineIf(true, "Basic Fields Set");

                // Return lines that refer to the old row through ReturnDetailId are found by
                // query, as the caller's spans do not load them.
                RdbQuery rdbQuery1 = new RdbQuery(typeof(ReceiptDetail));
                rdbQuery1.AddClause(cPersistenceHelper.CompanyCodeClause);
                rdbQuery1.AddClause(ReceiptDetailDataRow.ReturnDetailIdEntityColumn, EntityQueryOp.EQ, pDetail.Id);

                ReturnDetails.ReplaceRange(pPersMgr.GetEntities<ReceiptDetail>(rdbQuery1, QueryStrategy.DataSourceThenCache));

                foreach (ReceiptDetail row in ReturnDetails)
                {
                    row.ReturnDetailId = NewDetail.Id;
                }

                // Each relation is copied into a local list first, so the catch block can reach
                // the same rows again after their keys no longer point at pDetail.
                InvSNs.ReplaceRange(pDetail.InvSNs);
                foreach (InvSN row in InvSNs)
                {
                    row.ReceiptDetailId = NewDetail.Id;
                }

                InvSNs1.ReplaceRange(pDetail.InvSNs_1);
                foreach (InvSN row in InvSNs1)
                {
                    row.ReceiptDetailIdReturn = NewDetail.Id;
                }

                ReceiptPackItems.ReplaceRange(pDetail.ReceiptPackItems);
                foreach (ReceiptPackItem row in ReceiptPackItems)
                {
                    row.ReceiptDetailId = NewDetail.Id;
                }

                ReceiptGiftCards.ReplaceRange(pDetail.ReceiptGiftCards);
                foreach (ReceiptGiftCard row in ReceiptGiftCards)
                {
                    row.ReceiptDetailId = NewDetail.Id;
                }

                TraceFns.WriteLineIf(true, "Child Entity links changed.");

                // Detaching the old row is the last step, so an exception above leaves these two
                // fields intact. The cleared row now matches the ClearNegativeIds query instead of
                // the FixNegativeIds one.
                pDetail.LocationId = null;
                pDetail.ReceiptNum = null;
                TraceFns.WriteLineIf(true, "Old Entity ReceiptHeader link cleared.");

                return NewDetail;
            }
            catch (Exception expDat)
            {
                TraceFns.WriteLineIf(true, "Exception during processing. Message: " + expDat.Message);
                if (NewDetail != null)
                {
                    // Resets only the links that still hold the new Id back to pDetail.Id, then
                    // deletes the replacement.
                    foreach (ReceiptDetail row in ReturnDetails)
                    {
                        if (row.ReturnDetailId == NewDetail.Id) row.ReturnDetailId = pDetail.Id;
                    }
                    foreach (InvSN row in InvSNs)
                    {
                        if (row.ReceiptDetailId == NewDetail.Id) row.ReceiptDetailId = pDetail.Id;
                    }
                    foreach (InvSN row in InvSNs1)
                    {
                        if (row.ReceiptDetailIdReturn == NewDetail.Id) row.ReceiptDetailIdReturn = pDetail.Id;
                    }
                    foreach (ReceiptPackItem row in ReceiptPackItems)
                    {
                        if (row.ReceiptDetailId == NewDetail.Id) row.ReceiptDetailId = pDetail.Id;
                    }
                    foreach (ReceiptGiftCard row in ReceiptGiftCards)
                    {
                        if (row.ReceiptDetailId == NewDetail.Id) row.ReceiptDetailId = pDetail.Id;
                    }
                    NewDetail.Delete();
                }
                return null;
            }
        }

        /// <summary>
        /// Calls ReceiptDetail.Create and retries by recursion on any exception, decrementing
        /// attemptCount each time; exceptions are never rethrown. With attemptCount 2 the sequence
        /// is: try and fail, call with 1 and fail, call with 0 and fail, then return null, three
        /// tries in all. A value of 0 or below gives a single try.
        /// </summary>
        public static ReceiptDetail CreateReceiptDetail(PersistenceManager pPersMgr, ReceiptDetail pDetail, int attemptCount)
        {
            try
            {
                // The replacement is created on the old row's header and inventory, with
                // InvGroupId and Quantity converted through cConvert.
                ReceiptDetail NewDetail = ReceiptDetail.Create(pPersMgr, pDetail.ReceiptHeader, pDetail.Inventory, cConvert.ToInt64(pDetail.InvGroupId), cConvert.ToDecimal(pDetail.Quantity));
                return NewDetail;
            }
            catch (Exception)
            {
                if (attemptCount > 0)
                {
                    attemptCount--;
                    ReceiptDetail NewDetail = CreateReceiptDetail(pPersMgr, pDetail, attemptCount);
                    return NewDetail;
                }
                return null;
            }
        }
    }
}
