// Settings group "ChangeScripts": the database change scripts the start runs once each (cChangeScript);
// a script that has run is blanked and saved. The texts are those of the head-office program's ChangeScripts
// settings; a script with no text in this file defaults to empty, so it is skipped.
namespace WindowsApplication2.Settings {

    public sealed partial class ChangeScripts : global::System.Configuration.ApplicationSettingsBase {

        /// <summary>
        /// One shared instance for the whole process, made by the static initializer before first
        /// use. It is wrapped by ApplicationSettingsBase.Synchronized, so reads and writes from
        /// different threads go through a single lock instead of racing on the property values.
        /// </summary>
        private static ChangeScripts defaultInstance = ((ChangeScripts)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new ChangeScripts())));

        /// <summary>
        /// Every caller gets the same instance. When one part of the program replaces a script's
        /// text, later reads anywhere in the process see the new text even before it is saved to
        /// the user's configuration file.
        /// </summary>
        public static ChangeScripts Default {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Adds a nullable Stores column to the Customer table, holding up to 2000 Unicode
        /// characters. The first transaction only sets session options; SET options belong to the
        /// connection, not the transaction, so they stay in force for the ALTER in the second
        /// transaction. The column has no default, so existing customers get NULL. ALTER TABLE ADD
        /// fails when the column already exists, so this text must not run twice against one
        /// database. LOCK_ESCALATION = TABLE lets row locks escalate straight to a table lock.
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
            // Reads through the base class indexer by name. The string must equal the property
            // name exactly, or the lookup throws SettingsPropertyNotFoundException. A value held
            // in the user's configuration file wins; otherwise the attribute's default text is
            // returned.
            get {
                return ((string)(this["db2017_11_01_Customer"]));
            }
            // Assigning changes only the in-memory value. The base class raises SettingChanging,
            // whose handlers may cancel the change, and then PropertyChanged. The new text reaches
            // the user's configuration file only when Save is called.
            set {
                this["db2017_11_01_Customer"] = value;
            }
        }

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
            // The cast is to string, so a stored null comes back as null rather than as an empty
            // string.
            get {
                return ((string)(this["db2018_02_27_TaxCategory"]));
            }
            set {
                this["db2018_02_27_TaxCategory"] = value;
            }
        }

        /// <summary>
        /// Adds three nullable columns to TaxDepartment in a single ALTER TABLE: ModifyDate as
        /// datetime, and the bit flags useExemption and isLuxury. Because they are added in one
        /// statement, they appear together or not at all. Existing departments get NULL in all
        /// three.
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
                return ((string)(this["db2018_02_27_TaxDepartment"]));
            }
            // The base class keeps no earlier value. Once a new text is assigned and saved, the
            // old text remains only as this attribute's default.
            set {
                this["db2018_02_27_TaxDepartment"] = value;
            }
        }

        /// <summary>
        /// Adds a nullable bit isLuxury to TaxGroupItems. It is the third table to get this flag,
        /// alongside TaxCategory and TaxDepartment, and no script here copies values between the
        /// three tables.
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
                this["db2018_02_27_TaxGroupItems"] = value;
            }
        }

        /// <summary>
        /// Creates InvView, one row per InvStoreQuantity record joined to its item and store. The
        /// item's receipt lines are summed into Quantity, RecCost, RecPrice, RecOrigPrice and
        /// RecExtPrice, next to the item's average cost. Receipt lines join through a left outer
        /// join and only when their category, subcategory and department rows all join, so an item
        /// without such lines still appears with NULL sums, Department, Category and SubCategory. A
        /// right outer join keeps items with no matching vendor. IDColumn numbers the grouped rows
        /// by ID, and ISNULL makes it non-nullable in the view's metadata.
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
                return ((string)(this["db2018_03_20_viewInventory"]));
            }
            set {
                this["db2018_03_20_viewInventory"] = value;
            }
        }

        /// <summary>
        /// Creates EmployeeView, grouping each receipt's detail lines with sums of Quantity,
        /// ExtPrice, Price, Cost, OrigPrice and Tax. Only receipt types below 2 count, and lines
        /// flagged isARPayment are left out, while NULL counts as not flagged. A detail line joins
        /// only when its EmployeeId equals the receipt's CreatedBy employee. The store comes
        /// through CompanyAddress and InvGroup by location. ReceiptStaff is outer joined on
        /// location, receipt and employee, so receipts without a staff row still appear, with NULL
        /// CommissionEarned and EmpSpiffAmt. Both of those are grouped on, so differing values
        /// split a receipt into separate rows.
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
                return ((string)(this["db2018_03_26_viewEmployee"]));
            }
            set {
                this["db2018_03_26_viewEmployee"] = value;
            }
        }

        /// <summary>
        /// Declared without DebuggerNonUserCode, unlike the scripts above. That attribute only
        /// affects stepping in the debugger, so these properties read and write exactly like the
        /// rest.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2018_03_28_viewInventory {
            get { return ((string)(this["db2018_03_28_viewInventory"])); }
            set { this["db2018_03_28_viewInventory"] = value; }
        }

        /// <summary>
        /// Adds TotalRecQty to ReceiptHeader as a nullable decimal(18, 2), which allows up to 16
        /// digits before the point and 2 after. SQL Server rounds values with more decimals when
        /// storing them, so 12.345 is kept as 12.35. Existing receipts get NULL.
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

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2018_04_10_viewPurchasing {
            get { return ((string)(this["db2018_04_10_viewPurchasing"])); }
            set { this["db2018_04_10_viewPurchasing"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2018_04_11_viewPO {
            get { return ((string)(this["db2018_04_11_viewPO"])); }
            set { this["db2018_04_11_viewPO"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2018_04_11_viewPORcvd {
            get { return ((string)(this["db2018_04_11_viewPORcvd"])); }
            set { this["db2018_04_11_viewPORcvd"] = value; }
        }

        /// <summary>
        /// Creates a schema-bound RcvdView, one row per receiving detail line, with its receiving
        /// header, CreatedBy, the receiving employee's names and the item's catalog fields.
        /// ReceivingDetail.Id is among the GROUP BY columns, so each group is a single line and the
        /// sums equal that line's values; a line of 6 units at 30.00 extended cost shows 6 and
        /// 30.00. Inner joins drop receivings whose location lacks a CompanyAddress and InvGroup
        /// row, or whose employee is missing. The item is left outer joined, so lines for unknown
        /// items stay with NULL item fields.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CREATE VIEW [dbo].[RcvdView]\r\nWITH SCHEMABINDING \r\nAS\r\nSELECT        dbo.Receiving" +
            "Detail.Id, dbo.ReceivingHeader.LocationId, dbo.ReceivingHeader.ReceivingNum, dbo" +
            ".ReceivingHeader.POLocationId, dbo.ReceivingHeader.PONum, dbo.ReceivingHeader.Cre" +
            "atedBy, \r\n                         dbo.ReceivingDetail.ItemNum, dbo.ReceivingDetail.Receiv" +
            "eDateTime, SUM(dbo.ReceivingDetail.Quantity) AS Quantity, SUM(dbo.ReceivingDetail." +
            "ExtCost) AS ExtCost, dbo.Inventory.Sku, dbo.Inventory.CategoryCode, \r\n                      " +
            "   dbo.Inventory.VendorCode, dbo.Inventory.Description, dbo.Inventory.Description2, " +
            "dbo.Inventory.Description3, dbo.Inventory.Description4, dbo.Inventory.Inactive, db" +
            "o.Inventory.VendorItemNum, dbo.Inventory.Size, \r\n                         dbo.Inventory.At" +
            "tribute, dbo.Inventory.Attribute2, dbo.Inventory.SubCategoryId, dbo.Inventory.isWe" +
            "bOnly, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.U" +
            "DF4, dbo.Inventory.UDF5, \r\n                         dbo.Inventory.Brand, dbo.Employee.User" +
            "Name, dbo.Employee.FirstName, dbo.Employee.LastName, dbo.Inventory.Cost, dbo.Inven" +
            "tory.Price\r\nFROM            dbo.ReceivingHeader INNER JOIN\r\n                         " +
            "dbo.ReceivingDetail ON dbo.ReceivingHeader.LocationId = dbo.ReceivingDetail.Locati" +
            "onId AND dbo.ReceivingHeader.ReceivingNum = dbo.ReceivingDetail.ReceivingNum INNER" +
            " JOIN\r\n                         dbo.CompanyAddress ON dbo.ReceivingHeader.LocationId =" +
            " dbo.CompanyAddress.LocationId INNER JOIN\r\n                         dbo.InvGroup ON db" +
            "o.CompanyAddress.InvGroupId = dbo.InvGroup.InvGroupId INNER JOIN\r\n                 " +
            "        dbo.Employee ON dbo.ReceivingHeader.EmployeeId = dbo.Employee.EmployeeId LEF" +
            "T OUTER JOIN\r\n                         dbo.Inventory ON dbo.ReceivingDetail.ItemNum = d" +
            "bo.Inventory.ItemNum LEFT OUTER JOIN\r\n                         dbo.Categories ON dbo.Inve" +
            "ntory.CategoryCode = dbo.Categories.CategoryCode LEFT OUTER JOIN\r\n                   " +
            "      dbo.Departments ON dbo.Inventory.DepartmentCode = dbo.Departments.DepartmentCode" +
            " LEFT OUTER JOIN\r\n                         dbo.Vendor ON dbo.Inventory.VendorCode = dbo.Ven" +
            "dor.VendorCode LEFT OUTER JOIN\r\n                         dbo.SubCategory ON dbo.Inventory." +
            "SubCategoryId = dbo.SubCategory.Id\r\nGROUP BY dbo.ReceivingHeader.LocationId, dbo.Re" +
            "ceivingHeader.ReceivingNum, dbo.ReceivingHeader.POLocationId, dbo.ReceivingHeader.P" +
            "ONum, dbo.ReceivingHeader.CreatedBy, dbo.ReceivingDetail.ItemNum, \r\n                    " +
            "     dbo.ReceivingDetail.ReceiveDateTime, dbo.Inventory.Sku, dbo.Inventory.CategoryCode" +
            ", dbo.Inventory.VendorCode, dbo.Inventory.Description, dbo.Inventory.Description2, db" +
            "o.Inventory.Description3, \r\n                         dbo.Inventory.Description4, dbo.I" +
            "nventory.VendorItemNum, dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory." +
            "Attribute2, dbo.Inventory.SubCategoryId, dbo.Inventory.UDF1, dbo.Inventory.UDF2, db" +
            "o.Inventory.UDF3, \r\n                         dbo.Inventory.UDF4, dbo.Inventory.UDF5, db" +
            "o.Inventory.Brand, dbo.Inventory.isWebOnly, dbo.Inventory.Inactive, dbo.Employee.Us" +
            "erName, dbo.Employee.FirstName, dbo.Employee.LastName, dbo.ReceivingDetail.Id, \r\n    " +
            "                     dbo.Inventory.Cost, dbo.Inventory.Price")]
        public string db2018_04_11_viewRcvd {
            get {
                return ((string)(this["db2018_04_11_viewRcvd"]));
            }
            set {
                this["db2018_04_11_viewRcvd"] = value;
            }
        }

        /// <summary>
        /// Creates a schema-bound RcvdView with one detail line per group, adding the store's
        /// DisplayName, StoreNum and CompanyCode, the department, category, subcategory and vendor
        /// names, AVG(DiscPerc) and SUM(Freight). With one line per group, the average is that
        /// line's own DiscPerc, so 10 stays 10. CREATE VIEW fails when a view named RcvdView
        /// already exists.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CREATE VIEW [dbo].[RcvdView]\r\nWITH SCHEMABINDING \r\nAS\r\nSELECT        dbo.Receiving" +
            "Detail.Id, dbo.ReceivingHeader.LocationId, dbo.InvGroup.DisplayName, dbo.Company" +
            "Address.StoreNum, dbo.ReceivingHeader.ReceivingNum, dbo.ReceivingHeader.POLocation" +
            "Id, dbo.ReceivingHeader.PONum, \r\n                         dbo.ReceivingHeader.CreatedBy, " +
            "dbo.ReceivingDetail.ItemNum, dbo.ReceivingDetail.ReceiveDateTime, SUM(dbo.Receivi" +
            "ngDetail.Quantity) AS Quantity, SUM(dbo.ReceivingDetail.ExtCost) AS ExtCost, dbo.I" +
            "nventory.Sku, \r\n                         dbo.Inventory.CategoryCode, dbo.Inventory.Vendo" +
            "rCode, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Descri" +
            "ption3, dbo.Inventory.Description4, dbo.Inventory.Inactive, dbo.Inventory.VendorIte" +
            "mNum, \r\n                         dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inven" +
            "tory.Attribute2, dbo.Inventory.SubCategoryId, dbo.Inventory.isWebOnly, dbo.Inventor" +
            "y.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.UDF4, \r\n                   " +
            "      dbo.Inventory.UDF5, dbo.Inventory.Brand, dbo.Employee.UserName, dbo.Employee.Firs" +
            "tName, dbo.Employee.LastName, dbo.Inventory.Cost, dbo.Inventory.Price, dbo.CompanyAd" +
            "dress.CompanyCode, \r\n                         AVG(dbo.ReceivingDetail.DiscPerc) AS DiscPerc" +
            ", SUM(dbo.ReceivingDetail.Freight) AS Freight, dbo.Departments.Description AS Depart" +
            "ment, dbo.Categories.Description AS Category, \r\n                         dbo.SubCategory." +
            "Description AS SubCategory, dbo.Vendor.Company AS Vendor\r\nFROM            dbo.Receivi" +
            "ngHeader INNER JOIN\r\n                         dbo.ReceivingDetail ON dbo.ReceivingHeader" +
            ".LocationId = dbo.ReceivingDetail.LocationId AND dbo.ReceivingHeader.ReceivingNum = d" +
            "bo.ReceivingDetail.ReceivingNum INNER JOIN\r\n                         dbo.CompanyAddress" +
            " ON dbo.ReceivingHeader.LocationId = dbo.CompanyAddress.LocationId INNER JOIN\r\n       " +
            "                  dbo.InvGroup ON dbo.C" +
            "ompanyAddress.InvGroupId = dbo.InvGroup.InvGroupId INNER JOIN\r\n                        " +
            " dbo.Employee ON dbo.ReceivingHeader.EmployeeId = dbo.Employee.EmployeeId LEFT OUTER JO" +
            "IN\r\n                         dbo.Inventory ON dbo.ReceivingDetail.ItemNum = dbo.Inventory" +
            ".ItemNum LEFT OUTER JOIN\r\n                         dbo.Categories ON dbo.Inventory.Categor" +
            "yCode = dbo.Categories.CategoryCode LEFT OUTER JOIN\r\n                         dbo.Departmen" +
            "ts ON dbo.Inventory.DepartmentCode = dbo.Departments.DepartmentCode LEFT OUTER JOIN" +
            "\r\n                         dbo.Vendor ON dbo.Inventory.VendorCode = dbo.Vendor.VendorCode" +
            " LEFT OUTER JOIN\r\n                         dbo.SubCategory ON dbo.Inventory.SubCategoryId =" +
            " dbo.SubCategory.Id\r\nGROUP BY dbo.ReceivingHeader.LocationId, dbo.ReceivingHeader.Receivin" +
            "gNum, dbo.ReceivingHeader.POLocationId, dbo.ReceivingHeader.PONum, dbo.ReceivingHeader.Cr" +
            "eatedBy, dbo.ReceivingDetail.ItemNum, \r\n                         dbo.ReceivingDetail.Rece" +
            "iveDateTime, dbo.Inventory.Sku, dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, db" +
            "o.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, \r\n       " +
            "                  dbo.Inventory.Description4, dbo.Inventory.VendorItemNum, dbo.Inventory." +
            "Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.SubCategoryId, dbo" +
            ".Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, \r\n                         dbo.Inven" +
            "tory.UDF4, dbo.Inventory.UDF5, dbo.Inventory.Brand, dbo.Inventory.isWebOnly, dbo.Inventory" +
            ".Inactive, dbo.Employee.UserName, dbo.Employee.FirstName, dbo.Employee.LastName, dbo.Rece" +
            "ivingDetail.Id, \r\n                         dbo.Inventory.Cost, dbo.CompanyAddress.CompanyCo" +
            "de, dbo.Inventory.Price, dbo.InvGroup.DisplayName, dbo.CompanyAddress.StoreNum, dbo.Depart" +
            "ments.Description, dbo.Categories.Description, \r\n                         dbo.SubCategory.D" +
            "escription, dbo.Vendor.Company")]
        public string db2018_04_19_viewRcvd {
            get {
                return ((string)(this["db2018_04_19_viewRcvd"]));
            }
            set {
                this["db2018_04_19_viewRcvd"] = value;
            }
        }

        /// <summary>
        /// Replaces the RcvdView definition with ALTER VIEW, which needs the view to exist already
        /// and keeps its permissions. The columns and joins are the same as in the schema-bound
        /// CREATE above, but without WITH SCHEMABINDING the tables it reads can then be altered
        /// without touching the view first. A column dropped from one of those tables only shows up
        /// as an error when the view is next queried.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ALTER VIEW [dbo].[RcvdView]\r\nAS\r\nSELECT        dbo.ReceivingDetail.Id, dbo.Receivi" +
            "ngHeader.LocationId, dbo.InvGroup.DisplayName, dbo.CompanyAddress.StoreNum, dbo.R" +
            "eceivingHeader.ReceivingNum, dbo.ReceivingHeader.POLocationId, dbo.ReceivingHeader." +
            "PONum, \r\n                         dbo.ReceivingHeader.CreatedBy, dbo.ReceivingDetail.Ite" +
            "mNum, dbo.ReceivingDetail.ReceiveDateTime, SUM(dbo.ReceivingDetail.Quantity) AS Qua" +
            "ntity, SUM(dbo.ReceivingDetail.ExtCost) AS ExtCost, dbo.Inventory.Sku, \r\n              " +
            "           dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.Descript" +
            "ion, dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Descripti" +
            "on4, dbo.Inventory.Inactive, dbo.Inventory.VendorItemNum, \r\n                         dbo." +
            "Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.SubCa" +
            "tegoryId, dbo.Inventory.isWebOnly, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Invento" +
            "ry.UDF3, dbo.Inventory.UDF4, \r\n                         dbo.Inventory.UDF5, dbo.Inventory" +
            ".Brand, dbo.Employee.UserName, dbo.Employee.FirstName, dbo.Employee.LastName, dbo.Inven" +
            "tory.Cost, dbo.Inventory.Price, dbo.CompanyAddress.CompanyCode, \r\n                         " +
            "AVG(dbo.ReceivingDetail.DiscPerc) AS DiscPerc, SUM(dbo.ReceivingDetail.Freight) AS Freigh" +
            "t, dbo.Departments.Description AS Department, dbo.Categories.Description AS Category, \r\n" +
            "                         dbo.SubCategory.Description AS SubCategory, dbo.Vendor.Company AS" +
            " Vendor\r\nFROM            dbo.ReceivingHeader INNER JOIN\r\n                         dbo.Re" +
            "ceivingDetail ON dbo.ReceivingHeader.LocationId = dbo.ReceivingDetail.LocationId AND dbo" +
            ".ReceivingHeader.ReceivingNum = dbo.ReceivingDetail.ReceivingNum INNER JOIN\r\n             " +
            "            dbo.CompanyAddress ON dbo.ReceivingHeader.LocationId = dbo.CompanyAddress.Loca" +
            "tionId INNER JOIN\r\n                         dbo.InvGroup ON dbo.CompanyAddress.InvGroupId =" +
            " dbo.InvGroup.InvGroupId INNER JOIN\r\n                         dbo.Employee ON dbo.Receivin" +
            "gHeader.EmployeeId = dbo.Employee.EmployeeId LEFT OUTER JOIN\r\n                         db" +
            "o.Inventory ON dbo.ReceivingDetail.ItemNum = dbo.Inventory.ItemNum LEFT OUTER JOIN\r\n      " +
            "                   dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Categories.CategoryCo" +
            "de LEFT OUTER JOIN\r\n                         dbo.Departments ON dbo.Inventory.DepartmentCode " +
            "= dbo.Departments.DepartmentCode LEFT OUTER JOIN\r\n                         dbo.Vendor ON dbo" +
            ".Inventory.VendorCode = dbo.Vendor.VendorCode LEFT OUTER JOIN\r\n                         db" +
            "o.SubCategory ON dbo.Inventory.SubCategoryId = dbo.SubCategory.Id\r\nGROUP BY dbo.ReceivingHea" +
            "der.LocationId, dbo.ReceivingHeader.ReceivingNum, dbo.ReceivingHeader.POLocationId, dbo.Rece" +
            "ivingHeader.PONum, dbo.ReceivingHeader.CreatedBy, dbo.ReceivingDetail.ItemNum, \r\n             " +
            "            dbo.ReceivingDetail.ReceiveDateTime, dbo.Inventory.Sku, dbo.Inventory.CategoryCode" +
            ", dbo.Inventory.VendorCode, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Invento" +
            "ry.Description3, \r\n                         dbo.Inventory.Description4, dbo.Inventory.Vendor" +
            "ItemNum, dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory" +
            ".SubCategoryId, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, \r\n                 " +
            "        dbo.Inventory.UDF4, dbo.Inventory.UDF5, dbo.Inventory.Brand, dbo.Inventory.isWebOnly" +
            ", dbo.Inventory.Inactive, dbo.Employee.UserName, dbo.Employee.FirstName, dbo.Employee.LastNa" +
            "me, dbo.ReceivingDetail.Id, \r\n                         dbo.Inventory.Cost, dbo.CompanyAddre" +
            "ss.CompanyCode, dbo.Inventory.Price, dbo.InvGroup.DisplayName, dbo.CompanyAddress.StoreNum" +
            ", dbo.Departments.Description, dbo.Categories.Description, \r\n                         dbo.Su" +
            "bCategory.Description, dbo.Vendor.Company")]
        public string db2018_05_03_viewRcvd {
            get {
                return ((string)(this["db2018_05_03_viewRcvd"]));
            }
            set {
                this["db2018_05_03_viewRcvd"] = value;
            }
        }

        /// <summary>
        /// Adds a nullable bit AllowCreateInv to CompanyInfo. Unlike the earlier table scripts, it
        /// has no LOCK_ESCALATION step, so that table setting stays as it was.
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
        /// Adds a nullable bit isLottoPayout to Inventory after the same SET block, and existing
        /// items get NULL in it.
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

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2018_07_16_viewInventory_1 {
            get { return ((string)(this["db2018_07_16_viewInventory_1"])); }
            set { this["db2018_07_16_viewInventory_1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2018_08_22_InvWebField {
            get { return ((string)(this["db2018_08_22_InvWebField"])); }
            set { this["db2018_08_22_InvWebField"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2018_09_07_InvGroup {
            get { return ((string)(this["db2018_09_07_InvGroup"])); }
            set { this["db2018_09_07_InvGroup"] = value; }
        }

        /// <summary>
        /// Alters RcvdView back to a schema-bound definition with the same joins and one row per
        /// detail line, now also selecting and grouping on ReceivingHeader.isReversed. Grouping on
        /// the new column is required, since a non-aggregated column in the SELECT list of a
        /// grouped query must appear in GROUP BY. Schema binding needs two-part names such as
        /// dbo.ReceivingHeader, which the text uses throughout.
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
                return ((string)(this["db2018_12_10_viewRcvd"]));
            }
            set {
                this["db2018_12_10_viewRcvd"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_01_16_InvQtyAudit {
            get { return ((string)(this["db2019_01_16_InvQtyAudit"])); }
            set { this["db2019_01_16_InvQtyAudit"] = value; }
        }

        /// <summary>
        /// Alters POView to one row per purchase order detail line, with no grouping or sums.
        /// Header fields such as Freight and Total repeat on every line of an order, so a PO with
        /// three lines and 12.00 freight shows 12.00 three times, and summing Freight over the rows
        /// gives 36.00. The item with its vendor, subcategory, department and category forms one
        /// left-joined block, so lines for unknown items keep NULL item fields. Inventory.Inactive
        /// is renamed InvInactive to keep it apart from the header's Inactive, and PODetail.Cost
        /// appears as POCost next to the item's Cost.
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
            get {
                return ((string)(this["db2019_03_29_viewPO"]));
            }
            set {
                this["db2019_03_29_viewPO"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_06_13_Inventory {
            get { return ((string)(this["db2019_06_13_Inventory"])); }
            set { this["db2019_06_13_Inventory"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_06_17_Inventory {
            get { return ((string)(this["db2019_06_17_Inventory"])); }
            set { this["db2019_06_17_Inventory"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_09_03_CompanyInfo {
            get { return ((string)(this["db2019_09_03_CompanyInfo"])); }
            set { this["db2019_09_03_CompanyInfo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_09_18_CompanyAddress {
            get { return ((string)(this["db2019_09_18_CompanyAddress"])); }
            set { this["db2019_09_18_CompanyAddress"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_09_25_CompanyInfo {
            get { return ((string)(this["db2019_09_25_CompanyInfo"])); }
            set { this["db2019_09_25_CompanyInfo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_10_31_ReceiptDetail {
            get { return ((string)(this["db2019_10_31_ReceiptDetail"])); }
            set { this["db2019_10_31_ReceiptDetail"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_10_31_ReceiptHeader {
            get { return ((string)(this["db2019_10_31_ReceiptHeader"])); }
            set { this["db2019_10_31_ReceiptHeader"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_10_31_SODetail {
            get { return ((string)(this["db2019_10_31_SODetail"])); }
            set { this["db2019_10_31_SODetail"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_10_31_SOHeader {
            get { return ((string)(this["db2019_10_31_SOHeader"])); }
            set { this["db2019_10_31_SOHeader"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_10_31_ServiceDetail {
            get { return ((string)(this["db2019_10_31_ServiceDetail"])); }
            set { this["db2019_10_31_ServiceDetail"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_10_31_ServiceHeader {
            get { return ((string)(this["db2019_10_31_ServiceHeader"])); }
            set { this["db2019_10_31_ServiceHeader"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_10_31_TaxCategory {
            get { return ((string)(this["db2019_10_31_TaxCategory"])); }
            set { this["db2019_10_31_TaxCategory"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_10_31_TaxDepartment {
            get { return ((string)(this["db2019_10_31_TaxDepartment"])); }
            set { this["db2019_10_31_TaxDepartment"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_10_31_TaxGroupItems {
            get { return ((string)(this["db2019_10_31_TaxGroupItems"])); }
            set { this["db2019_10_31_TaxGroupItems"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2019_11_04_TaxGroupItems {
            get { return ((string)(this["db2019_11_04_TaxGroupItems"])); }
            set { this["db2019_11_04_TaxGroupItems"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string viewPoRcvd_drop {
            get { return ((string)(this["viewPoRcvd_drop"])); }
            set { this["viewPoRcvd_drop"] = value; }
        }

        /// <summary>
        /// Drops RcvdView only when OBJECT_ID finds a view by that name. The 'V' argument limits
        /// the check to views, so a table named RcvdView is not matched, and nothing fails when the
        /// view is absent. Run before a CREATE VIEW [dbo].[RcvdView], it frees the name for that
        /// CREATE.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("IF OBJECT_ID(\'dbo.RcvdView\', \'V\') IS NOT NULL\r\n\tDROP VIEW [dbo].[RcvdView]")]
        public string viewRcvd_drop {
            // The default is written with \r\n and \t escapes, so the text read here holds real
            // line breaks and a tab, like the verbatim scripts above.
            get {
                return ((string)(this["viewRcvd_drop"]));
            }
            set {
                this["viewRcvd_drop"] = value;
            }
        }

        // Scripts the start runs by name (cChangeScript.RunScript) whose text no file holds: empty, so they are skipped.
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_13_AutoAction {
            get { return ((string)(this["db2020_01_13_AutoAction"])); }
            set { this["db2020_01_13_AutoAction"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_13_AutoActionAudit {
            get { return ((string)(this["db2020_01_13_AutoActionAudit"])); }
            set { this["db2020_01_13_AutoActionAudit"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_13_CompanyInfo {
            get { return ((string)(this["db2020_01_13_CompanyInfo"])); }
            set { this["db2020_01_13_CompanyInfo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_13_InvStateCustom {
            get { return ((string)(this["db2020_01_13_InvStateCustom"])); }
            set { this["db2020_01_13_InvStateCustom"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_13_InvWebField {
            get { return ((string)(this["db2020_01_13_InvWebField"])); }
            set { this["db2020_01_13_InvWebField"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_13_Inventory {
            get { return ((string)(this["db2020_01_13_Inventory"])); }
            set { this["db2020_01_13_Inventory"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_13_Inventory_2 {
            get { return ((string)(this["db2020_01_13_Inventory_2"])); }
            set { this["db2020_01_13_Inventory_2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_13_Inventory_3 {
            get { return ((string)(this["db2020_01_13_Inventory_3"])); }
            set { this["db2020_01_13_Inventory_3"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_13_SaleCouponFilter {
            get { return ((string)(this["db2020_01_13_SaleCouponFilter"])); }
            set { this["db2020_01_13_SaleCouponFilter"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_13_TransferDetail {
            get { return ((string)(this["db2020_01_13_TransferDetail"])); }
            set { this["db2020_01_13_TransferDetail"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_13_TransferHeader {
            get { return ((string)(this["db2020_01_13_TransferHeader"])); }
            set { this["db2020_01_13_TransferHeader"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_20_POHeader {
            get { return ((string)(this["db2020_01_20_POHeader"])); }
            set { this["db2020_01_20_POHeader"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_20_ServiceHeader {
            get { return ((string)(this["db2020_01_20_ServiceHeader"])); }
            set { this["db2020_01_20_ServiceHeader"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_01_20_TransferHeader {
            get { return ((string)(this["db2020_01_20_TransferHeader"])); }
            set { this["db2020_01_20_TransferHeader"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_03_27_Inventory {
            get { return ((string)(this["db2020_03_27_Inventory"])); }
            set { this["db2020_03_27_Inventory"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_07_30_SqlEntityHistory {
            get { return ((string)(this["db2020_07_30_SqlEntityHistory"])); }
            set { this["db2020_07_30_SqlEntityHistory"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_09_04_CompanyInfo {
            get { return ((string)(this["db2020_09_04_CompanyInfo"])); }
            set { this["db2020_09_04_CompanyInfo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_09_04_Customer {
            get { return ((string)(this["db2020_09_04_Customer"])); }
            set { this["db2020_09_04_Customer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_09_08_Customer {
            get { return ((string)(this["db2020_09_08_Customer"])); }
            set { this["db2020_09_08_Customer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_11_20_CompanyInfo {
            get { return ((string)(this["db2020_11_20_CompanyInfo"])); }
            set { this["db2020_11_20_CompanyInfo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2020_11_27_CompanyInfo {
            get { return ((string)(this["db2020_11_27_CompanyInfo"])); }
            set { this["db2020_11_27_CompanyInfo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2021_04_16_ArPaymentInfo {
            get { return ((string)(this["db2021_04_16_ArPaymentInfo"])); }
            set { this["db2021_04_16_ArPaymentInfo"] = value; }
        }
    }
}
