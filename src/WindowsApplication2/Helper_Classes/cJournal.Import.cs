/*
 * Writes a journal of store transactions into the database through a PersistenceManager, one
 * section at a time: receipts, Z-outs, transfer orders, purchase orders, receivings, sales orders,
 * sales order payments and service orders. A section runs only when its array is non-null. Each
 * item in it moves a progress box forward and must pass a chain of boolean Load lookups, any of
 * which can skip the item. The lookups and Create calls share state through class fields such as
 * mPersMgr, bHeader, bSoHeader, newSoNum and newEmployeeId, so each Create call depends on the
 * lookups just before it. Most items are saved as soon as they are built, and a last save picks up
 * whatever is still pending. An exception anywhere else ends the run: it is traced and shown in a
 * message box, and then the progress box is closed.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using System.Net.Mail;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using Dialogs = DevExpress.XtraEditors;
using Model;
using WindowsApplication2.Prompts;
using WindowsApplication2.Helper_Classes;
using System.IO;

namespace WindowsApplication2.Helper_Classes
{
    internal partial class cJournal
    {
        /// <summary>
        /// Takes the journal held in pTransaction and persists it through pPersMgr. It returns
        /// nothing, so failures show only as trace lines or as the message box from the outer
        /// catch. A null pTransaction throws at the first dereference inside the try, so it reaches
        /// that catch rather than the caller.
        /// </summary>
        public void ImportJournatList(PersistenceManager pPersMgr, Transaction pTransaction)
        {
            // The box is shown before the try and closed after the catch. Because the catch takes
            // every Exception, it is closed whether the import finishes or fails.
            cProgressBox.Show();

            // current and count are shared by all sections. Each section resets them to 0 and the
            // length of its own array before it reports progress.
            int current = 0;
            int count = 1;
            // Shows a general label until the first non-null section replaces it with its own
            // label and count.
            cProgressBox.UpdateProgress(current, count, "Importing ...");

            try
            {
                // Stored in fields because the rest of this method reads mPersMgr and mTransaction
                // from there, not from the parameters. Both must be set before the first Load
                // call.
                mPersMgr = pPersMgr;
                mTransaction = pTransaction;

                // Read once for the whole run. Only the three receipt-detail creation calls
                // receive it; the purchase order, receiving, sales order and service paths do not
                // take it.
                bool mUpdateQuant = pTransaction.UpdateQuantities;

                // Receipts
                if (mTransaction.Receipt != null)
                {
                    // Example: with three receipts the box shows 0 of 3 here, and then 1 of 3, 2
                    // of 3 and 3 of 3 as each receipt starts.
                    current = 0;
                    count = mTransaction.Receipt.Length;
                    cProgressBox.UpdateProgress(current, count, "Importing Receipts");
                    // Receipts are handled one at a time in file order, and each is saved before
                    // the next begins. A receipt that fails a lookup leaves nothing behind and is
                    // not traced.
                    foreach (TransactionReceipt pHeader in mTransaction.Receipt)
                    {
                        // Incremented before the update, so the label counts the receipt now being
                        // worked on, not the ones already finished.
                        current++;
                        cProgressBox.UpdateProgress(current, count, "Importing Receipts");

                        //
                        // Load Store and Location, if we fail, skip this transaction
                        //
                        if (LoadStore(pHeader))
                        {

                            // The gates run in the order store, company address, cashier, receipt
                            // header. A false from any of them skips the whole receipt, including
                            // its details, tenders and saves.
                            if (LoadCompanyAddress(pHeader))
                            {

                                //
                                // Load Cashier Name, if we fail, skip this transaction
                                //
                                if (LoadCashier(pHeader))
                                {

                                    // This is the last gate before anything is created. Everything
                                    // below it relies on the fields that these four lookups have
                                    // filled.
                                    if (LoadReceiptHeader(pHeader))
                                    {
                                        bool importIntoTables = true;

                                        if (importIntoTables)
                                        {

                                            //
                                            // If the receipt number already exists in this head office
                                            // then generate a new one
                                            //
                                            if (CheckExistingReceiptNum(pHeader))
                                                GenerateNewRecieptNum();
                                            else
                                                newReceiptNum = pHeader.ReceiptNum;


                                            // Create new Receipt Object
                                            CreateNewReceiptHeader(pHeader);


                                            //
                                            // Load Sales Associates
                                            //
                                            foreach (TransactionReceiptEmployee pEmpl in pHeader.Sales_Associates)
                                            {
                                                // CreateNewReceiptStaff takes no argument, so it
                                                // relies on what the LoadAssociate call just before
                                                // it stored. An associate that fails to load is
                                                // dropped, and the receipt is still imported.
                                                if (LoadAssociate(pEmpl))
                                                {
                                                    // Runs once for each associate that loaded, so a
                                                    // receipt can get several staff rows or none.
                                                    CreateNewReceiptStaff();
                                                }
                                            }

                                            //
                                            // Is there a customer on the receipt?
                                            //
                                            if (pHeader.Customer != null)
                                            {
                                                // If a customer exist, we need to find their customer code
                                                if (LoadCustomer(pHeader.Customer))
                                                {
                                                    // If mCustomer is null or empty, the exception is
                                                    // swallowed. The header then keeps the CustomerCode
                                                    // it already had and the import carries on.
                                                    try
                                                    {
                                                        // Only the first customer match is used, even if
                                                        // LoadCustomer found several.
                                                        bHeader.CustomerCode = mCustomer[0].CustomerCode;
                                                    }
                                                    catch { }
                                                }
                                            }

                                            // Create Holder for Receipt Details
                                            if (mImportDetailTemp == null)
                                                mImportDetailTemp = new EntityList<ReceiptDetail>();
                                            else
                                                mImportDetailTemp.Clear();


                                            // Loop thru Receipt Details
                                            foreach (TransactionReceiptDetail pDetail in pHeader.Details)
                                            {
                                                //
                                                // Find Barcode, if we fail, skip this detail
                                                //
                                                if (LoadBarcode(pDetail))
                                                {

                                                    //
                                                    // Find Inventory, if we fail, skip this detail
                                                    //
                                                    if (LoadInventory(pDetail))
                                                    {

                                                        // Create new Receipt Detail
                                                        CreateNewReceiptDetail(pDetail, cConvert.ToDateTimeVar(pHeader.ReceiptTime), 5, mUpdateQuant);
                                                    } // LoadInventory

                                                } // LoadBarcode
                                                else
                                                {
                                                    // Gift cards need to be added to inventory before we can do this
                                                    // Once added, the source should still send the fields as if they
                                                    // were a barcode, that way we just call the LoadInventory2 function.
                                                    if (pDetail.Barcode.StartsWith("*GC Activate") | pDetail.Barcode.StartsWith("*GC Add Value*"))
                                                    {
                                                        // Reached only when LoadBarcode failed and the
                                                        // barcode text starts with one of the two gift-card
                                                        // prefixes. This path makes no inventory lookup,
                                                        // unlike the other two detail paths. The single |
                                                        // evaluates both StartsWith calls, which changes
                                                        // nothing here because both are side-effect free.
                                                        CreateNewReceiptDetailGC(pDetail, cConvert.ToDateTimeVar(pHeader.ReceiptTime), mUpdateQuant);
                                                    }
                                                    else
                                                    {

                                                        //
                                                        // Find Inventory, if we fail, skip this detail
                                                        //
                                                        if (LoadInventory2(pDetail))
                                                        {
                                                            // Create new Receipt Detail
                                                            CreateNewReceiptDetail2(pDetail, cConvert.ToDateTimeVar(pHeader.ReceiptTime), mUpdateQuant);
                                                        } // LoadInventory

                                                    } // GC Check
                                                } // LoadBarcode

                                            } // Loop TransactionReceiptDetail in pHeader.Details

                                            // Receipt Totals, take them from the file
                                            bHeader.SubTotal = pHeader.SubTotal;
                                            // Because the subtotal, tax and total come straight
                                            // from the file, details or tenders dropped by failed
                                            // lookups do not change them. They can then differ
                                            // from the sum of the rows actually created.
                                            bHeader.Tax = pHeader.Tax;
                                            // Example: a file total of 21.40 is stored as 21.40
                                            // even if one detail line was skipped for an unknown
                                            // barcode.
                                            bHeader.Total = pHeader.Total;

                                            // Receipt Type
                                            if (pHeader.ReceiptType == "Sale")
                                                bHeader.ReceiptType = 0;
                                            else if (pHeader.ReceiptType == "Return")
                                                bHeader.ReceiptType = 1;
                                            else if (pHeader.ReceiptType == "Cancelled")
                                                bHeader.ReceiptType = 2;
                                            else if (pHeader.ReceiptType == "Voided")
                                                bHeader.ReceiptType = 3;
                                            else if (pHeader.ReceiptType == "Void")
                                                bHeader.ReceiptType = 3;
                                            else if (pHeader.ReceiptType == "Held")
                                            {
                                                // Held is the only type that also sets HasBeenHeld.
                                                // The mapping has no value 4. A type string that
                                                // matches none of the six cases leaves ReceiptType
                                                // as it was, because == is an exact, case-sensitive
                                                // string comparison.
                                                bHeader.ReceiptType = 5;
                                                // Set together with type 5, so a held receipt always
                                                // has HasBeenHeld set when it is imported.
                                                bHeader.HasBeenHeld = true;
                                            }

                                            // Clear the OrigRecId of the receipt since it
                                            // will be replaced by the ReceiptHeader when
                                            // the save takes place
                                            if (bHeader.ReceiptType != 1)
                                                bHeader.OrigRecId = null;

                                            // Both "Voided" and "Void" reach this block, because
                                            // both map to 3. Only voids record who voided the
                                            // receipt, why and when.
                                            if (bHeader.ReceiptType == 3)
                                            {
                                                // VoidBy comes from the file as text and is
                                                // converted here before it is stored.
                                                bHeader.VoidBy = cConvert.ToInt64Var(pHeader.VoidBy);
                                                bHeader.VoidReason = pHeader.VoidReason;
                                                // The void time is clamped so it is never earlier
                                                // than the receipt time. Example: a receipt at 10:00
                                                // with a void at 09:55 stores 10:00, while a void at
                                                // 10:05 is kept as it is.
                                                var VD = cConvert.ToDateTimeVar(pHeader.VoidTime);
                                                if (VD < bHeader.ReceiptDateTime)
                                                    VD = bHeader.ReceiptDateTime;
                                                // Assigned after the clamp, so the stored value is
                                                // the later of the two times.
                                                bHeader.VoidTime = VD;
                                            }

                                            // Loop Tenders
                                            foreach (TransactionReceiptTender pTender in pHeader.Tenders)
                                            {

                                                //
                                                // Find TenderType, if we fail, skip this tender
                                                //
                                                if (LoadTenderType(pTender))
                                                {
                                                    // Tenders whose type fails to load are dropped one
                                                    // by one. The rest of the receipt is still saved
                                                    // with the totals from the file.
                                                    CreateNewReceiptTender(pTender);

                                                }
                                            }

                                            //
                                            // Stamp modify dates so our helper methods can be recycled
                                            //
                                            bHeader.ModifyDate = DateTime.Now;
                                            // Both stamps use the import time, not the receipt
                                            // time from the file. The receipt's own date stays in
                                            // ReceiptDateTime.
                                            bHeader.CreateDate = DateTime.Now;


                                            // Runs after the header is complete. If the receipt
                                            // number was regenerated because it already existed,
                                            // each detail collected for this receipt takes
                                            // bHeader's number and location rather than the
                                            // file's.
                                            foreach (ReceiptDetail vDetail in mImportDetailTemp)
                                            {
                                                // mImportDetailTemp was cleared at the start of this
                                                // receipt, so only this receipt's details are
                                                // changed.
                                                vDetail.LocationId = bHeader.LocationId;
                                                vDetail.ReceiptNum = bHeader.ReceiptNum;
                                            }


                                            // 
                                            // The receipt doesnt have a PK, so it can not be referenced
                                            // from a self-joining table until after the PK is created
                                            // by the save.  So we have to make PersMgr understand this.
                                            //
                                            mPersMgr.DefaultSaveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();


                                            //
                                            // If the ReceiptTypeOld part fails, we need to clear the entity so
                                            // it does not try to relate the old type to a new header that doesn't
                                            // exist yet.
                                            //
                                            if (bHeader.OrigRecId != null)
                                            {
                                                // Only returns can reach here, because every other
                                                // type had OrigRecId cleared earlier. The link is
                                                // kept only while the original header has a
                                                // CompanyCode and is neither detached nor deleted;
                                                // otherwise it is cleared so the save does not point
                                                // at a missing receipt.
                                                if (bHeader.ReceiptHeader.CompanyCode == null)
                                                    // The Receipt we are trying to add the ReceiptOldRecType to
                                                    // doesnt exist
                                                    bHeader.OrigRecId = null;
                                                else if (bHeader.ReceiptHeader.RowState == DataRowState.Detached)
                                                    bHeader.OrigRecId = null;
                                                else if (bHeader.ReceiptHeader.RowState == DataRowState.Deleted)
                                                    bHeader.OrigRecId = null;
                                            }


                                            //
                                            // Need to make sure receipt header is prsisted first
                                            //
                                            SaveResult pResult;
                                            // The first of two saves for each receipt. Its result
                                            // is checked only for tracing and for the
                                            // self-reference constraint, never to skip the steps
                                            // that follow.
                                            pResult = cPersistenceHelper.SaveChanges_Basic(mPersMgr);


                                            //
                                            // Handle if the receipt save failed
                                            //
                                            if (!pResult.Ok)
                                            {
                                                // Dump the error info
                                                TraceFns.WriteLineIf(true, "Receipt not Saved.");
                                                // Ok can be false with no Exception. In that case
                                                // only the "Receipt not Saved." line is traced and
                                                // OrigRecId stays as it is.
                                                if (pResult.Exception != null)
                                                {
                                                    // The message text is kept because it is both traced
                                                    // and searched for the constraint name below.
                                                    string exception = pResult.Exception.Message;
                                                    TraceFns.WriteLineIf(true, "Exception Message: " + exception);
                                                    // Tracing uses WriteLineIf with true, so these lines
                                                    // are always written when tracing is active.
                                                    TraceFns.WriteLineIf(true, "Exception StackTrace: " + pResult.Exception.StackTrace);

                                                    // If the only problem is that the OldRevsionId failed, then
                                                    // set the OrigReceiptId to null and try again.  This is okay
                                                    // because the purpose of the OrigReceiptId is only for reporting
                                                    // and the retails of the sale will still sync from the journal.
                                                    if (exception.Contains("FK_ReceiptHeader_ReceiptHeader1"))
                                                        bHeader.OrigRecId = null;
                                                }
                                            }


                                            //
                                            // Update the customer totals if we found a customer
                                            //
                                            cCustomerHelper.UpdateCustomerTotals(bHeader);


                                            // If we need to update WkstTotals
                                            FindWkstTotals(bHeader);



                                            //
                                            // Finish own the save manually since mPersMgr wasn't originally
                                            // created using IncludeDescendents
                                            //
                                            pResult = cPersistenceHelper.SaveChanges_Basic(mPersMgr);
                                            // This second save runs whatever the first returned.
                                            // It persists whatever UpdateCustomerTotals and
                                            // FindWkstTotals changed. When the first save failed
                                            // on the self-reference constraint, it also tries the
                                            // receipt again, now with OrigRecId cleared.
                                            if (!pResult.Ok)
                                            {
                                                // The label names workstation totals, but this save
                                                // covers every pending change in mPersMgr, including
                                                // a receipt header that failed the first time.
                                                TraceFns.WriteLineIf(true, "WkstTotals not Saved.");
                                                if (pResult.Exception != null)
                                                {
                                                    // Exception can be null even when the save failed,
                                                    // so it is checked first, just as for the first
                                                    // save.
                                                    TraceFns.WriteLineIf(true, "Exception Message: " + pResult.Exception.Message);
                                                    TraceFns.WriteLineIf(true, "Exception StackTrace: " + pResult.Exception.StackTrace);
                                                }
                                            }


                                            // For next transaction
                                            newEmployeeId = null;

                                        } // importIntoTables


                                    } // LoadReceiptHeader

                                } // LoadCashier

                            } // LoadCompanyAddress

                        } // LoadStore

                    } // Loop TransactionReceipt in mTransaction.Receipt

                } // mTransaction.Receipt


                    

                // Zouts
                if (mTransaction.Zout != null)
                {
                    // The Z-out section starts only after every receipt has been processed and
                    // saved.
                    current = 0;
                    count = mTransaction.Zout.Length;
                    cProgressBox.UpdateProgress(current, count, "Importing Zouts");
                    // Z-outs need only the store, company address and cashier lookups, with no
                    // header check, customer or details.
                    foreach (TransactionZout pOrder in mTransaction.Zout)
                    {
                        current++;
                        cProgressBox.UpdateProgress(current, count, "Importing Zouts");

                        // Call these just so the variables inside them
                        // get set so Zout creation works correctly
                        if (LoadStore(pOrder))
                        {
                            // The lookups run for the fields they set, which CreateNewZout reads.
                            // If any of them fails, that Z-out is skipped.
                            if (LoadCompanyAddress(pOrder))
                            {
                                if (LoadCashier(pOrder))
                                {
                                    // Created and saved one at a time, and the save result is not
                                    // examined here.
                                    CreateNewZout(pOrder);
                                    cPersistenceHelper.SaveChanges_Basic(mPersMgr);
                                    // Runs after the save, so any change it leaves pending is
                                    // written by the next save, at the latest by the final
                                    // HasChanges save at the end.
                                    cZout.UpdateModifyDates(mPersMgr);
                                }
                            }
                        }

                    } // Loop

                } // mTransaction.Zout



                // Transfer Orders
                if (mTransaction.TransferOrder != null)
                {
                    // Transfer orders check the company address before the store. They also need
                    // the second store lookup before the cashier.
                    current = 0;
                    count = mTransaction.TransferOrder.Length;
                    cProgressBox.UpdateProgress(current, count, "Importing TransferOrders");
                    // pOrder is reused as the loop name in several sections. Each loop declares
                    // its own variable of a different type.
                    foreach (TransactionTransferOrder pOrder in mTransaction.TransferOrder)
                    {
                        current++;
                        cProgressBox.UpdateProgress(current, count, "Importing TransferOrders");

                        //
                        // Load Company Address
                        //
                        if (LoadCompanyAddress(pOrder))
                        {
                            //
                            // Load Store
                            //  
                            if (LoadStore(pOrder))
                            {
                                //
                                // Load Store
                                //  
                                if (LoadStore2(pOrder))
                                {

                                    // Passing all four lookups is required before the method
                                    // checks whether the transfer already exists.
                                    if (LoadCashier(pOrder))
                                    {
                                        // A non-null result means the transfer is already in the
                                        // database. In that case no header or details are created,
                                        // so importing the same transfer twice adds nothing.
                                        TransferHeader vHeader = CheckExistingTransferHeader(pOrder);
                                        if (vHeader == null)
                                        {
                                            // A new header is created only when no existing one
                                            // was found. Its details are added straight after,
                                            // before the save.
                                            CreateNewTransferHeader(pOrder);
                                            foreach (TransactionTransferOrderDetail pDetail in pOrder.Details)
                                            {
                                                // Transfer details go straight to LoadInventory2
                                                // without a barcode lookup. A detail that fails is
                                                // dropped, and the transfer header is still saved.
                                                if (LoadInventory2(pDetail))
                                                {
                                                    CreateNewTransferDetail(pDetail);
                                                }
                                            }
                                        }

                                        // Runs for both new and existing transfers, so it also
                                        // writes whatever the lookups left pending.
                                        var pResult = cPersistenceHelper.SaveChanges_Basic(mPersMgr);
                                        if (pResult.EntitiesWithErrors != null)
                                        {
                                            TraceFns.WriteLineIf(false, "EntitiesWithErrors Found");
                                        }

                                    } // LoadCashier

                                } // LoadStore

                            } // LoadStore

                        } // LoadCompanyAddress

                    } // Loop TransactionTransferOrder in mTransaction.TransferOrder

                } // mTransaction.TransferOrder


                    



                // Purchase Orders
                if (mTransaction.PurchaseOrder != null)
                {
                    // The purchase order section follows the transfer orders and uses the same
                    // progress pattern.
                    current = 0;
                    count = mTransaction.PurchaseOrder.Length;
                    cProgressBox.UpdateProgress(current, count, "Importing PurchaseOrders");
                    // Each purchase order must pass the store, company address, cashier, vendor
                    // and header lookups before anything is created.
                    foreach (TransactionPurchaseOrder pOrder in mTransaction.PurchaseOrder)
                    {
                        current++;
                        cProgressBox.UpdateProgress(current, count, "Importing PurchaseOrders");

                        //
                        // Load Store
                        //  
                        if (LoadStore(pOrder))
                        {

                            //
                            // Load Company Address
                            //
                            if (LoadCompanyAddress(pOrder))
                            {

                                //
                                // Load Cashier Name, if we fail, skip this transaction
                                //
                                if (LoadCashier(pOrder))
                                {

                                    //
                                    // Load Vendor, if we fail, skip this transaction
                                    //
                                    if (LoadVendor(pOrder))
                                    {


                                        // If the number already exists, a new one is generated;
                                        // otherwise the file's PONum is converted and kept.
                                        // Example: PONum "1042" gives newSoNum 1042. That field is
                                        // shared with the receiving and sales order sections.
                                        if (LoadPoHeader(pOrder))
                                        {

                                            //
                                            // If the order number already exists in this head office
                                            // then generate a new one
                                            //
                                            if (CheckExistingPurchaseOrder(pOrder))
                                                GenerateNewPoNum();
                                            else
                                                newSoNum = cConvert.ToInt64(pOrder.PONum);


                                            // Create new PO Object
                                            CreateNewPoHeader(pOrder);


                                            //
                                            // Loop Details
                                            //
                                            foreach (TransactionReceivingDetail pDetail in pOrder.Details)
                                            {
                                                //
                                                // Load Inventory and Barcode
                                                //
                                                if (LoadInventory(pDetail))
                                                {

                                                    // Create new PO Detail
                                                    CreateNewPoDetail(pDetail);

                                                } // LoadInventory

                                            } // Loop Details


                                            //
                                            // Stamp modify dates so our helper methods can be recycled
                                            //
                                            bSoHeader.ModifyDate = DateTime.Now;
                                            // Both stamps use the import time. The save that
                                            // follows writes the header and every detail added
                                            // above, and its result is not checked.
                                            bSoHeader.CreateDate = DateTime.Now;
                                            // One save for each purchase order, so a failure
                                            // affects only that order's pending changes.
                                            cPersistenceHelper.SaveChanges_Basic(mPersMgr);

                                            // For next transaction
                                            newEmployeeId = null;

                                        } // LoadPOHeader

                                    } // LoadVendor

                                } // LoadCashier

                            } // LoadCompanyAddress

                        } // LoadStore

                    } // Loop TransactionPurchaseOrder in mTransaction.PurchaseOrder

                } // mTransaction.PurchaseOrder



                // Receivings
                if (mTransaction.Receiving != null)
                {
                    // The receiving section uses the same gate chain as purchase orders, ending
                    // with LoadReceivingHeader.
                    current = 0;
                    count = mTransaction.Receiving.Length;
                    cProgressBox.UpdateProgress(current, count, "Importing Receivings");
                    // Each receiving is built and saved before the next one, just as purchase
                    // orders are.
                    foreach (TransactionReceiving pOrder in mTransaction.Receiving)
                    {
                        current++;
                        cProgressBox.UpdateProgress(current, count, "Importing Receivings");

                        //
                        // Load Store
                        // 
                        if (LoadStore(pOrder))
                        {

                            //
                            // Load Company Address
                            //
                            if (LoadCompanyAddress(pOrder))
                            {

                                //
                                // Load Cashier Name, if we fail, skip this transaction
                                //
                                if (LoadCashier(pOrder))
                                {

                                    //
                                    // Load Vendor, if we fail, skip this transaction
                                    //
                                    if (LoadVendor(pOrder))
                                    {


                                        // Once the header lookup passes, the receiving number is
                                        // checked for conflicts, just as PO numbers are.
                                        if (LoadReceivingHeader(pOrder))
                                        {

                                            // A number that already exists is replaced by one from
                                            // GenerateNewReceiveNum2; otherwise ReceivingNum is
                                            // converted into newSoNum.
                                            if (CheckExistingReceiving(pOrder))
                                                GenerateNewReceiveNum2();
                                            else
                                                newSoNum = cConvert.ToInt64(pOrder.ReceivingNum);


                                            // Create new Receiving Object
                                            CreateNewReceivingHeader(pOrder);


                                            // Collects the changed entities right after the header
                                            // is created. This value is replaced before it is
                                            // used.
                                            EntityList<Entity> ent0 = cPersistenceHelper.GetChangedEntities(mPersMgr, true);
                                            //
                                            // Loop Details
                                            //
                                            foreach (TransactionReceivingDetail pDetail in pOrder.Details)
                                            {

                                                //
                                                // Find Barcode, if we fail, skip this detail
                                                //
                                                if (LoadBarcode(pDetail))
                                                {

                                                    //
                                                    // Load Inventory and Barcode
                                                    //
                                                    if (LoadInventory(pDetail))
                                                    {

                                                        // Create new Receiving Detail
                                                        CreateNewReceivingDetail(pDetail);

                                                    } // LoadInventory

                                                } // LoadBarcode

                                            } // Loop Details

                                            //
                                            // Stamp modify dates so our helper methods can be recycled
                                            //
                                            bReceivingHeader.ModifyDate = DateTime.Now;
                                            // The dates are stamped before changes are collected
                                            // below, so these two edits are part of the saved set.
                                            bReceivingHeader.CreateDate = DateTime.Now;

                                            // Unlike the other sections, this save is passed an
                                            // explicit list of changed entities, gathered after
                                            // the details and dates so that all of them are
                                            // included.
                                            ent0 = cPersistenceHelper.GetChangedEntities(mPersMgr, true);
                                            // The list is cast to a plain IEnumerable to match
                                            // this overload of SaveChanges_Basic.
                                            cPersistenceHelper.SaveChanges_Basic(mPersMgr, (System.Collections.IEnumerable)ent0, true);

                                            // For next transaction
                                            newEmployeeId = null;

                                        } // LoadReceivingHeader

                                    } // LoadVendor

                                } // LoadCashier

                            } // LoadCompanyAddress

                        } // LoadStore

                    } // Loop TransactionReceiving in mTransaction.Receiving

                } // mTransaction.Receiving





                // Sales Orders
                if (mTransaction.SalesOrder != null)
                {
                    // Sales orders add an associate lookup and create a customer that cannot be
                    // found.
                    current = 0;
                    count = mTransaction.SalesOrder.Length;
                    cProgressBox.UpdateProgress(current, count, "Importing SalesOrders");
                    // Each sales order is gated, can be skipped as already imported, and is then
                    // either updated or created.
                    foreach (TransactionSalesOrder vOrder in mTransaction.SalesOrder)
                    {
                        current++;
                        cProgressBox.UpdateProgress(current, count, "Importing SalesOrders");

                        //
                        // Load Store
                        //
                        if (LoadStore(vOrder))
                        {

                            //
                            // Load Company Address
                            //
                            if (LoadCompanyAddress(vOrder))
                            {

                                //
                                // Load Cashier Name, if we fail, skip this transaction
                                //
                                if (LoadCashier(vOrder))
                                {

                                    //
                                    // Load associate Name, if we fail, skip this transaction
                                    //
                                    if (LoadAssociate(vOrder))
                                    {


                                        //
                                        // Load customer from list, if they dont exist
                                        // create them, then load them again
                                        //
                                        bool customerExist = true;
                                        // The initial true is overwritten here. Only the result of
                                        // this first lookup decides whether CreateCustomer runs.
                                        customerExist = LoadCustomer(vOrder);
                                        if (!customerExist)
                                        {
                                            // Runs only when the first lookup failed, so a
                                            // customer that already exists is not created again.
                                            CreateCustomer(vOrder);
                                        }

                                        // The second lookup decides whether the order goes on. If
                                        // the customer still cannot be found after CreateCustomer,
                                        // the order is skipped.
                                        if (LoadCustomer(vOrder))
                                        {

                                            // The order header lookup is the last gate before the
                                            // duplicate checks.
                                            if (LoadSoHeader(vOrder))
                                            {

                                                //
                                                // See if we are supposed to skip transactions that have already been imported
                                                //
                                                bool importIntoTables = true;
                                                // With JournalSkipExisting on, a match is looked up
                                                // in mSoHeader on company, location, order number,
                                                // order date and the three totals. A match sets
                                                // importIntoTables to false, so an existing order is
                                                // skipped.
                                                if (CompanySettings.Default.JournalSkipExisting)
                                                {
                                                    //
                                                    // Loop thru each SOheader and check for a match
                                                    //
                                                    Predicate<SOHeader> pred =
                                                    delegate(SOHeader pHeader)
                                                    {
                                                        // System.Convert is used for the order number and
                                                        // date. A value that cannot be parsed throws from
                                                        // inside FindAll and reaches the outer catch, which
                                                        // ends the whole import. The conversions run again
                                                        // for every header tested.
                                                        if (pHeader.CompanyCode == cCompany.CompanyCode &&
                                                            pHeader.LocationId == mCompanyAddress[0].LocationId &&
                                                            pHeader.SONum  == System.Convert.ToInt64(vOrder.SoNum) &&
                                                            pHeader.OrderDate == System.Convert.ToDateTime(vOrder.OrderDate) &&
                                                            pHeader.SubTotal == cConvert.ToDecimal(vOrder.SubTotal) &&
                                                            pHeader.Tax == cConvert.ToDecimal(vOrder.Tax) &&
                                                            pHeader.Total == cConvert.ToDecimal(vOrder.Total))
                                                        {
                                                            // All seven fields must match. Example: the same
                                                            // order number and date with a total of 50.00 in the
                                                            // file against 49.99 stored does not match, and the
                                                            // order is imported.
                                                            return true;
                                                        }
                                                        else
                                                            return false;
                                                    };

                                                    // Searches only the headers already held in
                                                    // mSoHeader. Headers that are not in that list
                                                    // cannot cause a skip.
                                                    List<SOHeader> resultList = mSoHeader.FindAll(pred);

                                                    // One match is enough to skip the order.
                                                    if (resultList.Count > 0)
                                                        importIntoTables = false;
                                                }

                                                if (importIntoTables)
                                                {

                                                    // Checked once and used twice: to choose between
                                                    // updating and creating, and to choose whether a new
                                                    // number is needed.
                                                    bool existingOrder = CheckExistingSalesOrder(vOrder);
                                                    // The single & evaluates both sides. OrderComplete
                                                    // must be exactly "True". Example: order 500 already
                                                    // exists and the file says "True", so only its
                                                    // completion fields are updated; with "False" it
                                                    // falls to the else branch and is created again
                                                    // under a new number.
                                                    if (existingOrder & vOrder.OrderComplete == "True")
                                                    {
                                                        // The query matches company, location and the file's
                                                        // order number as text.
                                                        RdbQuery pQuery = new RdbQuery(typeof(Model.SOHeader));
                                                        pQuery.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
                                                        pQuery.AddClause("LocationId", EntityQueryOp.EQ, mCompanyAddress[0].LocationId);
                                                        pQuery.AddClause("SoNum", EntityQueryOp.EQ, vOrder.SoNum);
                                                        // QueryStrategy.CacheOnly searches only entities
                                                        // already loaded in mPersMgr, not the database. An
                                                        // order that has not been loaded is not found here.
                                                        Model.SOHeader editHeader = mPersMgr.GetEntity<Model.SOHeader>(pQuery, QueryStrategy.CacheOnly);
                                                        // Both the null check and the empty CompanyCode
                                                        // check treat the header as not found. In that case
                                                        // nothing is updated.
                                                        if (editHeader != null)
                                                        {
                                                            // When the header is not found, no error is traced
                                                            // and the order counts as handled. The save below
                                                            // still runs.
                                                            if (editHeader.CompanyCode != null)
                                                            {
                                                                // Only the completion flag and date are taken from
                                                                // the file. The order's details and totals are left
                                                                // as they are.
                                                                editHeader.OrderComplete = cConvert.ToBool(vOrder.OrderComplete);
                                                                editHeader.OrderCompleteDate = cConvert.ToDateTimeVar(vOrder.OrderCompleteDate);
                                                                // ModifyDate is set so this change is marked with
                                                                // the import time.
                                                                editHeader.ModifyDate = DateTime.Now;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {

                                                        // In this branch existingOrder means the order
                                                        // exists but is not marked complete, or does not
                                                        // exist at all.
                                                        if (existingOrder)
                                                            GenerateNewSoNum();
                                                        else
                                                            newSoNum = cConvert.ToInt64(vOrder.SoNum);


                                                        // Create new SO Object
                                                        CreateNewSoHeader(vOrder);


                                                        //
                                                        // Loop Details
                                                        //
                                                        foreach (TransactionSalesOrderDetail pDetail in vOrder.Details)
                                                        {
                                                            //
                                                            // Load Inventory and Barcode
                                                            //
                                                            if (LoadBarcode(pDetail))
                                                            {
                                                                // Sales order details need both the barcode lookup
                                                                // and the inventory lookup. A detail that fails
                                                                // either is dropped, and the order is still saved.
                                                                if (LoadInventory(pDetail))
                                                                {

                                                                    // Create new SO Detail
                                                                    CreateNewSoDetail(pDetail);

                                                                } // LoadInventory
                                                            } // LoadBarcode

                                                        } // Loop Details


                                                        //
                                                        // Stamp modify dates so our helper methods can be recycled
                                                        //
                                                        bSoHeader.ModifyDate = DateTime.Now;
                                                        // Both stamps use the import time, not the order
                                                        // date from the file.
                                                        bSoHeader.CreateDate = DateTime.Now;

                                                    }

                                                    // Runs for both the update branch and the create
                                                    // branch, so either kind of change is written here.
                                                    cPersistenceHelper.SaveChanges_Basic(mPersMgr);


                                                    // For next transaction
                                                    newEmployeeId = null;

                                                } // importIntoTables

                                            } // LoadSoHeader

                                        } // LoadCustomer

                                    } // LoadAssociate

                                } // LoadCashier

                            } // LoadCompanyAddress

                        } // LoadStore

                    } // Loop TransactionSalesOrder in mTransaction.SalesOrder

                } // mTransaction.SalesOrder



                //
                // SoPayments
                //
                if (mTransaction.SoTender != null)
                {
                    // Sales order payments are handled after all sales orders, so a payment can
                    // attach to an order imported earlier in this same run.
                    current = 0;
                    count = mTransaction.SoTender.Length;
                    cProgressBox.UpdateProgress(current, count, "Importing SoTenders");
                    // Each payment needs the store, company address, tender type and order header
                    // lookups, and an existing order.
                    foreach (TransactionSoTender vTender in mTransaction.SoTender)
                    {
                        current++;
                        cProgressBox.UpdateProgress(current, count, "Importing SoTenders");

                        //
                        // Load Store
                        //
                        if (LoadStore(vTender))
                        {

                            //
                            // Load Company Address
                            //
                            if (LoadCompanyAddress(vTender))
                            {

                                //
                                // Load TenderType, if we fail, skip this transaction
                                //
                                if (LoadTenderType(vTender))
                                {

                                    // A payment whose order header cannot be loaded is skipped,
                                    // and nothing is traced.
                                    if (LoadSoHeader(vTender))
                                    {

                                        // Payments are added only to orders that already exist. A
                                        // payment for an unknown order is dropped.
                                        if (CheckExistingSalesOrder(vTender))
                                        {

                                            // The order's payments are copied into a local list so
                                            // FindAll can search them.
                                            EntityList<SOPayment> tPayments = new EntityList<SOPayment>();
                                            tPayments.ReplaceRange(bSoHeader.SOPayments);

                                            // A payment counts as a duplicate when its tender
                                            // type, amount and payment date all match.
                                            Predicate<SOPayment> pred =
                                            delegate(SOPayment pTender)
                                            {
                                                // Example: a Cash payment of 25.00 with the same
                                                // payment date already on the order is skipped,
                                                // while the same payment with 20.00 is added.
                                                if (pTender.TenderType == vTender.TenderType &&
                                                    pTender.Amount == cConvert.ToDecimal(vTender.Amount) &&
                                                    pTender.PaymentDate == cConvert.ToDateTimeVar(vTender.PaymentDate))
                                                {
                                                    return true;
                                                }
                                                else
                                                    return false;
                                            };
                                            // Only the number of matches is used; the matching
                                            // payments themselves are not.
                                            List<SOPayment> resultList = tPayments.FindAll(pred);
                                            if (resultList.Count == 0)
                                            {
                                                // Create new SO Payment Object
                                                CreateNewSoPayment(vTender);
                                                // The save runs only when a payment was added.
                                                // Skipped duplicates do not trigger a save.
                                                cPersistenceHelper.SaveChanges_Basic(mPersMgr);

                                                // For next transaction
                                                newEmployeeId = null;
                                            }

                                        } // CheckExistingSalesOrder

                                    } // LoadSoHeader

                                } // LoadTenderType

                            } // LoadCompanyAddress

                        } // LoadStore

                    } // Loop TransactionSoTender in mTransaction.SoTender

                } // mTransaction.SoTender




                //
                // Service Orders
                //
                if (mTransaction.ServiceOrder != null)
                {
                    // Service orders are the last section and the most detailed. Each order's
                    // intakes, details, services and tenders are filtered by their RowState text.
                    current = 0;
                    count = mTransaction.ServiceOrder.Length;
                    cProgressBox.UpdateProgress(current, count, "Importing ServiceOrders");

                    // A new list is made once for the section, not once for each order, so every
                    // service order in this run shares it.
                    serviceIntakeList = new List<JournalServiceIntake>();

                    // Each service order is built or updated and saved before the next one.
                    foreach (TransactionServiceOrder pOrder in mTransaction.ServiceOrder)
                    {
                        current++;
                        cProgressBox.UpdateProgress(current, count, "Importing ServiceOrders");

                        //
                        // Load Store
                        //
                        if (LoadStore(pOrder))
                        {

                            //
                            // Load Company Address
                            //
                            if (LoadCompanyAddress(pOrder))
                            {

                                //
                                // Load Cashier Name, if we fail, skip this transaction
                                //
                                if (LoadCashier(pOrder))
                                {

                                    //
                                    // Load customer, if we fail, skip this transaction
                                    //
                                    if (LoadCustomer(pOrder))
                                    {

                                        // Load existing ServiceHeader if it exixts
                                        if (LoadServiceHeader(pOrder))
                                        {

                                            // Cleared before the lookup so a header from the
                                            // previous order can never be used for this one.
                                            bServiceHeader = null;

                                            // Now see if ServiceHeader from bOrder.ServiceNum exists, if not create a new one
                                            if (LoadServiceHeader2(pOrder))
                                            {
                                                // An existing header is reused and its fields are
                                                // updated from the file, rather than a second header
                                                // being created.
                                                bServiceHeader = aServiceHeader[0];
                                                UpdateServiceHeaderFields(pOrder);
                                            }
                                            else
                                            {
                                                // A new number is generated before the header is
                                                // created, so CreateNewServiceHeader uses it.
                                                GenerateNewServiceNum(pOrder);
                                                CreateNewServiceHeader(pOrder);
                                            } // End LoadServiceHeader2

                                            // If neither branch left a header, the order's
                                            // intakes, details, services and tenders are all
                                            // skipped, and nothing is saved for it.
                                            if (bServiceHeader != null)
                                            {

                                                // Find and create new ServiceObjects
                                                foreach (TransactionServiceOrderIntake pIntake in pOrder.Intakes)
                                                {
                                                    // Only intakes marked "Added" are processed. Any
                                                    // other RowState text, including "Modified", is
                                                    // ignored.
                                                    if(pIntake.RowState =="Added")
                                                    {
                                                        // Finds or creates the service object first, then
                                                        // finds or creates the intake. Each is created only
                                                        // when the find fails, so running the import again
                                                        // does not duplicate them.
                                                        if (!FindExistingServiceObject(pIntake))
                                                            CreateNewServiceObject(pIntake);

                                                        if(!FindExistingServiceIntake(pIntake))
                                                            CreateNewServiceIntake(pIntake);

                                                        // The header takes a service object only if it has
                                                        // none yet. Later intakes therefore do not replace
                                                        // the first link.
                                                        if (bServiceHeader.ServiceObjectId == null && bServiceObject != null)
                                                            bServiceHeader.ServiceObjectId = bServiceObject.Id;
                                                    }
                                                }


                                                //
                                                // Loop Details
                                                //
                                                foreach (TransactionServiceOrderDetail pDetail in pOrder.Details)
                                                {

                                                    // Cleared for each detail so a detail found earlier
                                                    // is not updated by mistake.
                                                    bServiceDetail = null;
                                                    // Only "Added" details are processed; other states
                                                    // are skipped.
                                                    if (pDetail.RowState == "Added")
                                                    {

                                                        //
                                                        // Load Inventory and Barcode
                                                        //
                                                        if (LoadBarcode(pDetail))
                                                        {

                                                            // With a barcode, an existing detail is updated or a
                                                            // new one is created after the inventory lookup.
                                                            // Without a barcode, LoadInventory2 decides, and a
                                                            // new detail is always created with no check for an
                                                            // existing one.
                                                            if (FindExistingServiceDetail(pDetail))
                                                                UpdateServiceDetailFields(pDetail);
                                                            else if (LoadInventory(pDetail))
                                                                CreateNewServiceDetail(pDetail);
                                                        }
                                                        else if (LoadInventory2(pDetail))
                                                            CreateNewServiceDetail(pDetail);


                                                    }
                                                } // Loop ServiceOrderDetail in pOrder.Details


                                                //
                                                // Loop Services
                                                //
                                                foreach (TransactionServiceOrderService pService in pOrder.Services)
                                                {

                                                    // Cleared for each service for the same reason as
                                                    // the details.
                                                    bServiceWork = null;
                                                    // Only "Added" services are handled, by updating an
                                                    // existing service or creating a new one after
                                                    // LoadServiceItem succeeds.
                                                    if (pService.RowState == "Added")
                                                    {

                                                        // A service that is neither found nor resolved by
                                                        // LoadServiceItem is dropped.
                                                        if (FindExistingServiceWork(pService))
                                                            UpdateServiceWorkFields(pService);
                                                        else if (LoadServiceItem(pService))
                                                            CreateNewServiceWork(pService);
                                                    }
                                                }


                                                //
                                                // Loop Payments
                                                //
                                                foreach (TransactionServiceOrderTender vTender in pOrder.Tenders)
                                                {
                                                    // Tenders are the only children that handle
                                                    // "Modified" as well as "Added". An added tender is
                                                    // updated if it is found and created if it is not.
                                                    if (vTender.RowState == "Added")
                                                    {
                                                        if (FindExistingServiceTender(vTender))
                                                            UpdateServiceTenderFields(vTender);
                                                        else
                                                        {
                                                            // Create new Service Tender Object
                                                            CreateNewServiceTender(vTender);
                                                        }
                                                    }
                                                    // A modified tender is updated only when it already
                                                    // exists. A modified tender that cannot be found is
                                                    // ignored.
                                                    if (vTender.RowState == "Modified")
                                                        if (FindExistingServiceTender(vTender))
                                                            UpdateServiceTenderFields(vTender);
                                                }

                                                //
                                                // Save changes, for ease of use
                                                //
                                                EntityList<Entity> changedEntities = new EntityList<Entity>();
                                                // The changed entities are copied into a new list
                                                // before they are passed on, so this call works on a
                                                // snapshot of the pending changes.
                                                changedEntities.ReplaceRange(cPersistenceHelper.GetChangedEntities(mPersMgr, true));
                                                // Runs before the save, on every entity changed for
                                                // this order.
                                                cPersistenceHelper.HandleNegativePrimaryKey(mPersMgr, changedEntities);
                                                // One save for each service order, and its result is
                                                // not checked.
                                                cPersistenceHelper.SaveChanges_Basic(mPersMgr);

                                            } // bServiceHeader

                                        } // LoadServiceHeader

                                    } // LoadCustomer

                                } // LoadCashier

                            } // LoadCompanyAddress

                        } // LoadStore

                    } // Loop ServiceOrder

                } // mTransaction.ServiceOrder


                // Writes anything still pending after every section, such as changes left by the
                // Z-out date updates.
                if (mPersMgr.HasChanges())
                {
                    // An exception from this last save is swallowed, so it never reaches the
                    // message box below.
                    try
                    {
                        // Saves every pending change in mPersMgr at once.
                        cPersistenceHelper.SaveChanges_Basic(mPersMgr);
                    }
                    catch
                    {

                    }
                }
            }
            catch (Exception mException)
            {
                // Builds the text shown to the user from the exception message only. The stack
                // trace goes to the trace output.
                string msg;
                msg = "Error Processing Import File.";
                msg = msg + Environment.NewLine + "Error Message:";
                msg = msg + Environment.NewLine + mException.Message;

                // Traced before the box is shown, so the details are recorded even while the modal
                // box is waiting.
                TraceFns.WriteLineIf(true, string.Format("Error During Import. Message: {0}, StackTrace: {1}", mException.Message, mException.StackTrace));

                // The box is modal, so the progress box stays open until the user dismisses it.
                XtraMessageBox.Show(msg);
            }

            // Reached after a normal finish and after a handled exception, so the box is always
            // closed.
            cProgressBox.Close();

        }

    }

}
