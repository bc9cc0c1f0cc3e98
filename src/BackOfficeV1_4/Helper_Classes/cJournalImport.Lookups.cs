/*
 * These methods look up reference records for a journal import: barcodes, employees, company
 * locations, customers and inventory items. Each one builds an RdbQuery filtered to
 * cCompany.CompanyCode and one or more keys from an incoming transaction row. It loads the matches
 * into a shared EntityList field with ReplaceRange and returns true when at least one row came
 * back. Callers read the fetched rows from those fields, not from the return value. LoadInventory
 * takes its key from bBarcode, so LoadBarcode must succeed for the same detail first. The
 * LoadCompanyAddress overloads query through cPersMgr, while every other method here uses
 * mPersMgr.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.Mail;
using Model;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using BackOfficeV1_4.Helper_Classes;


namespace BackOfficeV1_4.Helper_Classes
{
   public partial class cJournalImport
   {
      /// <summary>
      /// Matches the detail's barcode with StartsWith, so one scanned code can hit several stored
      /// barcodes; for example, "123" finds both "123" and "1234". With several hits it keeps only
      /// the row whose trimmed Barcode equals the detail's barcode exactly. With a single hit it
      /// takes that row without comparing. bBarcode is assigned only on a true result, so after a
      /// false it still holds the barcode from an earlier call.
      /// </summary>
      private bool LoadBarcode(TransactionSalesOrderDetail vDetail)
      {
         // The list is created once and reused across details. ReplaceRange swaps out its whole
         // contents, so rows left over from the previous detail never mix into this result.
         if (mBarcode == null) mBarcode = new EntityList<Barcodes>();
         RdbQuery vQry = new RdbQuery(typeof(Barcodes));
         vQry.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause("Barcode", EntityQueryOp.StartsWith, vDetail.Barcode);
         mBarcode.ReplaceRange(mPersMgr.GetEntities<Barcodes>(vQry, QueryStrategy.Normal));
         if (mBarcode.Count > 0)
         {
            if (mBarcode.Count > 1)
            {
               foreach (var vBarcode in mBarcode)
               {
                  // Only the stored value is trimmed before the comparison. The detail's barcode
                  // is compared as it stands.
                  if (vBarcode.Barcode.Trim() == vDetail.Barcode.ToString())
                  {
                     bBarcode = vBarcode;
                     return true;
                  }
               }
               // Several prefix matches but no exact one ends here: the method returns false and
               // leaves bBarcode unchanged.
               return false;
            }
            else
            {
               // A lone row is accepted even if it only shares the prefix. For example, detail
               // "123" with only "12345" stored selects "12345".
               bBarcode = mBarcode[0];
               return true;
            }
         }
         else
         {
            return false;
         }
      }

      /// <summary>
      /// Same prefix-then-exact selection as the sales order overload, applied to a service order
      /// detail. It fills the same bBarcode field, which the LoadInventory overloads later read.
      /// </summary>
      private bool LoadBarcode(TransactionServiceOrderDetail vDetail)
      {
         if (mBarcode == null) mBarcode = new EntityList<Barcodes>();
         RdbQuery vQry = new RdbQuery(typeof(Barcodes));
         vQry.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause("Barcode", EntityQueryOp.StartsWith, vDetail.Barcode);
         mBarcode.ReplaceRange(mPersMgr.GetEntities<Barcodes>(vQry, QueryStrategy.Normal));
         if (mBarcode.Count > 0)
         {
            if (mBarcode.Count > 1)
            {
               foreach (var vBarcode in mBarcode)
               {
                  if (vBarcode.Barcode.Trim() == vDetail.Barcode.ToString())
                  {
                     bBarcode = vBarcode;
                     return true;
                  }
               }
               return false;
            }
            else
            {
               bBarcode = mBarcode[0];
               return true;
            }
         }
         else
         {
            return false;
         }
      }

      /// <summary>
      /// Unlike the barcode list, mCashier is replaced with a new list on every call, so a failed
      /// lookup leaves it empty instead of holding the last employee found. The receipt's
      /// CashierUsername must equal the employee's UserName within the company.
      /// </summary>
      private bool LoadCashier(TransactionReceipt pReceipt)
      {
         mCashier = new EntityList<Employee>();
         RdbQuery vQry = new RdbQuery(typeof(Employee));
         vQry.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause(EmployeeDataRow.UserNameEntityColumn, EntityQueryOp.EQ, pReceipt.CashierUsername);
         mCashier.ReplaceRange(mPersMgr.GetEntities<Employee>(vQry, QueryStrategy.Normal));
         if (mCashier.Count > 0)
            return true;
         else
            return false;
      }

      private bool LoadCashier(TransactionZout pZout)
      {
         // A Z-out with a blank or all-space EmployeeName falls back to cEmployee.Username, so the
         // lookup still runs against a real username instead of an empty string.
         string vUsername = pZout.EmployeeName.Trim();
         if (vUsername == "") vUsername = cEmployee.Username;
         mCashier = new EntityList<Employee>();
         RdbQuery vQry = new RdbQuery(typeof(Employee));
         vQry.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause(EmployeeDataRow.UserNameEntityColumn, EntityQueryOp.EQ, vUsername);
         mCashier.ReplaceRange(mPersMgr.GetEntities<Employee>(vQry, QueryStrategy.Normal));
         if (mCashier.Count > 0)
            return true;
         else
            return false;
      }

      /// <summary>
      /// Transfer orders identify their employee through CreatedByUser rather than a cashier field.
      /// The list handling is the same as the other LoadCashier overloads.
      /// </summary>
      private bool LoadCashier(TransactionTransferOrder pTransfer)
      {
         mCashier = new EntityList<Employee>();
         RdbQuery vQry = new RdbQuery(typeof(Employee));
         vQry.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause(EmployeeDataRow.UserNameEntityColumn, EntityQueryOp.EQ, pTransfer.CreatedByUser);
         mCashier.ReplaceRange(mPersMgr.GetEntities<Employee>(vQry, QueryStrategy.Normal));
         if (mCashier.Count > 0)
            return true;
         else
            return false;
      }

      /// <summary>
      /// Sales orders match on CashierUsername, the same field the receipt overload uses.
      /// </summary>
      private bool LoadCashier(TransactionSalesOrder pOrder)
      {
         mCashier = new EntityList<Employee>();
         RdbQuery vQry = new RdbQuery(typeof(Employee));
         vQry.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause(EmployeeDataRow.UserNameEntityColumn, EntityQueryOp.EQ, pOrder.CashierUsername);
         mCashier.ReplaceRange(mPersMgr.GetEntities<Employee>(vQry, QueryStrategy.Normal));
         if (mCashier.Count > 0)
            return true;
         else
            return false;
      }

      /// <summary>
      /// Purchase orders, like transfers, match on CreatedByUser.
      /// </summary>
      private bool LoadCashier(TransactionPurchaseOrder pOrder)
      {
         mCashier = new EntityList<Employee>();
         RdbQuery vQry = new RdbQuery(typeof(Employee));
         vQry.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause(EmployeeDataRow.UserNameEntityColumn, EntityQueryOp.EQ, pOrder.CreatedByUser);
         mCashier.ReplaceRange(mPersMgr.GetEntities<Employee>(vQry, QueryStrategy.Normal));
         if (mCashier.Count > 0)
            return true;
         else
            return false;
      }

      /// <summary>
      /// Service orders match on EmployeeUsername. A false result leaves mCashier as a new empty
      /// list.
      /// </summary>
      private bool LoadCashier(TransactionServiceOrder pOrder)
      {
         mCashier = new EntityList<Employee>();
         RdbQuery vQry = new RdbQuery(typeof(Employee));
         vQry.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause(EmployeeDataRow.UserNameEntityColumn, EntityQueryOp.EQ, pOrder.EmployeeUsername);
         mCashier.ReplaceRange(mPersMgr.GetEntities<Employee>(vQry, QueryStrategy.Normal));
         if (mCashier.Count > 0)
            return true;
         else
            return false;
      }

      /// <summary>
      /// Finds the company location whose StoreNum equals the receipt's workstation name, so
      /// WkstName doubles as the store key. The result replaces mCompanyAddress, which is recreated
      /// on every call.
      /// </summary>
      private bool LoadCompanyAddress(TransactionReceipt pReceipt)
      {
         mCompanyAddress = new EntityList<CompanyLocation>();
         RdbQuery vQry = new RdbQuery(typeof(CompanyLocation));
         vQry.AddClause(CompanyLocationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause(CompanyLocationDataRow.StoreNumEntityColumn, EntityQueryOp.EQ, pReceipt.WkstName);
         mCompanyAddress.ReplaceRange(cPersMgr.GetEntities<CompanyLocation>(vQry, QueryStrategy.Normal));
         if (mCompanyAddress.Count > 0)
            return true;
         else
            return false;
      }

      /// <summary>
      /// Same StoreNum-to-WkstName match for a Z-out record.
      /// </summary>
      private bool LoadCompanyAddress(TransactionZout pZout)
      {
         mCompanyAddress = new EntityList<CompanyLocation>();
         RdbQuery vQry = new RdbQuery(typeof(CompanyLocation));
         vQry.AddClause(CompanyLocationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause(CompanyLocationDataRow.StoreNumEntityColumn, EntityQueryOp.EQ, pZout.WkstName);
         mCompanyAddress.ReplaceRange(cPersMgr.GetEntities<CompanyLocation>(vQry, QueryStrategy.Normal));
         if (mCompanyAddress.Count > 0)
            return true;
         else
            return false;
      }

      /// <summary>
      /// Transfers are the one case keyed differently: the LocationId column is matched against the
      /// transfer's CreatedBy value instead of StoreNum against a workstation name.
      /// </summary>
      private bool LoadCompanyAddress(TransactionTransferOrder pTransfer)
      {
         mCompanyAddress = new EntityList<CompanyLocation>();
         RdbQuery vQry = new RdbQuery(typeof(CompanyLocation));
         vQry.AddClause(CompanyLocationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause("LocationId", EntityQueryOp.EQ, pTransfer.CreatedBy);
         mCompanyAddress.ReplaceRange(cPersMgr.GetEntities<CompanyLocation>(vQry, QueryStrategy.Normal));
         if (mCompanyAddress.Count > 0)
            return true;
         else
            return false;
      }

      /// <summary>
      /// Sales orders resolve their location through WkstName, like receipts.
      /// </summary>
      private bool LoadCompanyAddress(TransactionSalesOrder pOrder)
      {
         mCompanyAddress = new EntityList<CompanyLocation>();
         RdbQuery vQry = new RdbQuery(typeof(CompanyLocation));
         vQry.AddClause(CompanyLocationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause(CompanyLocationDataRow.StoreNumEntityColumn, EntityQueryOp.EQ, pOrder.WkstName);
         mCompanyAddress.ReplaceRange(cPersMgr.GetEntities<CompanyLocation>(vQry, QueryStrategy.Normal));
         if (mCompanyAddress.Count > 0)
            return true;
         else
            return false;
      }

      /// <summary>
      /// Sales order tenders carry their own WkstName and are looked up the same way.
      /// </summary>
      private bool LoadCompanyAddress(TransactionSoTender pTender)
      {
         mCompanyAddress = new EntityList<CompanyLocation>();
         RdbQuery vQry = new RdbQuery(typeof(CompanyLocation));
         vQry.AddClause(CompanyLocationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause(CompanyLocationDataRow.StoreNumEntityColumn, EntityQueryOp.EQ, pTender.WkstName);
         mCompanyAddress.ReplaceRange(cPersMgr.GetEntities<CompanyLocation>(vQry, QueryStrategy.Normal));
         if (mCompanyAddress.Count > 0)
            return true;
         else
            return false;
      }

      /// <summary>
      /// Service orders use the WkstName-to-StoreNum match.
      /// </summary>
      private bool LoadCompanyAddress(TransactionServiceOrder pOrder)
      {
         mCompanyAddress = new EntityList<CompanyLocation>();
         RdbQuery vQry = new RdbQuery(typeof(CompanyLocation));
         vQry.AddClause(CompanyLocationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause(CompanyLocationDataRow.StoreNumEntityColumn, EntityQueryOp.EQ, pOrder.WkstName);
         mCompanyAddress.ReplaceRange(cPersMgr.GetEntities<CompanyLocation>(vQry, QueryStrategy.Normal));
         if (mCompanyAddress.Count > 0)
            return true;
         else
            return false;
      }

      /// <summary>
      /// Purchase orders also match WkstName against StoreNum, unlike transfers.
      /// </summary>
      private bool LoadCompanyAddress(TransactionPurchaseOrder pOrder)
      {
         mCompanyAddress = new EntityList<CompanyLocation>();
         RdbQuery vQry = new RdbQuery(typeof(CompanyLocation));
         vQry.AddClause(CompanyLocationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause(CompanyLocationDataRow.StoreNumEntityColumn, EntityQueryOp.EQ, pOrder.WkstName);
         mCompanyAddress.ReplaceRange(cPersMgr.GetEntities<CompanyLocation>(vQry, QueryStrategy.Normal));
         if (mCompanyAddress.Count > 0)
            return true;
         else
            return false;
      }

      /// <summary>
      /// A receipt customer matches only when first name, last name and CustomerId all agree within
      /// the company. A stored record that differs in any of them gives false. mCustomer is reused
      /// across calls, and ReplaceRange clears its earlier contents.
      /// </summary>
      private bool LoadCustomer(TransactionReceiptCustomer pCustomer)
      {
         if (mCustomer == null) mCustomer = new EntityList<Customer>();
         RdbQuery vQry = new RdbQuery(typeof(Customer));
         vQry.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause(CustomerDataRow.FirstNameEntityColumn, EntityQueryOp.EQ, pCustomer.FirstName);
         vQry.AddClause(CustomerDataRow.LastNameEntityColumn, EntityQueryOp.EQ, pCustomer.LastName);
         vQry.AddClause(CustomerDataRow.CustomerIdEntityColumn, EntityQueryOp.EQ, pCustomer.CustomerId);
         mCustomer.ReplaceRange(mPersMgr.GetEntities<Customer>(vQry, QueryStrategy.Normal));
         if (mCustomer.Count > 0)
            return true;
         else
            return false;
      }

      /// <summary>
      /// Matches on CustomerId alone. This overload only fills mCustomer and does not set
      /// bCustomer.
      /// </summary>
      private bool LoadCustomer(TransactionSalesOrder pOrder)
      {
         if (mCustomer == null) mCustomer = new EntityList<Customer>();
         RdbQuery vQry = new RdbQuery(typeof(Customer));
         vQry.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause("CustomerId", EntityQueryOp.EQ, pOrder.CustomerId);
         mCustomer.ReplaceRange(mPersMgr.GetEntities<Customer>(vQry, QueryStrategy.Normal));
         if (mCustomer.Count > 0)
            return true;
         else
            return false;
      }

      private bool LoadCustomer(TransactionServiceOrder pOrder)
      {
         // bCustomer is cleared before the query, so when no customer is found it is null rather
         // than the customer from a previous order.
         bCustomer = null;
         if (mCustomer == null) mCustomer = new EntityList<Customer>();
         RdbQuery vQry = new RdbQuery(typeof(Customer));
         vQry.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause("CustomerId", EntityQueryOp.EQ, pOrder.CustomerId);
         mCustomer.ReplaceRange(mPersMgr.GetEntities<Customer>(vQry, QueryStrategy.Normal));
         if (mCustomer.Count > 0)
         {
            // With several matches the first row returned is taken.
            bCustomer = mCustomer[0];
            return true;
         }
         else
            return false;
      }

      /// <summary>
      /// The detail argument is not used in the query. The ItemNum comes from bBarcode, so the
      /// result belongs to whichever barcode the last successful LoadBarcode selected. The
      /// parameter type only picks this overload.
      /// </summary>
      private bool LoadInventory(TransactionReceiptDetail vDetail)
      {
         if (mInventory == null) mInventory = new EntityList<Inventory>();
         RdbQuery vQry = new RdbQuery(typeof(Inventory));
         vQry.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause("ItemNum", EntityQueryOp.EQ, bBarcode.ItemNum);
         mInventory.ReplaceRange(mPersMgr.GetEntities<Inventory>(vQry, QueryStrategy.Normal));
         if (mInventory.Count > 0)
            return true;
         else
            return false;
      }

      /// <summary>
      /// Same bBarcode-driven lookup for a sales order detail. It should follow a successful
      /// LoadBarcode for that same detail.
      /// </summary>
      private bool LoadInventory(TransactionSalesOrderDetail vDetail)
      {
         if (mInventory == null) mInventory = new EntityList<Inventory>();
         RdbQuery vQry = new RdbQuery(typeof(Inventory));
         vQry.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause("ItemNum", EntityQueryOp.EQ, bBarcode.ItemNum);
         mInventory.ReplaceRange(mPersMgr.GetEntities<Inventory>(vQry, QueryStrategy.Normal));
         if (mInventory.Count > 0)
            return true;
         else
            return false;
      }

      /// <summary>
      /// Receiving details also resolve inventory through bBarcode.ItemNum, which must already be
      /// set when this runs.
      /// </summary>
      private bool LoadInventory(TransactionReceivingDetail vDetail)
      {
         if (mInventory == null) mInventory = new EntityList<Inventory>();
         RdbQuery vQry = new RdbQuery(typeof(Inventory));
         vQry.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause("ItemNum", EntityQueryOp.EQ, bBarcode.ItemNum);
         mInventory.ReplaceRange(mPersMgr.GetEntities<Inventory>(vQry, QueryStrategy.Normal));
         if (mInventory.Count > 0)
            return true;
         else
            return false;
      }

      /// <summary>
      /// Service order details follow the same rule: LoadBarcode for the detail first, then this
      /// lookup.
      /// </summary>
      private bool LoadInventory(TransactionServiceOrderDetail vDetail)
      {
         if (mInventory == null) mInventory = new EntityList<Inventory>();
         RdbQuery vQry = new RdbQuery(typeof(Inventory));
         vQry.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause("ItemNum", EntityQueryOp.EQ, bBarcode.ItemNum);
         mInventory.ReplaceRange(mPersMgr.GetEntities<Inventory>(vQry, QueryStrategy.Normal));
         if (mInventory.Count > 0)
            return true;
         else
            return false;
      }

      /// <summary>
      /// Reads the item number straight from the receipt detail instead of bBarcode, converting it
      /// with cConvert.ToInt64Var before matching ItemNum. This version needs no earlier barcode
      /// lookup.
      /// </summary>
      private bool LoadInventory2(TransactionReceiptDetail vDetail)
      {
         if (mInventory == null) mInventory = new EntityList<Inventory>();
         RdbQuery vQry = new RdbQuery(typeof(Inventory));
         vQry.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause("ItemNum", EntityQueryOp.EQ, cConvert.ToInt64Var(vDetail.ItemNum));
         mInventory.ReplaceRange(mPersMgr.GetEntities<Inventory>(vQry, QueryStrategy.Normal));
         if (mInventory.Count > 0)
            return true;
         else
            return false;
      }

      /// <summary>
      /// Transfer details match the Sku column against ItemNumber rather than ItemNum. Like the
      /// receipt version, it does not depend on bBarcode.
      /// </summary>
      private bool LoadInventory2(TransactionTransferOrderDetail vDetail)
      {
         if (mInventory == null) mInventory = new EntityList<Inventory>();
         RdbQuery vQry = new RdbQuery(typeof(Inventory));
         vQry.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
         vQry.AddClause("Sku", EntityQueryOp.EQ, vDetail.ItemNumber);
         mInventory.ReplaceRange(mPersMgr.GetEntities<Inventory>(vQry, QueryStrategy.Normal));
         if (mInventory.Count > 0)
            return true;
         else
            return false;
      }
   }
}
