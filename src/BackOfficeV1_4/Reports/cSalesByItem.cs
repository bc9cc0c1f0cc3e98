/*
 * Gathers sales, cost and stock figures for one item into a single report row. Each constructor
 * seeds the row from one source record: a receipt line or view, a customer, sales or service order
 * line, a purchase order line, a store stock row, a quantity audit or an inventory view. The
 * matching Update overload then adds more records of the same kind into the running totals. A
 * private list of "store,item" keys lets the overloads that also take a stock row count each
 * store's on hand and on order only once. The read-only properties compute averages, margin, price
 * variance, weeks and weeks of supply from the current totals each time they are read, so they are
 * correct only after all updates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BackOfficeV1_4.Helper_Classes;
using Model;

namespace BackOfficeV1_4.Reports
{
    ///<summary>
    /// Sales Tracking Object
    ///</summary>
    public class cSalesByItem
    {
        /// <summary>
        /// Holds "StoreName,ItemNum" keys for stock already added to OnHand and OnOrder. The Update
        /// overloads that take a stock row check this list before adding. Only the parameterless
        /// constructor and the receipt, order and service constructors create it. The stock, audit,
        /// inventory view and purchase order constructors leave it null, so rows built by those
        /// must not reach the overloads that read it.
        /// </summary>
        private List<string> stores;

        #region <Constructors>

        ///<summary>
        /// Custom Constructor
        ///</summary>
        public cSalesByItem()
        {
            // Every text field starts empty and every total starts at zero. A row built this way
            // can be filled only through Update calls, and until then its derived properties
            // return 0 instead of failing.
            StoreName = "";
            InvGroupId = 0L;
            CategoryCode = "";
            CategoryName = "";
            ItemNumber = "";
            Description = "";
            Quantity = 0.0M;
            Cost = 0.0M;
            Price = 0.0M;
            ExtPrice = 0.0M;
            OrigExtPrice = 0.0M;
            DepartmentCode = 0L;
            DepartmentName = "";
            VendorName = "";
            ExtCost = 0.0M;
            // Creating the list here lets the Update overloads that take stock work on a row built
            // by this constructor.
            stores = new List<string>();
            // IMU and Turn are nullable. Setting them to 0 keeps a row that no stock update
            // touches from reporting null.
            IMU = 0;
            Turn = 0;
            // Days starts at 1, not 0. Until a caller sets the real span, WeeksOfSupply treats all
            // sales as happening in one day.
            Days = 1;
        }
        ///<summary>
        /// Custum Constructor
        ///</summary>
        ///<param="pDetail">Receipt Detail to read Info From</params>
        public cSalesByItem(_viewReceiptsView pDetail, int days = 1)
        {
            // Seeds a row from one receipt view line. Later lines of the same item are added with
            // Update(_viewReceiptsView), or with the overload that also takes a stock row.
            StoreName = pDetail.StoreName;
            // Reading .Value on a nullable group id throws InvalidOperationException when the view
            // has none. Every line therefore needs a group id, and DepartmentCode further down has
            // the same need.
            InvGroupId = pDetail.InvGroupId.Value;
            CategoryCode = pDetail.CategoryCode;
            CategoryName = pDetail.Category;
            ReceiptDateTime = pDetail.ReceiptDateTime;
            // Joins the trimmed store number and the receipt number with a hyphen. Store "12 " and
            // receipt 3456 give "12-3456".
            ReceiptNumFull = pDetail.StoreNum.Trim() + "-" + pDetail.ReceiptNum;
            CashierUserName = pDetail.UserName;
            VoidTime = pDetail.VoidTime;
            VoidBy = pDetail.VoidBy;
            VoidReason = pDetail.VoidReason;

            // Calling Trim on a null barcode throws NullReferenceException. That exception is
            // caught here, and the row falls back to the SKU trimmed through cString.Trim.
            try
            {
                ItemNumber = pDetail.Barcode.Trim();
            }
            catch
            {
                ItemNumber = cString.Trim(pDetail.Sku);
            }
            ItemNum = pDetail.ItemNum;
            // A null receipt description falls back the same way to the inventory description,
            // which is used untrimmed.
            try { Description = pDetail.RecDesc.Trim(); }
            catch { Description = pDetail.InvDesc; }
            // Missing quantity, cost, price and adjusted extended price all count as zero, so a
            // line with no values adds nothing to the totals.
            Quantity = pDetail.Quantity ?? 0M;
            Cost = pDetail.RecCost ?? 0M;
            Price = pDetail.Price ?? 0M;
            ExtPrice = pDetail.ExtPriceAdj ?? 0M;
            // The full-price total is the original unit price times quantity. An original price of
            // 10 on 3 units gives 30, which VarExtPrice later compares with ExtPrice.
            OrigExtPrice = (pDetail.OrigPrice ?? 0M) * (pDetail.Quantity ?? 0M);
            DepartmentCode = pDetail.DepartmentCode.Value;
            DepartmentName = pDetail.Department;
            VendorName = pDetail.Vendor;
            // The cost total is the receipt cost times quantity, not the average cost. A cost of 4
            // on 3 units gives 12, which AvgCost divides back to 4.00.
            decimal avgDef = (pDetail.RecCost ?? 0M) * (pDetail.Quantity ?? 0M);
            // The cost used for IMU is the inventory average cost. The receipt cost is used only
            // when that average is zero or missing.
            decimal extCost = (pDetail.AvgCost ?? 0M) > 0 ? (pDetail.AvgCost ?? 0M) : (pDetail.RecCost ?? 0M);
            // IMU is the markup as a share of the unit price. Price 10 with cost 6 gives (10 - 6)
            // / 10 = 0.4. A zero or missing price gives 0 instead of dividing by zero.
            IMU = (pDetail.Price ?? 0M) > 0 ? ((pDetail.Price ?? 0M) - extCost) / (pDetail.Price ?? 0M) : 0;
            Turn = 0;
            ExtCost = avgDef;
            // Receipt lines carry no stock figures, so on hand and on order start at zero until a
            // stock update fills them.
            OnHand = 0;
            OnOrder = 0;
            try
            {
                // Marks this store and item as seen. Because the key is now in the list, a later
                // Update with a stock row for the same store and item finds it and adds no stock.
                stores = new List<string>();
                string v = pDetail.StoreName + "," + pDetail.ItemNum;
                stores.Add(v);
            }
            catch (Exception ex)
            {
                // Any failure here is logged at low severity and construction carries on.
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
            // Days is the length of the sales period and feeds Weeks and WeeksOfSupply.
            Days = days;
        }
        ///<summary>
        /// Custum Constructor
        ///</summary>
        ///<param="pDetail">Receipt Detail to read Info From</params>
        public cSalesByItem(ReceiptsView pDetail, int days = 1)
        {
            // Same mapping as the _viewReceiptsView constructor. This view's ids and amounts are
            // assigned directly, with no zero defaults, so each must already hold a value.
            StoreName = pDetail.StoreName;
            InvGroupId = pDetail.InvGroupId;
            CategoryCode = pDetail.CategoryCode;
            CategoryName = pDetail.Category;
            ReceiptDateTime = pDetail.ReceiptDateTime;
            ReceiptNumFull = pDetail.StoreNum.Trim() + "-" + pDetail.ReceiptNum;
            CashierUserName = pDetail.UserName;
            VoidTime = pDetail.VoidTime;
            VoidBy = pDetail.VoidBy;
            VoidReason = pDetail.VoidReason;

            // Same barcode-to-SKU fallback as in the constructor above.
            try
            {
                ItemNumber = pDetail.Barcode.Trim();
            }
            catch
            {
                ItemNumber = cString.Trim(pDetail.Sku);
            }
            ItemNum = pDetail.ItemNum;
            try { Description = pDetail.RecDesc.Trim(); }
            catch { Description = pDetail.InvDesc; }
            Quantity = pDetail.Quantity;
            // The unit cost here is RecCost, as in the _viewReceiptsView constructor.
            // Update(ReceiptsView) adds later lines using the Cost field instead.
            Cost = pDetail.RecCost;
            Price = pDetail.Price;
            ExtPrice = pDetail.ExtPriceAdj;
            OrigExtPrice = (pDetail.OrigPrice) * (pDetail.Quantity);
            DepartmentCode = pDetail.DepartmentCode;
            DepartmentName = pDetail.Department;
            VendorName = pDetail.Vendor;
            // ExtCost is RecCost times quantity. IMU uses AvgCost when it is positive and RecCost
            // otherwise, as traced in the first receipt constructor.
            decimal avgDef = (pDetail.RecCost) * (pDetail.Quantity);
            decimal extCost = (pDetail.AvgCost) > 0 ? (pDetail.AvgCost) : (pDetail.RecCost);
            IMU = (pDetail.Price) > 0 ? ((pDetail.Price) - extCost) / (pDetail.Price) : 0;
            Turn = 0;
            ExtCost = avgDef;
            OnHand = 0;
            OnOrder = 0;
            try
            {
                // Seeds the key so that stock for this store and item is not added later through
                // Update(ReceiptsView, InvStoreQuantity).
                stores = new List<string>();
                string v = pDetail.StoreName + "," + pDetail.ItemNum;
                stores.Add(v);
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
            Days = days;
        }
        ///<summary>
        /// Custum Constructor
        ///</summary>
        ///<param="pDetail">Receipt Detail to read Info From</params>
        public cSalesByItem(ReceiptsView pDetail, InvStoreQuantity qty, int days = 1)
        {
            // Also takes this item's store stock row, so on hand and on order are filled straight
            // away. The unit cost comes from Cost rather than RecCost, matching
            // Update(ReceiptsView, InvStoreQuantity).
            StoreName = pDetail.StoreName;
            InvGroupId = pDetail.InvGroupId;
            CategoryCode = pDetail.CategoryCode;
            CategoryName = pDetail.Category;
            ReceiptDateTime = pDetail.ReceiptDateTime;
            ReceiptNumFull = pDetail.StoreNum.Trim() + "-" + pDetail.ReceiptNum;
            CashierUserName = pDetail.UserName;
            VoidTime = pDetail.VoidTime;
            VoidBy = pDetail.VoidBy;
            VoidReason = pDetail.VoidReason;

            try
            {
                ItemNumber = pDetail.Barcode.Trim();
            }
            catch
            {
                ItemNumber = cString.Trim(pDetail.Sku);
            }
            ItemNum = pDetail.ItemNum;
            try { Description = pDetail.RecDesc.Trim(); }
            catch { Description = pDetail.InvDesc; }
            Quantity = pDetail.Quantity;
            Cost = pDetail.Cost;
            Price = pDetail.Price;
            ExtPrice = pDetail.ExtPriceAdj;
            OrigExtPrice = (pDetail.OrigPrice) * (pDetail.Quantity);
            DepartmentCode = pDetail.DepartmentCode;
            DepartmentName = pDetail.Department;
            VendorName = pDetail.Vendor;
            // A cost of 5 on 4 units gives an ExtCost of 20, and AvgCost then returns 5.00.
            decimal avgDef = (pDetail.Cost) * (pDetail.Quantity);
            decimal extCost = (pDetail.AvgCost) > 0 ? (pDetail.AvgCost) : (pDetail.Cost);
            IMU = (pDetail.Price) > 0 ? ((pDetail.Price) - extCost) / (pDetail.Price) : 0;
            Turn = 0;
            ExtCost = avgDef;
            OnHand = 0;
            OnOrder = 0;
            try
            {
                // The key is seeded in the same step that reads the stock. Update(ReceiptsView,
                // InvStoreQuantity) for the same store and item then finds the key and does not
                // add this stock a second time.
                stores = new List<string>();
                string v = pDetail.StoreName + "," + pDetail.ItemNum;
                stores.Add(v);
                // If reading qty fails, for example because it is null, the exception is logged
                // and on hand and on order keep the zeros set above.
                OnHand = cConvert.ToDecimal(qty.LocationOHQty);
                OnOrder = cConvert.ToDecimal(qty.OnOrderQty);
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
            Days = days;
        }
        ///<summary>
        /// Custom Constructor Inv Store Quantity
        ///</summary>
        ///<param="pQty">InvStoreQty to get info from</param>
        public cSalesByItem(InvStoreQuantity pQty, int days = 1)
        {
            // Builds a stock-only row from a store quantity record. Names come through the
            // location's group and the item's inventory record. All sales totals are zero, and
            // only on hand and on order carry values.
            StoreName = pQty.CompanyLocation.InvGroup.DisplayName;
            InvGroupId = cConvert.ToInt64(pQty.InvGroupId);
            CategoryCode = pQty.Inventory.CategoryCode;
            CategoryName = pQty.Inventory.CategoryName;
            // The barcode is trimmed through cString.Trim, with no fallback to the SKU.
            ItemNumber = cString.Trim(pQty.Barcode);
            ItemNum = cConvert.ToInt64(pQty.ItemNum);
            Cost = 0;
            Price = 0;
            Description = cString.Trim(pQty.Description);
            Quantity = 0;
            ExtPrice = 0;
            OrigExtPrice = 0;
            DepartmentCode = cConvert.ToInt64(pQty.Inventory.DepartmentCode);
            DepartmentName = pQty.Inventory.DepartmentName;
            VendorName = pQty.Inventory.VendorName;
            IMU = 0;
            Turn = 0;
            ExtCost = 0;
            try
            {
                // A failure reading stock is logged and leaves both values at their default of 0.
                OnHand = cConvert.ToDecimal(pQty.LocationOHQty);
                OnOrder = cConvert.ToDecimal(pQty.OnOrderQty);
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
            Days = days;
        }
        ///<summary>
        /// Custom Constructor Inv Qty Audit
        ///</summary>
        ///<param="pQty">Quantity Audit to get info from</param>
        public cSalesByItem(InvQtyAudit pQty, int days = 1)
        {
            // Builds a stock-only row from a quantity audit, reading item and group data through
            // the audit's store quantity record.
            StoreName = pQty.CompanyLocation.InvGroup.DisplayName;
            InvGroupId = cConvert.ToInt64(pQty.InvStoreQuantity.InvGroupId);
            CategoryCode = pQty.InvStoreQuantity.Inventory.CategoryCode;
            CategoryName = pQty.InvStoreQuantity.Inventory.CategoryName;
            // The ?. operators leave ItemNumber and Description null, instead of throwing, when
            // the SKU or description is missing.
            ItemNumber = pQty.InvStoreQuantity.Inventory.Sku?.Trim();
            ItemNum = cConvert.ToInt64(pQty.InvStoreQuantity.ItemNum);
            Cost = 0;
            Price = 0;
            Description = pQty.InvStoreQuantity.Inventory.Description?.Trim();
            Quantity = 0;
            ExtPrice = 0;
            OrigExtPrice = 0;
            DepartmentCode = cConvert.ToInt64(pQty.InvStoreQuantity.Inventory.DepartmentCode);
            DepartmentName = pQty.InvStoreQuantity.Inventory.DepartmentName;
            VendorName = pQty.InvStoreQuantity.Inventory.VendorName;
            IMU = 0;
            Turn = 0;
            ExtCost = 0;
            try
            {
                OnHand = cConvert.ToDecimal(pQty.InvStoreQuantity.LocationOHQty);
                OnOrder = cConvert.ToDecimal(pQty.InvStoreQuantity.OnOrderQty);
                // BeginQty is the audit's old quantity, or 0 when that is missing. If an earlier
                // line in this block throws, BeginQty keeps its default of 0.
                BeginQty = pQty.QtyOld ?? 0;
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
            Days = days;
        }
        ///<summary>
        /// Custom Constructor Inv Qty Audit View
        ///</summary>
        ///<param="pQty">Quantity Audit View to get info from</param>
        public cSalesByItem(InvQtyAuditView pQty, int days = 1)
        {
            // Builds a row from a flat audit view. It never sets on hand or on order, so both stay
            // 0 and only BeginQty carries stock.
            StoreName = pQty.DisplayName;
            InvGroupId = cConvert.ToInt64(pQty.InvGroupId);
            CategoryCode = pQty.CategoryCode;
            CategoryName = pQty.Category;
            ItemNumber = pQty.Sku?.Trim();
            ItemNum = cConvert.ToInt64(pQty.ItemNum);
            Cost = 0;
            Price = 0;
            Description = pQty.Description?.Trim();
            Quantity = 0;
            ExtPrice = 0;
            OrigExtPrice = 0;
            DepartmentCode = cConvert.ToInt64(pQty.DepartmentCode);
            DepartmentName = pQty.Department;
            VendorName = pQty.Vendor;
            IMU = 0;
            Turn = 0;
            ExtCost = 0;
            try
            {
                // Takes the old quantity from the audit, or 0 when it is missing.
                BeginQty = pQty.QtyOld ?? 0L;
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
            Days = days;
        }
        ///<summary>
        /// Custom Constructor Inv View
        ///</summary>
        ///<param="pQty">Inv View to get info from</param>
        public cSalesByItem(InvView pQty, int days = 1)
        {
            // Builds a stock-only row from an inventory view. Sku and Description are trimmed
            // without a null check, so a missing value throws NullReferenceException out of the
            // constructor.
            StoreName = pQty.DisplayName;
            InvGroupId = cConvert.ToInt64(pQty.InvGroupId);
            CategoryCode = pQty.CategoryCode;
            CategoryName = pQty.Category;
            ItemNumber = pQty.Sku.Trim();
            ItemNum = cConvert.ToInt64(pQty.ItemNum);
            Cost = 0;
            Price = 0;
            Description = pQty.Description.Trim();
            Quantity = 0;
            ExtPrice = 0;
            OrigExtPrice = 0;
            DepartmentCode = cConvert.ToInt64(pQty.DeptCode);
            DepartmentName = pQty.Department;
            VendorName = pQty.Vendor;
            IMU = 0;
            Turn = 0;
            ExtCost = 0;
            try
            {
               // The location stock and the quantity on order are converted through
               // cConvert.ToDecimal, and a failure is logged.
               OnHand = cConvert.ToDecimal(pQty.LocationOHQty);
               OnOrder = cConvert.ToDecimal(pQty.OnOrderQty);
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
            Days = days;
        }
        ///<summary>
        /// Custum Constructor
        ///</summary>
        ///<param="pQty">Inv View to gather info from</param>
        public cSalesByItem(_viewInventory pQty, int days = 1)
        {
            // Same mapping as the InvView constructor, applied to the _viewInventory view. Sku and
            // Description are likewise trimmed without a null check.
            StoreName = pQty.DisplayName;
            InvGroupId = cConvert.ToInt64(pQty.InvGroupId);
            CategoryCode = pQty.CategoryCode;
            CategoryName = pQty.Category;
            ItemNumber = pQty.Sku.Trim();
            ItemNum = cConvert.ToInt64(pQty.ItemNum);
            Cost = 0;
            Price = 0;
            Description = pQty.Description.Trim();
            Quantity = 0;
            ExtPrice = 0;
            OrigExtPrice = 0;
            DepartmentCode = cConvert.ToInt64(pQty.DeptCode);
            DepartmentName = pQty.Department;
            VendorName = pQty.Vendor;
            IMU = 0;
            Turn = 0;
            ExtCost = 0;
            try
            {
                OnHand = cConvert.ToDecimal(pQty.LocationOHQty);
                OnOrder = cConvert.ToDecimal(pQty.OnOrderQty);
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
            Days = days;
        }
        ///<summary>
        /// Custum Constructor
        ///</summary>
        ///<param="pDetail">Receipt Detail to read Info From</params>
        public cSalesByItem(ReceiptDetail pDetail, int days = 1)
        {
            // Seeds a row from a receipt detail entity. Store, time, cashier and void data come
            // through its receipt header, and category, department and vendor come through its
            // inventory record.
            StoreName = pDetail.ReceiptHeader.StoreName;
            // A missing group id becomes 0 here instead of throwing.
            InvGroupId = pDetail.ReceiptHeader.InvGroupId.HasValue ? pDetail.ReceiptHeader.InvGroupId.Value: 0L;
            CategoryCode = pDetail.CategoryCode;
            CategoryName = pDetail.Inventory.CategoryName;
            ReceiptDateTime = pDetail.ReceiptHeader.ReceiptDateTime;
            // The receipt number is prefixed with the trimmed workstation name and a hyphen, not a
            // store number as in the receipt views.
            ReceiptNumFull = pDetail.ReceiptHeader.WkstName.Trim() + "-" + pDetail.ReceiptNum;
            CashierUserName = pDetail.ReceiptHeader.CashierUserName;
            VoidTime = pDetail.ReceiptHeader.VoidTime;
            VoidBy = pDetail.ReceiptHeader.VoidBy;
            VoidReason = pDetail.ReceiptHeader.VoidReason;

            try
            {
                // A null barcode falls back to the inventory SKU, and a null description falls
                // back to the untrimmed inventory description.
                ItemNumber = pDetail.Barcode.Trim();
            }
            catch
            {
                ItemNumber = cString.Trim(pDetail.Inventory.Sku);
            }
            ItemNum = cConvert.ToInt64(pDetail.ItemNum);
            try { Description = pDetail.Description.Trim(); }
            catch { Description = pDetail.Inventory.Description; }
            Quantity = pDetail.Quantity ?? 0M;
            Cost = pDetail.Cost ?? 0M;
            Price = pDetail.Price ?? 0M;
            // ExtPriceAdj is assigned without a zero default, unlike quantity, cost and price.
            ExtPrice = pDetail.ExtPriceAdj;
            OrigExtPrice = (pDetail.OrigPrice ?? 0M) * (pDetail.Quantity ?? 0M);
            DepartmentCode = cConvert.ToInt64(pDetail.Inventory.DepartmentCode);
            DepartmentName = pDetail.Inventory.DepartmentName;
            VendorName = pDetail.Inventory.VendorName;
            decimal avgDef = (pDetail.Cost ?? 0M) * (pDetail.Quantity ?? 0M);
            // IMU uses the inventory average cost when it is positive and the line cost otherwise.
            // Price 8 with average cost 6 gives 0.25.
            decimal extCost = (pDetail.Inventory.AvgCost ?? 0M) > 0 ? (pDetail.Inventory.AvgCost ?? 0M) : (pDetail.Cost??0M);
            IMU = (pDetail.Price ?? 0M) > 0 ? ((pDetail.Price ?? 0M) - extCost) / (pDetail.Price ?? 0M) : 0;
            Turn = 0;
            ExtCost = avgDef;
            OnHand = 0;
            OnOrder = 0;
            try
            {
                stores = new List<string>();
                string v = pDetail.ReceiptHeader.StoreName + "," + pDetail.ItemNum;
                stores.Add(v);
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
            Days = days;
        }
        ///<summary>
        /// Custom Constructor
        ///</summary>
        ///<param="pDetail">Customer Order Detail to Read Info from </param>
        public cSalesByItem(SODetail pDetail, int days = 1)
        {
            // Seeds a row from a customer order line. The group comes from the order header, and
            // category, department and vendor come from the item's inventory record.
            StoreName = pDetail.SOHeader.InvGroupName;
            InvGroupId = cConvert.ToInt64(pDetail.SOHeader.InvGroupId);
            CategoryCode = pDetail.Inventory.CategoryCode;
            CategoryName = pDetail.Inventory.CategoryName;
            ItemNumber = pDetail.ItemNumber.Trim();
            ItemNum = cConvert.ToInt64(pDetail.ItemNum);
            Description = pDetail.Description.Trim();
            Quantity = cConvert.ToDecimal(pDetail.Quantity);
            ExtPrice = cConvert.ToDecimal(pDetail.ExtPrice);
            OrigExtPrice = cConvert.ToDecimal(pDetail.OrigPrice) * cConvert.ToDecimal(pDetail.Quantity);
            DepartmentCode = cConvert.ToInt64(pDetail.Inventory.DepartmentCode);
            DepartmentName = pDetail.Inventory.DepartmentName;
            VendorName = pDetail.Inventory.VendorName;
            Cost = cConvert.ToDecimal(pDetail.Cost);
            Price = cConvert.ToDecimal(pDetail.Price);
            // Order lines get no starting markup, so IMU and Turn stay 0 until a stock update sets
            // them.
            IMU = 0;
            Turn = 0;
            // ExtCost is unit cost times quantity: cost 3 on 5 units gives 15.
            decimal avgDef = (cConvert.ToDecimal(pDetail.Cost) * cConvert.ToDecimal(pDetail.Quantity));
            ExtCost = avgDef;
            try
            {
                // The key uses the header's group name as the store name, matching the key built
                // in Update(SODetail, InvStoreQuantity).
                stores = new List<string>();
                string v = pDetail.SOHeader.InvGroupName + "," + pDetail.ItemNum;
                stores.Add(v);
                // Order lines carry no stock, so both figures stay zero until a stock update.
                OnHand = 0;
                OnOrder = 0;
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
            Days = days;
        }
        ///<summary>
        /// Custum Constructor
        ///</summary>
        ///<param="pDetail">Sales Order Detail to read Info From</params>
        public cSalesByItem(SalesOrderView pDetail, int days = 1)
        {
            // Same mapping as the SODetail constructor, read from a flat sales order view. The key
            // uses the view's display name.
            StoreName = pDetail.DisplayName;
            InvGroupId = cConvert.ToInt64(pDetail.InvGroupId);
            CategoryCode = pDetail.CategoryCode;
            CategoryName = pDetail.Category;
            ItemNumber = pDetail.Sku.Trim();
            ItemNum = cConvert.ToInt64(pDetail.ItemNum);
            Description = pDetail.Description.Trim();
            Quantity = cConvert.ToDecimal(pDetail.Quantity);
            ExtPrice = cConvert.ToDecimal(pDetail.ExtPrice);
            OrigExtPrice = cConvert.ToDecimal(pDetail.OrigPrice) * cConvert.ToDecimal(pDetail.Quantity);
            DepartmentCode = cConvert.ToInt64(pDetail.DepartmentCode);
            DepartmentName = pDetail.Department;
            VendorName = pDetail.Vendor;
            Cost = cConvert.ToDecimal(pDetail.Cost);
            Price = cConvert.ToDecimal(pDetail.Price);
            IMU = 0;
            Turn = 0;
            decimal avgDef = cConvert.ToDecimal(pDetail.Cost) * cConvert.ToDecimal(pDetail.Quantity);
            ExtCost = avgDef;
            try
            {
                stores = new List<string>();
                string v = pDetail.DisplayName + "," + pDetail.ItemNum;
                stores.Add(v);
                OnHand = 0;
                OnOrder = 0;
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
            Days = days;
        }
        ///<summary>
        /// Custom Constructor
        ///</summary>
        ///<param="pDetail">Service Order Detail to Read Info from </param>
        public cSalesByItem(ServiceDetail pDetail, int days = 1)
        {
            // Seeds a row from a service order line. The group id, item number and department code
            // are read with .Value, which throws InvalidOperationException when any of them is
            // missing.
            StoreName = pDetail.ServiceHeader.CompanyLocation.InvGroup.DisplayName;
            InvGroupId = pDetail.ServiceHeader.InvGroupId.Value;
            CategoryCode = pDetail.Inventory.CategoryCode;
            CategoryName = pDetail.Inventory.CategoryName;
            ItemNumber = pDetail.ItemNumber.Trim();
            ItemNum = pDetail.ItemNum.Value;
            Description = pDetail.Description.Trim();
            // A missing service quantity counts as 0 before the cast to decimal. The same default
            // feeds the full-price and cost totals below.
            Quantity = (decimal)(pDetail.Quantity ?? 0L);
            ExtPrice = (pDetail.ExtPrice ?? 0M);
            OrigExtPrice = (pDetail.PriceOriginal ?? 0M) * (decimal)(pDetail.Quantity ?? 0L);
            DepartmentCode = pDetail.Inventory.DepartmentCode.Value;
            DepartmentName = pDetail.Inventory.DepartmentName;
            VendorName = pDetail.Inventory.VendorName;
            Cost = (pDetail.Cost ?? 0M);
            Price = (pDetail.Price ?? 0M);
            IMU = 0;
            Turn = 0;
            decimal avgDef = (pDetail.Cost ?? 0M) * (decimal)(pDetail.Quantity ?? 0L);
            ExtCost = avgDef;
            try
            {
                stores = new List<string>();
                // The key uses the display name of the header location's group.
                string v = pDetail.ServiceHeader.CompanyLocation.InvGroup.DisplayName + "," + pDetail.ItemNum;
                stores.Add(v);
                OnHand = 0;
                OnOrder = 0;
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
            Days = days;
        }
        ///<summary>
        /// Custum Constructor
        ///</summary>
        ///<param="pDetail">Service Order Detail to read Info From</params>
        public cSalesByItem(ServiceOrderDetailView pDetail, int days = 1)
        {
            // Same mapping from a service order view, with values assigned directly. The item
            // number is the trimmed barcode, with no fallback.
            StoreName = pDetail.DisplayName;
            InvGroupId = pDetail.InvGroupId;
            CategoryCode = pDetail.CategoryCode;
            CategoryName = pDetail.Category;
            ItemNumber = pDetail.Barcode.Trim();
            ItemNum = pDetail.ItemNum;
            Description = pDetail.Description.Trim();
            Quantity = (decimal)(pDetail.Quantity);
            ExtPrice = (pDetail.ExtPrice);
            OrigExtPrice = (pDetail.PriceOriginal) * (decimal)(pDetail.Quantity);
            DepartmentCode = pDetail.DepartmentCode;
            DepartmentName = pDetail.Department;
            VendorName = pDetail.Vendor;
            Cost = (pDetail.Cost);
            Price = (pDetail.Price);
            IMU = 0;
            Turn = 0;
            decimal avgDef = (pDetail.Cost) * (decimal)(pDetail.Quantity);
            ExtCost = avgDef;
            try
            {
                stores = new List<string>();
                string v = pDetail.DisplayName + "," + pDetail.ItemNum;
                stores.Add(v);
                OnHand = 0;
                OnOrder = 0;
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
            Days = days;
        }
        ///<summary>
        /// Custum Constructor
        ///</summary>
        ///<param="pDetail">PO Detail to read Info From</params>
        public cSalesByItem(PODetail pDetail, int days = 1)
        {
            // Builds an on-order row from a purchase order line. Sales totals and ExtCost are
            // zero, Cost, Price and OnHand keep their default 0, and IMU and Turn stay null.
            StoreName = pDetail.POHeader.StoreName;
            InvGroupId = cConvert.ToInt64(pDetail.InvGroupId);
            CategoryCode = pDetail.Inventory.CategoryCode;
            CategoryName = pDetail.Inventory.CategoryName;
            ItemNumber = pDetail.Inventory.Sku?.Trim();
            ItemNum = cConvert.ToInt64(pDetail.ItemNum);
            Description = pDetail.Description?.Trim();
            Quantity = 0M;
            ExtPrice = 0M;
            OrigExtPrice = 0M;
            DepartmentCode = cConvert.ToInt64(pDetail.Inventory.DepartmentCode);
            DepartmentName = pDetail.Inventory.DepartmentName;
            VendorName = pDetail.Inventory.VendorName;
            ExtCost = 0M;
            // OnOrder is the quantity still due. When QtyDue is missing it is worked out as
            // ordered minus fulfilled, so 10 ordered with 4 fulfilled gives 6. Otherwise QtyDue is
            // used as it is.
            decimal onOrder = 0M;
            if (pDetail.QtyDue == null)
                onOrder = cConvert.ToDecimal(pDetail.Quantity) - cConvert.ToDecimal(pDetail.QtyFullfiled);
            else
                onOrder = cConvert.ToDecimal(pDetail.QtyDue);
            OnOrder = onOrder;
            // Brand, size and attribute stay null when the inventory has none. Only this
            // constructor sets them and the flash flag.
            Brand = pDetail.Inventory.Brand?.ToString();
            Size = pDetail.Inventory.Size?.ToString();
            Attribute = pDetail.Inventory.Attribute?.ToString();
            isFlashItem = cConvert.ToBool(pDetail.Inventory.IsFlashItem);
            Days = days;
        }

        #endregion

        #region <Get-Set>
        ///<summary>
        /// Average Cost of Item
        ///</summary>
        public decimal AvgCost
        {
            get
            {
                // Total cost over total units, rounded to cents: 12 over 3 units gives 4.00. A
                // zero or negative quantity, as with net returns, gives 0.
                return Quantity > 0 ? decimal.Round(ExtCost / Quantity, 2) : 0.0M;
            }
        }
        ///<summary>
        /// Average Price of Item
        ///</summary>
        public decimal AvgOrigPrice
        {
            get
            {
                // Full-price total over units, rounded to cents: 20 over 2 units gives 10.00. A
                // zero or negative quantity gives 0.
                return Quantity > 0 ? decimal.Round(OrigExtPrice / Quantity, 2) : 0.0M;
            }
        }
        ///<summary>
        /// Average Sale Price of Item
        ///</summary>
        public decimal AvgSalePrice
        {
            get
            {
                // Sale total over units, rounded to cents: 18 over 2 units gives 9.00. A zero or
                // negative quantity gives 0.
                return Quantity > 0 ? decimal.Round(ExtPrice / Quantity, 2) : 0.0M;
            }
        }
        ///<summary>
        /// Beginning Quantity
        ///</summary>
        public decimal BeginQty { get; set; }
        ///<summary>
        /// Category Code
        ///</summary>
        public string CategoryCode { get; set; }
        ///<summary>
        /// Category Name
        ///</summary>
        public string CategoryName { get; set; }
        ///<summary>
        /// COmpare Object
        ///</summary>
        ///<param="obj"> Object to Compare</param>
        public int CompareTo(object obj)
        {
            // The cast throws InvalidCastException for any other type, and a null argument causes
            // a NullReferenceException on the next line.
            cSalesByItem c = (cSalesByItem)obj;
            // Negating the comparison sorts by quantity, highest first. With 5 units against 3 the
            // comparison gives 1, negated to -1, so the row with 5 comes first. Equal quantities
            // give 0.
            return -1 * (Quantity.CompareTo(c.Quantity));
        }
        ///<summary>
        /// Total Days of Stock
        ///</summary>
        public long Days { get; set; }
        ///<summary>
        /// Department Code
        ///</summary>
        public long DepartmentCode { get; set; }
        ///<summary>
        /// Department Name
        ///</summary>
        public string DepartmentName { get; set; }
        ///<summary>
        /// Description of Item
        ///</summary>
        public string Description { get; set; }
        ///<summary>
        /// Cost of Cost per Unit
        ///</summary>
        public decimal Cost { get; set; }
        ///<summary>
        /// Price of Retail per Aunit
        ///</summary>
        public decimal Price { get; set; }
        ///<summary>
        /// Total Cost Sold
        ///</summary>
        public decimal ExtCost { get; set; }

        ///<summary>
        /// Total Sale Sold
        ///</summary>
        public decimal ExtPrice { get; set; }
        ///<summary>
        /// Group ID for Item
        ///</summary>
        public long InvGroupId { get; set; }
        ///<summary>
        /// ID for STore QTy
        ///</summary>
        public long? InvQtyId { get; set; }
        ///<summary>
        /// ID for Item
        ///</summary>
        public long ItemNum { get; set; }
        ///<summary>
        /// SKu OF Item
        ///</summary>
        public string ItemNumber { get; set; }
        ///<summary>
        /// Profit Made
        ///</summary>
        public decimal Margin
        {
            get
            {
                decimal q = 0M;
                try
                {
                    // Margin is sale total minus cost total, rounded to cents: sales of 30 at a
                    // cost of 12 give 18.00. If the subtraction overflows, the error is logged and
                    // 0 is returned.
                    q =  ExtPrice - ExtCost;
                    q = decimal.Round(q, 2);
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return q;
            }
        }
        ///<summary>
        /// Profit Made as Percentage of Sales
        ///</summary>
        public decimal MarginPerc
        {
            get
            {
                decimal q = 0M;
                try
                {
                    // Margin as a share of sales, rounded to four places: a margin of 18 on sales
                    // of 30 gives 0.6000. Zero or negative sales give 0, which also avoids
                    // dividing by zero.
                    q = ExtPrice > 0 ? Margin / ExtPrice : 0M;
                    q = decimal.Round(q, 4);
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return q;
            }
        }
        ///<summary>
        /// Store QTy in Stock
        ///</summary>
        public decimal OnHand { get; set; }
        ///<summary>
        /// Store QTy on Order
        ///</summary>
        public decimal OnOrder { get; set; }
        ///<summary>
        /// Total Full Price
        ///</summary>
        public decimal OrigExtPrice { get; set; }
        ///<summary>
        /// Total Qty Sold
        ///</summary>
        public decimal Quantity { get; set; }
        ///<summary>
        /// Store Location
        ///</summary>
        public string StoreName { get; set; }
        ///<summary>
        /// Intial Mark up
        ///</summary>
        public decimal? IMU { get; set; }
        ///<summary>
        /// Stock Turn
        ///</summary>
        public decimal? Turn { get; set; }
        ///<summary>
        /// Date and Time of Receipt
        ///</summary>
        public DateTime? ReceiptDateTime { get; set; }
        ///<summary>
        /// Full Number of Receipt
        ///</summary>
        public string ReceiptNumFull { get; set; }
        ///<summary>
        /// User Name of Cashier
        ///</summary>
        public string CashierUserName { get; set; }
        ///<summary>
        /// User who Voided the Receipt
        ///</summary>
        public long? VoidBy { get; set; }
        ///<summary>
        /// Time the Receipt was Voided
        ///</summary>
        public DateTime? VoidTime { get; set; }
        ///<summary>
        /// Reason the Receipt was Voided
        ///</summary>
        public string VoidReason { get; set; }
        ///<summary>
        /// Brand Of Item
        ///</summary>
        public string Brand { get; set; }
        ///<summary>
        /// Size
        ///</summary>
        public string Size { get; set; }
        ///<summary>
        /// Attribute
        ///</summary>
        public string Attribute { get; set; }
        ///<summary>
        /// Is Flash Item
        ///</summary>
        public bool isFlashItem { get; set; }
        ///<summary>
        /// Retail Value of Stock
        ///</summary>
        public decimal InvRetail { get; set; }
        ///<summary>
        /// Cost Value of Stock
        ///</summary>
        public decimal InvCost { get; set; }

        #endregion

        #region <Methods>
        ///<summary>
        /// Update the Details
        ///</summary>
        ///<param="pDetail"> Details to Update</param>
        public void Update(_viewReceiptsView pDetail)
        {
            // Adds another receipt view line to the totals, using RecCost as the unit cost. A line
            // with quantity 2, original price 10 and cost 4 adds 20 to the full-price total and 8
            // to the cost total. Stock, IMU and Turn are untouched.
            Quantity += cConvert.ToDecimal(pDetail.Quantity);
            ExtPrice += cConvert.ToDecimal(pDetail.ExtPriceAdj);
            decimal fullPrice = cConvert.ToDecimal(pDetail.OrigPrice) * cConvert.ToDecimal(pDetail.Quantity);
            OrigExtPrice += fullPrice;
            decimal costExt = cConvert.ToDecimal(pDetail.RecCost) * cConvert.ToDecimal(pDetail.Quantity);
            ExtCost += costExt;
        }
        ///<summary>
        /// Update the Details
        ///</summary>
        ///<param="pDetail"> Details to Update</param>
        public void Update(ReceiptsView pDetail)
        {
            // Same as the _viewReceiptsView update, except that the unit cost comes from Cost
            // rather than RecCost. Stock is untouched.
            Quantity += cConvert.ToDecimal(pDetail.Quantity);
            ExtPrice += cConvert.ToDecimal(pDetail.ExtPriceAdj);
            decimal fullPrice = cConvert.ToDecimal(pDetail.OrigPrice) * cConvert.ToDecimal(pDetail.Quantity);
            OrigExtPrice += fullPrice;
            decimal costExt = cConvert.ToDecimal(pDetail.Cost) * cConvert.ToDecimal(pDetail.Quantity);
            ExtCost += costExt;
        }
        ///<summary>
        /// Update the Details
        ///</summary>
        ///<param="pDetail"> Details to Update</param>
        public void Update(ReceiptsView pDetail, InvStoreQuantity qty)
        {
            // Adds a receipt line and, the first time its store and item key appears, that store's
            // stock from qty. Missing stock values count as 0. The stores list must already exist.
            Quantity += cConvert.ToDecimal(pDetail.Quantity);
            ExtPrice += cConvert.ToDecimal(pDetail.ExtPriceAdj);
            decimal fullPrice = cConvert.ToDecimal(pDetail.OrigPrice) * cConvert.ToDecimal(pDetail.Quantity);
            OrigExtPrice += fullPrice;
            decimal costExt = cConvert.ToDecimal(pDetail.Cost) * cConvert.ToDecimal(pDetail.Quantity);
            // Receipt cost is taken from Cost, the same field as the matching constructor. OnHand
            // and OnOrder here are added only once per store and item key.
            ExtCost += costExt;
            // This key is built the same way as in the ReceiptsView constructors, so a store and
            // item the constructor already keyed adds no stock here.
            string q = pDetail.StoreName + "," + pDetail.ItemNum;
            if (!stores.Contains(q))
            {
                // The nullable whole-number stock figures default to 0 and are widened to decimal
                // when added.
                OnHand += qty.LocationOHQty??0L;
                OnOrder += qty.OnOrderQty??0L;
                stores.Add(q);
            }
        }
        ///<summary>
        /// Update the Details
        ///</summary>
        ///<param="pData"> Details to Update</param>
        public void Update(InvStoreQuantity pData)
        {
            // Adds one store's stock with no key check, so passing the same stock row twice counts
            // it twice.
            OnHand += cConvert.ToDecimal(pData.LocationOHQty);
            OnOrder += cConvert.ToDecimal(pData.OnOrderQty);
            try
            {
                // This runs after OnHand has been increased above, so the beginning quantity is
                // current stock plus units sold. For example, 12 on hand and 8 sold gives 20.
                // Each call sets it again from the running totals, so an item's stock rows of
                // several stores give its whole stock plus its units sold.
                BeginQty = (OnHand + Quantity);
                // IMU is recomputed from the inventory price and average cost, replacing any value
                // taken from receipts. Price 20 with average cost 12 gives 0.4, and a zero or
                // missing price gives 0.
                IMU = (pData.Inventory.Price??0M) > 0 ? ((pData.Inventory.Price ?? 0M) - (pData.Inventory.AvgCost ?? 0M)) / (pData.Inventory.Price ?? 0M) : 0;
                // Turn divides total units sold by this row's location stock, not by the running
                // OnHand: 8 sold with 12 on hand gives about 0.67. No stock gives 0. Each call
                // replaces the previous value.
                Turn = (pData.LocationOHQty??0L) > 0 ?Quantity / (pData.LocationOHQty ?? 0L) : 0;
            }
            catch (Exception ex)
            {
                // A failure here, such as a missing inventory record, is logged. The stock already
                // added above stays in the totals.
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }
        ///<summary>
        /// Update the Details
        ///</summary>
        ///<param="pData"> Details to Update</param>
        public void Update(InvView pData)
        {
            // Adds an inventory view's stock to the running totals, with no key check.
            OnHand += cConvert.ToDecimal(pData.LocationOHQty); 
            OnOrder += cConvert.ToDecimal(pData.OnOrderQty);
            try
            {
                // BeginQty grows by the running OnHand plus Quantity on every call. Starting from
                // zero, one call with 12 on hand and 8 sold gives 20.
                BeginQty += (OnHand + Quantity);
                // IMU is recomputed from the view's price and average cost, replacing any earlier
                // value. A zero or negative price gives 0.
                IMU = (pData.Price) > 0 ? ((pData.Price) - (pData.AvgCost)) / (pData.Price) : 0;
                // Turn is units sold over this row's location stock, and 0 when that stock is not
                // positive.
                Turn = pData.LocationOHQty > 0 ? Quantity / pData.LocationOHQty : 0;
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }
        ///<summary>
        /// Update the Details
        ///</summary>
        ///<param="pData"> Details to Update</param>
        public void Update(_viewInventory pData)
        {
            // Same as the InvView update, for the _viewInventory view.
            OnHand += cConvert.ToDecimal(pData.LocationOHQty);
            OnOrder += cConvert.ToDecimal(pData.OnOrderQty);
            try
            {
                BeginQty += (OnHand + Quantity);
                // Price and AvgCost are nullable here. If AvgCost is missing, the lifted
                // subtraction gives null, so IMU becomes null instead of a number.
                IMU = (pData.Price??0M) > 0 ? (pData.Price - pData.AvgCost) / pData.Price : 0;
                Turn = (pData.LocationOHQty ?? 0L) > 0 ? Quantity / (pData.LocationOHQty ?? 0L) : 0;
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }
        ///<summary>
        /// Update the Details
        ///</summary>
        ///<param="pDetail"> Details to Update</param>
        public void Update(_viewReceiptsView pDetail, InvStoreQuantity pQty)
        {
            // Adds a receipt view line and, once per store and item key, the stock from pQty. The
            // stores list must already exist.
            Quantity += cConvert.ToDecimal(pDetail.Quantity);
            // This overload adds ExtPriceAdj and RecCost, like the _viewReceiptsView constructor
            // and the other Update.
            ExtPrice += cConvert.ToDecimal(pDetail.ExtPriceAdj);
            decimal fullPrice = cConvert.ToDecimal(pDetail.OrigPrice) * cConvert.ToDecimal(pDetail.Quantity);
            OrigExtPrice += fullPrice;
            decimal costExt = cConvert.ToDecimal(pDetail.RecCost) * cConvert.ToDecimal(pDetail.Quantity);
            ExtCost += costExt;
            // This key matches the one seeded by the _viewReceiptsView constructor, so a store and
            // item it already keyed adds no stock.
            string q = pDetail.StoreName + "," + pDetail.ItemNum;
            if (!stores.Contains(q))
            {
                OnHand += cConvert.ToDecimal(pQty.LocationOHQty);
                OnOrder += cConvert.ToDecimal(pQty.OnOrderQty);
                stores.Add(q);
            }
        }
        ///<summary>
        /// Update the Details
        ///</summary>
        ///<param="pDetail"> Details to Update</param>
        public void Update(ReceiptDetail pDetail)
        {
            // Adds a receipt detail line using its Cost field as the unit cost. Stock is
            // untouched.
            Quantity += cConvert.ToDecimal(pDetail.Quantity);
            ExtPrice += cConvert.ToDecimal(pDetail.ExtPriceAdj);
            decimal fullPrice = cConvert.ToDecimal(pDetail.OrigPrice) * cConvert.ToDecimal(pDetail.Quantity);
            OrigExtPrice += fullPrice;
            decimal costExt = cConvert.ToDecimal(pDetail.Cost) * cConvert.ToDecimal(pDetail.Quantity);
            ExtCost += costExt;
        }
        ///<summary>
        /// Update the Details
        ///</summary>
        ///<param="pDetail"> Details to Update</param>
        public void Update(ServiceDetail pDetail)
        {
            // A missing service quantity counts as 0. The whole-number quantity is widened to
            // decimal when added to the totals.
            Quantity += (pDetail.Quantity??0L);
            ExtPrice += (pDetail.ExtPrice??0M);
            OrigExtPrice += (pDetail.PriceOriginal ?? 0M) * (decimal)(pDetail.Quantity ?? 0L);
            ExtCost += (pDetail.Cost ?? 0M) * (decimal)(pDetail.Quantity ?? 0L);
        }
        ///<summary>
        /// Update the Details
        ///</summary>
        ///<param="quantity"> Quantity to Add</param>
        public void Update(decimal quantity, decimal extPrice, decimal origPrice, decimal cost)
        {
            // Adds raw values. extPrice is already a line total, while origPrice and cost are per
            // unit and are multiplied by quantity. Quantity 2, extPrice 18, origPrice 10 and cost
            // 4 add 2 units, 18, 20 and 8.
            Quantity += quantity;
            ExtPrice += extPrice;
            decimal fullPrice = origPrice * quantity;
            OrigExtPrice += fullPrice;
            decimal costExt = cost * quantity;
            ExtCost += costExt;
        }
        ///<summary>
        /// Update the Details
        ///</summary>
        ///<param="pDetail"> Details to Update</param>
        public void Update(SODetail pDetail)
        {
            // Adds another customer order line. Cost and original price are per unit and are
            // multiplied by this line's quantity.
            Quantity += cConvert.ToDecimal(pDetail.Quantity);
            ExtPrice += cConvert.ToDecimal(pDetail.ExtPrice);
            decimal fullPrice = cConvert.ToDecimal(pDetail.OrigPrice) * cConvert.ToDecimal(pDetail.Quantity);
            OrigExtPrice += fullPrice;
            decimal costExt = cConvert.ToDecimal(pDetail.Cost) * cConvert.ToDecimal(pDetail.Quantity);
            ExtCost += costExt;
        }
        ///<summary>
        /// Update the Details
        ///</summary>
        ///<param="pDetail"> Details to Update</param>
        public void Update(SalesOrderView pDetail)
        {
            // Adds another sales order view line in the same way as the SODetail update.
            Quantity += cConvert.ToDecimal(pDetail.Quantity);
            ExtPrice += cConvert.ToDecimal(pDetail.ExtPrice);
            decimal fullPrice = cConvert.ToDecimal(pDetail.OrigPrice) * cConvert.ToDecimal(pDetail.Quantity);
            OrigExtPrice += fullPrice;
            decimal costExt = cConvert.ToDecimal(pDetail.Cost) * cConvert.ToDecimal(pDetail.Quantity);
            ExtCost += costExt;
        }
        ///<summary>
        /// Update the Details
        ///</summary>
        ///<param="pDetail"> Details to Update</param>
        public void Update(SODetail pDetail, InvStoreQuantity pQty)
        {
            // Adds a customer order line and, once per key, the stock from pQty. The stores list
            // must already exist.
            Quantity += cConvert.ToDecimal(pDetail.Quantity);
            ExtPrice += cConvert.ToDecimal(pDetail.ExtPrice);
            decimal fullPrice = cConvert.ToDecimal(pDetail.OrigPrice) * cConvert.ToDecimal(pDetail.Quantity);
            OrigExtPrice += fullPrice;
            decimal costExt = cConvert.ToDecimal(pDetail.Cost) * cConvert.ToDecimal(pDetail.Quantity);
            ExtCost += costExt;
            // The key uses the header's group name, as in the SODetail constructor, so a store and
            // item that constructor already keyed adds no stock here.
            string q = pDetail.SOHeader.InvGroupName + "," + pDetail.ItemNum;
            if (!stores.Contains(q))
            {
                OnHand += cConvert.ToDecimal(pQty.LocationOHQty);
                OnOrder += cConvert.ToDecimal(pQty.OnOrderQty);
                stores.Add(q);
            }
        }
        ///<summary>
        /// Update the Details
        ///</summary>
        ///<param="pDetail"> Details to Update</param>
        public void Update(ServiceOrderDetailView pDetail)
        {
            // Adds a service order view line, with values added directly and the quantity cast to
            // decimal.
            Quantity += (decimal)(pDetail.Quantity);
            ExtPrice += (pDetail.ExtPrice);
            OrigExtPrice += (pDetail.PriceOriginal) * (decimal)(pDetail.Quantity);
            ExtCost += (pDetail.Cost) * (decimal)(pDetail.Quantity);
        }
        ///<summary>
        /// Update the Details
        ///</summary>
        ///<param="pDetail"> Details to Update</param>
        public void Update(PODetail pDetail)
        {
            // Adds the quantity still due on a purchase line to OnOrder, worked out as in the
            // PODetail constructor. Sales totals and OnHand are untouched.
            decimal onOrder = 0M;
            if (pDetail.QtyDue == null)
                onOrder = cConvert.ToDecimal(pDetail.Quantity) - cConvert.ToDecimal(pDetail.QtyFullfiled);
            else
                onOrder = cConvert.ToDecimal(pDetail.QtyDue);
            OnOrder += onOrder;
        }
        ///<summary>
        /// Variance of Total Sale Price to Full Price
        ///</summary>
        public decimal VarExtPrice
        {
            get
            {
                decimal q = 0M;
                try
                {
                    // A negative variance means the item sold below full price: 18 against 20
                    // gives -2.00.
                    q = ExtPrice - OrigExtPrice;
                    q = decimal.Round(q, 2);
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return q;
            }
        }
        ///<summary>
        /// Variance of Average Sale Price to Average Full Price
        ///</summary>
        public decimal VarPrice
        {
            get
            {
                decimal q = 0M;
                try
                {
                    // Uses averages already rounded to cents, so 9.00 minus 10.00 gives -1.00. A
                    // row with no positive quantity gives 0.
                    q =AvgSalePrice- AvgOrigPrice;
                    q = decimal.Round(q, 2);
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return q;
            }
        }
        ///<summary>
        /// Vendor Name
        ///</summary>
        public string VendorName { get; set; }
        ///<summary>
        /// Weeks
        ///</summary>
        public decimal Weeks
        {
            get
            {
                decimal q = 0M;
                try
                {
                    // Days / 7 is whole-number division on a long before the cast. So 20 days
                    // gives 2, and anything under 7 gives 0.
                    q = (decimal)(Days / 7);
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return q;
            }
        }
        ///<summary>
        /// Weeks of Supply on Hand
        ///</summary>
        public decimal WeeksOfSupply
        {
            get
            {
                decimal q = 0M;
                try
                {
                    // This is the daily rate of sale: 14 sold over 28 days is 0.5 per day. Zero or
                    // negative Days gives 0.
                    q = Days > 0 ? Quantity / (decimal)Days : 0M;
                    // Days of supply is stock over the daily rate: 21 on hand at 0.5 a day is 42
                    // days. No sales give 0 rather than an endless supply.
                    q = q > 0 ? OnHand / q : 0M;
                    // Turns days into weeks, so 42 days becomes 6.00 after rounding to two places.
                    q = q / (decimal)7;
                    q = decimal.Round(q, 2);
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return q;
            }
        }
        //Other Items
        ///<summary>
        /// Unit Percentages Of Unit Sales to Total Unit Sales for Dept
        ///</summary>
        public decimal SalesUnitToTTLPerc { get; set; }
        ///<summary>
        /// Sales Values Revenue to Total Revenue Sales for Dept
        ///</summary>
        public decimal SalesRevToTTLPerc { get; set; }
        ///<summary>
        /// Percentage of stock in set without including current sales
        ///</summary>
        public decimal InvUnitToTTLPerc { get; set; }
        ///<summary>
        /// Percentage of stock retail value to Dept
        ///</summary>
        public decimal InvRetailToTTLPerc { get; set; }
        ///<summary>
        /// Percentage of stock cost value to Dept
        ///</summary>
        public decimal InvCostToTTLPerc { get; set; }
        #endregion
    }
}
