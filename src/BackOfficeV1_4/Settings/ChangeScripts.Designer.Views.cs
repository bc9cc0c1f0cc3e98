/*
 * Holds SQL Server change scripts as user-scoped settings. Each one is a string property whose
 * built-in default is the script text itself. Every property reads and writes the
 * ApplicationSettingsBase indexer under its own name, so a value saved for the user replaces the
 * built-in script, and the default applies only while nothing is stored. The scripts alter or
 * create views, add columns, create an index and create a table. Several fail if run a second
 * time, and some touch the same columns as others, so the order they run in and whether each has
 * already run both matter.
 */
namespace BackOfficeV1_4.Settings {
    
    
    internal sealed partial class ChangeScripts : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// User-scoped, so any value assigned is kept per user rather than shared by everyone on
        /// the machine. DebuggerNonUserCode makes the debugger step over these accessors.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2018_03_12_viewSales {
            // The base indexer loads stored values on first access and falls back to the
            // DefaultSettingValue when nothing is stored. The cast to string holds because the
            // setting's type is taken from this string property.
            get {
                return ((string)(this["db2018_03_12_viewSales"]));
            }
            // Assigning changes only the in-memory value and raises the base class's change
            // events. It reaches the user's config file only when Save() is called on the
            // instance.
            set {
                // The indexer key must equal the property name exactly, because the base class
                // finds settings by property name. A mismatched key throws instead of creating a
                // new setting.
                this["db2018_03_12_viewSales"] = value;
            }
        }
        
        /// <summary>
        /// Adds a nullable ModifyDateSvr datetime column to every base table that has ModifyDate
        /// and lacks ModifyDateSvr, and PRINTs one line per check. Table names go into #Temp, and
        /// each pass takes TOP 1, checks sys.columns, then deletes that name, so the loop ends once
        /// #Temp is empty. For example, with tables A (both columns), B (ModifyDate only) and C
        /// (neither), it loops three times and alters only B. Because it checks before altering,
        /// running it again changes nothing. The ALTER is built as text and run with EXEC because a
        /// table name can't be a variable in ALTER TABLE.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("--Retrieve a list of all table names\r\nSELECT TABLE_NAME\r\nINTO #Temp\r\nFROM INFO" +
            "RMATION_SCHEMA.TABLES\r\nWHERE TABLE_TYPE = \'BASE TABLE\'\r\n\r\nDECLARE @tableName nvarc" +
            "har(50)\r\n\r\n--cycle through all tables\r\nWHILE (SELECT Count(*) FROM #Temp) > 0\r\nB" +
            "EGIN\r\n\tSELECT TOP 1 @tableName = TABLE_NAME FROM #Temp\r\n\t--check to see if the ModifyD" +
            "ate Field exists of the table\r\n\tIF EXISTS(SELECT 1 FROM sys.columns\r\n\t\t\t\tWHERE Name = N\'" +
            "ModifyDate\'\r\n\t\t\t\tAND Object_ID = Object_ID(@tableName))\r\n\tBEGIN\r\n\t\tPRINT @tableName " +
            "+ N\' - ModifyDate field Exists\'\r\n\t\t--check to see if the ModifyDateSvr field alreade ex" +
            "ists on the table\r\n\t\tIF EXISTS(SELECT 1 FROM sys.columns\r\n\t\t\t\t\tWHERE name = N\'ModifyDateS" +
            "vr\'\r\n\t\t\t\t\tAND Object_ID = Object_ID(@tableName))\r\n\t\tBEGIN\r\n\t\t\tPRINT @tableName + N\' " +
            "- ModifyDateSvr field Exists\'\r\n\t\tEND\r\n\t\tELSE\r\n\t\tBEGIN\r\n\t\t\t--if ModifyDate exists a" +
            "nd ModifyDateSvr does not, create the ModifyDateSvr field\r\n\t\t\tPRINT @tableName + N\' - Modif" +
            "yDateSvr field does not Exist\'\r\n\t\t\tDECLARE @sql VARCHAR(1000)\r\n\t\t\tSELECT @sql = \'ALTER TA" +
            "BLE dbo.[\' + @tableName + \'] ADD ModifyDateSvr datetime NULL\'\r\n\t\t\t--PRINT @sql\r\n\t\t\tEX" +
            "EC(@sql)\r\n\t\tEND\r\n\tEND\r\n\tELSE \r\n\tBEGIN\r\n\t\tPRINT @tableName + N\' - ModifyDate field d" +
            "oes not Exist\'\r\n\tEND\r\n\tDELETE #Temp WHERE TABLE_NAME = @tableName\r\nEND\r\nDROP TABLE #" +
            "Temp")]
        public string ModifyDateSvr_All {
            // Returns the script text unchanged; nothing in this class executes it.
            get {
                return ((string)(this["ModifyDateSvr_All"]));
            }
            set {
                this["ModifyDateSvr_All"] = value;
            }
        }
        
        /// <summary>
        /// ALTER VIEW needs RcvdView to exist already. WITH SCHEMABINDING ties the view to the
        /// listed tables, which is why every column is two-part named dbo.Table.Column. The inner
        /// joins keep only receiving rows that have a header, location, inventory group and
        /// employee. The left joins keep a detail line even when its item has no inventory,
        /// category, department, vendor or subcategory row; those columns then come back NULL.
        /// Since ReceivingDetail.Id is a grouping key, each SUM and AVG covers only rows of one
        /// detail line, so a line with Quantity 5 joined once to each table yields Quantity 5.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"ALTER VIEW [dbo].[RcvdView]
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
                         dbo.Departments.Description, dbo.Categories.Description, dbo.SubCategory.Description, dbo.Vendor.Company, dbo.ReceivingHeader.isReversed")]
        public string db2018_12_10_viewRcvd {
            get {
                // Same lookup as the other accessors; the key string repeats the property name.
                return ((string)(this["db2018_12_10_viewRcvd"]));
            }
            set {
                this["db2018_12_10_viewRcvd"] = value;
            }
        }
        
        /// <summary>
        /// The IF NOT EXISTS check on sys.indexes makes the script rerunnable: a second run finds
        /// indexReceiptDetail and skips CREATE. The index is keyed on LocationId then ReceiptNum.
        /// The INCLUDE columns are stored in its leaf level, so a query filtering on those keys
        /// that reads only the listed columns can be answered without touching the table rows.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("IF NOT EXISTS(SELECT * FROM sys.indexes WHERE name = \'indexReceiptDetail\' AND obj" +
            "ect_id = OBJECT_ID(\'dbo.ReceiptDetail\'))\r\nBEGIN\r\n\tCREATE NONCLUSTERED INDEX [indexRece" +
            "iptDetail]\r\n\tON [dbo].[ReceiptDetail] ([LocationId],[ReceiptNum])\r\n\tINCLUDE ([Barcode],[" +
            "Description],[Quantity],[Cost],[Price],[OrigPrice],[ExtPrice],[ItemNum],[DiscPerc],[" +
            "InvGroupId],[SaleDate],[Tax])\r\nEND")]
        public string indexReceiptDetail {
            get {
                return ((string)(this["indexReceiptDetail"]));
            }
            set {
                this["indexReceiptDetail"] = value;
            }
        }
        
        /// <summary>
        /// Replaces POView, so the view must already exist. The Vendor RIGHT OUTER JOIN Inventory
        /// chain is nested: the final ON PODetail.ItemNum = Inventory.ItemNum joins that whole
        /// group to the PO rows through the preceding LEFT OUTER JOIN. A PO line therefore survives
        /// with NULL item, vendor, department and category columns when its item is missing.
        /// Inventory rows with no vendor stay in the group because of the RIGHT join. Header,
        /// detail, location, inventory group and employee are inner joins, so a PO lacking any of
        /// those drops out. There is no GROUP BY; one row is returned per matching PODetail row.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"ALTER VIEW [dbo].[POView]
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
                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode ON dbo.PODetail.ItemNum = dbo.Inventory.ItemNum")]
        public string db2019_03_29_viewPO {
            // Getter returns the stored script, or the ALTER VIEW text above when nothing is
            // saved.
            get {
                return ((string)(this["db2019_03_29_viewPO"]));
            }
            set {
                this["db2019_03_29_viewPO"] = value;
            }
        }
        
        /// <summary>
        /// Replaces InvView, so the view must already exist. The outer Departments RIGHT OUTER JOIN
        /// wraps the inner chain, and its ON clause sits after the Categories join. Every
        /// store-quantity row joined to its group and inventory item is kept even when no
        /// department matches; Department and DeptInactive are then NULL. AvgCost is the only
        /// aggregate. Because InvStoreQuantity.ID and all other selected columns are grouping keys,
        /// rows merge only when they agree on all of them. For example, a group holding one row
        /// with AvgCost 4.50 returns 4.50. DISTINCT then removes any duplicate rows left after
        /// grouping.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"ALTER VIEW [dbo].[InvView]
WITH SCHEMABINDING 
AS
SELECT DISTINCT 
                         dbo.InvStoreQuantity.ID, dbo.InvStoreQuantity.InvGroupId, Inventory.ItemNum, Inventory.CompanyCode, Inventory.Sku, Inventory.CategoryCode, Inventory.VendorCode, Inventory.Description, Inventory.Description2, 
                         Inventory.Description3, Inventory.Description4, Inventory.Cost, Inventory.Price, Inventory.Inactive, Inventory.VendorItemNum, Inventory.Size, Inventory.Attribute, Inventory.Attribute2, Inventory.UDF1, Inventory.UDF2, 
                         Inventory.UDF3, Inventory.UDF4, Inventory.UDF5, Inventory.Brand, dbo.InvGroup.DisplayName, dbo.InvStoreQuantity.LocationOHQty, dbo.InvStoreQuantity.Min, dbo.InvStoreQuantity.Max, dbo.InvStoreQuantity.DemoQty, 
                         dbo.InvStoreQuantity.PhysCount, dbo.InvStoreQuantity.OnOrderQty, dbo.InvStoreQuantity.ComTransferQty, dbo.InvStoreQuantity.TempQty, dbo.InvStoreQuantity.LastRcvdQty, dbo.InvStoreQuantity.DefectiveQty, 
                         dbo.InvStoreQuantity.RsvdQty, Inventory.InitialPrice, Inventory.PriceLevel1, Inventory.PriceLevel2, Inventory.PriceLevel3, Inventory.PriceLevel4, Inventory.PriceLevel5, dbo.InvStoreQuantity.StorePrice, 
                         dbo.InvStoreQuantity.LastRcvd, dbo.InvStoreQuantity.LastSold, dbo.InvGroup.RegionName, dbo.Departments.Description AS Department, dbo.Vendor.Company AS Vendor, dbo.Vendor.VendorAbvName, AVG(Inventory.AvgCost) 
                         AS AvgCost, dbo.Categories.Description AS Category, dbo.SubCategory.Description AS SubCategory, dbo.SubCategory.Id AS SubCategoryId, Inventory.isWebItem, Inventory.isWebOnly, 
                         dbo.InvStoreQuantity.Inactive AS QuantityInactive, dbo.Departments.Inactive AS DeptInactive, dbo.Categories.Inactive AS CatgInactive, dbo.Vendor.Inactive AS VendInactive, Inventory.DepartmentCode AS DeptCode, 
                         Inventory.Mappings
FROM            dbo.Departments RIGHT OUTER JOIN
                         dbo.InvGroup INNER JOIN
                         dbo.InvStoreQuantity ON dbo.InvGroup.InvGroupId = dbo.InvStoreQuantity.InvGroupId INNER JOIN
                         dbo.Inventory AS Inventory ON dbo.InvStoreQuantity.ItemNum = Inventory.ItemNum LEFT OUTER JOIN
                         dbo.SubCategory ON Inventory.SubCategoryId = dbo.SubCategory.Id LEFT OUTER JOIN
                         dbo.Categories ON Inventory.CategoryCode = dbo.Categories.CategoryCode ON dbo.Departments.DepartmentCode = Inventory.DepartmentCode LEFT OUTER JOIN
                         dbo.Vendor ON Inventory.VendorCode = dbo.Vendor.VendorCode
GROUP BY dbo.InvStoreQuantity.ID, Inventory.ItemNum, Inventory.CompanyCode, Inventory.Sku, Inventory.CategoryCode, Inventory.VendorCode, Inventory.Description, Inventory.Description2, Inventory.Description3, 
                         Inventory.Description4, Inventory.Cost, Inventory.Price, Inventory.VendorItemNum, Inventory.Size, Inventory.Attribute, Inventory.Attribute2, Inventory.UDF1, Inventory.UDF2, Inventory.UDF3, Inventory.UDF4, Inventory.UDF5, 
                         Inventory.Brand, dbo.InvGroup.DisplayName, dbo.InvStoreQuantity.LocationOHQty, dbo.InvStoreQuantity.Min, dbo.InvStoreQuantity.Max, dbo.InvStoreQuantity.DemoQty, dbo.InvStoreQuantity.PhysCount, 
                         dbo.InvStoreQuantity.OnOrderQty, dbo.InvStoreQuantity.ComTransferQty, dbo.InvStoreQuantity.TempQty, dbo.InvStoreQuantity.LastRcvdQty, dbo.InvStoreQuantity.DefectiveQty, dbo.InvStoreQuantity.RsvdQty, 
                         Inventory.InitialPrice, Inventory.PriceLevel1, Inventory.PriceLevel2, Inventory.PriceLevel3, Inventory.PriceLevel4, Inventory.PriceLevel5, dbo.InvStoreQuantity.StorePrice, dbo.InvStoreQuantity.LastRcvd, 
                         dbo.InvStoreQuantity.LastSold, dbo.InvGroup.RegionName, dbo.Departments.Description, dbo.Vendor.Company, dbo.Vendor.VendorAbvName, Inventory.Inactive, dbo.Categories.Description, dbo.InvStoreQuantity.InvGroupId, 
                         dbo.SubCategory.Description, dbo.SubCategory.Id, Inventory.isWebItem, Inventory.isWebOnly, dbo.InvStoreQuantity.Inactive, dbo.Departments.Inactive, dbo.Categories.Inactive, dbo.Vendor.Inactive, Inventory.DepartmentCode, 
                         Inventory.Mappings")]
        public string db2019_06_17_viewInv {
            get {
                // Same indexer pattern: the key matches the property name.
                return ((string)(this["db2019_06_17_viewInv"]));
            }
            set {
                this["db2019_06_17_viewInv"] = value;
            }
        }
        
        /// <summary>
        /// Runs in two transactions. The first only sets session options (QUOTED_IDENTIFIER,
        /// ARITHABORT, ANSI settings and so on) before any change. The second adds a nullable
        /// EnableVouchers bit to CompanyInfo, so existing rows get NULL rather than needing a
        /// default. It then sets LOCK_ESCALATION = TABLE. There is no existence check, so running
        /// the script a second time fails because the column is already there.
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
	EnableVouchers bit NULL
ALTER TABLE dbo.CompanyInfo SET (LOCK_ESCALATION = TABLE)


COMMIT")]
        public string db2020_04_30_CompanyInfo {
            get {
                // Returns the saved text if the user has one, otherwise the default script.
                return ((string)(this["db2020_04_30_CompanyInfo"]));
            }
            set {
                this["db2020_04_30_CompanyInfo"] = value;
            }
        }
        
        /// <summary>
        /// Same two-transaction pattern as the CompanyInfo script: session options first, then a
        /// nullable Inactive bit added to CustomerAddress, so existing addresses read NULL. The
        /// script has no existence check and errors if Inactive is already present.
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

ALTER TABLE dbo.CustomerAddress ADD
	Inactive bit NULL

ALTER TABLE dbo.CustomerAddress SET (LOCK_ESCALATION = TABLE)

COMMIT")]
        public string db_2020_05_11_InactiveOnCustomerAddresses {
            get {
                return ((string)(this["db_2020_05_11_InactiveOnCustomerAddresses"]));
            }
            set {
                this["db_2020_05_11_InactiveOnCustomerAddresses"] = value;
            }
        }
        
        /// <summary>
        /// A single ALTER TABLE statement with no transaction wrapper and no checks. If any one of
        /// these columns already exists, the whole statement fails and none are added. It also adds
        /// Inactive, so it cannot succeed after the InactiveOnCustomerAddresses script has added
        /// that column, and vice versa.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ALTER TABLE dbo.CustomerAddress ADD\r\n\tAddress1 varchar(200) NULL,\r\n\tAddress2 varch" +
            "ar(200) NULL,\r\n\tCity varchar(100) NULL,\r\n\tState varchar(100) NULL,\r\n\tZip varchar(1" +
            "00) NULL,\r\n\tCountry varchar(100) NULL,\r\n\tPref int NULL,\r\n                Inactive bit" +
            " Null")]
        public string db_2020_05_11_CustomerAddress_NixAddressesTable_step_one {
            get {
                // The key is the full property name, including the step_one suffix.
                return ((string)(this["db_2020_05_11_CustomerAddress_NixAddressesTable_step_one"]));
            }
            set {
                this["db_2020_05_11_CustomerAddress_NixAddressesTable_step_one"] = value;
            }
        }
        
        /// <summary>
        /// Session options in their own transaction, then a nullable ModifyDateSvr datetime added
        /// to VoucherAudit. ModifyDateSvr_All would skip VoucherAudit once this column is present,
        /// because it checks sys.columns first. This script has no such check and fails on a second
        /// run.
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

ALTER TABLE dbo.VoucherAudit ADD
	ModifyDateSvr datetime NULL

ALTER TABLE dbo.VoucherAudit SET (LOCK_ESCALATION = TABLE)

COMMIT")]
        public string db_2020_05_20_AddedModifyDateSvr {
            get {
                // Getter for the VoucherAudit script; this key is one of the names with a db_
                // prefix.
                return ((string)(this["db_2020_05_20_AddedModifyDateSvr"]));
            }
            set {
                this["db_2020_05_20_AddedModifyDateSvr"] = value;
            }
        }
        
        /// <summary>
        /// The same steps applied to VoucherState. The trailing line break after the last COMMIT
        /// does not change what runs.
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

ALTER TABLE dbo.VoucherState ADD
	ModifyDateSvr datetime NULL

ALTER TABLE dbo.VoucherState SET (LOCK_ESCALATION = TABLE)

COMMIT
")]
        public string db_2020_05_20_Add_ModifyDateSvr_To_VoucherState {
            get {
                // Key matches the property name exactly, including underscores.
                return ((string)(this["db_2020_05_20_Add_ModifyDateSvr_To_VoucherState"]));
            }
            set {
                this["db_2020_05_20_Add_ModifyDateSvr_To_VoucherState"] = value;
            }
        }
        
        /// <summary>
        /// Creates VoucherFilter with ModifyDateSvr already present and nullable, so
        /// ModifyDateSvr_All leaves it unchanged. Every other column is NOT NULL, so inserts must
        /// supply each one. CREATE TABLE fails if the table exists, so this runs only once per
        /// database.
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

CREATE TABLE dbo.VoucherFilter
	(
	Id bigint NOT NULL,
	Description varchar(250) NOT NULL,
	FilterField varchar(250) NOT NULL,
	CreateDate datetime NOT NULL,
	ModifyDate datetime NOT NULL,
	ModifyDateSvr datetime NULL,
	Inactive bit NOT NULL
	)  ON [PRIMARY]

ALTER TABLE dbo.VoucherFilter SET (LOCK_ESCALATION = TABLE)

COMMIT
")]
        public string db2020_05_26_adding_VoucherFilter {
            get {
                // Returns the stored text for the VoucherFilter script.
                return ((string)(this["db2020_05_26_adding_VoucherFilter"]));
            }
            set {
                this["db2020_05_26_adding_VoucherFilter"] = value;
            }
        }
        
        /// <summary>
        /// CREATE VIEW, so it fails if ServiceHeaderView already exists. ISNULL turns missing text
        /// into N'' and missing numbers into 0 or 0.00, so readers seldom see NULL. Sku prefers
        /// InvSku and falls back to the trimmed Sku: InvSku NULL with Sku ' AB12 ' gives 'AB12'.
        /// The inner joins on CompanyInfo, CompanyAddress, Inventory, InvVend and Employee drop a
        /// service line lacking any match. InvVend also needs a row with the same ItemNum and
        /// VendorCode. InvGroup is left-joined, so StoreName and StoreId can be NULL.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"CREATE VIEW [dbo].[ServiceHeaderView]
AS
SELECT 
dbo.ServiceHeader.CompanyCode,
dbo.CompanyInfo.CompanyName,
dbo.ServiceDetail.ItemNum as ItemNumber, 
dbo.CompanyAddress.StoreNum As WkstName,

ISNULL(dbo.Employee.UserName, N'') AS EmployeeUserName, 
ISNULL(dbo.Employee.UsesCommissionLevels,0) as UsesCommissionLevels,
isNull(dbo.Employee.IsFlatCommission,0)as IsFlatCommission,
ISNULL(dbo.Employee.FlatCommission, 0) AS FlatCommission,
isNull(dbo.Employee.IsHourly,0) as IsHourly, 
ISNULL(dbo.ServiceDetail.Price, 0.00) AS RecPrice,
ISNULL(dbo.ServiceDetail.Cost, 0.00) AS RecCost,
ISNULL(dbo.ServiceDetail.ExtPrice, 0.00) AS RecExtPrice, 
 ISNULL(dbo.Departments.Description, N'') AS Department, 
						 ISNULL(dbo.Categories.Description, N'') AS Category, 
						 ISNULL(dbo.Vendor.Company, N'') AS Vendor, 
dbo.InvGroup.DisplayName AS StoreName,
dbo.InvGroup.InvGroupId AS StoreId,
 ISNULL(dbo.Inventory.InvSku,
 Trim(dbo.Inventory.Sku)) AS Sku, 
                         ISNULL(dbo.Inventory.Description, N'') AS Description, 
						 ISNULL(dbo.Inventory.Size, N'') AS Size, 
						 ISNULL(dbo.Inventory.Attribute, N'') AS Attribute,
						 ISNULL(dbo.Inventory.Attribute2, N'') AS Attribute2, 
						 ISNULL(dbo.Inventory.Cost, 
                         0.00) AS CurrentItemCost, 
						 ISNULL(dbo.Inventory.LastCost, 0.00) AS LastCost, 
						 ISNULL(dbo.Inventory.Price, 0.00) AS CurrentItemPrice,
						 ISNULL(dbo.Inventory.MinPrice, 0.00) AS MinPrice,
						 ISNULL(dbo.Inventory.Min, 0) AS Min, 
                         ISNULL(dbo.Inventory.Max, 0) AS Max, 
						 ISNULL(dbo.Inventory.TempQty, 0) AS TempQty,
						 dbo.Inventory.SellByWeight, 
						 ISNULL(dbo.Inventory.Description2, N'') AS Description2, 
						 ISNULL(dbo.Inventory.Description3, N'') 
                         AS Description3, ISNULL(dbo.Inventory.Description4, N'') AS Description4,
						 ISNULL(dbo.Inventory.UDF1, N'') AS UDF1, ISNULL(dbo.Inventory.UDF2, N'') AS UDF2,
						 ISNULL(dbo.Inventory.UDF3, N'') AS UDF3, 
                         ISNULL(dbo.Inventory.UDF4, N'') AS UDF4, 
isNull(dbo.ServiceHeader.ServiceNum,0) as TransactionNumber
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
        public string db2020_05_26_Add_ServiceHeaderView {
            // Last accessor in this class; like the others, it goes through the base indexer under
            // its own name.
            get {
                return ((string)(this["db2020_05_26_Add_ServiceHeaderView"]));
            }
            set {
                this["db2020_05_26_Add_ServiceHeaderView"] = value;
            }
        }
    }
}
