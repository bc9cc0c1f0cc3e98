/*
 * Supplies the SQL for several reporting views as user-scoped string settings with indexer-backed
 * accessors. The views are POView, an item list built from InvStoreQuantity, three per-day totals
 * for receipts, receivings and completed sales orders, a UNION of those three, and RcvdView for
 * received lines. The UNION view selects from the three daily views, so those must exist in the
 * database before it is created. POView, the item list and RcvdView are schema-bound, which pins
 * the columns they reference.
 */
namespace BackOfficeV1_4.Settings {
    
    
    internal sealed partial class StoredProc : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// POView text: same joins and columns as viewPO_base but without InvVend, so it has no
        /// VendorItemNum column. PO lines keep their row when the item is missing, because the
        /// Inventory block is outer-joined on PODetail.ItemNum, while header, store, InvGroup and
        /// employee matches are required.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[POView]
WITH SCHEMABINDING 
AS
SELECT        dbo.PODetail.ID, dbo.POHeader.PONum, dbo.POHeader.LocationId, dbo.POHeader.OrderDateTime, dbo.POHeader.CancelDate, dbo.POHeader.POType, dbo.POHeader.Inactive, dbo.POHeader.Paid, dbo.POHeader.ItemCost, 
                         dbo.POHeader.Freight, dbo.POHeader.Total, dbo.POHeader.Status, dbo.POHeader.WebOrderId, dbo.PODetail.ItemNum, dbo.PODetail.Quantity, dbo.PODetail.QtyFullfiled, dbo.PODetail.ExtCost, dbo.Inventory.CompanyCode, 
                         dbo.Inventory.Sku, dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Description4, dbo.Inventory.Inactive AS InvInactive, 
                         dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.isWebOnly, dbo.Inventory.DepartmentCode, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.UDF4, 
                         dbo.Inventory.UDF5, dbo.Inventory.Brand, dbo.CompanyAddress.StoreNum, dbo.InvGroup.DisplayName AS StoreName, dbo.Departments.Description AS Department, dbo.Categories.Description AS Category, 
                         dbo.SubCategory.Description AS SubCategory, dbo.Vendor.VendorAbvName, dbo.Vendor.Company AS Vendor, dbo.Employee.UserName, dbo.Employee.FirstName, dbo.Employee.LastName, dbo.Inventory.Cost, 
                         dbo.Inventory.Price, dbo.PODetail.Cost AS POCost
FROM            dbo.POHeader INNER JOIN
                         dbo.PODetail ON dbo.POHeader.ID = dbo.PODetail.POId INNER JOIN
                         dbo.CompanyAddress ON dbo.POHeader.LocationId = dbo.CompanyAddress.LocationId INNER JOIN
                         dbo.InvGroup ON dbo.CompanyAddress.InvGroupId = dbo.InvGroup.InvGroupId INNER JOIN
                         dbo.Employee ON dbo.POHeader.EmployeeId = dbo.Employee.EmployeeId LEFT OUTER JOIN
                         dbo.Vendor RIGHT OUTER JOIN
                         dbo.Inventory ON dbo.Vendor.VendorCode = dbo.Inventory.VendorCode LEFT OUTER JOIN
                         dbo.SubCategory ON dbo.Inventory.SubCategoryId = dbo.SubCategory.Id LEFT OUTER JOIN
                         dbo.Departments ON dbo.Inventory.DepartmentCode = dbo.Departments.DepartmentCode LEFT OUTER JOIN
                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode ON dbo.PODetail.ItemNum = dbo.Inventory.ItemNum
")]
        public string viewPO_Alter {
            get {
                // Read by the key viewPO_Alter; both this key and viewPO_base hold a definition
                // named POView.
                return ((string)(this["viewPO_Alter"]));
            }
            set {
                // Assigning stores the text for the current user only, and Save must be called for
                // it to outlast the process.
                this["viewPO_Alter"] = value;
            }
        }
        
        /// <summary>
        /// viewInventoryScorecard text: one row per InvStoreQuantity record joined to its item.
        /// Category, subcategory, department and vendor descriptions are left-joined, so items with
        /// missing lookups stay, while the inner join drops items that have no InvStoreQuantity
        /// row. There are no aggregates: the GROUP BY lists every selected column, including
        /// InvStoreQuantity.ID as InvQtyId. It therefore only collapses rows identical in all of
        /// them, and an item still appears once per distinct quantity record ID.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[viewInventoryScorecard]
WITH SCHEMABINDING 
AS
SELECT        dbo.Inventory.CompanyCode, dbo.Inventory.ItemNum, dbo.Inventory.Sku, dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, 
                         dbo.Inventory.Description4, dbo.Inventory.Cost, dbo.Inventory.LastCost, dbo.Inventory.AvgCost, dbo.Inventory.Price, dbo.Inventory.LastSold, dbo.Inventory.LastRcvd, dbo.Inventory.Inactive, dbo.Inventory.VendorItemNum, 
                         dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.isWebOnly, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.UDF4, dbo.Inventory.UDF5, dbo.Inventory.Brand, 
                         dbo.Categories.Description AS Category, dbo.Vendor.VendorAbvName, dbo.Vendor.Company AS Vendor, dbo.Departments.Description AS Department, dbo.SubCategory.Description AS SubCategory, 
                         dbo.InvStoreQuantity.ID AS InvQtyId, dbo.Inventory.DepartmentCode
FROM            dbo.InvStoreQuantity INNER JOIN
                         dbo.Inventory ON dbo.InvStoreQuantity.ItemNum = dbo.Inventory.ItemNum LEFT OUTER JOIN
                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode LEFT OUTER JOIN
                         dbo.SubCategory ON dbo.Inventory.SubCategoryId = dbo.SubCategory.Id LEFT OUTER JOIN
                         dbo.Departments ON dbo.Inventory.DepartmentCode = dbo.Departments.DepartmentCode LEFT OUTER JOIN
                         dbo.Vendor ON dbo.Inventory.VendorCode = dbo.Vendor.VendorCode
GROUP BY dbo.Inventory.ItemNum, dbo.Inventory.CompanyCode, dbo.Inventory.Sku, dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, 
                         dbo.Inventory.Description4, dbo.Inventory.Cost, dbo.Inventory.LastCost, dbo.Inventory.AvgCost, dbo.Inventory.Price, dbo.Inventory.LastSold, dbo.Inventory.LastRcvd, dbo.Inventory.VendorItemNum, dbo.Inventory.Size, 
                         dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.UDF4, dbo.Inventory.UDF5, dbo.Inventory.Brand, dbo.Categories.Description, 
                         dbo.Vendor.VendorAbvName, dbo.Vendor.Company, dbo.Departments.Description, dbo.SubCategory.Description, dbo.Inventory.isWebOnly, dbo.Inventory.Inactive, dbo.InvStoreQuantity.ID, dbo.Inventory.DepartmentCode
")]
        public string viewInvScorecardBASE_Alter {
            // The key is viewInvScorecardBASE_Alter while the view it defines is named
            // viewInventoryScorecard, so lookups here go by the key.
            get {
                return ((string)(this["viewInvScorecardBASE_Alter"]));
            }
            set {
                this["viewInvScorecardBASE_Alter"] = value;
            }
        }
        
        /// <summary>
        /// viewInvScoreCardReceipt text: totals receipt lines per calendar day, item and item
        /// codes, matching header to detail on both LocationId and ReceiptNum. CONVERT(DATE, ...)
        /// drops the time, so lines at 09:00 and 17:30 on one day fall into the same group. HAVING
        /// tests the group, not each line: a group stays when its smallest ReceiptType is below 2,
        /// and its sums then include every line in it. For example, type 0 with quantity 3 and type
        /// 2 with quantity 1 on one day give Quantity 4.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[viewInvScoreCardReceipt]
AS
SELECT        dbo.Inventory.CompanyCode, SUM(dbo.ReceiptDetail.Quantity) AS Quantity, SUM(dbo.ReceiptDetail.ExtPrice) AS ExtPrice, CONVERT(DATE, dbo.ReceiptHeader.ReceiptDateTime) AS SaleDate, dbo.ReceiptDetail.ItemNum, 
                         dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.DepartmentCode, SUM(dbo.ReceiptDetail.Cost) AS Cost
FROM            dbo.ReceiptHeader INNER JOIN
                         dbo.ReceiptDetail ON dbo.ReceiptHeader.LocationId = dbo.ReceiptDetail.LocationId AND dbo.ReceiptHeader.ReceiptNum = dbo.ReceiptDetail.ReceiptNum INNER JOIN
                         dbo.Inventory ON dbo.ReceiptDetail.ItemNum = dbo.Inventory.ItemNum
GROUP BY CONVERT(DATE, dbo.ReceiptHeader.ReceiptDateTime), dbo.ReceiptDetail.ItemNum, dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.CompanyCode, dbo.Inventory.DepartmentCode
HAVING        (MIN(dbo.ReceiptHeader.ReceiptType) < 2)")]
        public string viewInvScorecardReceipts_Alter {
            // The daily column is output as SaleDate, the name the UNION view keeps for all three
            // sources.
            get {
                return ((string)(this["viewInvScorecardReceipts_Alter"]));
            }
            set {
                this["viewInvScorecardReceipts_Alter"] = value;
            }
        }
        
        /// <summary>
        /// viewInvScorecardReceiving text: daily totals of receiving lines per item and item codes,
        /// with no filter on any header field. Header and detail match on LocationId plus
        /// ReceivingNum. The ReceiveDateTime column it outputs is a DATE after CONVERT and holds
        /// only the day. It sums ExtCost and has no Cost column, which is why the UNION view puts
        /// NULL in the Cost position for this source.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[viewInvScorecardReceiving]
AS
SELECT        SUM(dbo.ReceivingDetail.Quantity) AS Quantity, SUM(dbo.ReceivingDetail.ExtCost) AS ExtCost, CONVERT(DATE, dbo.ReceivingHeader.ReceiveDateTime) AS ReceiveDateTime, dbo.ReceivingDetail.ItemNum, 
                         dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.CompanyCode, dbo.Inventory.DepartmentCode
FROM            dbo.ReceivingDetail INNER JOIN
                         dbo.ReceivingHeader ON dbo.ReceivingHeader.LocationId = dbo.ReceivingDetail.LocationId AND dbo.ReceivingHeader.ReceivingNum = dbo.ReceivingDetail.ReceivingNum INNER JOIN
                         dbo.Inventory ON dbo.ReceivingDetail.ItemNum = dbo.Inventory.ItemNum
GROUP BY CONVERT(DATE, dbo.ReceivingHeader.ReceiveDateTime), dbo.ReceivingDetail.ItemNum, dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.CompanyCode, dbo.Inventory.DepartmentCode
")]
        public string viewInvScorecardReceiving_Alter {
            get {
                return ((string)(this["viewInvScorecardReceiving_Alter"]));
            }
            set {
                this["viewInvScorecardReceiving_Alter"] = value;
            }
        }
        
        /// <summary>
        /// viewInvScoreCardSalesOrd text: daily totals of sales order lines by OrderCompleteDate,
        /// item and item codes, with lines linked to headers by SODetail.SOId = SOHeader.Id.
        /// SODetail.Cost is a grouping column, not a sum, so lines for one item on one day with
        /// different costs give separate rows. OrderComplete is grouped but not output. Because it
        /// is a grouping column, the HAVING test that it is neither NULL nor 0 acts as a row
        /// filter.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[viewInvScoreCardSalesOrd]
AS
SELECT        SUM(dbo.SODetail.Quantity) AS Quantity, SUM(dbo.SODetail.ExtPrice) AS ExtPrice, CONVERT(DATE, dbo.SOHeader.OrderCompleteDate) AS OrderCompleteDate, dbo.SODetail.ItemNum, dbo.Inventory.CompanyCode, 
                         dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.DepartmentCode, dbo.SODetail.Cost
FROM            dbo.SODetail INNER JOIN
                         dbo.SOHeader ON dbo.SODetail.SOId = dbo.SOHeader.Id INNER JOIN
                         dbo.Inventory ON dbo.SODetail.ItemNum = dbo.Inventory.ItemNum
GROUP BY dbo.SOHeader.OrderComplete, CONVERT(DATE, dbo.SOHeader.OrderCompleteDate), dbo.SODetail.ItemNum, dbo.Inventory.CompanyCode, dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, 
                         dbo.Inventory.DepartmentCode, dbo.SODetail.Cost
HAVING        (dbo.SOHeader.OrderComplete IS NOT NULL) AND (dbo.SOHeader.OrderComplete <> 0)
")]
        public string viewInvScorecardSalesOrders_Alter {
            // The key says SalesOrders while the view is named viewInvScoreCardSalesOrd, the name
            // the UNION view selects from.
            get {
                return ((string)(this["viewInvScorecardSalesOrders_Alter"]));
            }
            set {
                this["viewInvScorecardSalesOrders_Alter"] = value;
            }
        }
        
        /// <summary>
        /// viewInvScorecardUNION text: stacks the three daily views into ItemNum, CompanyCode,
        /// CategoryCode, VendorCode, DepartmentCode, Cost, Quantity, ExtPrice, SaleDate and Type,
        /// where Type is 'Receipt', 'Receiving' or 'SalesOrder'. UNION takes column names from the
        /// first SELECT, so the Expr aliases in the second branch never appear, and every branch
        /// must keep the same column count and order. In the receiving branch, ExtPrice holds
        /// summed ExtCost and Cost is NULL. Plain UNION also drops rows identical in every column,
        /// and since Type differs per source, merges happen only within one source.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[viewInvScorecardUNION]
AS
SELECT        
 

dbo.viewInvScoreCardReceipt.ItemNum, dbo.viewInvScoreCardReceipt.CompanyCode, dbo.viewInvScoreCardReceipt.CategoryCode, dbo.viewInvScoreCardReceipt.VendorCode, dbo.viewInvScoreCardReceipt.DepartmentCode, 
                         dbo.viewInvScoreCardReceipt.Cost, SUM(dbo.viewInvScoreCardReceipt.Quantity) AS Quantity, SUM(dbo.viewInvScoreCardReceipt.ExtPrice) AS ExtPrice, 
                         dbo.viewInvScoreCardReceipt.SaleDate, 'Receipt' AS Type

FROM            dbo.viewInvScoreCardReceipt
GROUP BY dbo.viewInvScoreCardReceipt.ItemNum, dbo.viewInvScoreCardReceipt.CompanyCode, dbo.viewInvScoreCardReceipt.CategoryCode, dbo.viewInvScoreCardReceipt.VendorCode, dbo.viewInvScoreCardReceipt.DepartmentCode, 
                         dbo.viewInvScoreCardReceipt.Cost, dbo.viewInvScoreCardReceipt.SaleDate
UNION
SELECT        

dbo.viewInvScorecardReceiving.ItemNum AS Expr1, dbo.viewInvScorecardReceiving.CompanyCode AS Expr2, dbo.viewInvScorecardReceiving.CategoryCode AS Expr4, 
                         dbo.viewInvScorecardReceiving.VendorCode AS Expr5, dbo.viewInvScorecardReceiving.DepartmentCode, NULL AS Expr10,
                          SUM(dbo.viewInvScorecardReceiving.Quantity) AS Expr29, SUM(dbo.viewInvScorecardReceiving.ExtCost), dbo.viewInvScorecardReceiving.ReceiveDateTime, 
                         'Receiving'

FROM            dbo.viewInvScorecardReceiving
GROUP BY dbo.viewInvScorecardReceiving.ItemNum , dbo.viewInvScorecardReceiving.CompanyCode , dbo.viewInvScorecardReceiving.CategoryCode , 
                         dbo.viewInvScorecardReceiving.VendorCode , dbo.viewInvScorecardReceiving.DepartmentCode , dbo.viewInvScorecardReceiving.ReceiveDateTime
UNION
SELECT        

dbo.viewInvScoreCardSalesOrd.ItemNum, dbo.viewInvScoreCardSalesOrd.CompanyCode, dbo.viewInvScoreCardSalesOrd.CategoryCode, dbo.viewInvScoreCardSalesOrd.VendorCode, dbo.viewInvScoreCardSalesOrd.DepartmentCode, 
                         dbo.viewInvScoreCardSalesOrd.Cost, SUM(dbo.viewInvScoreCardSalesOrd.Quantity), SUM(dbo.viewInvScoreCardSalesOrd.ExtPrice), 
                         dbo.viewInvScoreCardSalesOrd.OrderCompleteDate, 'SalesOrder'

FROM            dbo.viewInvScoreCardSalesOrd
GROUP BY dbo.viewInvScoreCardSalesOrd.ItemNum, dbo.viewInvScoreCardSalesOrd.CompanyCode, dbo.viewInvScoreCardSalesOrd.CategoryCode, dbo.viewInvScoreCardSalesOrd.VendorCode, dbo.viewInvScoreCardSalesOrd.DepartmentCode, 
                         dbo.viewInvScoreCardSalesOrd.Cost, dbo.viewInvScoreCardSalesOrd.OrderCompleteDate

")]
        public string viewInvScorecardUNION_Alter {
            // Re-grouping merges nothing for receipts or receivings, since those views already
            // give one row per day, item and code set. For sales orders it merges rows that differ
            // only in OrderComplete and sums their Quantity and ExtPrice.
            get {
                return ((string)(this["viewInvScorecardUNION_Alter"]));
            }
            set {
                this["viewInvScorecardUNION_Alter"] = value;
            }
        }
        
        /// <summary>
        /// RcvdView text: one row per receiving detail line with store, employee, item and lookup
        /// descriptions. ReceivingDetail.Id is among the grouping columns, so the SUM and AVG
        /// values are taken within each detail Id rather than across a receiving. Inventory and the
        /// lookups are left-joined, keeping lines whose item is unknown, while header, store
        /// address, InvGroup and employee must match. CompanyCode comes from CompanyAddress, the
        /// receiving store, not from Inventory. isReversed is output but not filtered, so reversed
        /// receivings are listed with that column set.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[RcvdView]
WITH SCHEMABINDING 
AS
SELECT        dbo.ReceivingDetail.Id, dbo.ReceivingHeader.LocationId, dbo.InvGroup.DisplayName, dbo.CompanyAddress.StoreNum, dbo.ReceivingHeader.ReceivingNum, dbo.ReceivingHeader.POLocationId, 
                         dbo.ReceivingHeader.PONum, dbo.ReceivingHeader.CreatedBy, dbo.ReceivingDetail.ItemNum, dbo.ReceivingDetail.ReceiveDateTime, SUM(dbo.ReceivingDetail.Quantity) AS Quantity, 
                         SUM(dbo.ReceivingDetail.ExtCost) AS ExtCost, dbo.Inventory.Sku, dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, 
                         dbo.Inventory.Description4, dbo.Inventory.Inactive, dbo.Inventory.VendorItemNum, dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.SubCategoryId, dbo.Inventory.isWebOnly, 
                         dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.UDF4, dbo.Inventory.UDF5, dbo.Inventory.Brand, dbo.Employee.UserName, dbo.Employee.FirstName, dbo.Employee.LastName, 
                         dbo.Inventory.Cost, dbo.Inventory.Price, dbo.CompanyAddress.CompanyCode, AVG(dbo.ReceivingDetail.DiscPerc) AS DiscPerc, SUM(dbo.ReceivingDetail.Freight) AS Freight, 
                         dbo.Departments.Description AS Department, dbo.Categories.Description AS Category, dbo.SubCategory.Description AS SubCategory, dbo.Vendor.Company AS Vendor, dbo.ReceivingHeader.isReversed
FROM            dbo.ReceivingHeader INNER JOIN
                         dbo.ReceivingDetail ON dbo.ReceivingHeader.LocationId = dbo.ReceivingDetail.LocationId AND dbo.ReceivingHeader.ReceivingNum = dbo.ReceivingDetail.ReceivingNum INNER JOIN
                         dbo.CompanyAddress ON dbo.ReceivingHeader.LocationId = dbo.CompanyAddress.LocationId INNER JOIN
                         dbo.InvGroup ON dbo.CompanyAddress.InvGroupId = dbo.InvGroup.InvGroupId INNER JOIN
                         dbo.Employee ON dbo.ReceivingHeader.EmployeeId = dbo.Employee.EmployeeId LEFT OUTER JOIN
                         dbo.Inventory ON dbo.ReceivingDetail.ItemNum = dbo.Inventory.ItemNum LEFT OUTER JOIN
                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode LEFT OUTER JOIN
                         dbo.Departments ON dbo.Inventory.DepartmentCode = dbo.Departments.DepartmentCode LEFT OUTER JOIN
                         dbo.Vendor ON dbo.Inventory.VendorCode = dbo.Vendor.VendorCode LEFT OUTER JOIN
                         dbo.SubCategory ON dbo.Inventory.SubCategoryId = dbo.SubCategory.Id
GROUP BY dbo.ReceivingHeader.LocationId, dbo.ReceivingHeader.ReceivingNum, dbo.ReceivingHeader.POLocationId, dbo.ReceivingHeader.PONum, dbo.ReceivingHeader.CreatedBy, dbo.ReceivingDetail.ItemNum, 
                         dbo.ReceivingDetail.ReceiveDateTime, dbo.Inventory.Sku, dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, 
                         dbo.Inventory.Description4, dbo.Inventory.VendorItemNum, dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.SubCategoryId, dbo.Inventory.UDF1, dbo.Inventory.UDF2, 
                         dbo.Inventory.UDF3, dbo.Inventory.UDF4, dbo.Inventory.UDF5, dbo.Inventory.Brand, dbo.Inventory.isWebOnly, dbo.Inventory.Inactive, dbo.Employee.UserName, dbo.Employee.FirstName, 
                         dbo.Employee.LastName, dbo.ReceivingDetail.Id, dbo.Inventory.Cost, dbo.CompanyAddress.CompanyCode, dbo.Inventory.Price, dbo.InvGroup.DisplayName, dbo.CompanyAddress.StoreNum, 
                         dbo.Departments.Description, dbo.Categories.Description, dbo.SubCategory.Description, dbo.Vendor.Company, dbo.ReceivingHeader.isReversed
")]
        public string viewRcvd_Alter {
            // Read by the key viewRcvd_Alter; the view this text defines is named RcvdView.
            get {
                return ((string)(this["viewRcvd_Alter"]));
            }
            set {
                this["viewRcvd_Alter"] = value;
            }
        }
    }
}
