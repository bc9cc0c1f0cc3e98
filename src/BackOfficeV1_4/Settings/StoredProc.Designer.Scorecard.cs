namespace BackOfficeV1_4.Settings {
    
    
    internal sealed partial class StoredProc : global::System.Configuration.ApplicationSettingsBase {
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[viewInvScoreCardReceipt]
AS
SELECT        dbo.viewInventoryScorecard.ItemNum, dbo.viewInventoryScorecard.CompanyCode, dbo.viewInventoryScorecard.Sku, dbo.viewInventoryScorecard.CategoryCode, dbo.viewInventoryScorecard.VendorCode, 
                         dbo.viewInventoryScorecard.Description, dbo.viewInventoryScorecard.Description2, dbo.viewInventoryScorecard.Description3, dbo.viewInventoryScorecard.Description4, dbo.viewInventoryScorecard.Cost, 
                         dbo.viewInventoryScorecard.Price, dbo.viewInventoryScorecard.Inactive, dbo.viewInventoryScorecard.VendorItemNum, dbo.viewInventoryScorecard.Size, dbo.viewInventoryScorecard.Attribute, 
                         dbo.viewInventoryScorecard.Attribute2, dbo.viewInventoryScorecard.isWebOnly, dbo.viewInventoryScorecard.UDF1, dbo.viewInventoryScorecard.UDF2, dbo.viewInventoryScorecard.UDF3, dbo.viewInventoryScorecard.UDF4, 
                         dbo.viewInventoryScorecard.UDF5, dbo.viewInventoryScorecard.Brand, dbo.viewInventoryScorecard.Category, dbo.viewInventoryScorecard.VendorAbvName, dbo.viewInventoryScorecard.Vendor, 
                         dbo.viewInventoryScorecard.Department, dbo.viewInventoryScorecard.SubCategory, SUM(dbo.ReceiptDetail.Quantity) AS Quantity, SUM(dbo.ReceiptDetail.ExtPrice) AS ExtPrice, 
                         CASE WHEN dbo.ReceiptHeader.ReceiptDateTime IS NOT NULL THEN CONVERT(datetime, CONCAT(CAST(DATEPART(dd, dbo.ReceiptHeader.ReceiptDateTime) AS varchar), '/', CAST(DATEPART(mm, 
                         dbo.ReceiptHeader.ReceiptDateTime) AS varchar), '/', CAST(DATEPART(yyyy, dbo.ReceiptHeader.ReceiptDateTime) AS varchar)), 103) ELSE NULL END AS SaleDate, 'Receipt' AS Type, dbo.viewInventoryScorecard.InvQtyId
FROM            dbo.ReceiptHeader INNER JOIN
                         dbo.ReceiptDetail ON dbo.ReceiptHeader.LocationId = dbo.ReceiptDetail.LocationId AND dbo.ReceiptHeader.ReceiptNum = dbo.ReceiptDetail.ReceiptNum INNER JOIN
                         dbo.viewInventoryScorecard ON dbo.ReceiptDetail.ItemNum = dbo.viewInventoryScorecard.ItemNum
GROUP BY dbo.viewInventoryScorecard.ItemNum, dbo.viewInventoryScorecard.CompanyCode, dbo.viewInventoryScorecard.Sku, dbo.viewInventoryScorecard.CategoryCode, dbo.viewInventoryScorecard.VendorCode, 
                         dbo.viewInventoryScorecard.Description, dbo.viewInventoryScorecard.Description2, dbo.viewInventoryScorecard.Description3, dbo.viewInventoryScorecard.Description4, dbo.viewInventoryScorecard.Cost, 
                         dbo.viewInventoryScorecard.Price, dbo.viewInventoryScorecard.VendorItemNum, dbo.viewInventoryScorecard.Size, dbo.viewInventoryScorecard.Attribute, dbo.viewInventoryScorecard.Attribute2, 
                         dbo.viewInventoryScorecard.UDF1, dbo.viewInventoryScorecard.UDF2, dbo.viewInventoryScorecard.UDF3, dbo.viewInventoryScorecard.UDF4, dbo.viewInventoryScorecard.UDF5, dbo.viewInventoryScorecard.Brand, 
                         dbo.viewInventoryScorecard.Category, dbo.viewInventoryScorecard.VendorAbvName, dbo.viewInventoryScorecard.Department, dbo.viewInventoryScorecard.SubCategory, dbo.viewInventoryScorecard.isWebOnly, 
                         dbo.viewInventoryScorecard.Inactive, dbo.viewInventoryScorecard.Vendor, CASE WHEN dbo.ReceiptHeader.ReceiptDateTime IS NOT NULL THEN CONVERT(datetime, CONCAT(CAST(DATEPART(dd, 
                         dbo.ReceiptHeader.ReceiptDateTime) AS varchar), '/', CAST(DATEPART(mm, dbo.ReceiptHeader.ReceiptDateTime) AS varchar), '/', CAST(DATEPART(yyyy, dbo.ReceiptHeader.ReceiptDateTime) AS varchar)), 103) ELSE NULL END, 
                         dbo.viewInventoryScorecard.InvQtyId
HAVING        (MIN(dbo.ReceiptHeader.ReceiptType) < 2)
")]
        public string viewInvScorecardReceipts {
            get {
                return ((string)(this["viewInvScorecardReceipts"]));
            }
            set {
                this["viewInvScorecardReceipts"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[viewInvScorecardReceiving]
AS
SELECT        dbo.viewInventoryScorecard.ItemNum, dbo.viewInventoryScorecard.CompanyCode, dbo.viewInventoryScorecard.Sku, dbo.viewInventoryScorecard.CategoryCode, dbo.viewInventoryScorecard.VendorCode, 
                         dbo.viewInventoryScorecard.Description, dbo.viewInventoryScorecard.Description2, dbo.viewInventoryScorecard.Description3, dbo.viewInventoryScorecard.Description4, dbo.viewInventoryScorecard.Cost, 
                         dbo.viewInventoryScorecard.Price, dbo.viewInventoryScorecard.Inactive, dbo.viewInventoryScorecard.VendorItemNum, dbo.viewInventoryScorecard.Size, dbo.viewInventoryScorecard.Attribute, 
                         dbo.viewInventoryScorecard.Attribute2, dbo.viewInventoryScorecard.isWebOnly, dbo.viewInventoryScorecard.UDF1, dbo.viewInventoryScorecard.UDF2, dbo.viewInventoryScorecard.UDF3, dbo.viewInventoryScorecard.UDF4, 
                         dbo.viewInventoryScorecard.UDF5, dbo.viewInventoryScorecard.Brand, dbo.viewInventoryScorecard.Category, dbo.viewInventoryScorecard.VendorAbvName, dbo.viewInventoryScorecard.Vendor, 
                         dbo.viewInventoryScorecard.Department, dbo.viewInventoryScorecard.SubCategory, SUM(dbo.ReceivingDetail.Quantity) AS Quantity, SUM(dbo.ReceivingDetail.ExtCost) AS ExtCost, 
                         CASE WHEN dbo.ReceivingDetail.ReceiveDateTime IS NOT NULL THEN CONVERT(datetime, CONCAT(CAST(DATEPART(dd, dbo.ReceivingDetail.ReceiveDateTime) AS varchar), '/', CAST(DATEPART(mm, 
                         dbo.ReceivingDetail.ReceiveDateTime) AS varchar), '/', CAST(DATEPART(yyyy, dbo.ReceivingDetail.ReceiveDateTime) AS varchar)), 103) ELSE NULL END AS RcvdDate, 'Receiving' AS Type, 
                         dbo.viewInventoryScorecard.InvQtyId
FROM            dbo.ReceivingDetail INNER JOIN
                         dbo.viewInventoryScorecard ON dbo.ReceivingDetail.ItemNum = dbo.viewInventoryScorecard.ItemNum
GROUP BY dbo.viewInventoryScorecard.ItemNum, dbo.viewInventoryScorecard.CompanyCode, dbo.viewInventoryScorecard.Sku, dbo.viewInventoryScorecard.CategoryCode, dbo.viewInventoryScorecard.VendorCode, 
                         dbo.viewInventoryScorecard.Description, dbo.viewInventoryScorecard.Description2, dbo.viewInventoryScorecard.Description3, dbo.viewInventoryScorecard.Description4, dbo.viewInventoryScorecard.Cost, 
                         dbo.viewInventoryScorecard.Price, dbo.viewInventoryScorecard.VendorItemNum, dbo.viewInventoryScorecard.Size, dbo.viewInventoryScorecard.Attribute, dbo.viewInventoryScorecard.Attribute2, 
                         dbo.viewInventoryScorecard.UDF1, dbo.viewInventoryScorecard.UDF2, dbo.viewInventoryScorecard.UDF3, dbo.viewInventoryScorecard.UDF4, dbo.viewInventoryScorecard.UDF5, dbo.viewInventoryScorecard.Brand, 
                         dbo.viewInventoryScorecard.Category, dbo.viewInventoryScorecard.VendorAbvName, dbo.viewInventoryScorecard.Vendor, dbo.viewInventoryScorecard.Department, dbo.viewInventoryScorecard.SubCategory, 
                         dbo.viewInventoryScorecard.Inactive, dbo.viewInventoryScorecard.isWebOnly, CASE WHEN dbo.ReceivingDetail.ReceiveDateTime IS NOT NULL THEN CONVERT(datetime, CONCAT(CAST(DATEPART(dd, 
                         dbo.ReceivingDetail.ReceiveDateTime) AS varchar), '/', CAST(DATEPART(mm, dbo.ReceivingDetail.ReceiveDateTime) AS varchar), '/', CAST(DATEPART(yyyy, dbo.ReceivingDetail.ReceiveDateTime) AS varchar)), 103) ELSE NULL 
                         END, dbo.viewInventoryScorecard.InvQtyId")]
        public string viewInvScorecardReceiving {
            get {
                return ((string)(this["viewInvScorecardReceiving"]));
            }
            set {
                this["viewInvScorecardReceiving"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[viewInvScoreCardSalesOrd]
AS
SELECT        dbo.viewInventoryScorecard.ItemNum, dbo.viewInventoryScorecard.CompanyCode, dbo.viewInventoryScorecard.Sku, dbo.viewInventoryScorecard.CategoryCode, dbo.viewInventoryScorecard.VendorCode, 
                         dbo.viewInventoryScorecard.Description, dbo.viewInventoryScorecard.Description2, dbo.viewInventoryScorecard.Description3, dbo.viewInventoryScorecard.Description4, dbo.viewInventoryScorecard.Cost, 
                         dbo.viewInventoryScorecard.Price, dbo.viewInventoryScorecard.Inactive, dbo.viewInventoryScorecard.VendorItemNum, dbo.viewInventoryScorecard.Size, dbo.viewInventoryScorecard.Attribute, 
                         dbo.viewInventoryScorecard.Attribute2, dbo.viewInventoryScorecard.isWebOnly, dbo.viewInventoryScorecard.UDF1, dbo.viewInventoryScorecard.UDF2, dbo.viewInventoryScorecard.UDF3, dbo.viewInventoryScorecard.UDF4, 
                         dbo.viewInventoryScorecard.UDF5, dbo.viewInventoryScorecard.Brand, dbo.viewInventoryScorecard.Category, dbo.viewInventoryScorecard.VendorAbvName, dbo.viewInventoryScorecard.Vendor, 
                         dbo.viewInventoryScorecard.Department, dbo.viewInventoryScorecard.SubCategory, SUM(dbo.SODetail.Quantity) AS Quantity, SUM(dbo.SODetail.ExtPrice) AS ExtPrice, CASE WHEN dbo.SODetail.CreateDate IS NOT NULL 
                         THEN CONVERT(datetime, CONCAT(CAST(DATEPART(dd, dbo.SODetail.CreateDate) AS varchar), '/', CAST(DATEPART(mm, dbo.SODetail.CreateDate) AS varchar), '/', CAST(DATEPART(yyyy, dbo.SODetail.CreateDate) AS varchar)), 
                         103) ELSE NULL END AS SODate, 'SalesOrder' AS Type, dbo.viewInventoryScorecard.InvQtyId
FROM            dbo.viewInventoryScorecard INNER JOIN
                         dbo.SODetail ON dbo.viewInventoryScorecard.ItemNum = dbo.SODetail.ItemNum
GROUP BY dbo.viewInventoryScorecard.ItemNum, dbo.viewInventoryScorecard.CompanyCode, dbo.viewInventoryScorecard.Sku, dbo.viewInventoryScorecard.CategoryCode, dbo.viewInventoryScorecard.VendorCode, 
                         dbo.viewInventoryScorecard.Description, dbo.viewInventoryScorecard.Description2, dbo.viewInventoryScorecard.Description3, dbo.viewInventoryScorecard.Description4, dbo.viewInventoryScorecard.Cost, 
                         dbo.viewInventoryScorecard.Price, dbo.viewInventoryScorecard.VendorItemNum, dbo.viewInventoryScorecard.Size, dbo.viewInventoryScorecard.Attribute, dbo.viewInventoryScorecard.Attribute2, 
                         dbo.viewInventoryScorecard.UDF1, dbo.viewInventoryScorecard.UDF2, dbo.viewInventoryScorecard.UDF3, dbo.viewInventoryScorecard.UDF4, dbo.viewInventoryScorecard.UDF5, dbo.viewInventoryScorecard.Brand, 
                         dbo.viewInventoryScorecard.Category, dbo.viewInventoryScorecard.VendorAbvName, dbo.viewInventoryScorecard.Vendor, dbo.viewInventoryScorecard.Department, dbo.viewInventoryScorecard.SubCategory, 
                         dbo.viewInventoryScorecard.isWebOnly, dbo.viewInventoryScorecard.Inactive, CASE WHEN dbo.SODetail.CreateDate IS NOT NULL THEN CONVERT(datetime, CONCAT(CAST(DATEPART(dd, dbo.SODetail.CreateDate) AS varchar), 
                         '/', CAST(DATEPART(mm, dbo.SODetail.CreateDate) AS varchar), '/', CAST(DATEPART(yyyy, dbo.SODetail.CreateDate) AS varchar)), 103) ELSE NULL END, dbo.viewInventoryScorecard.InvQtyId")]
        public string viewInvScorecardSalesOrders {
            get {
                return ((string)(this["viewInvScorecardSalesOrders"]));
            }
            set {
                this["viewInvScorecardSalesOrders"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[viewInvScorecardUNION]
AS
SELECT        
 

dbo.viewInvScoreCardReceipt.ItemNum, dbo.viewInvScoreCardReceipt.CompanyCode, dbo.viewInvScoreCardReceipt.Sku, dbo.viewInvScoreCardReceipt.CategoryCode, dbo.viewInvScoreCardReceipt.VendorCode, 
                         dbo.viewInvScoreCardReceipt.Description, dbo.viewInvScoreCardReceipt.Description2, dbo.viewInvScoreCardReceipt.Description3, dbo.viewInvScoreCardReceipt.Description4, dbo.viewInvScoreCardReceipt.Cost, 
                         dbo.viewInvScoreCardReceipt.Price, dbo.viewInvScoreCardReceipt.Inactive, dbo.viewInvScoreCardReceipt.VendorItemNum, dbo.viewInvScoreCardReceipt.Size, dbo.viewInvScoreCardReceipt.Attribute, 
                         dbo.viewInvScoreCardReceipt.Attribute2, dbo.viewInvScoreCardReceipt.isWebOnly, dbo.viewInvScoreCardReceipt.UDF1, dbo.viewInvScoreCardReceipt.UDF2, dbo.viewInvScoreCardReceipt.UDF3, 
                         dbo.viewInvScoreCardReceipt.UDF4, dbo.viewInvScoreCardReceipt.UDF5, dbo.viewInvScoreCardReceipt.Brand, dbo.viewInvScoreCardReceipt.Category, dbo.viewInvScoreCardReceipt.VendorAbvName, 
                         dbo.viewInvScoreCardReceipt. Vendor, dbo.viewInvScoreCardReceipt.Department, dbo.viewInvScoreCardReceipt.SubCategory, dbo.viewInvScoreCardReceipt.Quantity, dbo.viewInvScoreCardReceipt.ExtPrice, 
                         dbo.viewInvScoreCardReceipt.SaleDate, dbo.viewInvScoreCardReceipt.Type, dbo.viewInvScoreCardReceipt.InvQtyId

FROM            dbo.viewInvScoreCardReceipt
UNION
SELECT        

dbo.viewInvScorecardReceiving.ItemNum AS Expr1, dbo.viewInvScorecardReceiving.CompanyCode AS Expr2, dbo.viewInvScorecardReceiving.Sku AS Expr3, dbo.viewInvScorecardReceiving.CategoryCode AS Expr4, 
                         dbo.viewInvScorecardReceiving.VendorCode AS Expr5, dbo.viewInvScorecardReceiving.Description AS Expr6, dbo.viewInvScorecardReceiving.Description2 AS Expr7, dbo.viewInvScorecardReceiving.Description3 AS Expr8, 
                         dbo.viewInvScorecardReceiving.Description4 AS Expr9, dbo.viewInvScorecardReceiving.Cost AS Expr10, dbo.viewInvScorecardReceiving.Price AS Expr11, dbo.viewInvScorecardReceiving.Inactive AS Expr12, 
                         dbo.viewInvScorecardReceiving.VendorItemNum AS Expr13, dbo.viewInvScorecardReceiving.Size AS Expr14, dbo.viewInvScorecardReceiving.Attribute AS Expr15, dbo.viewInvScorecardReceiving.Attribute2 AS Expr16, 
                         dbo.viewInvScorecardReceiving.isWebOnly AS Expr17, dbo.viewInvScorecardReceiving.UDF1 AS Expr18, dbo.viewInvScorecardReceiving.UDF2 AS Expr19, dbo.viewInvScorecardReceiving.UDF3 AS Expr20, 
                         dbo.viewInvScorecardReceiving.UDF4 AS Expr21, dbo.viewInvScorecardReceiving.UDF5 AS Expr22, dbo.viewInvScorecardReceiving.Brand AS Expr23, dbo.viewInvScorecardReceiving.Category AS Expr24, 
                         dbo.viewInvScorecardReceiving.VendorAbvName AS Expr25, dbo.viewInvScorecardReceiving. Vendor AS Expr26, dbo.viewInvScorecardReceiving.Department AS Expr27, dbo.viewInvScorecardReceiving.SubCategory AS Expr28,
                          dbo.viewInvScorecardReceiving.Quantity AS Expr29, dbo.viewInvScorecardReceiving.ExtCost, dbo.viewInvScorecardReceiving.RcvdDate, 
                         dbo.viewInvScorecardReceiving.Type, dbo.viewInvScorecardReceiving.InvQtyId

FROM            dbo.viewInvScorecardReceiving
UNION
SELECT        

dbo.viewInvScoreCardSalesOrd.ItemNum, dbo.viewInvScoreCardSalesOrd.CompanyCode, dbo.viewInvScoreCardSalesOrd.Sku, dbo.viewInvScoreCardSalesOrd.CategoryCode, dbo.viewInvScoreCardSalesOrd.VendorCode, 
                         dbo.viewInvScoreCardSalesOrd.Description, dbo.viewInvScoreCardSalesOrd.Description2, dbo.viewInvScoreCardSalesOrd.Description3, dbo.viewInvScoreCardSalesOrd.Description4, dbo.viewInvScoreCardSalesOrd.Cost, 
                         dbo.viewInvScoreCardSalesOrd.Price, dbo.viewInvScoreCardSalesOrd.Inactive, dbo.viewInvScoreCardSalesOrd.VendorItemNum, dbo.viewInvScoreCardSalesOrd.Size, dbo.viewInvScoreCardSalesOrd.Attribute, 
                         dbo.viewInvScoreCardSalesOrd.Attribute2, dbo.viewInvScoreCardSalesOrd.isWebOnly, dbo.viewInvScoreCardSalesOrd.UDF1, dbo.viewInvScoreCardSalesOrd.UDF2, dbo.viewInvScoreCardSalesOrd.UDF3, 
                         dbo.viewInvScoreCardSalesOrd.UDF4, dbo.viewInvScoreCardSalesOrd.UDF5, dbo.viewInvScoreCardSalesOrd.Brand, dbo.viewInvScoreCardSalesOrd.Category, dbo.viewInvScoreCardSalesOrd.VendorAbvName, 
                         dbo.viewInvScoreCardSalesOrd. Vendor, dbo.viewInvScoreCardSalesOrd.Department, dbo.viewInvScoreCardSalesOrd.SubCategory, dbo.viewInvScoreCardSalesOrd.Quantity, dbo.viewInvScoreCardSalesOrd.ExtPrice, 
                         dbo.viewInvScoreCardSalesOrd.SODate, dbo.viewInvScoreCardSalesOrd.Type, dbo.viewInvScoreCardSalesOrd.InvQtyId

FROM            dbo.viewInvScoreCardSalesOrd
")]
        public string viewInvScorecardUNION {
            get {
                return ((string)(this["viewInvScorecardUNION"]));
            }
            set {
                this["viewInvScorecardUNION"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[ReceiptsView]
AS
SELECT        dbo.ReceiptDetail.ID, dbo.ReceiptDetail.ReceiptNum, dbo.Inventory.ItemNum, dbo.Inventory.CompanyCode, dbo.Inventory.Sku, dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.Description AS InvDesc, 
                         dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Description4, dbo.Inventory.Cost, dbo.Inventory.Inactive, dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2, 
                         dbo.Inventory.DepartmentCode, dbo.Inventory.Brand, dbo.ReceiptDetail.Barcode, dbo.ReceiptDetail.Description AS RecDesc, SUM(dbo.ReceiptDetail.ExtPrice) AS ExtPrice, dbo.ReceiptDetail.LocationId, 
                         dbo.ReceiptDetail.OrigPrice, dbo.ReceiptHeader.ReceiptDateTime, dbo.Inventory.LastSold, dbo.Inventory.LastRcvd, dbo.Inventory.AvgCost, dbo.Inventory.isFlashItem, dbo.Inventory.isWebItem, dbo.CompanyAddress.StoreNum, 
                         dbo.InvGroup.DisplayName AS StoreName, dbo.Vendor.Company AS Vendor, dbo.SubCategory.Description AS SubCategory, dbo.Categories.Description AS Category, dbo.Departments.Description AS Department, 
                         dbo.SubCategory.Id AS SubCatgId, SUM(dbo.ReceiptDetail.Quantity) AS Quantity, dbo.Inventory.Price, dbo.ReceiptHeader.SubTotal, dbo.ReceiptHeader.ReceiptDiscAmt, dbo.ReceiptHeader.ReceiptType, 
                         dbo.ReceiptHeader.VoidBy, dbo.ReceiptHeader.VoidTime, dbo.ReceiptHeader.VoidReason, dbo.Employee.UserName, dbo.ReceiptDetail.EmployeeId, dbo.ReceiptDetail.Tax, dbo.ReceiptDetail.DiscPerc, dbo.InvGroup.InvGroupId,
                          dbo.Inventory.MfgPartNum, dbo.Customer.FirstName, dbo.Customer.LastName, dbo.ReceiptHeader.isTaxInclusive, dbo.ReceiptHeader.CreatedBy
FROM            dbo.Departments INNER JOIN
                         dbo.Inventory INNER JOIN
                         dbo.ReceiptDetail ON dbo.Inventory.ItemNum = dbo.ReceiptDetail.ItemNum ON dbo.Departments.DepartmentCode = dbo.Inventory.DepartmentCode INNER JOIN
                         dbo.Vendor ON dbo.Inventory.VendorCode = dbo.Vendor.VendorCode INNER JOIN
                         dbo.CompanyAddress INNER JOIN
                         dbo.ReceiptHeader ON dbo.CompanyAddress.LocationId = dbo.ReceiptHeader.LocationId INNER JOIN
                         dbo.InvGroup ON dbo.CompanyAddress.InvGroupId = dbo.InvGroup.InvGroupId ON dbo.ReceiptDetail.LocationId = dbo.ReceiptHeader.LocationId AND 
                         dbo.ReceiptDetail.ReceiptNum = dbo.ReceiptHeader.ReceiptNum LEFT OUTER JOIN
                         dbo.Customer ON dbo.ReceiptHeader.CustomerCode = dbo.Customer.CustomerCode LEFT OUTER JOIN
                         dbo.Employee ON dbo.ReceiptDetail.EmployeeId = dbo.Employee.EmployeeId LEFT OUTER JOIN
                         dbo.SubCategory ON dbo.Inventory.SubCategoryId = dbo.SubCategory.Id LEFT OUTER JOIN
                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode
GROUP BY dbo.ReceiptDetail.ID, dbo.ReceiptDetail.ReceiptNum, dbo.Inventory.ItemNum, dbo.Inventory.CompanyCode, dbo.Inventory.Sku, dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.Description, 
                         dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Description4, dbo.Inventory.Cost, dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.DepartmentCode, dbo.Inventory.Brand, 
                         dbo.ReceiptDetail.Barcode, dbo.ReceiptDetail.Description, dbo.ReceiptDetail.LocationId, dbo.ReceiptDetail.OrigPrice, dbo.ReceiptHeader.ReceiptDateTime, dbo.Inventory.LastSold, dbo.Inventory.LastRcvd, 
                         dbo.Inventory.AvgCost, dbo.CompanyAddress.StoreNum, dbo.InvGroup.DisplayName, dbo.Vendor.Company, dbo.SubCategory.Description, dbo.Categories.Description, dbo.Departments.Description, dbo.SubCategory.Id, 
                         dbo.Inventory.isFlashItem, dbo.Inventory.isWebItem, dbo.Inventory.Inactive, dbo.Inventory.Price, dbo.ReceiptHeader.SubTotal, dbo.ReceiptHeader.ReceiptDiscAmt, dbo.ReceiptHeader.VoidBy, dbo.ReceiptHeader.VoidTime, 
                         dbo.ReceiptHeader.VoidReason, dbo.Employee.UserName, dbo.ReceiptHeader.ReceiptType, dbo.ReceiptDetail.EmployeeId, dbo.ReceiptDetail.Tax, dbo.ReceiptDetail.DiscPerc, dbo.InvGroup.InvGroupId, 
                         dbo.Inventory.MfgPartNum, dbo.Customer.FirstName, dbo.Customer.LastName, dbo.ReceiptHeader.CreatedBy, dbo.ReceiptHeader.isTaxInclusive
")]
        public string viewReceiptsView {
            get {
                return ((string)(this["viewReceiptsView"]));
            }
            set {
                this["viewReceiptsView"] = value;
            }
        }
    }
}
