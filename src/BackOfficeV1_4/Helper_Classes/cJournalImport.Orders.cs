/*
 * Turns journal transaction records into persistence entities during import: sales order headers
 * and payments (with card charges and AR balance updates), transfer headers and details, Z-out
 * totals and workstation monthly totals. It also provides lookups that check whether service order
 * records already exist. The methods share class state: lookup lists such as mInvGroup,
 * mCompanyAddress, mCustomer and mCashier, whose first element supplies ids, and the current
 * headers bSoHeader, bTransferHeader and bServiceHeader. Call order matters: a sales order header
 * must be built before its payments, and a transfer header before its details. New entities gather
 * in import lists that are created on first use, and the Find methods treat a fetched entity with
 * a non-null CompanyCode as a real match.
 */
using AppHelper;
using DevExpress.XtraSplashScreen;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using RTModels;
using System;
using System.Windows.Forms;

namespace BackOfficeV1_4.Helper_Classes
{
    public partial class cJournalImport
    {
        /// <summary>
        /// Replaces the shared bSoHeader with a new header filled from the order. Ids come from
        /// element 0 of mInvGroup, mCompanyAddress, mCustomer, mAssociate and mCashier, so each of
        /// those lists must hold at least one entry before the call. The header is not put in an
        /// import list; it is only registered with the manager at the end.
        /// </summary>
        private void CreateNewSoHeader(TransactionSalesOrder pOrder)
        {
            bSoHeader = (SOHeader)Form1.mPersMgr.CreateEntity(typeof(SOHeader));
            // The Id is generated here, up front, because CreateNewSoPayment copies bSoHeader.Id
            // into each payment's SOId.
            mPersMgr.GenerateId(bSoHeader, SOHeaderDataRow.IdEntityColumn);
            bSoHeader.CompanyCode = cCompany.CompanyCode;
            bSoHeader.SONum = cConvert.ToInt64(pOrder.SoNum);
            bSoHeader.InvGroupId = mInvGroup[0].InvGroupId;
            bSoHeader.LocationId = mCompanyAddress[0].LocationId;
            bSoHeader.SubTotal = cConvert.ToDecimal(pOrder.SubTotal);
            bSoHeader.Tax = cConvert.ToDecimal(pOrder.Tax);
            bSoHeader.Total = cConvert.ToDecimal(pOrder.Total);
            bSoHeader.CustomerCode = mCustomer[0].CustomerCode;
            // A header built from a journal order always starts with no vendor.
            bSoHeader.VendorId = null;
            bSoHeader.OrderComplete = cConvert.ToBool(pOrder.OrderComplete);
            bSoHeader.FillThroughPO = cConvert.ToBoolVar(pOrder.FillThroughPo);
            bSoHeader.RequestFill = cConvert.ToBoolVar(pOrder.RequestFill);
            bSoHeader.EmployeeId = mAssociate[0].EmployeeId;
            bSoHeader.OrderCompleteDate = cConvert.ToDateTimeVar(pOrder.OrderCompleteDate);
            bSoHeader.ShipToCustomer = cConvert.ToBool(pOrder.ShipToCustomer);
            bSoHeader.ShipToAddressId = cConvert.ToInt64Var(pOrder.ShiptoAddressId);
            bSoHeader.CashierId = mCashier[0].EmployeeId;
            bSoHeader.IsVoided = cConvert.ToBoolVar(pOrder.IsVoided);
            bSoHeader.OrderDate = cConvert.ToDateTimeVar(pOrder.OrderDate);
            bSoHeader.Notes1 = cConvert.RemoveExtraChar(pOrder.Notes1);
            bSoHeader.Notes2 = cConvert.RemoveExtraChar(pOrder.Notes2);
            bSoHeader.Notes3 = cConvert.RemoveExtraChar(pOrder.Notes3);
            bSoHeader.Notes4 = cConvert.RemoveExtraChar(pOrder.Notes4);
            bSoHeader.NotesLong = cConvert.RemoveExtraChar(pOrder.NotesLong);
            bSoHeader.TaxGroupId = cConvert.ToInt64Var(pOrder.TaxGroupId);
            // Registers the finished header with the persistence manager.
            bSoHeader.AddToManager();
        }
        /// <summary>
        /// Builds one payment for the current bSoHeader, so CreateNewSoHeader must have run for the
        /// same order first; the payment list is created on first use.
        /// </summary>
        private void CreateNewSoPayment(TransactionSoTender pTender)
        {

            if (mImportSoPayment == null)
                mImportSoPayment = new EntityList<SOPayment>();
            SOPayment tSOPayment = (SOPayment)Form1.mPersMgr.CreateEntity(typeof(SOPayment));
            mPersMgr.GenerateId(tSOPayment, SOPaymentDataRow.IdEntityColumn);
            tSOPayment.CompanyCode = cCompany.CompanyCode;
            tSOPayment.LocationId = mCompanyAddress[0].LocationId;
            tSOPayment.SOId = bSoHeader.Id;
            tSOPayment.TenderType = pTender.TenderType;
            // TenderType is copied from the tender record, but TenderId comes from the first
            // mTenderType entry, not from pTender.
            tSOPayment.TenderId = mTenderType[0].TenderId;
            tSOPayment.Amount = cConvert.ToDecimal(pTender.Amount);
            tSOPayment.PaymentDate = cConvert.ToDateTimeVar(pTender.PaymentDate);
            // A card charge is made only when CardNum is neither null nor empty; the charge is
            // linked through the payment's Id, which is why the Id was generated before this
            // point.
            if (pTender.CardNum != null)
            {
                if (pTender.CardNum != "")
                {
                    if (mImportCharge == null)
                        mImportCharge = new EntityList<ReceiptCharge>();
                    ReceiptCharge charge = cReceiptCharge.CreateNew(pTender.CardNum,Convert.ToString( pTender.ApprovalCode), Convert.ToString(pTender.TransNum), null,
                        pTender.CardType, mCompanyAddress[0].LocationId,pTender.Token,pTender.TextResponse,pTender.AcqRefData,pTender.ProcessData,Convert.ToString(pTender.InvoiceNumber));
                    charge.SOPaymentId = tSOPayment.Id;
                    // The charge time comes from the class field receiptDateTime, not from the
                    // tender's PaymentDate.
                    charge.TimeStamp = receiptDateTime;
                    // TimeStamp keeps the receipt time, while TimeStampUTC takes the UTC clock
                    // at import.
                    charge.TimeStampUTC = System.DateTime.UtcNow;
                    mImportCharge.Add(charge);
                }
            }
            // Only an exact match on the text "AR Charge" moves the customer's on-account balance.
            // Example: balance 100 and amount 25 give d_new 125, and the audit row records 25, 125
            // and 100 in that order.
            if (tSOPayment.TenderType == "AR Charge")
            {
                try
                {
                    Customer tCustomer = bSoHeader.Customer;
                    decimal d_OnAcct = cConvert.ToDecimal(tCustomer.OnAccountBalance);
                    decimal d_amt = cConvert.ToDecimal(tSOPayment.Amount);
                    decimal d_new = d_OnAcct + d_amt;
                    AccountAudit.Create(Form1.mPersMgr, "AR Charge", cCompany.CompanyCode, "Journal Import 1", tCustomer.CustomerCode, tCustomer.Last_FirstName,
                        bSoHeader.SoNumFull, "Sales Order", cEmployee.EmployeeId, cCompany.currentInvGroupId, cWkst.LocationId, "",
                        cCompany.CurrentStore(mPersMgr).DisplayName, tSOPayment.PaymentDate, cCompany.GetUniqueKey(), cEmployee.Username, d_amt, d_new, d_OnAcct, cCompany.CurrentWkstName(mPersMgr));
                    // The balance is written only after the audit entry is created. If anything
                    // above throws, the catch logs the error and leaves the balance unchanged, but
                    // the payment is still added below.
                    tCustomer.OnAccountBalance = d_new;
                }
                catch (Exception vEx) { cDebug.log_Exception(vEx, "Journal Import AR Charge"); }
            }
            // CreateDate and ModifyDate come from two separate reads of the clock, so they can
            // differ slightly.
            tSOPayment.CreateDate = System.DateTime.Now;
            tSOPayment.ModifyDate = System.DateTime.Now;
            tSOPayment.AddToManager();
            mImportSoPayment.Add(tSOPayment);
        }
        /// <summary>
        /// Adds one detail to the transfer held in bTransferHeader, so CreateNewTransferHeader must
        /// run first. The item number comes from the first mInventory entry, and the quantity is
        /// converted to Int64 before Create.
        /// </summary>
        private void CreateNewTransferDetail(TransactionTransferOrderDetail pDetail)
        {
            if (mImportTransferDetail == null)
                mImportTransferDetail = new EntityList<TransferDetail>();
            TransferDetail tTransferDetail = TransferDetail.Create(Form1.mPersMgr, cConvert.ToInt64(cCompany.CompanyCode), mInventory[0].ItemNum, cConvert.ToInt64(pDetail.Quantity));
            tTransferDetail.Cost = cConvert.ToDecimal(pDetail.Cost);
            tTransferDetail.TransferId = bTransferHeader.TransferId;
            mImportTransferDetail.Add(tTransferDetail);
        }
        /// <summary>
        /// The transfer number stored on the header is the one GenerateNewTransferNum returns, not
        /// the incoming value. The header stays in bTransferHeader for the details that follow.
        /// CreatedBy must be non-null, since it is trimmed.
        /// </summary>
        private void CreateNewTransferHeader(TransactionTransferOrder pTransfer)
        {
            string mTransferNum = GenerateNewTransferNum(pTransfer.TransferNum);
            if (mImportTransferHeader == null)
                mImportTransferHeader = new EntityList<TransferHeader>();
            bTransferHeader = TransferHeader.Create(Form1.mPersMgr, cCompany.CompanyCode, mCashier[0].EmployeeId);
            bTransferHeader.Comment = pTransfer.Comment;
            bTransferHeader.CreatedBy = pTransfer.CreatedBy.Trim();
            bTransferHeader.CreateDate = cConvert.ToDateTimeVar(pTransfer.CreateDate);
            // Goods move from the group in mInvGroup[0] to the group in mInvGroup2[0], so both
            // lists need an entry.
            bTransferHeader.InvGroupIdDest = mInvGroup2[0].InvGroupId;
            bTransferHeader.InvGroupIdSource = mInvGroup[0].InvGroupId;
            bTransferHeader.TransferDateTime = cConvert.ToDateTimeVar(pTransfer.TransferDateTime);
            bTransferHeader.TransferNum = mTransferNum;
            // Every imported transfer starts not shipped, not received and not canceled, with both
            // timestamps empty.
            bTransferHeader.ShipTimeStamp = null;
            bTransferHeader.ReceiveTimeStamp = null;
            bTransferHeader.IsShipped = false;
            bTransferHeader.IsReceived = false;
            bTransferHeader.IsCanceled = false;
            bTransferHeader.ModifyDate = System.DateTime.Now;
            mImportTransferHeader.Add(bTransferHeader);
        }
        /// <summary>
        /// Copies a register Z-out record field by field into a new Zout. Create receives the
        /// inventory group from mCompanyAddress[0], but later assignments set InvGroupId from
        /// mInvGroup[0] and set StartTime and TimeStamp again from the record.
        /// </summary>
        private void CreateNewZout(TransactionZout pZout)
        {            
            if (mImportZout == null)
                mImportZout = new EntityList<Zout>();
            Zout tZout = Zout.Create(Form1.mPersMgr, cCompany.CompanyCode, mCompanyAddress[0].InvGroupId, mCompanyAddress[0].LocationId,
                mCashier[0].EmployeeId, cConvert.ToDateTime(pZout.StartTime), cConvert.ToDateTime(pZout.EndTime));
            tZout.AmexCount = pZout.AmexCount;
            tZout.AmexTotal = pZout.AmexTotal;
            tZout.ArChargeTotal = pZout.ArChargeTotal;
            tZout.CashDrop = pZout.CashDrop;
            tZout.CashTotal = pZout.CashTotal;
            tZout.CheckTotal = pZout.CheckTotal;
            tZout.CreditCardTotal = pZout.CreditCardTotal;
            tZout.CreditOtherCount = pZout.CreditOtherCount;
            tZout.CreditOtherTotal = pZout.CreditOtherTotal;
            tZout.DiscoverCount = pZout.DiscoverCount;
            tZout.DiscoverTotal = pZout.DiscoverTotal;
            tZout.DrawerCarryOverAmount = pZout.DrawerCarryOverAmount;
            tZout.DrawerOpenAmount = pZout.DrawerOpenAmount;
            tZout.FiftyDollarCount = pZout.FiftyDollarCount;
            tZout.FiveCentCount = pZout.FiveCentCount;
            tZout.FiveDollarCount = pZout.FiveDollarCount;
            tZout.GiftCardTotal = pZout.GiftCardTotal;
            // This overwrites the inventory group passed to Create; the two lists can supply
            // different ids.
            tZout.InvGroupId = mInvGroup[0].InvGroupId;
            tZout.InvValue = pZout.InvValue;
            tZout.MasterCount = pZout.MasterCount;
            // The source names this field MasterCardTotal, while the target field is MasterTotal.
            tZout.MasterTotal = pZout.MasterCardTotal;
            tZout.OneCentCount = pZout.OneCentCount;
            tZout.OneDollarCount = pZout.OneDollarCount;
            tZout.OneHundredDollarCount = pZout.OneHundredDollarCount;
            tZout.OtherDenomCount = pZout.OtherDenomCount;
            tZout.PaidIn = pZout.PaidIn;
            tZout.PaidOut = pZout.PaidOut;
            tZout.ReceiptCount = pZout.ReceiptCount;
            tZout.ReceiptsTotal = pZout.ReceiptsTotal;
            tZout.ReturnCount = pZout.ReturnCount;
            tZout.ReturnTotal = pZout.ReturnTotal;
            // Here Convert.ToDateTime is used, whereas Create received values converted through
            // cConvert.ToDateTime.
            tZout.StartTime = Convert.ToDateTime(pZout.StartTime);
            tZout.StoreCredit = pZout.StoreCredit;
            tZout.TaxTotal = pZout.TaxTotal;
            tZout.TenCentCount = pZout.TenCentCount;
            tZout.TenDollarCount = pZout.TenDollarCount;
            tZout.TillAdjust = pZout.TillAdjust;
            tZout.TimeStamp = Convert.ToDateTime(pZout.EndTime);           
            tZout.TwentyDollarCount = pZout.TwentyDollarCount;
            tZout.TwentyFiveCentCount = pZout.TwentyFiveCentCount;
            tZout.UnitsSold = pZout.UnitsSold;
            tZout.VisaCount = pZout.VisaCount;
            tZout.VisaTotal = pZout.VisaTotal;
            tZout.VoidCount = pZout.VoidCount;
            tZout.VoidSubTotal = pZout.VoidSubTotal;
            tZout.VoidTax = pZout.VoidTax;
            tZout.VoidTotal = pZout.VoidTotal;
            tZout.CompanyCode = cCompany.CompanyCode;           
            mImportZout.Add(tZout);
        }
        /// <summary>
        /// Adds the given total, receipt count, quantity and profit to the Total, ReceiptCount,
        /// QtyCount and Profit of the entity that Create returns for this company, location,
        /// mInvGroupId and month start, then queues it in mMonthlyTotal. mMonthlyTotal is not
        /// created here, so it must already exist.
        /// </summary>
        private void CreateWkstMonthlyTotal(ReceiptHeader pHeader, DateTime aStart, decimal mTotal, long mReceiptCount, decimal mQtyCount, decimal mProfit, Int32 attemptCount)
        {
            try
            {
                WkstMothlyTotal entity = WkstMothlyTotal.Create(Form1.mPersMgr, cCompany.CompanyCode, pHeader.LocationId, mInvGroupId, aStart);
                entity.MonthStart = aStart;
                entity.Total = entity.Total + mTotal;
                entity.ReceiptCount = entity.ReceiptCount + mReceiptCount;
                entity.QtyCount = entity.QtyCount + mQtyCount;
                entity.Profit = entity.Profit + mProfit;
                entity.ModifyDate = DateTime.Now;
                mMonthlyTotal.Add(entity);
            }
            catch
            {
                // Any exception triggers another call with one fewer attempt. For example,
                // attemptCount 2 allows up to three tries in all. After the last failure the error
                // is swallowed, and nothing is queued or logged.
                if (attemptCount > 0)
                {
                    attemptCount = attemptCount - 1;
                    CreateWkstMonthlyTotal(pHeader, aStart, mTotal, mReceiptCount, mQtyCount, mProfit, attemptCount);
                }
            }
        }
        /// <summary>
        /// Reports whether a service detail with the same company, flash item, barcode, description
        /// and intake id is already stored. The header filter is added only when bServiceHeader is
        /// set; without it, a detail under any header matches.
        /// </summary>
        private Boolean FindExistingServiceDetail(TransactionServiceOrderDetail pDetail)
        {
            ServiceDetail t_entity = null;
            RdbQuery query = new RdbQuery(typeof(ServiceDetail));
            query.AddClause(ServiceDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceDetailDataRow.FlashItemNumEntityColumn, EntityQueryOp.EQ, pDetail.FlashItemField);
            query.AddClause(ServiceDetailDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, pDetail.Barcode);
            query.AddClause(ServiceDetailDataRow.DescriptionEntityColumn, EntityQueryOp.EQ, pDetail.Description);
            query.AddClause(ServiceDetailDataRow.ServiceIntakeIdEntityColumn, EntityQueryOp.EQ, pDetail.IntakeItem);
            if (bServiceHeader != null)
                query.AddClause(ServiceDetailDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, bServiceHeader.Id);
            // GetEntity can return an entity whose CompanyCode is null, so the code counts only a
            // non-null CompanyCode as a match.
            t_entity = mPersMgr.GetEntity<ServiceDetail>(query);
            if (t_entity != null)
                if (t_entity.CompanyCode != null)
                    return true;
            return false;
        }
        /// <summary>
        /// Checks for an existing intake by company and the intake's own Id only.
        /// </summary>
        private Boolean FindExistingServiceIntake(TransactionServiceOrderIntake pIntake)
        {
            ServiceIntake t_entity = null;
            RdbQuery query = new RdbQuery(typeof(ServiceIntake));
            query.AddClause(ServiceIntakeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceIntakeDataRow.IdEntityColumn, EntityQueryOp.EQ, pIntake.Id);
            t_entity = mPersMgr.GetEntity<ServiceIntake>(query);
            if (t_entity != null)
                if(t_entity.CompanyCode!=null)
                    return true;
            return false;
            
        }
        /// <summary>
        /// Finds a stored service object by company and the five item descriptors, filtered by
        /// customer only when bCustomer is set. On a match it is stored in bServiceObject.
        /// </summary>
        private Boolean FindExistingServiceObject(TransactionServiceOrderIntake pIntake)
        {
            ServiceObject t_obj = null;
            // bServiceObject is cleared first, so a false result always leaves it null.
            bServiceObject = null;
            RdbQuery query = new RdbQuery(typeof(ServiceObject));
            query.AddClause(ServiceObjectDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            if (bCustomer != null)
                query.AddClause(ServiceObjectDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, bCustomer.CustomerCode);
            query.AddClause(ServiceObjectDataRow.ItemDescriptor1EntityColumn, EntityQueryOp.EQ, pIntake.ItemDescriptor1);
            query.AddClause(ServiceObjectDataRow.ItemDescriptor2EntityColumn, EntityQueryOp.EQ, pIntake.ItemDescriptor2);
            query.AddClause(ServiceObjectDataRow.ItemDescriptor3EntityColumn, EntityQueryOp.EQ, pIntake.ItemDescriptor3);
            query.AddClause(ServiceObjectDataRow.ItemDescriptor4EntityColumn, EntityQueryOp.EQ, pIntake.ItemDescriptor4);
            query.AddClause(ServiceObjectDataRow.ItemDescriptor5EntityColumn, EntityQueryOp.EQ, pIntake.ItemDescriptor5);

            t_obj = mPersMgr.GetEntity<ServiceObject>(query);
            if (t_obj != null)
                if (t_obj.CompanyCode != null)
                {
                    bServiceObject = t_obj;
                    return true;
                }
            return false;

        }
        /// <summary>
        /// Matches a stored tender by company, tender type, amount and timestamp alone. No header
        /// filter is used, so identical tenders on different orders count as the same.
        /// </summary>
        private Boolean FindExistingServiceTender(TransactionServiceOrderTender pTender)
        {
            ServiceTender t_entity = null;
            RdbQuery query = new RdbQuery(typeof(ServiceTender));
            query.AddClause(ServiceTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, pTender.TenderType);
            query.AddClause(ServiceTenderDataRow.AmountEntityColumn, EntityQueryOp.EQ, cConvert.ToDecimal(pTender.Amount));
            query.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.EQ, cConvert.ToDateTimeVar(pTender.TimeStamp));
            t_entity = mPersMgr.GetEntity<ServiceTender>(query);
            if (t_entity != null)
            if (t_entity.CompanyCode != null)
                return true;
            return false;
        }
        /// <summary>
        /// Finds stored work whose related ServiceItem has a ServiceNum equal to the record's
        /// barcode and whose description matches. It is limited to bServiceHeader when that is set.
        /// </summary>
        private Boolean FindExistingServiceWork(TransactionServiceOrderService pService)
        {
            ServiceWork t_entity = null;
            RdbQuery query = new RdbQuery(typeof(ServiceWork));
            query.AddClause(ServiceWorkDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // The barcode test runs through a subquery on the ServiceItem_ServiceWork relation,
            // because the service number lives on the related item, not on the work row.
            RdbSubquery sub = query.AddSubquery(EntityRelations.ServiceItem_ServiceWork);
            sub.AddClause(ServiceItemDataRow.ServiceNumEntityColumn, EntityQueryOp.EQ, pService.Barcode); ;
            query.AddClause(ServiceWorkDataRow.DescriptionEntityColumn, EntityQueryOp.EQ, pService.Description);
            if (bServiceHeader != null)
                query.AddClause(ServiceWorkDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, bServiceHeader.Id);
            t_entity = mPersMgr.GetEntity<ServiceWork>(query);
            if (t_entity != null)
                if (t_entity.CompanyCode != null)
                {
                    // bServiceWork is set only on a match; unlike bServiceObject, it is not
                    // cleared when nothing is found, so it can still hold an earlier result.
                    bServiceWork = t_entity;
                    return true;
                }
            return false;
        }
        
       
    }
}
