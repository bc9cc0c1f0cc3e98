/*
 * Imports a journal file of point-of-sale transactions through the persistence manager.
 * ImportJournatList reads the whole file as one string, turns it into a Transaction through
 * TransactionObject, and then walks its receipt, Z-out, transfer-order, purchase-order,
 * sales-order and sales-order tender lists in that order, skipping any list that is null. For an
 * entry to be used, a chain of Load methods must all return true before anything is created.
 * Entries are saved one at a time through cPersistenceHelper.SaveChanges_Basic, so an error
 * partway through leaves the earlier entries stored. The fields are shared state between these
 * helpers: the entity lists, the current header objects, and the chosen numbers such as
 * newReceiptNum and newEmployeeId.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    partial class cJournal
    {
        /// <summary>
        /// Set from the caller at the start of ImportJournatList and passed to every
        /// SaveChanges_Basic call, so it must be in place before any entry is saved.
        /// </summary>
        PersistenceManager mPersMgr;

        EntityList<InvGroup> mInvGroup;
        EntityList<InvGroup> mInvGroup2;
        /// <summary>
        /// Both skip-existing checks read mCompanyAddress[0].LocationId, so this list needs at
        /// least one entry by the time a receipt or sales order is compared.
        /// </summary>
        EntityList<CompanyLocation> mCompanyAddress;
        EntityList<Employee> mCashier;
        /// <summary>
        /// Searched by the receipt skip-existing check; only headers held in this list can be found
        /// as duplicates.
        /// </summary>
        EntityList<ReceiptHeader> mReceiptHeader;
        /// <summary>
        /// Searched by the sales-order skip-existing check in the same way that receipts are
        /// checked against mReceiptHeader.
        /// </summary>
        EntityList<SOHeader> mSoHeader;
        EntityList<ServiceHeader> mServiceHeader;
        EntityList<ServiceHeader> aServiceHeader;
        EntityList<ServiceItem> mServiceItem;
        EntityList<Employee> mAssociate;
        EntityList<Customer> mCustomer;
        EntityList<Model.Barcodes> mBarcode;
        EntityList<Inventory> mInventory;
        EntityList<TenderType> mTenderType;
        EntityList<InvStoreQuantity> mInvQty;
        EntityList<InvQtyAudit> mInvQtyAudit;
        EntityList<Vendor> mVendor;
        EntityList<POHeader> mPoHeader;
        EntityList<WkstDailyTotal> mDailyTotal;
        EntityList<WkstWeeklyTotal> mWeeklyTotal;
        EntityList<WkstMothlyTotal> mMonthlyTotal;

        EntityList<ReceiptStaff> mImportStaff;
        EntityList<ReceiptDetail> mImportDetail;
        EntityList<ReceiptDetail> mImportDetailTemp;
        EntityList<ReceiptTender> mImportTender;
        EntityList<ReceiptCharge> mImportCharge;
        EntityList<EpsSignature> mImportSignature;
        EntityList<Zout> mImportZout;
        EntityList<TransferHeader> mImportTransferHeader;
        EntityList<TransferDetail> mImportTransferDetail;
        EntityList<SODetail> mImportSoDetail;
        EntityList<SOPayment> mImportSoPayment;
        EntityList<PODetail> mImportPoDetail;

        List<JournalReceipt> journalReceiptList;
        List<TransactionTransferOrder> journalTransferList;
        List<TransactionSalesOrder> journalSalesOrderList;
        List<TransactionSoTender> journalSoTenderList;
        List<TransactionServiceOrder> journalServiceOrderList;
        List<TransactionZout> journalZoutList;
        List<JournalServiceIntake> serviceIntakeList;

        Barcodes bBarcode;
        /// <summary>
        /// The receipt section writes totals, type, OrigRecId and dates onto whatever header this
        /// holds once CreateNewReceiptHeader has run.
        /// </summary>
        ReceiptHeader bHeader;
        ReceiptHeader voidedHeader;
        /// <summary>
        /// Read in the sales-order, purchase-order and tender sections after their Load or Create
        /// calls; the tender section copies its SOPayments to look for repeats.
        /// </summary>
        SOHeader bSoHeader;
        ServiceHeader bServiceHeader;
        ServiceIntake bServiceIntake;
        ServiceObject bServiceObject;
        ServiceDetail bServiceDetail;
        ServiceWork bServiceWork;
        ServiceTender bServiceTender;
        Customer bCustomer;
        POHeader bPoHeader;
        ReceivingHeader bReceivingHeader;
        TransferHeader bTransferHeader;
        private OpenFileDialog openFileDialog1;

        /// <summary>
        /// Holds the parsed journal for the whole run and is replaced at the start of each call to
        /// ImportJournatList.
        /// </summary>
        Transaction mTransaction;
        long mInvGroupId;
        /// <summary>
        /// Assigned from the journal when the receipt number is not already taken; otherwise
        /// GenerateNewRecieptNum is called in its place, just before CreateNewReceiptHeader.
        /// </summary>
        long newReceiptNum;
        long newServiceNum;
        /// <summary>
        /// Set from the journal's SoNum in the sales-order section, and also from PONum in the
        /// purchase-order section, when the number is not already in use.
        /// </summary>
        long newSoNum;
        /// <summary>
        /// Reset to null after each saved receipt, purchase order, sales order and payment, so no
        /// value carries over into the next entry.
        /// </summary>
        long? newEmployeeId;
        DateTime receiptDateTime;
        decimal totalRecQty;

        /// <summary>
        /// Reads the journal at fileName and imports it with pPersMgr as the persistence manager.
        /// Any exception in reading, parsing or saving is caught at the end and shown in a message
        /// box rather than passed on, so the caller gets no sign of failure.
        /// </summary>
        public void ImportJournatList(PersistenceManager pPersMgr, string fileName)
        {
            try
            {
                mPersMgr = pPersMgr;

                // The whole file is read into one string before parsing, so the journal must fit
                // in memory; a missing file throws here and goes straight to the catch block.
                FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                StreamReader streamReader = new StreamReader(fileStream);
                string jsonString = streamReader.ReadToEnd();

                // TransactionObject turns the text into a Transaction whose lists are processed
                // below in a fixed order: receipts, Z-outs, transfer orders, purchase orders,
                // sales orders, then sales-order tenders.
                mTransaction = TransactionObject(jsonString);

                // Each list may be null, in which case that section is skipped.
                if (mTransaction.Receipt != null)
                {
                    foreach (var vReceipt in mTransaction.Receipt)
                    {
                        // LoadStore, LoadCompanyAddress, LoadCashier and LoadReceiptHeader must
                        // all return true in that order; if any returns false, the receipt is
                        // dropped without a message and the loop moves on.
                        if (LoadStore(vReceipt))
                        {
                            if (LoadCompanyAddress(vReceipt))
                            {
                                if (LoadCashier(vReceipt))
                                {
                                    if (LoadReceiptHeader(vReceipt))
                                    {
                                        bool processImport = true;

                                        // With JournalSkipExisting off, every receipt that passes
                                        // the Load checks is imported, and a taken number is
                                        // replaced rather than the receipt skipped.
                                        if (CompanySettings.Default.JournalSkipExisting)
                                        {
                                            // A stored header counts as the same receipt only if
                                            // company code, location, receipt number, receipt
                                            // date-time, subtotal, tax and total all match. For
                                            // example, the same number and time with 10.00 stored
                                            // as the total against 10.50 in the journal is not a
                                            // match, and the receipt goes on to the import path
                                            // below.
                                            Predicate<ReceiptHeader> headerPredicate = delegate(ReceiptHeader pHeader)
                                            {
                                                if (pHeader.CompanyCode == cCompany.CompanyCode)
                                                {
                                                    if (pHeader.LocationId == mCompanyAddress[0].LocationId)
                                                    {
                                                        if (pHeader.ReceiptNum == Convert.ToInt64(vReceipt.ReceiptNum))
                                                        {
                                                            if (pHeader.ReceiptDateTime == Convert.ToDateTime(vReceipt.ReceiptTime))
                                                            {
                                                                if (pHeader.SubTotal == vReceipt.SubTotal && pHeader.Tax == vReceipt.Tax && pHeader.Total == vReceipt.Total)
                                                                {
                                                                    return true;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }

                                                return false;
                                            };

                                            // FindAll returns every match; only the first match is
                                            // changed when the journal marks the receipt as
                                            // voided.
                                            List<ReceiptHeader> headers = mReceiptHeader.FindAll(headerPredicate);

                                            // A matching receipt is never imported twice, but a
                                            // journal entry of "Void" or "Voided" still marks the
                                            // stored header as type 3. That change is saved right
                                            // away.
                                            if (headers.Count > 0)
                                            {
                                                if (vReceipt.ReceiptType == "Void")
                                                {
                                                    headers[0].ReceiptType = 3;
                                                }
                                                else if (vReceipt.ReceiptType == "Voided")
                                                {
                                                    headers[0].ReceiptType = 3;
                                                }

                                                cPersistenceHelper.SaveChanges_Basic(mPersMgr);

                                                // Nothing else from this receipt, including staff,
                                                // details and tenders, is added.
                                                processImport = false;
                                            }
                                        }

                                        if (processImport)
                                        {
                                            // If the journal's receipt number is already in use,
                                            // GenerateNewRecieptNum is called instead of taking
                                            // the journal value.
                                            if (CheckExistingReceiptNum(vReceipt))
                                                GenerateNewRecieptNum();
                                            else
                                                newReceiptNum = vReceipt.ReceiptNum;

                                            CreateNewReceiptHeader(vReceipt);

                                            // Associates, details and tenders are attached only
                                            // after CreateNewReceiptHeader has run; an associate
                                            // is added only when LoadAssociate returns true for
                                            // it.
                                            foreach (var vStaff in vReceipt.Sales_Associates)
                                            {
                                                if (LoadAssociate(vStaff))
                                                {
                                                    CreateNewReceiptStaff();
                                                }
                                            }

                                            // Detail lines whose barcode LoadBarcode finds go
                                            // through LoadInventory and CreateNewReceiptDetail;
                                            // other lines fall back to LoadInventory2 and
                                            // CreateNewReceiptDetail2. A line that fails its
                                            // inventory lookup is left out, and the receipt is
                                            // still saved without it.
                                            foreach (var vDetail in vReceipt.Details)
                                            {
                                                if (LoadBarcode(vDetail))
                                                {
                                                    if (LoadInventory(vDetail))
                                                    {
                                                        // The journal's receipt time is passed with each
                                                        // line, not the time of the import.
                                                        CreateNewReceiptDetail(vDetail, cConvert.ToDateTimeVar(vReceipt.ReceiptTime), true);
                                                    }
                                                }
                                                else
                                                {
                                                    if (LoadInventory2(vDetail))
                                                    {
                                                        CreateNewReceiptDetail2(vDetail, cConvert.ToDateTimeVar(vReceipt.ReceiptTime), true);
                                                    }
                                                }
                                            }

                                            // Totals are copied from the journal as stated, after
                                            // the lines are added, so the stored header matches
                                            // the journal even if some lines were left out.
                                            bHeader.SubTotal = vReceipt.SubTotal;
                                            bHeader.Tax = vReceipt.Tax;
                                            bHeader.Total = vReceipt.Total;

                                            // Journal type text maps to a stored code: Sale 0,
                                            // Return 1, Cancelled 2, Voided or Void 3, Held 5. Any
                                            // other text, or a different case such as "sale",
                                            // leaves ReceiptType as it was before this chain.
                                            if (vReceipt.ReceiptType == "Sale")
                                                bHeader.ReceiptType = 0;
                                            else if (vReceipt.ReceiptType == "Return")
                                                bHeader.ReceiptType = 1;
                                            else if (vReceipt.ReceiptType == "Cancelled")
                                                bHeader.ReceiptType = 2;
                                            else if (vReceipt.ReceiptType == "Voided")
                                                bHeader.ReceiptType = 3;
                                            else if (vReceipt.ReceiptType == "Void")
                                                bHeader.ReceiptType = 3;
                                            else if (vReceipt.ReceiptType == "Held")
                                            {
                                                // A held receipt also gets HasBeenHeld set.
                                                bHeader.ReceiptType = 5;
                                                bHeader.HasBeenHeld = true;
                                            }

                                            // Only returns keep OrigRecId: a Sale (0) has it
                                            // cleared, while a Return (1) keeps whatever link it
                                            // held.
                                            if (bHeader.ReceiptType != 1)
                                                bHeader.OrigRecId = null;

                                            // A tender whose type LoadTenderType cannot find is
                                            // skipped.
                                            foreach (var vTender in vReceipt.Tenders)
                                            {
                                                if (LoadTenderType(vTender))
                                                {
                                                    CreateNewReceiptTender(vTender);
                                                }
                                            }

                                            // Both dates are the import time, not the journal's
                                            // receipt time.
                                            bHeader.ModifyDate = System.DateTime.Now;
                                            bHeader.CreateDate = System.DateTime.Now;

                                            // The receipt and all its staff, lines and tenders are
                                            // saved together in this one call.
                                            var bSaveResult = cPersistenceHelper.SaveChanges_Basic(mPersMgr);

                                            newEmployeeId = null;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Z-outs need store, company address and cashier to load; no duplicate check is
                // made in this section before CreateNewZout.
                if (mTransaction.Zout != null)
                {
                    foreach (var vZout in mTransaction.Zout)
                    {
                        if (LoadStore(vZout))
                        {
                            if (LoadCompanyAddress(vZout))
                            {
                                if (LoadCashier(vZout))
                                {
                                    CreateNewZout(vZout);

                                    var mSaveResult = cPersistenceHelper.SaveChanges_Basic(mPersMgr);
                                }
                            }
                        }
                    }
                }

                // Transfer orders load the company address before the store, then a second store
                // through LoadStore2, then the cashier.
                if (mTransaction.TransferOrder != null)
                {
                    foreach (var vTransferOrder in mTransaction.TransferOrder)
                    {
                        if (LoadCompanyAddress(vTransferOrder))
                        {
                            if (LoadStore(vTransferOrder))
                            {
                                if (LoadStore2(vTransferOrder))
                                {
                                    if (LoadCashier(vTransferOrder))
                                    {
                                        // A transfer already found by CheckExistingTransferHeader
                                        // is left as it is, and its lines are not added again; the
                                        // save below runs in both cases.
                                        TransferHeader existingTransfer = CheckExistingTransferHeader(vTransferOrder);

                                        if (existingTransfer == null)
                                        {
                                            CreateNewTransferHeader(vTransferOrder);

                                            foreach (var vTransferOrderDetail in vTransferOrder.Details)
                                            {
                                                // Transfer lines are looked up with LoadInventory2
                                                // only; a line that fails the lookup is left out.
                                                if (LoadInventory2(vTransferOrderDetail))
                                                {
                                                    CreateNewTransferDetail(vTransferOrderDetail);
                                                }
                                            }
                                        }

                                        var mSaveResult = cPersistenceHelper.SaveChanges_Basic(mPersMgr);

                                        if (mSaveResult.EntitiesWithErrors != null)
                                            TraceFns.WriteLineIf(false, "EntitiesWithErrors Found");
                                    }
                                }
                            }
                        }
                    }
                }

                // Purchase orders need store, company address, cashier, vendor and LoadPoHeader
                // all to succeed.
                if (mTransaction.PurchaseOrder != null)
                {
                    foreach (var vPurchaseOrder in mTransaction.PurchaseOrder)
                    {
                        if (LoadStore(vPurchaseOrder))
                        {
                            if (LoadCompanyAddress(vPurchaseOrder))
                            {
                                if (LoadCashier(vPurchaseOrder))
                                {
                                    if (LoadVendor(vPurchaseOrder))
                                    {
                                        if (LoadPoHeader(vPurchaseOrder))
                                        {
                                            // A taken PO number is replaced through
                                            // GenerateNewPoNum; otherwise the journal's PONum is
                                            // parsed by cConvert.ToInt64 into newSoNum, the same
                                            // field the sales-order section uses.
                                            if (CheckExistingPurchaseOrder(vPurchaseOrder))
                                                GenerateNewPoNum();
                                            else
                                                newSoNum = cConvert.ToInt64(vPurchaseOrder.PONum);

                                            CreateNewPoHeader(vPurchaseOrder);

                                            // Only lines found by LoadInventory become PO lines.
                                            foreach (var vReceivingDetail in vPurchaseOrder.Details)
                                            {
                                                if (LoadInventory(vReceivingDetail))
                                                {
                                                    CreateNewPoDetail(vReceivingDetail);
                                                }
                                            }

                                            bSoHeader.ModifyDate = System.DateTime.Now;
                                            bSoHeader.CreateDate = System.DateTime.Now;

                                            var bSaveResult = cPersistenceHelper.SaveChanges_Basic(mPersMgr);

                                            newEmployeeId = null;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Sales orders need store, company address, cashier and associate to load before
                // the customer is looked up.
                if (mTransaction.SalesOrder != null)
                {
                    foreach (var vOrder in mTransaction.SalesOrder)
                    {
                        if (LoadStore(vOrder))
                        {
                            if (LoadCompanyAddress(vOrder))
                            {
                                if (LoadCashier(vOrder))
                                {
                                    if (LoadAssociate(vOrder))
                                    {
                                        bool loadCustomer = true;

                                        // When LoadCustomer fails, CreateCustomer adds the
                                        // customer and LoadCustomer is called a second time; the
                                        // order is imported only if that second call succeeds.
                                        loadCustomer = LoadCustomer(vOrder);

                                        if (loadCustomer == false)
                                        {
                                            CreateCustomer(vOrder);
                                        }

                                        if (LoadCustomer(vOrder))
                                        {
                                            if (LoadSoHeader(vOrder))
                                            {
                                                bool processImport = true;

                                                // When a matching sales order is found,
                                                // processImport is set to false, so that order is
                                                // not imported again. Otherwise an existing number is
                                                // given a new one by CheckExistingSalesOrder and
                                                // GenerateNewSoNum.
                                                if (CompanySettings.Default.JournalSkipExisting)
                                                {
                                                    // Same match rule as for receipts: company code,
                                                    // location, SO number, order date, subtotal, tax and
                                                    // total must all be equal, with the journal amounts
                                                    // converted through cConvert.ToDecimal. Unlike
                                                    // receipts, nothing is saved when a match is found.
                                                    Predicate<SOHeader> headerPredicate = delegate(SOHeader pHeader)
                                                    {
                                                        if (pHeader.CompanyCode == cCompany.CompanyCode)
                                                        {
                                                            if (pHeader.LocationId == mCompanyAddress[0].LocationId)
                                                            {
                                                                if (pHeader.SONum == Convert.ToInt64(vOrder.SoNum))
                                                                {
                                                                    if (pHeader.OrderDate == Convert.ToDateTime(vOrder.OrderDate))
                                                                    {
                                                                        if (pHeader.SubTotal == cConvert.ToDecimal(vOrder.SubTotal) && pHeader.Tax == cConvert.ToDecimal(vOrder.Tax) && pHeader.Total == cConvert.ToDecimal(vOrder.Total))
                                                                        {
                                                                            return true;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }

                                                        return false;
                                                    };

                                                    List<SOHeader> headers = mSoHeader.FindAll(headerPredicate);

                                                    if (headers.Count > 0)
                                                    {
                                                        processImport = false;
                                                    }
                                                }

                                                if (processImport)
                                                {
                                                    if (CheckExistingSalesOrder(vOrder))
                                                        GenerateNewSoNum();
                                                    else
                                                        newSoNum = cConvert.ToInt64(vOrder.SoNum);

                                                    CreateNewSoHeader(vOrder);

                                                    // Unlike receipts, a sales-order line whose barcode
                                                    // LoadBarcode cannot find has no fallback and is
                                                    // left out.
                                                    foreach (var vDetail in vOrder.Details)
                                                    {
                                                        if (LoadBarcode(vDetail))
                                                        {
                                                            if (LoadInventory(vDetail))
                                                            {
                                                                CreateNewSoDetail(vDetail);
                                                            }
                                                        }
                                                    }

                                                    // Both dates are set to the import time.
                                                    bSoHeader.ModifyDate = System.DateTime.Now;
                                                    bSoHeader.CreateDate = System.DateTime.Now;

                                                    var bSaveResult = cPersistenceHelper.SaveChanges_Basic(mPersMgr);

                                                    newEmployeeId = null;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Tenders need store, company address, tender type and LoadSoHeader to succeed
                // before any payment is considered.
                if (mTransaction.SoTender != null)
                {
                    foreach (var vTender in mTransaction.SoTender)
                    {
                        if (LoadStore(vTender))
                        {
                            if (LoadCompanyAddress(vTender))
                            {
                                if (LoadTenderType(vTender))
                                {
                                    if (LoadSoHeader(vTender))
                                    {
                                        // Here an existing order is required: a payment is added
                                        // only to a sales order that CheckExistingSalesOrder
                                        // finds, the reverse of how the same check is used for new
                                        // orders.
                                        if (CheckExistingSalesOrder(vTender))
                                        {
                                            // The order's current payments are copied into a
                                            // separate list so that FindAll can search them.
                                            EntityList<SOPayment> existingTenders = new EntityList<SOPayment>();
                                            existingTenders.ReplaceRange(bSoHeader.SOPayments);

                                            // A payment is a repeat when tender type, amount and
                                            // payment date all match. For example, a 20.00 payment
                                            // of the same type already stored at the same date and
                                            // time is not added again, while the same amount at
                                            // another time is.
                                            Predicate<SOPayment> tenderPredicate = delegate(SOPayment pTender)
                                            {
                                                if (pTender.TenderType == vTender.TenderType)
                                                {
                                                    if (pTender.Amount == cConvert.ToDecimal(vTender.Amount))
                                                    {
                                                        if (pTender.PaymentDate == cConvert.ToDateTimeVar(vTender.PaymentDate))
                                                        {
                                                            return true;
                                                        }
                                                    }
                                                }
                                                return false;
                                            };

                                            List<SOPayment> tenders = existingTenders.FindAll(tenderPredicate);

                                            // Only a payment with no match is created and saved,
                                            // so re-importing the same tender leaves a single
                                            // payment.
                                            if (tenders.Count == 0)
                                            {
                                                CreateNewSoPayment(vTender);

                                                var bSaveResult = cPersistenceHelper.SaveChanges_Basic(mPersMgr);

                                                newEmployeeId = null;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                streamReader.Close();
                fileStream.Close();

            }
            catch (Exception ex)
            {
                // Entries saved before the error stay saved, since they were saved one at a time;
                // the user sees the message and the method returns normally.
                String msgText = "Error Processing Import File.";

                msgText += Environment.NewLine + "Error Message:";
                msgText += Environment.NewLine + ex.Message;
                
                DevExpress.XtraEditors.XtraMessageBox.Show(msgText);
            }
        }
    }
}
