/*
 * Scans a persistence manager's cache for entities that carry a row error, logs them and passes
 * them to SaveErrorCorrect, and offers key-clash handlers for InvQtyAudit, ReceiptDetail and
 * ReceiptHeader entities. Each handler runs a cache-only query requiring every listed column, Id
 * included, to equal the entity's current values. When two or more cached entities match, the
 * passed entity is removed from its manager as a duplicate; otherwise the manager generates a new
 * Id for it and FixTempIds runs. Both the error scan and the duplicate checks read only the cache.
 * CheckForRowErrors catches and logs any exception, while the three handlers have no guard of
 * their own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public partial class cPersistenceHelper
    {
      

        #region CheckForErrors / CheckForRowErrors 

        /// <summary>
        /// Collects every cached entity whose RowError is set, across the types returned by
        /// FixPersistenceOrder, writes one log entry listing them, then calls SaveErrorCorrect with
        /// the same list. With no bad rows it neither logs nor calls SaveErrorCorrect.
        /// </summary>
        public static void CheckForRowErrors(PersistenceManager mPersMgr, bool enableLogging = true)
        {
            // Any exception, whether from the scan, the logging or SaveErrorCorrect, is caught
            // below and only logged, so the caller carries on as if the check had finished.
            try
            {
                var badRows = new List<Entity>();
                // badRows follows this type order, so entities in the log and in the list given to
                // SaveErrorCorrect are grouped by type in the order FixPersistenceOrder returns.
                List<Type> types = FixPersistenceOrder();

                foreach (Type t in types)
                {
                    // CacheOnly limits the search to entities already held by the manager. Both a
                    // null and an empty RowError count as no error, so only rows with actual error
                    // text are kept.
                    IEnumerable<Entity> bRows = mPersMgr.GetEntities(t, QueryStrategy.CacheOnly)
                                            .Where(x => x.RowError != null && x.RowError != "");
                    // The Where result is lazy: Count() runs the filter once, and AddRange runs it
                    // again to copy the matches.
                    if (bRows != null)
                        if (bRows.Count() > 0) badRows.AddRange(bRows);
                }

                if (badRows.Count > 0)
                {
                    // Each bad entity adds one line below this heading, for example "<key>,
                    // RowState: Added, RowError: <text>", built from its PrimaryKey, RowState and
                    // RowError.
                    String strLog = "The following Entities have RowErrors:";
                    foreach (Entity e in badRows)
                    {
                        PrimaryKey pkInfo = e.PrimaryKey;
                        DataRowState rowState = e.RowState;
                        String rowErrors = e.RowError;

                        strLog = strLog + Environment.NewLine +
                            string.Format("{0}, RowState: {1}, RowError: {2}", pkInfo, rowState, rowErrors);
                    }

                    // enableLogging is passed straight to cDebug.log, so callers can turn this
                    // message off while the correction step still runs.
                    cDebug.log(strLog, enableLogging);

                    // The full list is handed on only after it has been logged, so the log shows
                    // each error as it stood before any correction.
                    SaveErrorCorrect(mPersMgr, badRows);
                }
            }
            catch (Exception ex)
            {
                // The method name is passed as context so the logged exception can be traced back
                // to this check.
                cDebug.log_ExMessage(ex, "CheckForRowErrors");
                
            }
        }

        #endregion



        #region Primary Key Violation

        /// <summary>
        /// Handles a key clash for one InvQtyAudit by checking the cache for an exact copy. If two
        /// or more cached rows match every listed column, the entity is dropped; otherwise it
        /// receives a new Id.
        /// </summary>
        static void PrimaryKeyViolation_InvQtyAudit(PersistenceManager mPersMgr, InvQtyAudit invQtyAudit)
        {
            // Every clause uses EQ and all are added to one query, so a cached row matches only if
            // it agrees with invQtyAudit on all fifteen columns, Id included.
            var mQueryInvInvQtyAudits = new RdbQuery(typeof(InvQtyAudit));
            mQueryInvInvQtyAudits.AddClause(InvQtyAuditDataRow.IdEntityColumn, EntityQueryOp.EQ, invQtyAudit.Id);
            mQueryInvInvQtyAudits.AddClause(InvQtyAuditDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, invQtyAudit.CompanyCode);
            mQueryInvInvQtyAudits.AddClause(InvQtyAuditDataRow.CreationPointIdEntityColumn, EntityQueryOp.EQ, invQtyAudit.CreationPointId);
            mQueryInvInvQtyAudits.AddClause(InvQtyAuditDataRow.DocumentNumFullEntityColumn, EntityQueryOp.EQ, invQtyAudit.DocumentNumFull);
            mQueryInvInvQtyAudits.AddClause(InvQtyAuditDataRow.InvQtyIdEntityColumn, EntityQueryOp.EQ, invQtyAudit.InvQtyId);
            mQueryInvInvQtyAudits.AddClause(InvQtyAuditDataRow.IsReviewedEntityColumn, EntityQueryOp.EQ, invQtyAudit.IsReviewed);
            mQueryInvInvQtyAudits.AddClause(InvQtyAuditDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, invQtyAudit.LocationId);
            mQueryInvInvQtyAudits.AddClause(InvQtyAuditDataRow.ModifiedByEntityColumn, EntityQueryOp.EQ, invQtyAudit.ModifiedBy);
            mQueryInvInvQtyAudits.AddClause(InvQtyAuditDataRow.ProgramNameEntityColumn, EntityQueryOp.EQ, invQtyAudit.ProgramName);
            mQueryInvInvQtyAudits.AddClause(InvQtyAuditDataRow.QtyDeltaEntityColumn, EntityQueryOp.EQ, invQtyAudit.QtyDelta);
            mQueryInvInvQtyAudits.AddClause(InvQtyAuditDataRow.QtyOldEntityColumn, EntityQueryOp.EQ, invQtyAudit.QtyOld);
            mQueryInvInvQtyAudits.AddClause(InvQtyAuditDataRow.ReverseEntityColumn, EntityQueryOp.EQ, invQtyAudit.Reverse);
            mQueryInvInvQtyAudits.AddClause(InvQtyAuditDataRow.SourceEntityColumn, EntityQueryOp.EQ, invQtyAudit.Source);
            mQueryInvInvQtyAudits.AddClause(InvQtyAuditDataRow.TimeStampEntityColumn, EntityQueryOp.EQ, invQtyAudit.TimeStamp);
            mQueryInvInvQtyAudits.AddClause(InvQtyAuditDataRow.UniqueKeyEntityColumn, EntityQueryOp.EQ, invQtyAudit.UniqueKey);
            
            
            var invQtyAudits = new EntityList<InvQtyAudit>();
            // ReplaceRange fills the empty list with the cache-only results, so Count below is the
            // number of cached InvQtyAudit rows identical to this one on the queried columns.
            invQtyAudits.ReplaceRange(mPersMgr.GetEntities<InvQtyAudit>(mQueryInvInvQtyAudits, QueryStrategy.CacheOnly));

            // Example: if the cache holds this entity and a second one with the same Id and the
            // same values, the count is 2 and the entity is removed. If only one row matches, the
            // clash is treated as an Id clash and the entity gets a new key.
            if (invQtyAudits.Count > 1)
            {
                // Returning right after removal means no new Id is generated for an entity the
                // manager no longer holds.
                EntityRemoveFromManager(invQtyAudit);
                return;
            }

            // The new Id replaces the clashing key in IdEntityColumn. FixTempIds is then run on
            // the whole manager, not just this entity.
            mPersMgr.GenerateId(invQtyAudit, InvQtyAuditDataRow.IdEntityColumn);
            FixTempIds(mPersMgr);
        }

        /// <summary>
        /// Same check as the InvQtyAudit handler, applied to ReceiptDetail across thirty-three
        /// columns including Id. An exact cached copy causes removal; otherwise a new Id is
        /// generated.
        /// </summary>
        static void PrimaryKeyViolation_ReceiptDetail(PersistenceManager mPersMgr, ReceiptDetail receiptDetail)
        {
            // All clauses are EQ, so a cached ReceiptDetail must equal this one on every listed
            // column, Id included, to be counted.
            var mQueryReceiptDetails = new RdbQuery(typeof(ReceiptDetail));
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.IdEntityColumn, EntityQueryOp.EQ, receiptDetail.Id);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, receiptDetail.Barcode);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.CategoryCodeEntityColumn, EntityQueryOp.EQ, receiptDetail.CategoryCode);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, receiptDetail.CompanyCode);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.CostEntityColumn, EntityQueryOp.EQ, receiptDetail.Cost);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.DescriptionEntityColumn, EntityQueryOp.EQ, receiptDetail.Description);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.DiscPercEntityColumn, EntityQueryOp.EQ, receiptDetail.DiscPerc);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.DiscReasonEntityColumn, EntityQueryOp.EQ, receiptDetail.DiscReason);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, receiptDetail.EmployeeId);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.ExtPriceEntityColumn, EntityQueryOp.EQ, receiptDetail.ExtPrice);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, receiptDetail.InvGroupId);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.InvSNIdEntityColumn, EntityQueryOp.EQ, receiptDetail.InvSNId);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.InvTaxIdEntityColumn, EntityQueryOp.EQ, receiptDetail.InvTaxId);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.IsARPaymentEntityColumn, EntityQueryOp.EQ, receiptDetail.IsARPayment);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.IsGCActivationEntityColumn, EntityQueryOp.EQ, receiptDetail.IsGCActivation);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.IsGiftItemEntityColumn, EntityQueryOp.EQ, receiptDetail.IsGiftItem);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.IsPriceLevelUsedEntityColumn, EntityQueryOp.EQ, receiptDetail.IsPriceLevelUsed);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.IsSplitEntityColumn, EntityQueryOp.EQ, receiptDetail.IsSplit);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, receiptDetail.ItemNum);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, receiptDetail.LocationId);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.NotesEntityColumn, EntityQueryOp.EQ, receiptDetail.Notes);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.OrigPriceEntityColumn, EntityQueryOp.EQ, receiptDetail.OrigPrice);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.PriceEntityColumn, EntityQueryOp.EQ, receiptDetail.Price);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.QuantityEntityColumn, EntityQueryOp.EQ, receiptDetail.Quantity);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.ReceiptNumEntityColumn, EntityQueryOp.EQ, receiptDetail.ReceiptNum);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.ReceiptTypeEntityColumn, EntityQueryOp.EQ, receiptDetail.ReceiptType);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.ReturnDetailIdEntityColumn, EntityQueryOp.EQ, receiptDetail.ReturnDetailId);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.ReturnQtyEntityColumn, EntityQueryOp.EQ, receiptDetail.ReturnQty);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.ReturnSoDetailIdEntityColumn, EntityQueryOp.EQ, receiptDetail.ReturnSoDetailId);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.ReturnTypeEntityColumn, EntityQueryOp.EQ, receiptDetail.ReturnType);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.SaleCouponHeaderIdEntityColumn, EntityQueryOp.EQ, receiptDetail.SaleCouponHeaderId);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.SaleDateEntityColumn, EntityQueryOp.EQ, receiptDetail.SaleDate);
            mQueryReceiptDetails.AddClause(ReceiptDetailDataRow.TaxEntityColumn, EntityQueryOp.EQ, receiptDetail.Tax);
            
            var receiptDetails = new EntityList<ReceiptDetail>();
            receiptDetails.ReplaceRange(mPersMgr.GetEntities<ReceiptDetail>(mQueryReceiptDetails, QueryStrategy.CacheOnly));

            // A count above one means two or more cached ReceiptDetail rows share these exact
            // values, so this one is removed rather than re-keyed.
            if (receiptDetails.Count > 1)
            {
                EntityRemoveFromManager(receiptDetail);
                return;
            }

            // The condition is the constant true, so this trace line is written whenever a
            // ReceiptDetail reaches Id regeneration.
            TraceFns.WriteLineIf(true, "Attempting generate new PK for ReceiptDetail");
            // Generating the Id and then running FixTempIds follows the same order as the other
            // two handlers.
            mPersMgr.GenerateId(receiptDetail, ReceiptDetailDataRow.IdEntityColumn);
            FixTempIds(mPersMgr);
        }

        /// <summary>
        /// Same check as the other handlers, applied to ReceiptHeader across thirty-nine columns
        /// including Id. An exact cached copy causes removal; otherwise the header is given a new
        /// Id.
        /// </summary>
        static void PrimaryKeyViolation_ReceiptHeader(PersistenceManager mPersMgr, ReceiptHeader receiptHeader)
        {
            // Every clause must hold at once, so a cached header counts only if all these columns,
            // Id included, equal this header's values.
            var mQueryReceiptHeaders = new RdbQuery(typeof(ReceiptHeader));
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.IdEntityColumn, EntityQueryOp.EQ, receiptHeader.Id);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, receiptHeader.CompanyCode);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.ArchivedEntityColumn, EntityQueryOp.EQ, receiptHeader.Archived);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.ChangeDueEntityColumn, EntityQueryOp.EQ, receiptHeader.ChangeDue);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.CreatedByEntityColumn, EntityQueryOp.EQ, receiptHeader.CreatedBy);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, receiptHeader.CustomerCode);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.DiscPercEntityColumn, EntityQueryOp.EQ, receiptHeader.DiscPerc);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.DiscReasonEntityColumn, EntityQueryOp.EQ, receiptHeader.DiscReason);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.EstimateHeaderIdEntityColumn, EntityQueryOp.EQ, receiptHeader.EstimateHeaderId);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.HasBeenHeldEntityColumn, EntityQueryOp.EQ, receiptHeader.HasBeenHeld);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.IsTaxInclusiveEntityColumn, EntityQueryOp.EQ, receiptHeader.IsTaxInclusive);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, receiptHeader.LocationId);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.LoyaltyIdEntityColumn, EntityQueryOp.EQ, receiptHeader.LoyaltyId);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.LoyaltyPointsEarnedEntityColumn, EntityQueryOp.EQ, receiptHeader.LoyaltyPointsEarned);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.Notes1EntityColumn, EntityQueryOp.EQ, receiptHeader.Notes1);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.Notes2EntityColumn, EntityQueryOp.EQ, receiptHeader.Notes2);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.Notes3EntityColumn, EntityQueryOp.EQ, receiptHeader.Notes3);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.Notes4EntityColumn, EntityQueryOp.EQ, receiptHeader.Notes4);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.NotesLongEntityColumn, EntityQueryOp.EQ, receiptHeader.NotesLong);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.OrigRecIdEntityColumn, EntityQueryOp.EQ, receiptHeader.OrigRecId);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.OrigSoIdEntityColumn, EntityQueryOp.EQ, receiptHeader.OrigSoId);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.EQ, receiptHeader.ReceiptDateTime);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.ReceiptDiscAmtEntityColumn, EntityQueryOp.EQ, receiptHeader.ReceiptDiscAmt);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.ReceiptNumEntityColumn, EntityQueryOp.EQ, receiptHeader.ReceiptNum);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.ReceiptTypeEntityColumn, EntityQueryOp.EQ, receiptHeader.ReceiptType);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.ReferalNameEntityColumn, EntityQueryOp.EQ, receiptHeader.ReferalName);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.ReferalTypeIdEntityColumn, EntityQueryOp.EQ, receiptHeader.ReferalTypeId);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.RestockingFeeEntityColumn, EntityQueryOp.EQ, receiptHeader.RestockingFee);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.SaleCouponIdEntityColumn, EntityQueryOp.EQ, receiptHeader.SaleCouponId);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.SubTotalEntityColumn, EntityQueryOp.EQ, receiptHeader.SubTotal);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.TaxEntityColumn, EntityQueryOp.EQ, receiptHeader.Tax);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.TaxGroupIdEntityColumn, EntityQueryOp.EQ, receiptHeader.TaxGroupId);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.TenderAmountEntityColumn, EntityQueryOp.EQ, receiptHeader.TenderAmount);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.TotalARPaymentsEntityColumn, EntityQueryOp.EQ, receiptHeader.TotalARPayments);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.TotalEntityColumn, EntityQueryOp.EQ, receiptHeader.Total);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.TotalSalesEntityColumn, EntityQueryOp.EQ, receiptHeader.TotalSales);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.VoidByEntityColumn, EntityQueryOp.EQ, receiptHeader.VoidBy);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.VoidReasonEntityColumn, EntityQueryOp.EQ, receiptHeader.VoidReason);
            mQueryReceiptHeaders.AddClause(ReceiptHeaderDataRow.VoidTimeEntityColumn, EntityQueryOp.EQ, receiptHeader.VoidTime);
            
            var receiptHeaders = new EntityList<ReceiptHeader>();
            receiptHeaders.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(mQueryReceiptHeaders, QueryStrategy.CacheOnly));

            // Example: this header and one cached copy with identical values give a count of 2 and
            // a removal. A count of 1 falls through to Id regeneration.
            if (receiptHeaders.Count > 1)
            {
                EntityRemoveFromManager(receiptHeader);
                return;
            }
            
            // FixTempIds runs after the new Id is set, once for the whole manager.
            mPersMgr.GenerateId(receiptHeader, ReceiptHeaderDataRow.IdEntityColumn);
            FixTempIds(mPersMgr);
        }

        #endregion

    }

}
