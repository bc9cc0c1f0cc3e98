/*
 * Imports one journal batch into the database: receipts, Zouts, transfer orders, purchase orders,
 * sales orders, sales-order tenders and service orders, in that fixed order. Each section walks
 * its array, updates the progress box, and gates every item on a chain of Load lookups that must
 * all return true. Those lookups and the Create steps share instance fields such as mPersMgr,
 * mTransaction, bHeader, bSoHeader, bServiceHeader, mCompanyAddress and the new-number fields, so
 * the calls within one item must run in the order shown. Most items are saved one by one as they
 * are built, a final save flushes anything left pending, and any exception that escapes ends the
 * import with a logged error and a message box. The receipt and sales-order LoadAssociate
 * overloads and the receipt LoadBarcode work as lookups that fill mAssociate, mBarcode and
 * bBarcode for the steps that follow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using BackOfficeV1_4.Prompts;
using AppHelper;

namespace BackOfficeV1_4.Helper_Classes
{
    public partial class cJournalImport
    {
        #region Import
        /// <summary>
        /// Runs every section of pTransaction against pPersMgr. Each receipt, Zout, order and
        /// tender is saved on its own, so items saved before a failure stay in the database even
        /// when a later exception ends the import. The read of pTransaction.UpdateQuantities is
        /// inside the try, so a null transaction is also caught and reported through the message
        /// box and never reaches the caller.
        /// </summary>
        public void ImportJournalList(PersistenceManager pPersMgr, Transaction pTransaction)
        {
            // Progress counters start at 0 of 1, so the box shows an empty bar before the first
            // section sets its real count.
            cProgressBox.Show();
            //
            int vCntr = 0;
            int vMax = 1;

            cProgressBox.UpdateProgress(vCntr, vMax, "Importing ...");
            //
            try
            {
                // These fields are read by the Load and Create helpers used below, so they must be
                // set before any section runs.
                mPersMgr = pPersMgr;
                mTransaction = pTransaction;
                //
                bool vUpdateQty = pTransaction.UpdateQuantities;
                bool vSaveOk;
                SaveResult vResult;
                // vOrigId holds only the header's original-receipt id. It decides whether the link
                // checks below run; the header itself is never changed through this variable.
                Int64? vOrigId;
                //
                if (mTransaction.Receipt != null)
                {
                    // Every section resets the counter and sets the maximum to its own array
                    // length. With 5 receipts the box moves from 0 of 5 through 1 of 5 up to 5 of
                    // 5, and the next section starts again at 0.
                    vCntr = 0;
                    vMax = mTransaction.Receipt.Length;
                    //
                    cProgressBox.UpdateProgress(vCntr, vMax, "Importing Receipts");
                    //
                    foreach (TransactionReceipt bReceipt in mTransaction.Receipt)
                    {
                        // The counter is raised before the update, so the first item already shows
                        // as 1 of n and the last shows as n of n.
                        vCntr++;
                        //
                        cProgressBox.UpdateProgress(vCntr, vMax, "Importing Receipts");
                        //
                        if (LoadStore(bReceipt))
                        {
                            // Store, company address, cashier and receipt-header lookups form a
                            // chain. When any of them returns false, the receipt is skipped with
                            // nothing logged and nothing created or saved for it.
                            if (LoadCompanyAddress(bReceipt))
                            {
                                if (LoadCashier(bReceipt))
                                {
                                    if (LoadReceiptHeader(bReceipt)) //Load ReceiptHeader
                                    {
                                        vSaveOk = true;
                                        //
                                        if (vSaveOk)
                                        {
                                            // When the terminal's receipt number already exists, a
                                            // fresh number is generated; otherwise the terminal's
                                            // number is kept. Either way newReceiptNum is set
                                            // before the header is created.
                                            if (CheckExistingReceiptNum(bReceipt))
                                                GenerateNewRecieptNum();
                                            else
                                                newReceiptNum = bReceipt.ReceiptNum;
                                            //
                                            CreateNewReceiptHeader(bReceipt);
                                            //
                                            foreach (TransactionReceiptEmployee vEmp in bReceipt.Sales_Associates)
                                            {
                                                // Each sales associate runs a fresh lookup that
                                                // replaces the contents of mAssociate. Associates
                                                // whose user name matches no employee of the company
                                                // create no staff row, and the receipt carries on
                                                // without them.
                                                if (LoadAssociate(vEmp))
                                                {
                                                    CreateNewReceiptStaff();
                                                }
                                            }
                                            //
                                            if (bReceipt.Customer != null)
                                            {
                                                // When the customer lookup fails, the header keeps
                                                // whatever customer code it was created with, and
                                                // the receipt is still imported.
                                                if (LoadCustomer(bReceipt.Customer))
                                                {
                                                    try
                                                    {
                                                        // An empty customer list, or one whose first entry
                                                        // does not fit, throws here. The exception is
                                                        // swallowed, so the receipt is saved without a
                                                        // customer code.
                                                        bHeader.CustomerCode = mCustomer[0].CustomerCode;
                                                    }
                                                    catch { }
                                                }
                                            }
                                            //
                                            if (mImportDetailTemp == null)
                                                mImportDetailTemp = new EntityList<ReceiptDetail>();
                                            // The temporary detail list is reused across receipts
                                            // and must be emptied first, otherwise the previous
                                            // receipt's lines would be re-stamped below.
                                            mImportDetailTemp.Clear();
                                            //
                                            foreach (TransactionReceiptDetail vDetail in bReceipt.Details) //Load ReceiptDetail - Update Inventory Totals
                                            {
                                                // A detail whose barcode is found goes through the
                                                // inventory lookup as a standard line. One whose
                                                // barcode is not found but carries a gift-card
                                                // prefix becomes a gift-card line. Any other
                                                // unmatched line falls back to LoadInventory2. A
                                                // line that fails its inventory lookup is dropped
                                                // with nothing logged.
                                                if (LoadBarcode(vDetail))
                                                {
                                                    if (LoadInventory(vDetail))
                                                    {
                                                        // The receipt time is converted to a nullable
                                                        // DateTime for every line and passed in together
                                                        // with the batch-wide quantity flag and the Standard
                                                        // detail type.
                                                        CreateNewReceiptDetail(vDetail, cConvert.ToDateTimeVar(bReceipt.ReceiptTime), (int)cEnum.ReceiptDetType.Standard, vUpdateQty);
                                                    }
                                                }
                                                else if (vDetail.Barcode.StartsWith("*GC Activate") | vDetail.Barcode.StartsWith("*GC Add Value*"))
                                                {
                                                    // Gift-card lines never go through an inventory
                                                    // lookup; only the raw detail, the receipt time and
                                                    // the quantity flag are passed.
                                                    CreateNewReceiptDetailGC(vDetail, cConvert.ToDateTimeVar(bReceipt.ReceiptTime), vUpdateQty);
                                                }
                                                else
                                                {
                                                    // This fallback runs only when neither the barcode
                                                    // lookup nor either gift-card prefix matched.
                                                    if (LoadInventory2(vDetail))
                                                    {
                                                        CreateNewReceiptDetail2(vDetail, cConvert.ToDateTimeVar(bReceipt.ReceiptTime), vUpdateQty);
                                                    }
                                                }
                                            }
                                            //
                                            ((ReceiptHeaderDataRow)bHeader).SubTotal = bReceipt.SubTotal;
                                            ((ReceiptHeaderDataRow)bHeader).Tax = bReceipt.Tax;
                                            ((ReceiptHeaderDataRow)bHeader).Total = bReceipt.Total;
                                            //
                                            if (bReceipt.ReceiptType == "Sale")
                                                ((ReceiptHeaderDataRow)bHeader).ReceiptType = (int)cEnum.ReceiptType.Sale;
                                            else if (bReceipt.ReceiptType == "Return")
                                                ((ReceiptHeaderDataRow)bHeader).ReceiptType = (int)cEnum.ReceiptType.Return;
                                            else if (bReceipt.ReceiptType == "Cancelled")
                                                ((ReceiptHeaderDataRow)bHeader).ReceiptType = (int)cEnum.ReceiptType.Cancel;
                                            else if (bReceipt.ReceiptType == "Voided")
                                                ((ReceiptHeaderDataRow)bHeader).ReceiptType = (int)cEnum.ReceiptType.Void;
                                            else if (bReceipt.ReceiptType == "Void")
                                                ((ReceiptHeaderDataRow)bHeader).ReceiptType = (int)cEnum.ReceiptType.Void;
                                            else if (bReceipt.ReceiptType == "Held")
                                            {
                                                ((ReceiptHeaderDataRow)bHeader).ReceiptType = (int)cEnum.ReceiptType.Recall;
                                                ((ReceiptHeaderDataRow)bHeader).HasBeenHeld = true;
                                            }
                                            //
                                            if (((ReceiptHeaderDataRow)bHeader).ReceiptType != (int)cEnum.ReceiptType.Return)
                                                ((ReceiptHeaderDataRow)bHeader).OrigRecId = null;
                                            //
                                            if (((ReceiptHeaderDataRow)bHeader).ReceiptType == (int)cEnum.ReceiptType.Void)
                                            {
                                                ((ReceiptHeaderDataRow)bHeader).VoidBy = cConvert.ToInt64Var(bReceipt.VoidBy);
                                                ((ReceiptHeaderDataRow)bHeader).VoidReason = bReceipt.VoidReason;
                                                // A void time earlier than the receipt time is
                                                // raised to the receipt time. A null void time
                                                // compares false here and stays null.
                                                DateTime? vVoidTime = cConvert.ToDateTimeVar(bReceipt.VoidTime);
                                                if (vVoidTime < ((ReceiptHeaderDataRow)bHeader).ReceiptDateTime)
                                                    vVoidTime = ((ReceiptHeaderDataRow)bHeader).ReceiptDateTime;
                                                ((ReceiptHeaderDataRow)bHeader).VoidTime = vVoidTime;
                                            }
                                            //
                                            foreach (TransactionReceiptTender vTender in bReceipt.Tenders) //Load ReceiptTender
                                            {
                                                // Tenders whose type cannot be found are dropped.
                                                // SubTotal, Tax and Total were already copied from
                                                // the journal, so a dropped tender leaves the header
                                                // totals unchanged.
                                                if (LoadTenderType(vTender))
                                                {
                                                    // Tenders are created only after the header type and
                                                    // the void fields are set, and before the dates are
                                                    // stamped and the temporary detail lines are
                                                    // re-keyed.
                                                    CreateNewReceiptTender(vTender);
                                                }
                                            }
                                            //
                                            ((ReceiptHeaderDataRow)bHeader).ModifyDate = DateTime.Now;
                                            ((ReceiptHeaderDataRow)bHeader).CreateDate = DateTime.Now;
                                            //
                                            foreach (ReceiptDetail vRDetail in mImportDetailTemp)
                                            {
                                                ((ReceiptDetailDataRow)vRDetail).LocationId = ((ReceiptHeaderDataRow)bHeader).LocationId;
                                                ((ReceiptDetailDataRow)vRDetail).ReceiptNum = ((ReceiptHeaderDataRow)bHeader).ReceiptNum;
                                            }
                                            //
                                            mPersMgr.DefaultSaveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();
                                            //
                                            vOrigId = ((ReceiptHeaderDataRow)bHeader).OrigRecId;
                                            // The original receipt link is dropped when the
                                            // referenced header is empty, detached or deleted, so
                                            // the save is not rejected on the self-referencing
                                            // key.
                                            if(vOrigId != null)
                                            {
                                                // The three checks run in order and the first one
                                                // that matches clears the link. CompanyCode is
                                                // tested on the related header reached through the
                                                // ReceiptHeader navigation, before its RowState is
                                                // read.
                                                if (((ReceiptHeaderDataRow)((ReceiptHeaderDataRow)bHeader).ReceiptHeader).CompanyCode == null)
                                                {
                                                    ((ReceiptHeaderDataRow)bHeader).OrigRecId = null;
                                                }
                                                else if (((ReceiptHeaderDataRow)bHeader).ReceiptHeader.RowState == DataRowState.Detached)
                                                {
                                                    ((ReceiptHeaderDataRow)bHeader).OrigRecId = null;
                                                }
                                                else if (((ReceiptHeaderDataRow)bHeader).ReceiptHeader.RowState == DataRowState.Deleted)
                                                {
                                                    ((ReceiptHeaderDataRow)bHeader).OrigRecId = null;
                                                }
                                            }
                                            //
                                            vResult = cPersistenceHelper.SaveChanges_Basic(mPersMgr);
                                            // A failed first save does not stop this receipt. The
                                            // code logs the failure and still goes on to the
                                            // totals update and the second save.
                                            if (!vResult.Ok)
                                            {
                                                cDebug.log(true, "Receipt not Saved.");
                                                if (vResult.Exception != null)
                                                {
                                                    // The message is kept so its text can be searched
                                                    // for the self-referencing key name. When it is
                                                    // found, OrigRecId is cleared, so the second save
                                                    // below writes the header without the link.
                                                    string vMssg = vResult.Exception.Message;
                                                    cDebug.log(true, "Exception Message: " + vMssg);
                                                    cDebug.log(true, "Exception StackTrace: " + vResult.Exception.StackTrace);
                                                    //
                                                    if(vMssg.Contains("FK_ReceiptHeader_ReceiptHeader1"))
                                                    {
                                                        ((ReceiptHeaderDataRow)bHeader).OrigRecId = null;
                                                    }
                                                }
                                            }
                                            // Customer and workstation totals are updated even
                                            // when the receipt save failed, and the second save
                                            // writes them together with any pending receipt
                                            // changes.
                                            cCustomer.UpdateCustomerTotals(bHeader);
                                            // Workstation totals are found for the same header
                                            // right after the customer totals are updated, so both
                                            // changes go into the next save.
                                            FindWkstTotals(bHeader);
                                            // The second save result is checked only for logging;
                                            // the loop moves on to the next receipt either way.
                                            vResult = cPersistenceHelper.SaveChanges_Basic(mPersMgr);
                                            if (!vResult.Ok)
                                            {
                                                // Only the second save's failure is logged here. No
                                                // receipt fields are changed in response.
                                                cDebug.log(true, "WkstTotals not Saved.");
                                                if (vResult.Exception != null)
                                                {
                                                    cDebug.log(true, "Exception Message: " + vResult.Exception.Message);
                                                    cDebug.log(true, "Exception StackTrace: " + vResult.Exception.StackTrace);
                                                }
                                            }
                                            //
                                            newEmployeeId = null;
                                        }
                                    }
                                }
                            }
                        }
                        //
                    }
                    //
                }
                //
                if (mTransaction.Zout != null)
                {
                    // The Zout section reuses the shared counter and resets it to 0 of the Zout
                    // array length.
                    vCntr = 0;
                    vMax = mTransaction.Zout.Length;
                    //
                    cProgressBox.UpdateProgress(vCntr, vMax, "Importing Zouts");
                    //
                    foreach (TransactionZout bZout in mTransaction.Zout)
                    {
                        //
                        vCntr++;
                        //
                        cProgressBox.UpdateProgress(vCntr, vMax, "Importing Zouts");
                        //
                        if (LoadStore(bZout))
                        {
                            // Zouts pass through the same store, company address and cashier chain
                            // as receipts, but with no header lookup after it.
                            if (LoadCompanyAddress(bZout))
                            {
                                if (LoadCashier(bZout))
                                {
                                    // A Zout is saved straight away and its save result is not
                                    // checked.
                                    CreateNewZout(bZout);
                                    cPersistenceHelper.SaveChanges_Basic(mPersMgr);
                                }
                            }
                        }
                        //
                    }
                    //
                }
                //
                if (mTransaction.TransferOrder != null)
                {
                    // The transfer order section also resets the counter and maximum to its own
                    // array length.
                    vCntr = 0;
                    vMax = mTransaction.TransferOrder.Length;
                    //
                    cProgressBox.UpdateProgress(vCntr, vMax, "Importing TransferOrders");
                    //
                    foreach (TransactionTransferOrder bOrder in mTransaction.TransferOrder)
                    {
                        //
                        vCntr++;
                        //
                        cProgressBox.UpdateProgress(vCntr, vMax, "Importing TransferOrders");
                        //
                        if (LoadCompanyAddress(bOrder))
                        {
                            // Transfer orders check the company address before the store, which
                            // reverses the order used by the other sections, and then run a second
                            // store lookup before the cashier.
                            if (LoadStore(bOrder))
                            {
                                if (LoadStore2(bOrder))
                                {
                                    if (LoadCashier(bOrder))
                                    {
                                        // A transfer already on file is not recreated, but a save
                                        // still runs for it and flushes any pending changes.
                                        TransferHeader bHeader = CheckExistingTransferHeader(bOrder);
                                        // This local bHeader is a TransferHeader declared inside
                                        // the block. It hides the receipt header field of the same
                                        // name only within this block, so the receipt logic above
                                        // is not affected.
                                        if (bHeader == null)
                                        {
                                            CreateNewTransferHeader(bOrder);
                                            //
                                            foreach (TransactionTransferOrderDetail vDetail in bOrder.Details)
                                            {
                                                // Transfer details are looked up only through
                                                // LoadInventory2, with no barcode step. Lines that
                                                // fail the lookup are left out of the new transfer.
                                                if (LoadInventory2(vDetail))
                                                {
                                                    CreateNewTransferDetail(vDetail);
                                                }
                                            }
                                        }
                                        //
                                        //Save Changes
                                        vResult = cPersistenceHelper.SaveChanges_Basic(mPersMgr);
                                        // Only the presence of entities with errors is logged
                                        // here, not whether the save succeeded.
                                        if (vResult.EntitiesWithErrors != null)
                                        {
                                            // Only the presence of the error list is logged; the
                                            // entities and messages in it are not written out.
                                            cDebug.log(false, "EntitiesWithErrors Found");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                //
                if (mTransaction.PurchaseOrder != null)
                {
                    // The purchase order section resets the progress counter and maximum to the
                    // purchase order count.
                    vCntr = 0;
                    vMax = mTransaction.PurchaseOrder.Length;
                    //
                    cProgressBox.UpdateProgress(vCntr, vMax, "Importing PurchaseOrders");
                    //
                    foreach (TransactionPurchaseOrder bOrder in mTransaction.PurchaseOrder)
                    {
                        //
                        vCntr++;
                        //
                        cProgressBox.UpdateProgress(vCntr, vMax, "Importing PurchaseOrders");
                        //
                        if (LoadStore(bOrder))
                        {
                            if (LoadCompanyAddress(bOrder))
                            {
                                if (LoadCashier(bOrder))
                                {
                                    // A purchase order also needs its vendor and PO header lookups
                                    // to succeed after store, company address and cashier, or it
                                    // is skipped without a log entry.
                                    if (LoadVendor(bOrder))
                                    {
                                        if (LoadPoHeader(bOrder))
                                        {
                                            // When the purchase order number already exists, a new
                                            // one is generated. Otherwise newSoNum receives the PO
                                            // number, so the PO header creation reads it from that
                                            // shared field.
                                            if (CheckExistingPurchaseOrder(bOrder))
                                                GenerateNewPoNum();
                                            else
                                                newSoNum = cConvert.ToInt64(bOrder.PONum);
                                            //
                                            CreateNewPoHeader(bOrder);
                                            //
                                            foreach (TransactionReceivingDetail vDetail in bOrder.Details)
                                            {
                                                // Receiving details that fail the inventory lookup
                                                // are skipped. The header is still stamped with
                                                // dates and saved.
                                                if (LoadInventory(vDetail))
                                                {
                                                    CreateNewPoDetail(vDetail);
                                                }
                                            }
                                            //
                                            ((SOHeaderDataRow)bSoHeader).ModifyDate = DateTime.Now;
                                            ((SOHeaderDataRow)bSoHeader).CreateDate = DateTime.Now;
                                            //
                                            cPersistenceHelper.SaveChanges_Basic(mPersMgr);
                                            //
                                            newEmployeeId = null;
                                        }
                                    }
                                }
                            }
                        }
                        //
                    }
                }
                //
                if (mTransaction.SalesOrder != null)
                {
                    // The sales order section resets the progress counter and maximum to the sales
                    // order count.
                    vCntr = 0;
                    vMax = mTransaction.SalesOrder.Length;
                    //
                    cProgressBox.UpdateProgress(vCntr, vMax, "Importing SalesOrders");
                    //
                    foreach (TransactionSalesOrder vOrder in mTransaction.SalesOrder)
                    {
                        //
                        vCntr++;
                        //
                        cProgressBox.UpdateProgress(vCntr, vMax, "Importing SalesOrders");
                        //
                        if (LoadStore(vOrder))
                        {
                            if (LoadCompanyAddress(vOrder))
                            {
                                if (LoadCashier(vOrder))
                                {
                                    // The employee user name on the order must match an employee
                                    // of the current company, or the whole order is skipped.
                                    if (LoadAssociate(vOrder))
                                    {
                                        // A customer missing from the database is created from the
                                        // order and then looked up again, so the order is imported
                                        // only if that second lookup succeeds.
                                        Boolean vCustFlag = true;
                                        vCustFlag = LoadCustomer(vOrder);
                                        if (!vCustFlag)
                                        {
                                            // The customer is created only when the first lookup
                                            // failed. A customer already on file is never created
                                            // a second time.
                                            CreateCustomer(vOrder);
                                        }
                                        // This second lookup runs whether or not a customer was
                                        // just created, and it decides whether the order
                                        // continues.
                                        if (LoadCustomer(vOrder))
                                        {
                                            if (LoadSoHeader(vOrder))
                                            {
                                                // vFlag stays true unless skipping existing orders
                                                // is turned on in the company settings and an exact
                                                // duplicate is found below.
                                                Boolean vFlag = true;
                                                //
                                                if (BackOfficeV1_4.Settings.CompanySettings.Default.JournalSkipExisting)
                                                {
                                                    // A header counts as a duplicate only if company,
                                                    // location, SO number, order date, subtotal, tax and
                                                    // total are all equal. For example, SO 1001 with a
                                                    // total of 50.00 on file against 49.99 in the
                                                    // journal is not a duplicate, so it goes on to
                                                    // import. Text in SoNum or OrderDate that cannot be
                                                    // converted throws, and the outer catch then ends
                                                    // the whole import.
                                                    Predicate<SOHeader> localFind = delegate (SOHeader pHeader)
                                                    {
                                                        if (((SOHeaderDataRow)pHeader).CompanyCode == cCompany.CompanyCode)
                                                        {
                                                            if (((SOHeaderDataRow)pHeader).LocationId == mCompanyAddress[0].LocationId)
                                                            {
                                                                if (((SOHeaderDataRow)pHeader).SONum == Convert.ToInt64(vOrder.SoNum))
                                                                {
                                                                    if (((SOHeaderDataRow)pHeader).OrderDate == Convert.ToDateTime(vOrder.OrderDate))
                                                                    {
                                                                        if (((SOHeaderDataRow)pHeader).SubTotal == cConvert.ToDecimal(vOrder.SubTotal))
                                                                        {
                                                                            if (((SOHeaderDataRow)pHeader).Tax == cConvert.ToDecimal(vOrder.Tax))
                                                                            {
                                                                                if (((SOHeaderDataRow)pHeader).Total == cConvert.ToDecimal(vOrder.Total))
                                                                                {
                                                                                    return true;
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        return false;
                                                    };

                                                    // Only headers already held in mSoHeader are
                                                    // searched; no database query runs for this check.
                                                    List<SOHeader> m = mSoHeader.FindAll(localFind);
                                                    if (m.Count > 0)
                                                        vFlag = false;
                                                }
                                                //
                                                if (vFlag)
                                                {
                                                    // The existence check decides between two paths:
                                                    // completing an order already on file, or creating a
                                                    // header, with a fresh number when the journal's
                                                    // number is taken.
                                                    Boolean vSoFlag = CheckExistingSalesOrder(vOrder);
                                                    // An order that already exists and arrives marked
                                                    // complete only updates the completion fields of the
                                                    // cached header. Any other order gets a header and
                                                    // details created, with a new number when the
                                                    // journal's number is taken.
                                                    if (vSoFlag && vOrder.OrderComplete == "True")
                                                    {
                                                        // The query keys on company, the first loaded
                                                        // location, and the journal's SO number as given.
                                                        RdbQuery vQry3 = new RdbQuery(typeof(SOHeader));
                                                        vQry3.AddClause(CompanyLocationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                                                        vQry3.AddClause("LocationId", EntityQueryOp.EQ, mCompanyAddress[0].LocationId);
                                                        vQry3.AddClause("SoNum", EntityQueryOp.EQ, vOrder.SoNum);
                                                        // The lookup uses CacheOnly, so it finds only
                                                        // headers already loaded by the earlier lookups.
                                                        // When the header is not in cache, the order is left
                                                        // unchanged.
                                                        SOHeader bOrder = this.mPersMgr.GetEntity<SOHeader>(vQry3, QueryStrategy.CacheOnly);
                                                        // A missing or empty cached header leaves the
                                                        // existing order unchanged, but the save below still
                                                        // runs.
                                                        if (bOrder != null)
                                                        {
                                                            // The CompanyCode check skips an entity that came
                                                            // back with no company code, so no completion fields
                                                            // are written to it.
                                                            if (((SOHeaderDataRow)bOrder).CompanyCode !=  null)
                                                            {
                                                                ((SOHeaderDataRow)bOrder).OrderComplete = cConvert.ToBool(vOrder.OrderComplete);
                                                                ((SOHeaderDataRow)bOrder).OrderCompleteDate = cConvert.ToDateTimeVar(vOrder.OrderCompleteDate);
                                                                ((SOHeaderDataRow)bOrder).ModifyDate = DateTime.Now;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A number already taken but not marked complete
                                                        // gets a generated number. Otherwise the journal's
                                                        // SO number is stored in newSoNum before the header
                                                        // is created.
                                                        if (vSoFlag)
                                                            GenerateNewSoNum();
                                                        else
                                                            newSoNum = cConvert.ToInt64(vOrder.SoNum);
                                                        //
                                                        CreateNewSoHeader(vOrder);
                                                        //
                                                        foreach (TransactionSalesOrderDetail vDetail in vOrder.Details)
                                                        {
                                                            // Sales order lines need a barcode match and an
                                                            // inventory match. Unlike receipts, there is no
                                                            // fallback lookup for an unmatched barcode.
                                                            if (LoadBarcode(vDetail))
                                                            {
                                                                if (LoadInventory(vDetail))
                                                                {
                                                                    CreateNewSoDetail(vDetail);
                                                                }
                                                            }
                                                        }

                                                        ((SOHeaderDataRow)bSoHeader).ModifyDate = DateTime.Now;
                                                        ((SOHeaderDataRow)bSoHeader).CreateDate = DateTime.Now;
                                                    }
                                                    // A single save covers both the completion-update
                                                    // path and the create path.
                                                    cPersistenceHelper.SaveChanges_Basic(mPersMgr);
                                                    // newEmployeeId is cleared after every imported
                                                    // sales order, so no value is carried into the next
                                                    // order.
                                                    newEmployeeId = null;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        //
                    }
                }
                //
                if (mTransaction.SoTender != null)
                {
                    // The sales order tender section resets the progress counter and maximum to
                    // the tender count.
                    vCntr = 0;
                    vMax = mTransaction.SoTender.Length;
                    //
                    cProgressBox.UpdateProgress(vCntr, vMax, "Importing SoTenders");
                    //
                    foreach (TransactionSoTender vTender in mTransaction.SoTender)
                    {
                        //
                        vCntr++;
                        //
                        cProgressBox.UpdateProgress(vCntr, vMax, "Importing SoTenders");
                        //
                        if (LoadStore(vTender))
                        {
                            if (LoadCompanyAddress(vTender))
                            {
                                // The tender type and the sales order header must both be found
                                // before the order-existence check runs.
                                if (LoadTenderType(vTender))
                                {
                                    if (LoadSoHeader(vTender))
                                    {
                                        // A payment is imported only for an existing sales order.
                                        // It is skipped as a duplicate when its tender type,
                                        // amount and payment date all equal those of an existing
                                        // payment on that order.
                                        if (CheckExistingSalesOrder(vTender))
                                        {
                                            // The payments are copied into a separate list before
                                            // searching, and the payment created below is not part
                                            // of it.
                                            EntityList<SOPayment> mSoPayment = new EntityList<SOPayment>();
                                            // ReplaceRange fills the new list with the header's
                                            // current payments, so the duplicate search runs over
                                            // that list instead of the header's collection.
                                            mSoPayment.ReplaceRange(((SOHeaderDataRow)bSoHeader).SOPayments);
                                            //
                                            Predicate<SOPayment> localFind = delegate (SOPayment pTender)
                                            {
                                                // For example, an existing Cash payment of 20.00 on
                                                // the same payment date matches a journal tender of
                                                // Cash 20.00 and blocks it. A tender of Cash 25.00
                                                // finds no match and is created.
                                                if (((SOPaymentDataRow)pTender).TenderType == vTender.TenderType)
                                                {
                                                    if (((SOPaymentDataRow)pTender).Amount == cConvert.ToDecimal(vTender.Amount))
                                                    {
                                                        if (((SOPaymentDataRow)pTender).PaymentDate == cConvert.ToDateTimeVar(vTender.PaymentDate))
                                                        {
                                                            return true;
                                                        }
                                                    }
                                                }
                                                return false;
                                            };
                                            // FindAll returns every matching payment. Only whether
                                            // the result is empty matters here.
                                            List<SOPayment> m = mSoPayment.FindAll(localFind);
                                            //
                                            if (m.Count == 0)
                                            {
                                                // The payment is created and saved at once, so each
                                                // new tender is written on its own.
                                                CreateNewSoPayment(vTender);
                                                cPersistenceHelper.SaveChanges_Basic(mPersMgr);
                                                //
                                                newEmployeeId = null;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        //
                    }
                }
                //
                if (mTransaction.ServiceOrder != null)
                {
                    // The service order section resets the progress counter and maximum, then
                    // starts a new intake list for this batch.
                    vCntr = 0;
                    vMax = mTransaction.ServiceOrder.Length;
                    //
                    cProgressBox.UpdateProgress(vCntr, vMax, "Importing ServiceOrders");
                    //
                    serviceIntakeList = new List<JournalServiceIntake>();
                    //
                    foreach (TransactionServiceOrder vOrder in mTransaction.ServiceOrder)
                    {
                        //
                        vCntr++;
                        //
                        cProgressBox.UpdateProgress(vCntr, vMax, "Importing ServiceOrders");
                        //
                        if (LoadStore(vOrder))
                        {
                            // Service orders need store, company address, cashier, customer and
                            // service header lookups to succeed, in that order.
                            if (LoadCompanyAddress(vOrder))
                            {
                                if (LoadCashier(vOrder))
                                {
                                    if (LoadCustomer(vOrder))
                                    {
                                        if (LoadServiceHeader(vOrder))
                                        {
                                            // The header is cleared first so that, if creation
                                            // fails, the null check below skips the intakes,
                                            // details, services, tenders and the save for this
                                            // order.
                                            bServiceHeader = null;
                                            //
                                            if (LoadServiceHeader2(vOrder))
                                            {
                                                // When the second header lookup succeeds, the first
                                                // header it loaded becomes the current service
                                                // header and takes the journal's field values.
                                                bServiceHeader = aServiceHeader[0];
                                                UpdateServiceHeaderFields(vOrder);
                                            }
                                            else
                                            {
                                                // A new service number is generated before the
                                                // header is created, and the order passes to both
                                                // calls.
                                                GenerateNewServiceNum(vOrder);
                                                CreateNewServiceHeader(vOrder);
                                            }
                                            //
                                            if (bServiceHeader != null)
                                            {
                                                // Intakes whose row state is anything other than
                                                // "Added" are ignored.
                                                foreach (TransactionServiceOrderIntake vIntake in vOrder.Intakes)
                                                {
                                                    // Only intakes the terminal marked "Added" are
                                                    // imported; an object and intake are created only
                                                    // when no matching one exists.
                                                    if (vIntake.RowState == "Added")
                                                    {
                                                        // Each Find call runs before its Create, so an
                                                        // object or intake that already matches is not
                                                        // created again.
                                                        if (FindExistingServiceObject(vIntake) == false)
                                                            CreateNewServiceObject(vIntake);
                                                        //
                                                        if (FindExistingServiceIntake(vIntake) == false)
                                                            CreateNewServiceIntake(vIntake);
                                                        //
                                                        if (((ServiceHeaderDataRow)bServiceHeader).ServiceObjectId == null && bServiceObject != null)
                                                            ((ServiceHeaderDataRow)bServiceHeader).ServiceObjectId = ((ServiceObjectDataRow)bServiceObject).Id;
                                                    }
                                                }

                                                foreach (TransactionServiceOrderDetail vDetail in vOrder.Details)
                                                {
                                                    // bServiceDetail is reset on every pass so that a
                                                    // value left by the previous detail is not carried
                                                    // into this one.
                                                    bServiceDetail = null;
                                                    //
                                                    if (vDetail.RowState == "Added")
                                                    {
                                                        // With a barcode match, an existing detail is
                                                        // updated, and a new one is created only after the
                                                        // inventory lookup. Without a barcode match, the
                                                        // LoadInventory2 path creates a detail without first
                                                        // checking for an existing one.
                                                        if (LoadBarcode(vDetail))
                                                        {
                                                            if (FindExistingServiceDetail(vDetail))
                                                                UpdateServiceDetailFields(vDetail);
                                                            else
                                                            {
                                                                if (LoadInventory(vDetail))
                                                                    CreateNewServiceDetail(vDetail);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (LoadInventory2(vDetail))
                                                                CreateNewServiceDetail(vDetail);
                                                        }
                                                    }
                                                }

                                                foreach (TransactionServiceOrderService vService in vOrder.Services)
                                                {
                                                    // bServiceWork is cleared on each pass for the same
                                                    // reason as the detail field above.
                                                    bServiceWork = null;
                                                    if (vService.RowState == "Added")
                                                    {
                                                        // Existing service work is updated. New work is
                                                        // created only when its service item is found.
                                                        if (FindExistingServiceWork(vService))
                                                            UpdateServiceWorkFields(vService);
                                                        else
                                                        {
                                                            if (LoadServiceItem(vService))
                                                                CreateNewServiceWork(vService);
                                                        }
                                                    }
                                                }
                                                // "Added" tenders are updated when already present
                                                // and created otherwise. "Modified" tenders only
                                                // update an existing tender and never create one.
                                                foreach (TransactionServiceOrderTender vTender in vOrder.Tenders)
                                                {
                                                    // The "Added" and "Modified" tests are separate ifs,
                                                    // but a tender has a single row state, so at most
                                                    // one of them acts on it.
                                                    if (vTender.RowState == "Added")
                                                    {
                                                        if (FindExistingServiceTender(vTender))
                                                            UpdateServiceTenderFields(vTender);
                                                        else
                                                        {
                                                            CreateNewServiceTender(vTender);
                                                        }
                                                    }
                                                    if (vTender.RowState == "Modified")
                                                        if (FindExistingServiceTender(vTender))
                                                            UpdateServiceTenderFields(vTender);
                                                }
                                                //

                                                EntityList<IdeaBlade.Persistence.Entity> eList = new EntityList<IdeaBlade.Persistence.Entity>();
                                                // Changed entities are collected so that negative
                                                // temporary keys can be handled before the general
                                                // save writes them.
                                                eList.ReplaceRange(cPersMgr.GetChangedEntities(mPersMgr));
                                                // Negative keys are handled on the collected changed
                                                // entities before the save, then the general save
                                                // writes every pending change.
                                                cPersMgr.HandleNegativePrimaryKey(mPersMgr, eList);
                                                cPersMgr.SaveAllChanges_General();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        //
                    }
                }
                //
                if(mPersMgr.HasChanges())
                {
                    // The final save flushes anything still pending, such as a receipt whose
                    // earlier save failed. Any exception it throws is swallowed.
                    try
                    {
                        cPersistenceHelper.SaveChanges_Basic(mPersMgr);
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception vEx)
            {
                // Any exception that escapes a section ends the import at that point, so later
                // items and sections are not processed. The exception is logged in full and only
                // its message is shown to the user.
                cDebug.log_Exception(vEx);
                string vMssg = "Error Processing Import File.";
                vMssg += Environment.NewLine + "Error Message:";
                vMssg += Environment.NewLine + vEx.Message;
                DevExpress.XtraEditors.XtraMessageBox.Show(vMssg);
            }
            // Close is reached on both the success path and the error path, because the catch
            // above handles every Exception.
            cProgressBox.Close();
        }
        #endregion Import
        #region Receipts Methods
        #region Load
        /// <summary>
        /// Loads the employees of the current company whose user name equals the receipt
        /// associate's. Returns true when at least one is found.
        /// </summary>
        private Boolean LoadAssociate(TransactionReceiptEmployee vEmp)
        {
            // The list is created once and reused. ReplaceRange swaps in each query's results, so
            // mAssociate always holds only the latest lookup.
            if (mAssociate == null)
                mAssociate = new EntityList<Employee>();
            //
            //LoadEmployee...
            RdbQuery vQry3 = new RdbQuery(typeof(Employee));
            // Employees are filtered by the current company and the exact user name from the
            // receipt.
            vQry3.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
            vQry3.AddClause("UserName", EntityQueryOp.EQ, vEmp.Username);
            // QueryStrategy.Normal is used, so the lookup is not limited to the cache.
            mAssociate.ReplaceRange(mPersMgr.GetEntities<Employee>(vQry3, QueryStrategy.Normal));
            //
            if (mAssociate.Count > 0)
                return true;
            else
                return false;
        }
        #endregion Load
        #region Barcodes
        /// <summary>
        /// Looks up barcodes that start with the line's barcode. With one hit it is used as is;
        /// with several, only the hit whose trimmed value equals the barcode exactly is accepted,
        /// else false. For example, the line barcode "123" matching "123" and "1234" selects "123".
        /// The result is left in bBarcode.
        /// </summary>
        private Boolean LoadBarcode(TransactionReceiptDetail vDetail)
        {
            //LoadBarcode...
            if (mBarcode == null)
                mBarcode = new EntityList<Barcodes>();
            //
            RdbQuery vQry2 = new RdbQuery(typeof(Barcodes));
            // The query matches every company barcode that starts with the line's barcode, so a
            // short code can return many rows.
            vQry2.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
            vQry2.AddClause("Barcode", EntityQueryOp.StartsWith, vDetail.Barcode);
            mBarcode.ReplaceRange(mPersMgr.GetEntities<Barcodes>(vQry2, QueryStrategy.Normal));
            // No hits leaves bBarcode unchanged and returns false, which sends the receipt line to
            // the gift-card or fallback path.
            if (mBarcode.Count > 0)
            {
                if (mBarcode.Count > 1)
                {
                    foreach (Barcodes pBarcode in mBarcode)
                    {
                        // Only the stored barcode is trimmed. For example, a stored "123 " equals
                        // a line barcode "123", but a line barcode "123 " matches neither "123"
                        // nor "123 ". The first equal entry in result order wins.
                        if (((BarcodesDataRow)pBarcode).Barcode.Trim() == vDetail.Barcode.ToString())
                        {
                            bBarcode = pBarcode;
                            return true;
                        }
                    }
                    // Several prefix hits with no exact match are rejected. For example, "12"
                    // matching both "123" and "124" returns false.
                    return false;
                }
                else
                {
                    // A single hit is taken even when it is longer. For example, "12" with only
                    // "12345" on file selects "12345".
                    bBarcode = mBarcode[0];
                    return true;
                }
            }
            else
                return false;
        }
        #endregion Barcodes
        #endregion Receipts Methods
        #region SalesOrder Methods
        #region Load
        /// <summary>
        /// Same lookup as the receipt overload, keyed on the sales order's employee user name.
        /// </summary>
        private Boolean LoadAssociate(TransactionSalesOrder pOrder)
        {
            // Shares the receipt overload's list, so a sales order lookup replaces whatever a
            // receipt lookup left in mAssociate.
            if (mAssociate == null)
                mAssociate = new EntityList<Employee>();
            //
            //LoadEmployee...
            RdbQuery vQry3 = new RdbQuery(typeof(Employee));
            vQry3.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
            // The sales order supplies EmployeeUsername, where the receipt overload uses the
            // associate's Username.
            vQry3.AddClause("UserName", EntityQueryOp.EQ, pOrder.EmployeeUsername);
            mAssociate.ReplaceRange(mPersMgr.GetEntities<Employee>(vQry3, QueryStrategy.Normal));
            //
            if (mAssociate.Count > 0)
                return true;
            else
                return false;
        }
        #endregion Load
        #endregion SalesOrder Methods
    }
}
