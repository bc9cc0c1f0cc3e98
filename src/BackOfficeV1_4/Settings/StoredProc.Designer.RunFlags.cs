namespace BackOfficeV1_4.Settings {
    
    
    internal sealed partial class StoredProc : global::System.Configuration.ApplicationSettingsBase {
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[viewStoreQty]
AS
SELECT        dbo.InvStoreQuantity.ID, dbo.InvStoreQuantity.InvGroupId, dbo.InvStoreQuantity.ItemNum, dbo.Inventory.Cost, dbo.Inventory.Price, dbo.InvStoreQuantity.Inactive, dbo.Inventory.Inactive AS InvInactive, 
                         dbo.InvStoreQuantity.CompanyCode, dbo.InvStoreQuantity.LocationOHQty, dbo.InvStoreQuantity.Min, dbo.InvStoreQuantity.Max, dbo.InvStoreQuantity.LastSold, dbo.InvStoreQuantity.LastRcvd, dbo.InvStoreQuantity.DemoQty, 
                         dbo.InvStoreQuantity.OnOrderQty, dbo.InvStoreQuantity.StorePrice, dbo.InvStoreQuantity.ItemLoc1, dbo.InvStoreQuantity.ItemLoc2, dbo.InvStoreQuantity.ItemLoc3, dbo.InvStoreQuantity.ItemLoc4, dbo.InvStoreQuantity.ItemLoc5, 
                         dbo.InvStoreQuantity.ItemLoc6, dbo.InvStoreQuantity.RsvdQty, dbo.Inventory.Sku, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Description4, dbo.Inventory.VendorItemNum, 
                         dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.UDF4, dbo.Inventory.UDF5, dbo.Departments.Description AS DepartmentName, 
                         dbo.Categories.Description AS CategoryName, dbo.Vendor.Company AS VendorName, dbo.Vendor.VendorAbvName
FROM            dbo.InvStoreQuantity INNER JOIN
                         dbo.Inventory ON dbo.InvStoreQuantity.ItemNum = dbo.Inventory.ItemNum LEFT OUTER JOIN
                         dbo.SubCategory ON dbo.Inventory.SubCategoryId = dbo.SubCategory.Id LEFT OUTER JOIN
                         dbo.Vendor ON dbo.Inventory.VendorCode = dbo.Vendor.VendorCode LEFT OUTER JOIN
                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode LEFT OUTER JOIN
                         dbo.Departments ON dbo.Inventory.DepartmentCode = dbo.Departments.DepartmentCode")]
        public string viewStoreQty {
            get {
                return ((string)(this["viewStoreQty"]));
            }
            set {
                this["viewStoreQty"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[viewStoreQty]
AS
SELECT        dbo.InvStoreQuantity.ID, dbo.InvStoreQuantity.InvGroupId, dbo.InvStoreQuantity.ItemNum, dbo.Inventory.Cost, dbo.Inventory.Price, dbo.InvStoreQuantity.Inactive, dbo.Inventory.Inactive AS InvInactive, 
                         dbo.InvStoreQuantity.CompanyCode, dbo.InvStoreQuantity.LocationOHQty, dbo.InvStoreQuantity.Min, dbo.InvStoreQuantity.Max, dbo.InvStoreQuantity.LastSold, dbo.InvStoreQuantity.LastRcvd, dbo.InvStoreQuantity.DemoQty, 
                         dbo.InvStoreQuantity.OnOrderQty, dbo.InvStoreQuantity.StorePrice, dbo.InvStoreQuantity.ItemLoc1, dbo.InvStoreQuantity.ItemLoc2, dbo.InvStoreQuantity.ItemLoc3, dbo.InvStoreQuantity.ItemLoc4, dbo.InvStoreQuantity.ItemLoc5, 
                         dbo.InvStoreQuantity.ItemLoc6, dbo.InvStoreQuantity.RsvdQty, dbo.Inventory.Sku, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Description4, dbo.Inventory.VendorItemNum, 
                         dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.UDF4, dbo.Inventory.UDF5, dbo.Departments.Description AS DepartmentName, 
                         dbo.Categories.Description AS CategoryName, dbo.Vendor.Company AS VendorName, dbo.Vendor.VendorAbvName
FROM            dbo.InvStoreQuantity INNER JOIN
                         dbo.Inventory ON dbo.InvStoreQuantity.ItemNum = dbo.Inventory.ItemNum LEFT OUTER JOIN
                         dbo.SubCategory ON dbo.Inventory.SubCategoryId = dbo.SubCategory.Id LEFT OUTER JOIN
                         dbo.Vendor ON dbo.Inventory.VendorCode = dbo.Vendor.VendorCode LEFT OUTER JOIN
                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode LEFT OUTER JOIN
                         dbo.Departments ON dbo.Inventory.DepartmentCode = dbo.Departments.DepartmentCode")]
        public string viewStoreQty_Alter {
            get {
                return ((string)(this["viewStoreQty_Alter"]));
            }
            set {
                this["viewStoreQty_Alter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"/****** Object:  View [dbo].[WebOrderView]    Script Date: 9/27/2019 9:41:54 AM ******/
[*TYPE*] VIEW [dbo].[WebOrderView]
AS
SELECT        dbo.WebOrderDetail.Id, dbo.WebOrderHeader.CompanyCode, dbo.WebOrderHeader.OrderNumber, dbo.WebOrderDetail.ItemNum, dbo.WebOrderHeader.CustomerCode, dbo.WebOrderHeader.WebCustomerId, 
                         dbo.WebOrderHeader.CustomerName, dbo.WebOrderHeader.isAssigned, dbo.WebOrderHeader.isShipped, dbo.WebOrderHeader.ShippedVia, dbo.WebOrderHeader.ShippedOn, dbo.WebOrderHeader.SubTotal, 
                         dbo.WebOrderHeader.Tax, dbo.WebOrderHeader.Total, dbo.WebOrderHeader.OrderDate, dbo.InvWebField.WebId, dbo.InvWebField.WebSku, dbo.WebOrderDetail.ProductSku, 
                         CAST(dbo.InvWebField.WebDescription AS VARCHAR(MAX)) AS WebDescription, dbo.InvWebField.WebName, dbo.WebOrderDetail.Quantity, dbo.WebOrderDetail.ExtPrice, dbo.Inventory.Sku, dbo.Inventory.Description, 
                         dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Description4, dbo.Inventory.Cost, dbo.Vendor.VendorCode, dbo.Vendor.Company AS Vendor, dbo.Departments.DepartmentCode, 
                         dbo.Departments.Description AS Department, dbo.Categories.CategoryCode, dbo.Categories.Description AS Category, dbo.WebOrderHeader.CustomerPhone, dbo.WebOrderHeader.CustomerEmail, 
                         dbo.WebOrderHeader.CustomerAddress1, dbo.WebOrderHeader.CustomerAddress2, dbo.WebOrderHeader.CustomerCity, dbo.WebOrderHeader.CustomerState, dbo.WebOrderHeader.CustomerZip, 
                         dbo.WebOrderHeader.CustomerCountry, CAST(dbo.WebOrderHeader.OrderNotes AS VARCHAR(MAX)) AS OrderNotes, dbo.Inventory.Price AS InvPrice, dbo.WebOrderDetail.Price AS WebOrderPrice
FROM            dbo.WebOrderHeader INNER JOIN
                         dbo.WebOrderDetail ON dbo.WebOrderHeader.Id = dbo.WebOrderDetail.WebOrderHeaderId LEFT OUTER JOIN
                         dbo.Vendor INNER JOIN
                         dbo.Inventory ON dbo.Vendor.VendorCode = dbo.Inventory.VendorCode INNER JOIN
                         dbo.Departments ON dbo.Inventory.DepartmentCode = dbo.Departments.DepartmentCode ON dbo.WebOrderDetail.ItemNum = dbo.Inventory.ItemNum LEFT OUTER JOIN
                         dbo.InvWebField ON dbo.WebOrderDetail.InvWebFieldId = dbo.InvWebField.Id LEFT OUTER JOIN
                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode
GROUP BY dbo.WebOrderDetail.Id, dbo.WebOrderHeader.CompanyCode, dbo.WebOrderHeader.OrderNumber, dbo.WebOrderDetail.ItemNum, dbo.WebOrderHeader.ShippedVia, dbo.WebOrderHeader.ShippedOn, 
                         dbo.WebOrderHeader.SubTotal, dbo.WebOrderHeader.Tax, dbo.WebOrderHeader.Total, dbo.WebOrderHeader.OrderDate, dbo.InvWebField.WebId, dbo.InvWebField.WebSku, dbo.InvWebField.WebName, 
                         dbo.WebOrderDetail.Quantity, dbo.WebOrderDetail.ExtPrice, dbo.Inventory.Sku, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Description4, dbo.Inventory.Cost, 
                         dbo.Vendor.VendorCode, dbo.Vendor.Company, dbo.Departments.DepartmentCode, dbo.Departments.Description, dbo.Categories.CategoryCode, dbo.Categories.Description, dbo.WebOrderHeader.isAssigned, 
                         dbo.WebOrderHeader.isShipped, CAST(dbo.InvWebField.WebDescription AS VARCHAR(MAX)), dbo.WebOrderHeader.CustomerCode, dbo.WebOrderHeader.CustomerName, dbo.WebOrderHeader.CustomerPhone, 
                         dbo.WebOrderHeader.CustomerEmail, dbo.WebOrderHeader.WebCustomerId, dbo.WebOrderHeader.CustomerAddress1, dbo.WebOrderHeader.CustomerAddress2, dbo.WebOrderHeader.CustomerCity, 
                         dbo.WebOrderHeader.CustomerState, dbo.WebOrderHeader.CustomerZip, dbo.WebOrderHeader.CustomerCountry, CAST(dbo.WebOrderHeader.OrderNotes AS VARCHAR(MAX)), dbo.Inventory.Price, dbo.WebOrderDetail.Price, 
                         dbo.WebOrderDetail.ProductSku
GO")]
        public string viewWebOrder_Alter2 {
            get {
                return ((string)(this["viewWebOrder_Alter2"]));
            }
            set {
                this["viewWebOrder_Alter2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runRemote_viewStyleView {
            get {
                return ((bool)(this["runRemote_viewStyleView"]));
            }
            set {
                this["runRemote_viewStyleView"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runLocal_viewStyleView {
            get {
                return ((bool)(this["runLocal_viewStyleView"]));
            }
            set {
                this["runLocal_viewStyleView"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runRemote_viewStyleViewAlter {
            get {
                return ((bool)(this["runRemote_viewStyleViewAlter"]));
            }
            set {
                this["runRemote_viewStyleViewAlter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runLocal_viewStyleViewAlter {
            get {
                return ((bool)(this["runLocal_viewStyleViewAlter"]));
            }
            set {
                this["runLocal_viewStyleViewAlter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runRemote_viewSales {
            get {
                return ((bool)(this["runRemote_viewSales"]));
            }
            set {
                this["runRemote_viewSales"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runLocal_viewSales {
            get {
                return ((bool)(this["runLocal_viewSales"]));
            }
            set {
                this["runLocal_viewSales"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runRemote_viewSalesAlter {
            get {
                return ((bool)(this["runRemote_viewSalesAlter"]));
            }
            set {
                this["runRemote_viewSalesAlter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runLocal_viewSalesAlter {
            get {
                return ((bool)(this["runLocal_viewSalesAlter"]));
            }
            set {
                this["runLocal_viewSalesAlter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runRemote_viewInventory {
            get {
                return ((bool)(this["runRemote_viewInventory"]));
            }
            set {
                this["runRemote_viewInventory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runLocal_viewInventory {
            get {
                return ((bool)(this["runLocal_viewInventory"]));
            }
            set {
                this["runLocal_viewInventory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runRemote_viewInventoryAlter {
            get {
                return ((bool)(this["runRemote_viewInventoryAlter"]));
            }
            set {
                this["runRemote_viewInventoryAlter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runLocal_viewInventoryAlter {
            get {
                return ((bool)(this["runLocal_viewInventoryAlter"]));
            }
            set {
                this["runLocal_viewInventoryAlter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runLocal_viewEmployee {
            get {
                return ((bool)(this["runLocal_viewEmployee"]));
            }
            set {
                this["runLocal_viewEmployee"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runLocal_viewEmployeeAlter {
            get {
                return ((bool)(this["runLocal_viewEmployeeAlter"]));
            }
            set {
                this["runLocal_viewEmployeeAlter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runRemote_viewEmployee {
            get {
                return ((bool)(this["runRemote_viewEmployee"]));
            }
            set {
                this["runRemote_viewEmployee"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runRemote_viewEmployeeAlter {
            get {
                return ((bool)(this["runRemote_viewEmployeeAlter"]));
            }
            set {
                this["runRemote_viewEmployeeAlter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runLocal_viewTransfer {
            get {
                return ((bool)(this["runLocal_viewTransfer"]));
            }
            set {
                this["runLocal_viewTransfer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runLocal_viewTransferAlter {
            get {
                return ((bool)(this["runLocal_viewTransferAlter"]));
            }
            set {
                this["runLocal_viewTransferAlter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runRemote_viewTransfer {
            get {
                return ((bool)(this["runRemote_viewTransfer"]));
            }
            set {
                this["runRemote_viewTransfer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runRemote_viewTransferAlter {
            get {
                return ((bool)(this["runRemote_viewTransferAlter"]));
            }
            set {
                this["runRemote_viewTransferAlter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runLocal_viewPO {
            get {
                return ((bool)(this["runLocal_viewPO"]));
            }
            set {
                this["runLocal_viewPO"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runLocal_viewPOAlter {
            get {
                return ((bool)(this["runLocal_viewPOAlter"]));
            }
            set {
                this["runLocal_viewPOAlter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runRemote_viewPO {
            get {
                return ((bool)(this["runRemote_viewPO"]));
            }
            set {
                this["runRemote_viewPO"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runRemote_viewPOAlter {
            get {
                return ((bool)(this["runRemote_viewPOAlter"]));
            }
            set {
                this["runRemote_viewPOAlter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runLocal_viewRcvd {
            get {
                return ((bool)(this["runLocal_viewRcvd"]));
            }
            set {
                this["runLocal_viewRcvd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runLocal_viewRcvdAlter {
            get {
                return ((bool)(this["runLocal_viewRcvdAlter"]));
            }
            set {
                this["runLocal_viewRcvdAlter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runRemote_viewRcvd {
            get {
                return ((bool)(this["runRemote_viewRcvd"]));
            }
            set {
                this["runRemote_viewRcvd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool runRemote_viewRcvdAlter {
            get {
                return ((bool)(this["runRemote_viewRcvdAlter"]));
            }
            set {
                this["runRemote_viewRcvdAlter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"USE RealTime_HO
EXEC sp_MSforeachtable @command1=""print '?' DBCC DBREINDEX ('?', ' ', 80)""")]
        public string ReindexLocalDb {
            get {
                return ((string)(this["ReindexLocalDb"]));
            }
            set {
                this["ReindexLocalDb"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ReindexLocalDbNextStart {
            get {
                return ((bool)(this["ReindexLocalDbNextStart"]));
            }
            set {
                this["ReindexLocalDbNextStart"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] PROCEDURE [dbo].[procReindex] 
	-- Add the parameters for the stored procedure here
AS
BEGIN
	-- SET NOCOUNT ON added to prevent extra result sets from
	-- interfering with SELECT statements.
	SET NOCOUNT ON;

    -- Insert statements for procedure here
	--USE RealTime_HO
	EXEC sp_MSforeachtable @command1=""print '?' DBCC DBREINDEX ('?', ' ', 80)""
END")]
        public string procReindex {
            get {
                return ((string)(this["procReindex"]));
            }
            set {
                this["procReindex"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[InvSearchView]
AS
SELECT        inv.ItemNum, inv.CompanyCode, inv.Sku, inv.Description, inv.Description2, inv.Description3, inv.Description4, inv.Size, inv.Attribute, inv.Attribute2, inv.Cost, inv.Price, dept.Description AS Department, 
                         catg.Description AS Category, vend.Company AS Vendor, emp.UserName AS CreateUser, inv.Min, inv.Max, inv.Inactive, inv.VendorItemNum, inv.UDF1, inv.UDF2, inv.UDF3, inv.UDF4, inv.UDF5, inv.MSRP, inv.isTaxable, 
                         inv.PriceLevel1, inv.PriceLevel2, inv.PriceLevel3, inv.PriceLevel4, inv.PriceLevel5, inv.MfgPartNum, inv.isStyleMainItem, inv.isARPayment, inv.isFlashItem, inv.ImageUrl, inv.ModifyDate, inv.ModifyDateSvr, inv.isPackage, 
                         inv.useUnitOfMeasure, inv.CreateDate, inv.Nondiscount, inv.isKit, inv.Brand, inv.InvStatusName, inv.Mappings, inv.CreateDateSrv, (CASE WHEN inv.PMargin0 IS NOT NULL THEN 1 WHEN inv.PMargin1 IS NOT NULL 
                         THEN 1 WHEN inv.PMargin2 IS NOT NULL THEN 1 WHEN inv.PMargin3 IS NOT NULL THEN 1 WHEN inv.PMargin4 IS NOT NULL THEN 1 WHEN inv.PMargin5 IS NOT NULL THEN 1 ELSE 0 END) AS PMargin
FROM            dbo.Inventory AS inv LEFT OUTER JOIN
                         dbo.Departments AS dept ON dept.DepartmentCode = inv.DepartmentCode LEFT OUTER JOIN
                         dbo.Categories AS catg ON catg.CategoryCode = inv.CategoryCode LEFT OUTER JOIN
                         dbo.Vendor AS vend ON vend.VendorCode = inv.VendorCode LEFT OUTER JOIN
                         dbo.Employee AS emp ON emp.EmployeeId = inv.CreatedBy")]
        public string InvSearchView {
            get {
                return ((string)(this["InvSearchView"]));
            }
            set {
                this["InvSearchView"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[CustSearchView]
AS
SELECT        cust.CustomerCode, ISNULL(cust.CustomerId, '') AS Expr1, ISNULL(cust.FirstName, '') AS Expr2, ISNULL(cust.LastName, '') AS Expr3, ISNULL(ad.Address1, '') AS Expr4, ISNULL(ad.Address2, '') AS Expr5, ISNULL(ad.City, '') 
                         AS Expr6, ISNULL(ad.State, '') AS Expr7, ISNULL(ad.Zip, '') AS Expr8, ISNULL(ad.Country, '') AS Expr9, ISNULL(cust.Email, '') AS Expr10, ISNULL(cust.Phone, '') AS Expr11, ISNULL(cust.Mobile, '') AS Expr12, ISNULL(cust.Fax, '') 
                         AS Expr13, cust.LastSaleDate, ISNULL(emp.UserName, '') AS CreateUsername, ISNULL(cust.CompanyCode, 0) AS Expr14, ISNULL(cust.OnAccountLimit, 0) AS Expr15, ISNULL(cust.OnAccountBalance, 0) AS Expr16, 
                         ISNULL(cust.Company, '') AS Expr17, cust.TrackDate1, cust.TrackDate2, cust.TrackDate3, cust.TrackDate4, cust.TrackDate5, ISNULL(cust.UDF1, '') AS Expr18, ISNULL(cust.UDF2, '') AS Expr19, ISNULL(cust.UDF3, '') AS Expr20, 
                         ISNULL(cust.UDF4, '') AS Expr21, ISNULL(cust.UDF5, '') AS Expr22, ISNULL(cust.UDF6, '') AS Expr23, ISNULL(cust.UDF7, '') AS Expr24, ISNULL(cust.UDF8, '') AS Expr25, ISNULL(cust.Inactive, 0) AS Expr26, cust.ModifyDate, 
                         cust.ModifyDateSvr
FROM            dbo.Customer AS cust LEFT OUTER JOIN
                         dbo.Addresses AS ad ON ad.AddressId = cust.AddressId LEFT OUTER JOIN
                         dbo.Employee AS emp ON emp.EmployeeId = cust.CreatedBy")]
        public string CustSearchView {
            get {
                return ((string)(this["CustSearchView"]));
            }
            set {
                this["CustSearchView"] = value;
            }
        }
    }
}
