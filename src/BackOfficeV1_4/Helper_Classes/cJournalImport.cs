/*
 * Turns one parsed journal transaction into new persistence entities: a receipt header, sale and
 * gift card lines, staff, tenders with card charges, service order parts and sales order lines.
 * The methods share state: `bHeader` and `newReceiptNum` for the current receipt, lookup lists
 * whose first row is used, and lazily created lists that collect the new rows.
 * `CreateNewReceiptHeader` must run before detail and tender calls because they add to `bHeader`
 * totals and read its customer and receipt number. AR payments, AR charges and store credit change
 * the customer's balances only when no matching audit row already exists. Service order methods
 * need `bServiceHeader` set first.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Device.Location;
using System.Device;
using System.Web;

using Model;


namespace BackOfficeV1_4.Helper_Classes
{
    public partial class cJournalImport
    {
        /// <summary>
        /// Builds one sale line, adds its quantity to the receipt total, applies an AR payment to
        /// the customer's on-account balance when the item is flagged as one, links a cached sale
        /// coupon, and queues the line in both import lists.
        /// </summary>
        private void CreateNewReceiptDetail2(TransactionReceiptDetail vDetail, DateTime? saleDate, string pBarcode, bool updateQty)
        {
            if (mImportDetail == null) { mImportDetail = new EntityList<ReceiptDetail>(); }
            // Passing 10 allows up to eleven creation attempts in total: the first call plus ten
            // retries, counting down from 10 to 0.
            var detail1 = CreateNewReceiptDetail_Basic(vDetail, saleDate, pBarcode, 10);

            // `TotalRecQty` starts at zero in `CreateNewReceiptHeader`, so after lines of quantity
            // 2 and 3 it holds 5.
            bHeader.TotalRecQty = bHeader.TotalRecQty + vDetail.Quantity;
            detail1.OrigPrice = cConvert.ToDecimalVar(vDetail.OrigPrice);
            detail1.InvGroupId = mInvGroupId;
            detail1.ModifyDate = DateTime.Now;
            detail1.CreateDate = DateTime.Now;
            detail1.SaleDate = saleDate;
            detail1.DiscPerc = cConvert.ToDecimalVar(vDetail.DiscountPerc);
            // A blank employee id falls back to `newEmployeeId`, which is filled from the first
            // staff row that `CreateNewReceiptStaff` creates. So staff should be created before
            // lines that have no employee.
            if (vDetail.EmployeeId == "")
            { detail1.EmployeeId = newEmployeeId; }
            else
            { detail1.EmployeeId = cConvert.ToInt64Var(vDetail.EmployeeId); }
            // The AR flag is taken from the first row of `mInventory`, the same row whose item
            // number and category the basic detail uses.
            detail1.IsARPayment = cConvert.ToBool(mInventory[0].IsARPayment);
            if (mInventory[0].IsARPayment == true)
            {
                try
                {
                    var customerX = bHeader.Customer;
                    var OrigVal = cConvert.ToDecimal(customerX.OnAccountBalance);
                    // The extended price is negated, so it reduces the balance: with a balance of
                    // 100.00 and `ExtPrice` 25.00, `change` is -25.00 and `newVal` is 75.00.
                    var change = decimal.Zero - cConvert.ToDecimal((decimal?)vDetail.ExtPrice);
                    var newVal = OrigVal + change;
                    // An audit row with the same customer, receipt, time and change marks this
                    // payment as already applied. Re-importing the same journal
                    // then leaves the balance unchanged.
                    var audit = new RdbQuery(typeof(AccountAudit));
                    audit.AddClause(AccountAudit.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                    audit.AddClause(AccountAudit.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerX.CustomerCode);
                    audit.AddClause(AccountAudit.DocNameFullEntityColumn, EntityQueryOp.EQ, bHeader.ReceiptNumFull);
                    audit.AddClause(AccountAudit.TimeStampEntityColumn, EntityQueryOp.EQ, bHeader.ReceiptDateTime);
                    audit.AddClause(AccountAudit.ValueChangeEntityColumn, EntityQueryOp.EQ, change);


                    var entIsAlreadyCreated = mPersMgr.GetEntity<AccountAudit>(audit, QueryStrategy.Normal);
                    bool shouldCreateNew = true;
                    // The lookup counts as a match only when it returns a real entity with a
                    // company code. A null result or a null entity leaves `shouldCreateNew` true.
                    if (entIsAlreadyCreated != null)
                        if (!entIsAlreadyCreated.IsNullEntity)
                            if (entIsAlreadyCreated.CompanyCode != null)
                                shouldCreateNew = false;

                    if (shouldCreateNew)
                    {
                        // The audit row records the change together with the balance before and
                        // after it. Its account type is "AR Charge" even for this payment.
                        var auditRow = AccountAudit.Create(Form1.mPersMgr, "AR Charge", cCompany.CompanyCode, "Journal Import 3", customerX.CustomerCode,
                            customerX.Last_FirstName, bHeader.ReceiptNumFull, "Receipt", cEmployee.EmployeeId, cCompany.currentInvGroupId,
                            cWkst.LocationId, "", cCompany.CurrentStore(mPersMgr).DisplayName, bHeader.ReceiptDateTime,
                            cCompany.GetUniqueKey(), cEmployee.Username, change, newVal, OrigVal, cCompany.CurrentWkstName(mPersMgr));

                        // The balance is written only together with a new audit row, so the audit
                        // trail and the stored balance move in step.
                        customerX.OnAccountBalance = newVal;
                    }
                }
                catch
                {

                }
            }
            // The coupon is looked up in the cache only. An id that is not already loaded leaves
            // `SaleCouponHeaderId` unset on the line.
            if (vDetail.SaleCouponHeaderId != "")
            {
                var SaleCouponHeader = cConvert.ToInt64Var(vDetail.SaleCouponHeaderId);
                var saleCouponHeaderX = cSaleCouponHeader.getById(SaleCouponHeader, QueryStrategy.CacheOnly);
                if (saleCouponHeaderX != null)
                    detail1.SaleCouponHeaderId = saleCouponHeaderX.Id;
            }

            mImportDetail.Add(detail1);
            mImportDetailTemp.Add(detail1);
            // Stock quantities are adjusted only when the caller asks for it. The line is queued
            // in either case.
            if (updateQty == true) { UpdateInvStoreQuantity(detail1); }
        }

        /// <summary>
        /// Creates the bare receipt line from the current receipt number, location and first
        /// inventory row. Any exception triggers a recursive retry with one fewer attempt, and the
        /// result is null when every attempt throws.
        /// </summary>
        private ReceiptDetail CreateNewReceiptDetail_Basic(TransactionReceiptDetail vDetail, DateTime? saleDate, string pBarcode, int attemptCount)
        {
            ReceiptDetail newReceiptDetailX = null;
            try
            {
                newReceiptDetailX = cReceiptDetail.CreateNew(
                mCompanyAddress[0].LocationId,
                newReceiptNum,
                pBarcode,
                mInventory[0].ItemNum,
                vDetail.Description,
                mInventory[0].CategoryCode,
                vDetail.Price,
                cConvert.ToDecimal(vDetail.Cost),
                (decimal)vDetail.Quantity
                );
            }
            catch
            {
                if (attemptCount > 0)
                {
                    attemptCount--;
                    newReceiptDetailX = CreateNewReceiptDetail_Basic(vDetail, saleDate, pBarcode, attemptCount);
                }
            }

            return newReceiptDetailX;
        }

        /// <summary>
        /// Builds a line for a gift card. It has no inventory item, category, cost or employee, and
        /// it does not add to `TotalRecQty`.
        /// </summary>
        private void CreateNewReceiptDetailGC(TransactionReceiptDetail vDetail, DateTime? saleDate, bool updateQty)
        {
            if (mImportDetail == null) { mImportDetail = new EntityList<ReceiptDetail>(); }
            var detail1 = cReceiptDetail.CreateNew(
                mCompanyAddress[0].LocationId,
                newReceiptNum,
                vDetail.Barcode,//barcode
                0,
                vDetail.Description,
                "",
                vDetail.Price,
                0,
                (decimal)vDetail.Quantity
                );
                // `CreateNew` is given 0 and an empty category, and both fields are then cleared
                // to null on the created row.
                detail1.ItemNum = (long?)null;
                detail1.CategoryCode = null;
                detail1.InvGroupId = mInvGroupId;
                detail1.ModifyDate = DateTime.Now;
                detail1.CreateDate = DateTime.Now;
                detail1.SaleDate = saleDate;
                detail1.EmployeeId = (long?)null;
            mImportDetail.Add(detail1);
            mImportDetailTemp.Add(detail1);
            if (updateQty == true) { UpdateInvStoreQuantity(detail1); }
        }

        /// <summary>
        /// Starts a new receipt for `newReceiptNum`, zeroes the running totals that the detail and
        /// tender methods add to, and stores the receipt time in `receiptDateTime` for the tenders
        /// and charges.
        /// </summary>
        private void CreateNewReceiptHeader(TransactionReceipt pReceipt)
        {
            bHeader = cReceiptHeader.CreateNew(mCompanyAddress[0].LocationId, newReceiptNum);
            bHeader.CreatedBy = mCashier[0].EmployeeId;
            try
            {
                // The tax group is taken only if it is found in the cache with a company code.
                // Lookup exceptions are swallowed, leaving `TaxGroupId` as `CreateNew` left it.
                var tg = new RdbQuery(typeof(TaxGroups));
                tg.AddClause(TaxGroups.TaxGroupIdEntityColumn, EntityQueryOp.EQ, pReceipt.TaxGroupId);
                var tgRow = mPersMgr.GetEntity<TaxGroups>(tg, QueryStrategy.CacheOnly);
                if (tgRow != null) if (!tgRow.IsNullEntity) if (tgRow.CompanyCode != null) { bHeader.TaxGroupId = cConvert.ToInt64Var(pReceipt.TaxGroupId); }
            }
            catch { }
            bHeader.ReceiptDateTime = System.Convert.ToDateTime(pReceipt.ReceiptTime);
            // These must start at zero: `CreateNewReceiptTender` reads `TenderAmount.Value` and
            // `ChangeDue.Value` when adding, and `CreateNewReceiptDetail2` adds to `TotalRecQty`.
            bHeader.TenderAmount = 0;
            bHeader.ChangeDue = 0;
            bHeader.ReceiptDiscAmt = cConvert.ToDecimalVar(pReceipt.ReceiptDiscAmt);
            bHeader.TotalARPayments = 0;
            bHeader.TotalRecQty = 0;
            totalRecQty = 0;


            // As with lines, a receipt-level coupon is linked only when its header is already in
            // the cache.
            if (pReceipt.SaleCouponHeaderId != "")
            {
                var SaleCouponHeader = cConvert.ToInt64Var(pReceipt.SaleCouponHeaderId);
                var saleCouponHeaderX = cSaleCouponHeader.getById(SaleCouponHeader, QueryStrategy.CacheOnly);
                if (saleCouponHeaderX != null)
                    bHeader.SaleCouponId = saleCouponHeaderX.Id;
            }
            

            // This copy of the receipt time becomes the timestamp on each tender and card charge
            // created afterwards.
            receiptDateTime = System.Convert.ToDateTime(pReceipt.ReceiptTime);
        }

        /// <summary>
        /// Adds a staff row for the first associate. The first staff row created also supplies the
        /// default employee for lines that carry no employee id.
        /// </summary>
        private void CreateNewReceiptStaff()
        {
            if (mImportStaff == null) { mImportStaff = new EntityList<ReceiptStaff>(); }
            ReceiptStaff detail1 = cReceiptStaff.createNew(
                mCompanyAddress[0].LocationId,
                newReceiptNum,
                mAssociate[0].EmployeeId
                );
            mImportStaff.Add(detail1);
            // Only an unset `newEmployeeId` is filled, so later staff rows do not replace the
            // default.
            if (newEmployeeId == null) { newEmployeeId = detail1.EmployeeId; }
        }

        /// <summary>
        /// Records one tender and folds its amount into the header totals. It then adds a card
        /// charge row when a card number is present, and adjusts the customer's AR or store credit
        /// balance for those tender types.
        /// </summary>
        private void CreateNewReceiptTender(TransactionReceiptTender vTender)
        {
            if (mImportTender == null) { mImportTender = new EntityList<ReceiptTender>(); }
            ReceiptTender detail1 = cReceiptTender.CreateNew(
                mCompanyAddress[0].LocationId,
                newReceiptNum,
                cConvert.ToInt64(mTenderType[0].TenderId),
                vTender.TenderType,
                vTender.Amount,
                0,
                mCashier[0].EmployeeId
                );
            detail1.DateTime = receiptDateTime;
            mImportTender.Add(detail1);
            // Positive amounts add to `TenderAmount` and negative ones to `ChangeDue`, while zero
            // adds to neither. Tenders of 50.00 and -5.25 give `TenderAmount` 50.00 and
            // `ChangeDue` -5.25.
            if (detail1.Amount > 0)
            {
                bHeader.TenderAmount = (bHeader.TenderAmount.Value + detail1.Amount.Value);
            }
            else if (detail1.Amount < 0)
            {
                bHeader.ChangeDue = (bHeader.ChangeDue.Value + detail1.Amount.Value);
            }
            try
            {
                // Id fixup runs before the charge row copies `detail1.Id` as its tender link. Any
                // failure here is ignored.
                mPersMgr.ForceIdFixup();
            }
            catch { }

            // A charge row is created only when the card number is neither null nor empty.
            if (vTender.CardNum != null)
            {
                if (vTender.CardNum != "")
                {
                    if (mImportCharge == null) { mImportCharge = new EntityList<ReceiptCharge>(); }
                    ReceiptCharge charge1 = cReceiptCharge.CreateNew(
                    vTender.CardNum,
                     System.Convert.ToString(vTender.ApprovalCode),
                     System.Convert.ToString(vTender.TransNum),
                     detail1.Id,
                     vTender.CardType,
                     mCompanyAddress[0].LocationId,
                     vTender.Token,
                     vTender.TextResponse,
                     vTender.AcqRefData,
                     vTender.ProcessData,
                     System.Convert.ToString(vTender.InvoiceNumber)
                     );
                    charge1.TenderID = detail1.Id;
                    charge1.TimeStamp = receiptDateTime;
                    // The local receipt time is kept in `TimeStamp`, while `TimeStampUTC` gets the
                    // current UTC time of the import.
                    charge1.TimeStampUTC = System.DateTime.UtcNow;
                    mImportCharge.Add(charge1);
                }
            }

            // An AR charge adds the tender amount to what the customer owes, the opposite sign
            // from an AR payment line. With a balance of 10.00 and a tender of 40.00, the new
            // balance is 50.00.
            if (detail1.TenderType == "AR Charge")
            {
                try
                {
                    var customerX = bHeader.Customer;
                    var OrigVal = cConvert.ToDecimal(customerX.OnAccountBalance);
                    var change = cConvert.ToDecimal(detail1.Amount);
                    var newVal = OrigVal + change;
                    // The same audit lookup as for AR payments guards against applying the charge
                    // twice. Unlike the store credit query below, it has no account-type clause.
                    var audit = new RdbQuery(typeof(AccountAudit));
                    audit.AddClause(AccountAudit.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                    audit.AddClause(AccountAudit.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerX.CustomerCode);
                    audit.AddClause(AccountAudit.DocNameFullEntityColumn, EntityQueryOp.EQ, bHeader.ReceiptNumFull);
                    audit.AddClause(AccountAudit.TimeStampEntityColumn, EntityQueryOp.EQ, bHeader.ReceiptDateTime);
                    audit.AddClause(AccountAudit.ValueChangeEntityColumn, EntityQueryOp.EQ, change);


                    var entIsAlreadyCreated = mPersMgr.GetEntity<AccountAudit>(audit, QueryStrategy.Normal);
                    bool shouldCreateNew = true;
                    if (entIsAlreadyCreated != null)
                        if (!entIsAlreadyCreated.IsNullEntity)
                            if (entIsAlreadyCreated.CompanyCode != null)
                                shouldCreateNew = false;

                    if (shouldCreateNew)
                    {
                        var auditRow = AccountAudit.Create(Form1.mPersMgr, "AR Charge", cCompany.CompanyCode, "Journal Import 3", customerX.CustomerCode, 
                            customerX.Last_FirstName, bHeader.ReceiptNumFull, "Receipt", cEmployee.EmployeeId, cCompany.currentInvGroupId, 
                            cWkst.LocationId, "", cCompany.CurrentStore(mPersMgr).DisplayName, bHeader.ReceiptDateTime, 
                            cCompany.GetUniqueKey(), cEmployee.Username, change, newVal, OrigVal, cCompany.CurrentWkstName(mPersMgr));

                        customerX.OnAccountBalance = newVal;
                    }
                }
                catch (Exception vEx)
                {
                    // Failures are logged and do not stop the import, so the tender row stays
                    // queued even if the balance was not updated.
                    cDebug.log_Exception(vEx, "Journal Import AR Charge");
                }
            }




            // Store credit spent is subtracted: with a credit of 20.00 and a tender of 15.00,
            // `change` is -15.00 and `newVal` is 5.00.
            if (detail1.TenderType == "Store Credit")
            {
                try
                {
                    var customerX = bHeader.Customer;
                    var OrigVal = cConvert.ToDecimal(customerX.StoreCredit);
                    var change = decimal.Zero - cConvert.ToDecimal(detail1.Amount);
                    var newVal = OrigVal + change;
                    var audit = new RdbQuery(typeof(AccountAudit));
                    audit.AddClause(AccountAudit.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                    // The account type is included here, so only store credit audit rows count as
                    // earlier applications.
                    audit.AddClause(AccountAudit.AccountTypeEntityColumn, EntityQueryOp.EQ, "Store Credit");
                    audit.AddClause(AccountAudit.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerX.CustomerCode);
                    audit.AddClause(AccountAudit.DocNameFullEntityColumn, EntityQueryOp.EQ, bHeader.ReceiptNumFull);
                    audit.AddClause(AccountAudit.TimeStampEntityColumn, EntityQueryOp.EQ, bHeader.ReceiptDateTime);
                    audit.AddClause(AccountAudit.ValueChangeEntityColumn, EntityQueryOp.EQ, change);


                    var entIsAlreadyCreated = mPersMgr.GetEntity<AccountAudit>(audit, QueryStrategy.Normal);
                    bool shouldCreateNew = true;
                    if (entIsAlreadyCreated != null)
                        if (!entIsAlreadyCreated.IsNullEntity)
                            if (entIsAlreadyCreated.CompanyCode != null)
                                shouldCreateNew = false;

                    if (shouldCreateNew)
                    {
                        var auditRow = AccountAudit.Create(Form1.mPersMgr, "Store Credit", cCompany.CompanyCode, "Journal Import 3", customerX.CustomerCode,
                            customerX.Last_FirstName, bHeader.ReceiptNumFull, "Receipt", cEmployee.EmployeeId, cCompany.currentInvGroupId,
                            cWkst.LocationId, "", cCompany.CurrentStore(mPersMgr).DisplayName, bHeader.ReceiptDateTime,
                            cCompany.GetUniqueKey(), cEmployee.Username, change, newVal, OrigVal, cCompany.CurrentWkstName(mPersMgr));

                        // As with AR, the credit is updated only when a new audit row is written.
                        customerX.StoreCredit = newVal;
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Adds a line to the current service order for the first inventory row.
        /// </summary>
        private void CreateNewServiceDetail(TransactionServiceOrderDetail pDetail)
        {
            bServiceDetail = ServiceDetail.Create(Form1.mPersMgr,
                cCompany.CompanyCode,
                bServiceHeader.Id,
                mInventory[0].ItemNum,
                pDetail.Barcode
                );
            UpdateServiceDetailFields(pDetail);
            // `Cost` is assigned after `UpdateServiceDetailFields`, so this inventory cost is the
            // value the row keeps from this method.
            bServiceDetail.Cost = mInventory[0].Cost;
        }

        /// <summary>
        /// Creates the service order header that later service detail, intake, tender and work
        /// calls attach to through `bServiceHeader`.
        /// </summary>
        private void CreateNewServiceHeader(TransactionServiceOrder pOrder)
        {
            bServiceHeader = ServiceHeader.Create(Form1.mPersMgr,
                cCompany.CompanyCode,
                cEmployee.EmployeeId,
                newServiceNum,
                mCompanyAddress[0].LocationId,
                mInvGroup[0].InvGroupId
                );
            bServiceHeader.StartDate = cConvert.ToDateTimeVar(pOrder.StartDate);
            UpdateServiceHeaderFields(pOrder);
        }

        /// <summary>
        /// Creates an intake row tied to the current service header and records it with its source
        /// data in `serviceIntakeList`.
        /// </summary>
        private void CreateNewServiceIntake(TransactionServiceOrderIntake pIntake)
        {
            var newRow = (ServiceIntake)Form1.mPersMgr.CreateEntity(typeof(ServiceIntake));
            // The id is generated before the row joins the manager and before it is referenced in
            // the list.
            mPersMgr.GenerateId(newRow, ServiceIntake.IdEntityColumn);
            newRow.AddToManager();
            newRow.CompanyCode = cCompany.CompanyCode;
            // The intake links to a service object only when `bServiceObject` has been set, for
            // example by `CreateNewServiceObject`.
            if (bServiceObject != null) newRow.ServiceObjectId = bServiceObject.Id;
            newRow.ServiceHeaderId = bServiceHeader.Id;
            bServiceIntake = newRow;
            serviceIntakeList.Add(new JournalServiceIntake(newRow, pIntake));
        }

        /// <summary>
        /// Creates the serviced item for the current customer `bCustomer`, copies its five
        /// descriptors, and stores it in `bServiceObject` so that a later intake can link to it.
        /// </summary>
        private void CreateNewServiceObject(TransactionServiceOrderIntake pIntake)
        {
            var rowId = ServiceObject.Create(Form1.mPersMgr,
                bCustomer.CustomerCode
            );
            rowId.ItemDescriptor1 = pIntake.ItemDescriptor1;
            rowId.ItemDescriptor2 = pIntake.ItemDescriptor2;
            rowId.ItemDescriptor3 = pIntake.ItemDescriptor3;
            rowId.ItemDescriptor4 = pIntake.ItemDescriptor4;
            rowId.ItemDescriptor5 = pIntake.ItemDescriptor5;

            bServiceObject = rowId;

        }

        /// <summary>
        /// Creates a tender for the current service header, then fills its fields from the parsed
        /// tender.
        /// </summary>
        private void CreateNewServiceTender(TransactionServiceOrderTender pTender)
        {
            bServiceTender = ServiceTender.Create(Form1.mPersMgr,
                cCompany.CompanyCode,
                bServiceHeader
                );
            UpdateServiceTenderFields(pTender);
        }

        /// <summary>
        /// Adds work to the current service order, using the first row of `mServiceItem` for both
        /// the item and its service number.
        /// </summary>
        private void CreateNewServiceWork(TransactionServiceOrderService pService)
        {
            bServiceWork = ServiceWork.Create(Form1.mPersMgr,
                cCompany.CompanyCode,
                mServiceItem[0],
                bServiceHeader,
                mServiceItem[0].ServiceNum
                );
            UpdateServiceWorkFields(pService);
        }

        /// <summary>
        /// Builds a sales order line on `bSoHeader`, converting the parsed text fields to typed
        /// values. The row joins the manager only after every field is set, and it is then queued
        /// in `mImportSoDetail`.
        /// </summary>
        private void CreateNewSoDetail(TransactionSalesOrderDetail pDetail)
        {
            if (mImportSoDetail == null) { mImportSoDetail = new EntityList<SODetail>(); }
            var detail1 = (SODetail)Form1.mPersMgr.CreateEntity(typeof(SODetail));
            // The id is generated before the row joins the manager, so the queued entity already
            // has its key.
            mPersMgr.GenerateId(detail1, SODetail.IdEntityColumn);
            detail1.CompanyCode = cCompany.CompanyCode;
            detail1.ItemNum = mInventory[0].ItemNum;
            detail1.ExtPrice = cConvert.ToDecimal(pDetail.ExtPrice);
            detail1.FlashDescription = pDetail.FlashDescription;
            detail1.FlashItemNum = pDetail.FlashItemNum;
            detail1.Notes = pDetail.Notes;
            detail1.OrderCompleteDate = cConvert.ToDateTimeVar(pDetail.OrderCompleteDate);
            detail1.Price = cConvert.ToDecimal(pDetail.Price);
            detail1.QtyDue = cConvert.ToInt64Var(pDetail.QtyDue);
            detail1.QtyReceived = cConvert.ToInt64Var(pDetail.QtyReceived);
            detail1.QtyReturned = cConvert.ToInt64Var(pDetail.QtyReturned);
            detail1.Quantity = cConvert.ToInt64Var(pDetail.Quantity);
            detail1.ReturnQty = cConvert.ToInt64Var(pDetail.ReturnQty);
            detail1.SOId = bSoHeader.Id;
            detail1.CreateDate = DateTime.Now;
            detail1.ModifyDate = DateTime.Now;
            detail1.AddToManager();
            mImportSoDetail.Add(detail1);
        }
    }
}
