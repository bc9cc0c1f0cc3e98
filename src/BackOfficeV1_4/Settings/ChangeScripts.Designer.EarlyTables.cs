/*
 * Holds database change scripts as user-scoped string settings of the ChangeScripts settings
 * class. Each property's default value is the full T-SQL text of one change: a view definition
 * (ALTER VIEW or CREATE VIEW), an ALTER TABLE that adds columns, or a conditional column resize.
 * Every getter reads through the ApplicationSettingsBase indexer under the property's own name. A
 * value saved for the user therefore replaces the default text, and later edits to the default
 * never reach that user. Nothing here runs the SQL or fixes an order between scripts, and several
 * scripts fail if run a second time against the same database.
 */
namespace BackOfficeV1_4.Settings {
    
    
    internal sealed partial class ChangeScripts : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Redefines ServiceHeaderView so that each ServiceDetail line becomes one row with item,
        /// price, employee and store columns, plus the constant DocType 'ServiceOrder', a constant
        /// 0.00 RecOrigPrice and an empty DiscountReason. ALTER VIEW must be the only statement in
        /// its batch and needs the view to exist already; the script holds no other statement. For
        /// Sku, NULLIF turns an empty InvSku into NULL, so ISNULL falls back to the trimmed Sku: '
        /// AB12 ' with an empty InvSku comes out as 'AB12'.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"
ALTER VIEW [dbo].[ServiceHeaderView]
AS
SELECT 
dbo.ServiceHeader.CompanyCode,
dbo.CompanyInfo.CompanyName,
dbo.ServiceDetail.ItemNum as ItemNumber,
dbo.ServiceHeader.StartDate AS SaleDate,
dbo.CompanyAddress.StoreNum As WkstName,
dbo.Inventory.VendorItemNum as VendorItemNumber,
ISNULL(dbo.Vendor.Company, N'') AS Vendor, 
ISNULL(dbo.Inventory.VendorCode,0) as VendorCode,
ISNULL(NullIf(dbo.Inventory.InvSku,''),Trim(dbo.Inventory.Sku)) AS Sku, 
 ISNULL(dbo.Inventory.Description, N'') AS Description, 
						 ISNULL(dbo.Inventory.Size, N'') AS Size, 
						 ISNULL(dbo.Inventory.Attribute, N'') AS Attribute,
						 ISNULL(dbo.Inventory.Attribute2, N'') AS Attribute2, 
						 ISNULL(dbo.Inventory.Cost, 0.00) AS CurrentItemCost, 
						 ISNULL(dbo.Inventory.LastCost, 0.00) AS LastCost, 
						 ISNULL(dbo.Inventory.Price, 0.00) AS CurrentItemPrice,
						 ISNULL(dbo.Inventory.MinPrice, 0.00) AS MinPrice,
						 ISNULL(dbo.Inventory.Min, 0) AS Min, 
                         ISNULL(dbo.Inventory.Max, 0) AS Max, 
						 ISNULL(dbo.Inventory.TempQty, 0) AS TempQty,
						 dbo.Inventory.SellByWeight, 
						 ISNULL(dbo.Inventory.Description2, N'') AS Description2, 
						 ISNULL(dbo.Inventory.Description3, N'') AS Description3,
						 ISNULL(dbo.Inventory.Description4, N'') AS Description4,
						 ISNULL(dbo.Inventory.UDF1, N'') AS UDF1,
						 ISNULL(dbo.Inventory.UDF2, N'') AS UDF2,
						 ISNULL(dbo.Inventory.UDF3, N'') AS UDF3, 
                         ISNULL(dbo.Inventory.UDF4, N'') AS UDF4, 
						  ISNULL(dbo.Departments.Description, N'') AS Department, 
						 ISNULL(dbo.Categories.Description, N'') AS Category, 
						 ISNULL(dbo.Inventory.CategoryCode, N'') AS CategoryCode,
ISNULL(dbo.Employee.UserName, N'') AS EmployeeUserName, 
dbo.ServiceDetail.DiscPerc as DetailDiscount,
ISNULL(dbo.Employee.UsesCommissionLevels,0) as UsesCommissionLevels,
isNull(dbo.Employee.IsFlatCommission,0)as IsFlatCommission,
ISNULL(dbo.Employee.FlatCommission, 0) AS FlatCommission,
isNull(dbo.Employee.IsHourly,0) as IsHourly,
 CONVERT(int, ISNULL(dbo.ServiceDetail.Quantity, 0)) AS QuantitySold, 
ISNULL(dbo.ServiceDetail.Price, 0.00) AS RecPrice,
ISNULL(dbo.ServiceDetail.Cost, 0.00) AS RecCost,
0.00 AS RecOrigPrice,
ISNULL(dbo.ServiceDetail.ExtPrice, 0.00) AS RecExtPrice, 
	 ISNULL(dbo.ServiceHeader.EmployeeId, N'') AS EmployeeId,
 
dbo.InvGroup.DisplayName AS StoreName,
dbo.InvGroup.InvGroupId AS StoreId,
 dbo.Inventory.DepartmentCode,
 
                        
isNull(dbo.ServiceHeader.ServiceNum,0) as TransactionNumber,
'ServiceOrder' AS DocType,
'' AS DiscountReason, 
ISNULL(dbo.ServiceDetail.Description, N'') AS RecDescription
FROM            dbo.ServiceHeader INNER JOIN
					dbo.ServiceDetail	ON dbo.ServiceDetail.ServiceHeaderId = dbo.ServiceHeader.id INNER JOIN
					dbo.CompanyInfo ON dbo.CompanyInfo.CompanyCode = dbo.ServiceDetail.CompanyCode INNER JOIN

                         dbo.CompanyAddress ON dbo.ServiceHeader.LocationId = dbo.CompanyAddress.LocationId INNER JOIN
                       dbo.Inventory ON dbo.ServiceDetail.ItemNum = dbo.Inventory.ItemNum LEFT OUTER JOIN
					   dbo.InvGroup on dbo.ServiceHeader.InvGroupId = InvGroup.InvGroupId Inner Join
                         dbo.InvVend AS iv ON iv.ItemNum = dbo.Inventory.ItemNum AND iv.VendorCode = dbo.Inventory.VendorCode LEFT OUTER JOIN
                         dbo.Departments ON dbo.Inventory.DepartmentCode = dbo.Departments.DepartmentCode LEFT OUTER JOIN
                         dbo.Vendor ON dbo.Inventory.VendorCode = dbo.Vendor.VendorCode INNER JOIN
                         dbo.Employee ON dbo.ServiceHeader.EmployeeId = dbo.Employee.EmployeeId LEFT OUTER JOIN
                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode")]
        public string db2020_05_26_ServiceHeaderView_Add_DocType {
            get {
                // In the default text, INNER JOINs to CompanyInfo, CompanyAddress, Inventory,
                // InvVend and Employee drop any detail line that lacks a match. Every matching
                // InvVend row for the item and vendor pair yields its own copy of the line,
                // although none of its columns is selected. InvGroup, Departments, Vendor and
                // Categories are LEFT joins, so StoreName and StoreId come back NULL when no group
                // matches, while Department, Category and Vendor default to '' through ISNULL.
                return ((string)(this["db2020_05_26_ServiceHeaderView_Add_DocType"]));
            }
            set {
                // QuantitySold passes through CONVERT(int, ...), which drops any fraction, so a
                // quantity of 2.75 is reported as 2; DetailDiscount has no null default in this
                // view.
                this["db2020_05_26_ServiceHeaderView_Add_DocType"] = value;
            }
        }
        
        /// <summary>
        /// Redefines SalesOrderDetailView with the same kind of columns as the service view, built
        /// from SODetail joined to SOHeader and tagged with the constant DocType 'SalesOrder'. Here
        /// the vendor item number and vendor code come from InvVend (iv) rather than Inventory, and
        /// DepartmentCode and CategoryCode come from Departments and Categories. DetailDiscount
        /// defaults to 0, RecOrigPrice comes from SODetail.OrigPrice, and there is no
        /// RecDescription column.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ALTER VIEW [dbo].[SalesOrderDetailView]\r\nAS\r\nSELECT \r\ndbo.SODetail.CompanyCode,\r\ndbo.Comp" +
            "anyInfo.CompanyName,\r\ndbo.SODetail.ItemNum as ItemNumber, \r\ndbo.SODetail.CreateDate " +
            "AS SaleDate,\r\ndbo.CompanyAddress.StoreNum As WkstName,\r\nISNULL(iv.VendorItemName, N\'\'" +
            ") AS VendorItemNumber,\r\nISNULL(dbo.Vendor.Company, N\'\') AS Vendor, \r\nISNULL(iv.Vendo" +
            "rCode, N\'\') AS VendorCode,\r\nISNULL(NullIf(dbo.Inventory.InvSku,\'\'),Trim(dbo.Inventor" +
            "y.Sku)) AS Sku, \r\nISNULL(dbo.Inventory.Description, N\'\') AS Description,\r\nISNULL(dbo." +
            "Inventory.Size, N\'\') AS Size,\r\nISNULL(dbo.Inventory.Attribute, N\'\') AS Attribute,\r\nISN" +
            "ULL(dbo.Inventory.Attribute2, N\'\') AS Attribute2, \r\nISNULL(dbo.Inventory.Cost, 0.00) " +
            "AS CurrentItemCost,\r\nISNULL(dbo.Inventory.LastCost, 0.00) AS LastCost,\r\nISNULL(dbo.In" +
            "ventory.Price, 0.00) AS CurrentItemPrice, \r\nISNULL(dbo.Inventory.MinPrice, 0.00) AS M" +
            "inPrice,\r\nISNULL(dbo.Inventory.Min, 0) AS Min, \r\nISNULL(dbo.Inventory.Max, 0) AS Max" +
            ", \r\nISNULL(dbo.Inventory.TempQty, 0) AS TempQty, \r\ndbo.Inventory.SellByWeight, \r\nISNU" +
            "LL(dbo.Inventory.Description2, N\'\') AS Description2,\r\nISNULL(dbo.Inventory.Description" +
            "3, N\'\') AS Description3,\r\nISNULL(dbo.Inventory.Description4, N\'\') AS Description4, \r\n" +
            "ISNULL(dbo.Inventory.UDF1, N\'\') AS UDF1,\r\nISNULL(dbo.Inventory.UDF2, N\'\') AS UDF2,\r\nISN" +
            "ULL(dbo.Inventory.UDF3, N\'\') AS UDF3, \r\nISNULL(dbo.Inventory.UDF4, N\'\') AS UDF4, ISNULL" +
            "(dbo.Departments.Description, N\'\') AS Department,\r\nISNULL(dbo.Categories.Description" +
            ", N\'\') AS Category, \r\nISNULL(dbo.Categories.CategoryCode,N\'\') AS CategoryCode,\r\nISNULL" +
            "(dbo.Employee.UserName, N\'\') AS EmployeeUserName, \r\nISNULL(dbo.SODetail.DiscPerc, 0) " +
            "AS DetailDiscount, \r\nISNULL(dbo.Employee.UsesCommissionLevels,0) as UsesCommissionLevels" +
            ",\r\nisNull(dbo.Employee.IsFlatCommission,0)as IsFlatCommission,\r\nISNULL(dbo.Employee.Fla" +
            "tCommission, 0) AS FlatCommission,\r\nisNull(dbo.Employee.IsHourly,0) as IsHourly, \r\nCON" +
            "VERT(int, ISNULL(dbo.SODetail.Quantity, 0)) AS QuantitySold,\r\nISNULL(dbo.SODetail.Price" +
            ", 0.00) AS RecPrice,\r\nISNULL(dbo.SODetail.Cost, 0.00) AS RecCost,\r\nISNULL(dbo.SODetail.Or" +
            "igPrice, 0.00) AS RecOrigPrice,\r\nISNULL(dbo.SODetail.ExtPrice, 0.00) AS RecExtPrice, \r\nI" +
            "SNULL(dbo.SODetail.EmployeeId, N\'\') AS EmployeeId,\r\ndbo.InvGroup.DisplayName AS StoreNam" +
            "e,\r\ndbo.InvGroup.InvGroupId AS StoreId,\r\ndbo.Departments.DepartmentCode,\r\nisNull(dbo.S" +
            "OHeader.SoNum,0) as TransactionNumber,\r\n\'SalesOrder\' AS DocType,\r\n\'\' AS DiscountReaso" +
            "n\r\nFROM            dbo.SODetail INNER JOIN\r\n\t\t\t\t\t\tdbo.SOHeader ON dbo.SOHeader.Id = d" +
            "bo.SODetail.SOId INNER JOIN\r\n                         dbo.CompanyAddress ON dbo.SOHeader" +
            ".LocationId = dbo.CompanyAddress.LocationId INNER JOIN\r\n                         dbo.InvGr" +
            "oup ON dbo.InvGroup.InvGroupId = dbo.CompanyAddress.InvGroupId INNER JOIN\r\n              " +
            "           dbo.Inventory ON dbo.SODetail.ItemNum = dbo.Inventory.ItemNum LEFT OUTER JOIN" +
            "\r\n\t\t\t\t\t\t\tdbo.CompanyInfo ON dbo.CompanyInfo.CompanyCode = dbo.SODetail.CompanyCode INNE" +
            "R JOIN\r\n\r\n                         dbo.InvVend AS iv ON iv.ItemNum = dbo.Inventory.ItemNum" +
            " AND iv.VendorCode = dbo.Inventory.VendorCode INNER JOIN\r\n                         dbo.De" +
            "partments ON dbo.Inventory.DepartmentCode = dbo.Departments.DepartmentCode LEFT OUTER JOI" +
            "N\r\n                         dbo.Vendor ON dbo.Inventory.VendorCode = dbo.Vendor.VendorCode" +
            " LEFT OUTER JOIN\r\n                         dbo.Employee ON dbo.SODetail.EmployeeId = dbo." +
            "Employee.EmployeeId LEFT OUTER JOIN\r\n                         dbo.Categories ON dbo.Inven" +
            "tory.CategoryCode = dbo.Categories.CategoryCode")]
        public string db2020_05_26_SalesOrderDetailView_Add_DocType {
            get {
                // In the default text, the InvGroup, Inventory, InvVend and Departments joins are
                // INNER, so an order line whose item has no department, or no InvVend row for its
                // vendor, is left out. The store comes from CompanyAddress.InvGroupId.
                // CompanyInfo, Vendor, Employee and Categories are LEFT joins, so a missing match
                // gives a NULL CompanyName and '' or 0 defaults in the wrapped columns.
                return ((string)(this["db2020_05_26_SalesOrderDetailView_Add_DocType"]));
            }
            set {
                this["db2020_05_26_SalesOrderDetailView_Add_DocType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"DECLARE @curLength bigint
SELECT @curLength = character_maximum_length
	FROM information_schema.columns  
	WHERE table_name = 'ReceiptDetail' AND column_name = 'Description'
SELECT @curLength
IF @curLength < 50
BEGIN
	DROP VIEW IF EXISTS dbo.Sales
	ALTER TABLE ReceiptDetail ALTER COLUMN Description NCHAR(50)
END")]
        public string resize_ReceiptDetail_Description {
            get {
                // Because of the length test, running this text twice leaves the second run with
                // nothing to do.
                return ((string)(this["resize_ReceiptDetail_Description"]));
            }
            set {
                this["resize_ReceiptDetail_Description"] = value;
            }
        }
        
        /// <summary>
        /// Adds ModifyDate, useExemption and isLuxury to dbo.TaxDepartment as nullable columns, so
        /// existing rows get NULL in each. The first transaction holds only SET statements; COMMIT
        /// does not undo session options, so they stay in force for the ALTER that follows. GO
        /// lines are batch separators recognised by client tools such as sqlcmd, not T-SQL, so the
        /// text has to be split at them before it is sent. The open transaction carries across
        /// those batches until the final COMMIT.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"/*
   Tuesday, February 27, 20189:38:06 AM
   User: sa
   Server: sqlhost.example\DEVINSTANCE
   Database: sampledb
   Application: 
*/

/* To prevent any potential data loss issues, you should review this script in detail before running it outside the context of the database designer.*/
BEGIN TRANSACTION
SET QUOTED_IDENTIFIER ON
SET ARITHABORT ON
SET NUMERIC_ROUNDABORT OFF
SET CONCAT_NULL_YIELDS_NULL ON
SET ANSI_NULLS ON
SET ANSI_PADDING ON
SET ANSI_WARNINGS ON
COMMIT
BEGIN TRANSACTION
GO
ALTER TABLE dbo.TaxDepartment ADD
	ModifyDate datetime NULL,
	useExemption bit NULL,
	isLuxury bit NULL
GO
ALTER TABLE dbo.TaxDepartment SET (LOCK_ESCALATION = TABLE)
GO
COMMIT
")]
        public string db2018_02_27_TaxDepartment {
            get {
                // Adding a column that already exists raises an error, so this script succeeds
                // only once per database.
                return ((string)(this["db2018_02_27_TaxDepartment"]));
            }
            set {
                this["db2018_02_27_TaxDepartment"] = value;
            }
        }
        
        /// <summary>
        /// Creates InvView, with one row per store quantity record (InvStoreQuantity.ID) together
        /// with its store group, item and vendor, plus sums over matching ReceiptDetail lines.
        /// ROW_NUMBER ordered by ID gives IDColumn, and wrapping it in ISNULL(..., 0) makes the
        /// view report that column as not nullable. WITH SCHEMABINDING stops the referenced tables
        /// from being dropped, or their referenced columns altered, while the view exists. CREATE
        /// VIEW must start its batch and fails if the view already exists; the trailing GO ends
        /// that batch.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"CREATE VIEW [dbo].[InvView]
WITH SCHEMABINDING 
AS
SELECT DISTINCT 
 ISNULL(CAST(ROW_NUMBER() OVER (ORDER BY dbo.InvStoreQuantity.ID) AS int), 0) AS IDColumn, 
                         dbo.InvStoreQuantity.ID, Inventory.ItemNum, Inventory.CompanyCode, Inventory.Sku, Inventory.CategoryCode, Inventory.VendorCode, Inventory.Description, Inventory.Description2, Inventory.Description3, 
                         Inventory.Description4, Inventory.Cost, Inventory.Price, Inventory.Inactive, Inventory.VendorItemNum, Inventory.Size, Inventory.Attribute, Inventory.Attribute2, Inventory.UDF1, Inventory.UDF2, Inventory.UDF3, Inventory.UDF4, 
                         Inventory.UDF5, Inventory.Brand, dbo.InvGroup.DisplayName, dbo.InvStoreQuantity.LocationOHQty, dbo.InvStoreQuantity.Min, dbo.InvStoreQuantity.Max, dbo.InvStoreQuantity.DemoQty, dbo.InvStoreQuantity.PhysCount, 
                         dbo.InvStoreQuantity.OnOrderQty, dbo.InvStoreQuantity.ComTransferQty, dbo.InvStoreQuantity.TempQty, dbo.InvStoreQuantity.LastRcvdQty, dbo.InvStoreQuantity.DefectiveQty, dbo.InvStoreQuantity.RsvdQty, 
                         Inventory.InitialPrice, Inventory.PriceLevel1, Inventory.PriceLevel2, Inventory.PriceLevel3, Inventory.PriceLevel4, Inventory.PriceLevel5, dbo.InvStoreQuantity.StorePrice, dbo.InvStoreQuantity.LastRcvd, 
                         dbo.InvStoreQuantity.LastSold, dbo.InvGroup.RegionName, dbo.Departments.Description AS Department, dbo.SubCategory.Description AS SubCategory, dbo.Vendor.Company AS Vendor, dbo.Vendor.VendorAbvName, 
                         dbo.Categories.Description AS Category, SUM(dbo.ReceiptDetail.Quantity) AS Quantity, SUM(dbo.ReceiptDetail.Cost) AS RecCost, SUM(dbo.ReceiptDetail.Price) AS RecPrice, SUM(dbo.ReceiptDetail.OrigPrice) AS RecOrigPrice, 
                         SUM(dbo.ReceiptDetail.ExtPrice) AS RecExtPrice, AVG(Inventory.AvgCost) AS AvgCost
FROM            dbo.Vendor RIGHT OUTER JOIN
                         dbo.InvGroup INNER JOIN
                         dbo.InvStoreQuantity ON dbo.InvGroup.InvGroupId = dbo.InvStoreQuantity.InvGroupId INNER JOIN
                         dbo.Inventory AS Inventory ON dbo.InvStoreQuantity.ItemNum = Inventory.ItemNum LEFT OUTER JOIN
                         dbo.ReceiptDetail INNER JOIN
                         dbo.SubCategory INNER JOIN
                         dbo.Categories ON dbo.SubCategory.CategoryCode = dbo.Categories.CategoryCode ON dbo.ReceiptDetail.CategoryCode = dbo.Categories.CategoryCode INNER JOIN
                         dbo.Departments ON dbo.Categories.DepartmentCode = dbo.Departments.DepartmentCode ON Inventory.ItemNum = dbo.ReceiptDetail.ItemNum AND Inventory.DepartmentCode = dbo.Departments.DepartmentCode ON 
                         dbo.Vendor.VendorCode = Inventory.VendorCode
GROUP BY dbo.InvStoreQuantity.ID, Inventory.ItemNum, Inventory.CompanyCode, Inventory.Sku, Inventory.CategoryCode, Inventory.VendorCode, Inventory.Description, Inventory.Description2, Inventory.Description3, 
                         Inventory.Description4, Inventory.Cost, Inventory.Price, Inventory.VendorItemNum, Inventory.Size, Inventory.Attribute, Inventory.Attribute2, Inventory.UDF1, Inventory.UDF2, Inventory.UDF3, Inventory.UDF4, Inventory.UDF5, 
                         Inventory.Brand, dbo.InvGroup.DisplayName, dbo.InvStoreQuantity.LocationOHQty, dbo.InvStoreQuantity.Min, dbo.InvStoreQuantity.Max, dbo.InvStoreQuantity.DemoQty, dbo.InvStoreQuantity.PhysCount, 
                         dbo.InvStoreQuantity.OnOrderQty, dbo.InvStoreQuantity.ComTransferQty, dbo.InvStoreQuantity.TempQty, dbo.InvStoreQuantity.LastRcvdQty, dbo.InvStoreQuantity.DefectiveQty, dbo.InvStoreQuantity.RsvdQty, 
                         Inventory.InitialPrice, Inventory.PriceLevel1, Inventory.PriceLevel2, Inventory.PriceLevel3, Inventory.PriceLevel4, Inventory.PriceLevel5, dbo.InvStoreQuantity.StorePrice, dbo.InvStoreQuantity.LastRcvd, 
                         dbo.InvStoreQuantity.LastSold, dbo.InvGroup.RegionName, dbo.Departments.Description, dbo.SubCategory.Description, dbo.Vendor.Company, dbo.Vendor.VendorAbvName, dbo.Categories.Description, Inventory.Inactive
GO
")]
        public string db2018_03_20_viewInventory {
            get {
                // In the default text, Vendor is RIGHT joined and receipts are LEFT joined, so
                // every store quantity row appears, with NULL sums and NULL department and
                // category names when no receipt matches. A receipt line counts only when its
                // category has a subcategory and belongs to the item's department. Each
                // subcategory is grouped separately, so with two subcategories and quantities 2
                // and 3, two rows each show Quantity 5. AvgCost averages the same item value
                // repeated per line, so 4.50 stays 4.50.
                return ((string)(this["db2018_03_20_viewInventory"]));
            }
            set {
                this["db2018_03_20_viewInventory"] = value;
            }
        }
        
        /// <summary>
        /// Creates EmployeeView, with one row per distinct combination of receipt number, location,
        /// customer, sale time, employee names, store and staff commission values. Each row sums
        /// ReceiptDetail quantity, extended price, price, cost, original price and tax. Only
        /// headers with ReceiptType below 2 count, so 0 and 1 pass and 2 is excluded. Only detail
        /// lines whose isARPayment is 0 or NULL count, and because isARPayment is also grouped, a
        /// receipt holding lines with 0 and with NULL gives two rows.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"CREATE VIEW [dbo].[EmployeeView]
WITH SCHEMABINDING 
AS
SELECT DISTINCT 
                         TOP (100) PERCENT dbo.ReceiptHeader.ReceiptNum, dbo.ReceiptHeader.LocationId, dbo.ReceiptHeader.CustomerCode, dbo.ReceiptHeader.ReceiptDateTime AS SaleDate, SUM(dbo.ReceiptDetail.Quantity) AS Quantity, 
                         SUM(dbo.ReceiptDetail.ExtPrice) AS ExtPrice, SUM(dbo.ReceiptDetail.Price) AS Price, SUM(dbo.ReceiptDetail.Cost) AS Cost, SUM(dbo.ReceiptDetail.OrigPrice) AS OrigPrice, SUM(dbo.ReceiptDetail.Tax) AS Tax, 
                         dbo.InvGroup.RegionName, dbo.Employee.UserName, dbo.Employee.FirstName, dbo.Employee.LastName, dbo.CompanyAddress.StoreNum, dbo.InvGroup.DisplayName, dbo.ReceiptStaff.CommissionEarned, 
                         dbo.ReceiptStaff.EmpSpiffAmt, dbo.ReceiptDetail.isARPayment, dbo.CompanyAddress.CompanyCode
FROM            dbo.ReceiptStaff RIGHT OUTER JOIN
                         dbo.Employee INNER JOIN
                         dbo.CompanyAddress INNER JOIN
                         dbo.ReceiptHeader ON dbo.CompanyAddress.LocationId = dbo.ReceiptHeader.LocationId INNER JOIN
                         dbo.InvGroup ON dbo.CompanyAddress.InvGroupId = dbo.InvGroup.InvGroupId ON dbo.Employee.EmployeeId = dbo.ReceiptHeader.CreatedBy INNER JOIN
                         dbo.ReceiptDetail ON dbo.Employee.EmployeeId = dbo.ReceiptDetail.EmployeeId AND dbo.ReceiptHeader.LocationId = dbo.ReceiptDetail.LocationId AND dbo.ReceiptHeader.ReceiptNum = dbo.ReceiptDetail.ReceiptNum ON 
                         dbo.ReceiptStaff.LocationId = dbo.CompanyAddress.LocationId AND dbo.ReceiptStaff.EmployeeId = dbo.Employee.EmployeeId AND dbo.ReceiptStaff.LocationId = dbo.ReceiptHeader.LocationId AND 
                         dbo.ReceiptStaff.ReceiptNum = dbo.ReceiptHeader.ReceiptNum LEFT OUTER JOIN
                         dbo.Customer ON dbo.ReceiptHeader.CustomerCode = dbo.Customer.CustomerCode
WHERE        (dbo.ReceiptHeader.ReceiptType < 2) AND ((dbo.ReceiptDetail.isARPayment = 0) OR
                         (dbo.ReceiptDetail.isARPayment IS NULL))
GROUP BY dbo.ReceiptHeader.ReceiptNum, dbo.ReceiptHeader.CustomerCode, dbo.ReceiptHeader.ReceiptDateTime, dbo.InvGroup.RegionName, dbo.ReceiptHeader.LocationId, dbo.Employee.UserName, dbo.Employee.FirstName, 
                         dbo.Employee.LastName, dbo.CompanyAddress.StoreNum, dbo.InvGroup.DisplayName, dbo.ReceiptStaff.CommissionEarned, dbo.ReceiptStaff.EmpSpiffAmt, dbo.ReceiptDetail.isARPayment, dbo.CompanyAddress.CompanyCode")]
        public string db2018_03_26_viewEmployee {
            get {
                // In the default text, a detail line counts only when its EmployeeId is also the
                // header's CreatedBy and its location and receipt number match the header.
                // ReceiptStaff is an outer join, so CommissionEarned and EmpSpiffAmt are NULL when
                // no staff row matches, and Customer is LEFT joined without supplying any column.
                // TOP (100) PERCENT without ORDER BY imposes no row order, and SCHEMABINDING ties
                // the view to these tables as in InvView.
                return ((string)(this["db2018_03_26_viewEmployee"]));
            }
            set {
                this["db2018_03_26_viewEmployee"] = value;
            }
        }
        
        /// <summary>
        /// Adds a nullable TotalRecQty decimal(18, 2) to dbo.ReceiptHeader, so values keep two
        /// decimal places (3.456 is stored as 3.46) and existing rows start as NULL. With no GO
        /// lines, the text runs as one batch, and the LOCK_ESCALATION = TABLE setting follows the
        /// column addition inside the same transaction.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"BEGIN TRANSACTION
SET QUOTED_IDENTIFIER ON
SET ARITHABORT ON
SET NUMERIC_ROUNDABORT OFF
SET CONCAT_NULL_YIELDS_NULL ON
SET ANSI_NULLS ON
SET ANSI_PADDING ON
SET ANSI_WARNINGS ON
COMMIT
BEGIN TRANSACTION
ALTER TABLE dbo.ReceiptHeader ADD
	TotalRecQty decimal(18, 2) NULL
ALTER TABLE dbo.ReceiptHeader SET (LOCK_ESCALATION = TABLE)
COMMIT")]
        public string db2018_03_30_ReceiptHeader {
            get {
                return ((string)(this["db2018_03_30_ReceiptHeader"]));
            }
            set {
                this["db2018_03_30_ReceiptHeader"] = value;
            }
        }
        
        /// <summary>
        /// Adds a nullable AllowCreateInv bit to dbo.CompanyInfo; existing companies read NULL
        /// rather than 0 until a value is written, and a second run fails on the existing column.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"/* To prevent any potential data loss issues, you should review this script in detail before running it outside the context of the database designer.*/
BEGIN TRANSACTION
SET QUOTED_IDENTIFIER ON
SET ARITHABORT ON
SET NUMERIC_ROUNDABORT OFF
SET CONCAT_NULL_YIELDS_NULL ON
SET ANSI_NULLS ON
SET ANSI_PADDING ON
SET ANSI_WARNINGS ON
COMMIT
BEGIN TRANSACTION
ALTER TABLE dbo.CompanyInfo ADD
	AllowCreateInv bit NULL
COMMIT")]
        public string db2018_05_14_CompanyInfo {
            get {
                return ((string)(this["db2018_05_14_CompanyInfo"]));
            }
            set {
                this["db2018_05_14_CompanyInfo"] = value;
            }
        }
        
        /// <summary>
        /// Adds a nullable isLottoPayout bit to dbo.Inventory; existing items hold NULL, which
        /// matches neither isLottoPayout = 0 nor isLottoPayout = 1 in a comparison.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"/* To prevent any potential data loss issues, you should review this script in detail before running it outside the context of the database designer.*/
BEGIN TRANSACTION
SET QUOTED_IDENTIFIER ON
SET ARITHABORT ON
SET NUMERIC_ROUNDABORT OFF
SET CONCAT_NULL_YIELDS_NULL ON
SET ANSI_NULLS ON
SET ANSI_PADDING ON
SET ANSI_WARNINGS ON
COMMIT
BEGIN TRANSACTION
ALTER TABLE dbo.Inventory ADD
	isLottoPayout bit NULL
COMMIT")]
        public string db2018_05_31_Inventory {
            get {
                return ((string)(this["db2018_05_31_Inventory"]));
            }
            set {
                this["db2018_05_31_Inventory"] = value;
            }
        }
        
        /// <summary>
        /// Adds Stores nvarchar(2000) NULL to dbo.Customer, so each customer can hold up to 2000
        /// characters there; with ANSI_WARNINGS on for the writing session, a value of 2001
        /// characters fails with a truncation error instead of being cut.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"BEGIN TRANSACTION
SET QUOTED_IDENTIFIER ON
SET ARITHABORT ON
SET NUMERIC_ROUNDABORT OFF
SET CONCAT_NULL_YIELDS_NULL ON
SET ANSI_NULLS ON
SET ANSI_PADDING ON
SET ANSI_WARNINGS ON
COMMIT
BEGIN TRANSACTION
ALTER TABLE dbo.Customer ADD
	Stores nvarchar(2000) NULL
ALTER TABLE dbo.Customer SET (LOCK_ESCALATION = TABLE)
COMMIT")]
        public string db2017_11_01_Customer {
            get {
                return ((string)(this["db2017_11_01_Customer"]));
            }
            set {
                this["db2017_11_01_Customer"] = value;
            }
        }
        
        /// <summary>
        /// Adds a nullable isLuxury bit to dbo.TaxCategory, one of three scripts here that add the
        /// same column, alongside TaxDepartment and TaxGroupItems; this one has no GO lines, so it
        /// runs as a single batch.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"/*
   Tuesday, February 27, 20189:37:27 AM
   User: sa
   Server: sqlhost.example\DEVINSTANCE
   Database: sampledb
   Application: 
*/

/* To prevent any potential data loss issues, you should review this script in detail before running it outside the context of the database designer.*/
BEGIN TRANSACTION
SET QUOTED_IDENTIFIER ON
SET ARITHABORT ON
SET NUMERIC_ROUNDABORT OFF
SET CONCAT_NULL_YIELDS_NULL ON
SET ANSI_NULLS ON
SET ANSI_PADDING ON
SET ANSI_WARNINGS ON
COMMIT
BEGIN TRANSACTION
ALTER TABLE dbo.TaxCategory ADD
	isLuxury bit NULL
ALTER TABLE dbo.TaxCategory SET (LOCK_ESCALATION = TABLE)
COMMIT
")]
        public string db2018_02_27_TaxCategory {
            get {
                return ((string)(this["db2018_02_27_TaxCategory"]));
            }
            set {
                this["db2018_02_27_TaxCategory"] = value;
            }
        }
        
        /// <summary>
        /// Adds the nullable isLuxury bit to dbo.TaxGroupItems. Its single GO splits the text into
        /// two batches: one that sets the session options and opens the transaction, and one that
        /// alters the table and commits.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"/*
   Tuesday, February 27, 20189:38:30 AM
   User: sa
   Server: sqlhost.example\DEVINSTANCE
   Database: sampledb
   Application: 
*/

/* To prevent any potential data loss issues, you should review this script in detail before running it outside the context of the database designer.*/
BEGIN TRANSACTION
SET QUOTED_IDENTIFIER ON
SET ARITHABORT ON
SET NUMERIC_ROUNDABORT OFF
SET CONCAT_NULL_YIELDS_NULL ON
SET ANSI_NULLS ON
SET ANSI_PADDING ON
SET ANSI_WARNINGS ON
COMMIT
BEGIN TRANSACTION
GO
ALTER TABLE dbo.TaxGroupItems ADD
	isLuxury bit NULL
ALTER TABLE dbo.TaxGroupItems SET (LOCK_ESCALATION = TABLE)
COMMIT
")]
        public string db2018_02_27_TaxGroupItems {
            get {
                return ((string)(this["db2018_02_27_TaxGroupItems"]));
            }
            set {
                // Assigning replaces the text the getter returns for this user; it persists across
                // runs only once the settings are saved.
                this["db2018_02_27_TaxGroupItems"] = value;
            }
        }
    }
}
