/*
 * Stores SQL Server change scripts as user-scoped application settings, one string per property.
 * Each property reads and writes its value through the ApplicationSettingsBase string indexer,
 * using a key that matches its own name. Two kinds of script appear. The first is a guarded drop
 * that removes a view only when OBJECT_ID finds it. The second is a CREATE VIEW that flattens
 * inventory, sales, purchasing or purchase-order tables into wide rows with readable department,
 * category, vendor and store names. A drop has to run before the create for the same view, because
 * CREATE VIEW fails when the view already exists. Each statement is its own string because SQL
 * Server requires CREATE VIEW to be the only statement in its batch.
 */
namespace BackOfficeV1_4.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15" +
        ".9.0.0")]
    internal sealed partial class ChangeScripts : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Gives callers the shared defaultInstance, so everyone who goes through Default reads and
        /// writes the same in-memory setting values.
        /// </summary>
        public static ChangeScripts Default {
            get {
                return defaultInstance;
            }
        }
        /// <summary>
        /// This property's declared default is not SQL text, unlike its neighbours. Any script it
        /// returns has to come from the setter or from the user's stored settings.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string db2018_03_27_viewInventory {
            // The indexer returns an object, which the getter casts to string. A stored null comes
            // back as null rather than raising an error.
            get {
                return ((string)(this["db2018_03_27_viewInventory"]));
            }
            // The assignment changes only the in-memory value. Because the setting is user-scoped,
            // the value persists for the current user only when Save is called on this settings
            // instance.
            set {
                this["db2018_03_27_viewInventory"] = value;
            }
        }
        
        /// <summary>
        /// Guarded drop for InvView. OBJECT_ID with type 'V' is non-null only when a view of that
        /// name exists, so the DROP runs only then, and the script can be re-run without error. The
        /// CRLF and tab inside the string only format the statement.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("IF OBJECT_ID(\'dbo.InvView\', \'V\') IS NOT NULL\r\n\tDROP VIEW [dbo].[InvView]")]
        public string db2018_03_27_viewInventory_a {
            // The string key must equal the property name exactly. The indexer looks settings up
            // by name and throws SettingsPropertyNotFoundException when no setting of that name
            // exists.
            get {
                return ((string)(this["db2018_03_27_viewInventory_a"]));
            }
            set {
                this["db2018_03_27_viewInventory_a"] = value;
            }
        }
        
        /// <summary>
        /// Builds InvView with one row per InvStoreQuantity row, so the same item appears once for
        /// each inventory group that holds a quantity for it. WITH SCHEMABINDING makes SQL Server
        /// refuse to drop the referenced tables, or alter the referenced columns, while the view
        /// exists. It also requires the two-part dbo names used throughout; the alias Inventory on
        /// dbo.Inventory is still allowed.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"CREATE VIEW [dbo].[InvView]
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
                         dbo.InvStoreQuantity.Inactive AS QuantityInactive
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
                         dbo.SubCategory.Description, dbo.SubCategory.Id, Inventory.isWebItem, Inventory.isWebOnly, dbo.InvStoreQuantity.Inactive")]
        public string db2018_03_28_viewInventory {
            // In the script above, the RIGHT OUTER JOIN from Departments wraps the whole chain,
            // and its ON clause follows the Categories join. That keeps every inventory row even
            // when its DepartmentCode matches no department. InvGroup, InvStoreQuantity and
            // Inventory are inner-joined, so a quantity row appears only when its group and its
            // item both exist. SubCategory, Categories and Vendor are left joins that leave their
            // columns null when nothing matches.
            get {
                return ((string)(this["db2018_03_28_viewInventory"]));
            }
            // AVG(Inventory.AvgCost) is the script's only aggregate, so every other selected
            // column has to be listed in GROUP BY, or the CREATE VIEW fails. Grouping on
            // InvStoreQuantity.ID keeps separate quantity rows in separate groups. A group holding
            // one joined row with AvgCost 12.50 yields 12.50.
            set {
                this["db2018_03_28_viewInventory"] = value;
            }
        }
        
        /// <summary>
        /// Holds the same guarded InvView drop text as the earlier drop property. Either one has to
        /// run before the InvView create script when the view may already exist.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("IF OBJECT_ID(\'dbo.InvView\', \'V\') IS NOT NULL\r\n\tDROP VIEW [dbo].[InvView]")]
        public string db_viewInventoryDrop {
            // Reading goes through the same name-keyed indexer, so this key and the property name
            // must change together.
            get {
                return ((string)(this["db_viewInventoryDrop"]));
            }
            set {
                this["db_viewInventoryDrop"] = value;
            }
        }
        
        /// <summary>
        /// Builds the Sales view with one row per receipt detail line. Each line is joined to its
        /// header on both LocationId and ReceiptNum, so a receipt number is matched within its
        /// location. Inventory, CompanyAddress (by header location), Employee (by the header's
        /// CreatedBy), Vendor and InvGroup (through CompanyAddress) are inner joins, so a line is
        /// left out of the view when any of them has no match. SubCategory, Categories, Departments
        /// and Customer are outer joins. A sale whose CustomerCode matches no customer still
        /// appears, with null Cust columns.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"CREATE VIEW [dbo].[Sales]
WITH SCHEMABINDING 
AS
SELECT DISTINCT 
                         dbo.ReceiptDetail.ID, dbo.ReceiptHeader.LocationId AS RecHeaderLocationID, dbo.ReceiptHeader.ReceiptNum, dbo.ReceiptHeader.ReceiptType, dbo.ReceiptHeader.ReceiptDateTime, dbo.ReceiptHeader.CustomerCode, 
                         dbo.ReceiptHeader.CreateDate, dbo.ReceiptHeader.Notes1, dbo.ReceiptHeader.Notes2, dbo.ReceiptHeader.Notes3, dbo.ReceiptHeader.Notes4, dbo.ReceiptHeader.NotesLong, dbo.ReceiptHeader.ReferalTypeId, 
                         dbo.ReceiptHeader.ReferalName, dbo.ReceiptDetail.Barcode, dbo.ReceiptDetail.Quantity AS RecQty, dbo.ReceiptDetail.Cost AS RecCost, dbo.ReceiptDetail.Price AS RecPrice, dbo.ReceiptDetail.OrigPrice AS RecOrigPrice, 
                         dbo.ReceiptDetail.ExtPrice AS RecExtPrice, dbo.ReceiptDetail.ItemNum AS RecItemNum, dbo.ReceiptDetail.DiscPerc AS RecDiscPerc, dbo.Inventory.ItemNum AS InvItemNum, dbo.Inventory.CompanyCode AS InvCompCode, 
                         dbo.Inventory.Sku, dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Description4, dbo.Inventory.Cost AS InvCost, 
                         dbo.Inventory.LastCost, dbo.Inventory.AvgCost, dbo.Inventory.Price AS InvPrice, dbo.Inventory.Margin, dbo.Inventory.LastSold, dbo.Inventory.LastRcvd, dbo.Inventory.VendorItemNum, dbo.Inventory.Attribute, 
                         dbo.Inventory.Attribute2, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.MSRP, dbo.Inventory.UDF3, dbo.Inventory.UDF4, dbo.Inventory.UDF5, dbo.Inventory.Brand, dbo.Employee.UserName AS EmpUserName, 
                         dbo.Employee.FirstName, dbo.Employee.LastName, dbo.ReceiptDetail.Tax AS RecDetTax, dbo.ReceiptDetail.InvGroupId AS RecDetInvGroupID, dbo.Inventory.SubCategoryId, dbo.Inventory.Size, 
                         dbo.Categories.Description AS CatgDesc, dbo.Customer.FirstName AS CustFirstName, dbo.Customer.LastName AS CustLastName, dbo.Customer.Email AS CustEmail, dbo.Customer.Phone AS CustPhone, 
                         dbo.Customer.Mobile AS CustMobile, dbo.Customer.Fax AS CustFax, dbo.Customer.CustomerDiscPerc AS CustDiscPerc, dbo.Customer.UDF1 AS CustUDF1, dbo.Customer.UDF2 AS CustUDF2, dbo.Customer.UDF3 AS CustUDF3, 
                         dbo.Customer.UDF4 AS CustUDF4, dbo.Customer.UDF6 AS CustUDF6, dbo.Customer.UDF7 AS CustUDF7, dbo.Customer.UDF8 AS CustUDF8, dbo.Customer.UDF5 AS CustUDF5, dbo.Customer.LastSaleDate AS CustLastSaleDate, 
                         dbo.Customer.CreateDate AS CustSince, dbo.ReceiptHeader.CompanyCode, dbo.ReceiptDetail.SaleDate, dbo.Customer.CustomerId AS CustID, dbo.Departments.Description AS Department, 
                         dbo.InvGroup.DisplayName AS StoreName, dbo.SubCategory.Description AS SubCategory, dbo.Vendor.Company AS Vendor, dbo.ReceiptHeader.Tax AS RecHeaderTax, dbo.ReceiptHeader.Total AS RecTotal, 
                         dbo.Inventory.isTaxable, dbo.Vendor.VendorAbvName, dbo.Inventory.InitialPrice, dbo.Inventory.isFlashItem, dbo.CompanyAddress.StoreNum AS WkstName, dbo.Inventory.Inactive, dbo.Customer.Company AS CustCompany, 
                         dbo.InvGroup.RegionName, dbo.ReceiptHeader.TotalRecQty, dbo.ReceiptHeader.ReceiptDiscAmt
FROM            dbo.SubCategory RIGHT OUTER JOIN
                         dbo.InvGroup INNER JOIN
                         dbo.CompanyAddress INNER JOIN
                         dbo.ReceiptHeader INNER JOIN
                         dbo.ReceiptDetail ON dbo.ReceiptHeader.LocationId = dbo.ReceiptDetail.LocationId AND dbo.ReceiptHeader.ReceiptNum = dbo.ReceiptDetail.ReceiptNum INNER JOIN
                         dbo.Inventory ON dbo.Inventory.ItemNum = dbo.ReceiptDetail.ItemNum ON dbo.ReceiptHeader.LocationId = dbo.CompanyAddress.LocationId INNER JOIN
                         dbo.Employee ON dbo.ReceiptHeader.CreatedBy = dbo.Employee.EmployeeId INNER JOIN
                         dbo.Vendor ON dbo.Vendor.VendorCode = dbo.Inventory.VendorCode ON dbo.InvGroup.InvGroupId = dbo.CompanyAddress.InvGroupId ON dbo.SubCategory.Id = dbo.Inventory.SubCategoryId LEFT OUTER JOIN
                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode LEFT OUTER JOIN
                         dbo.Departments ON dbo.Inventory.DepartmentCode = dbo.Departments.DepartmentCode LEFT OUTER JOIN
                         dbo.Customer ON dbo.ReceiptHeader.CustomerCode = dbo.Customer.CustomerCode
GROUP BY dbo.ReceiptDetail.ID, dbo.ReceiptHeader.LocationId, dbo.ReceiptHeader.ReceiptNum, dbo.ReceiptHeader.ReceiptType, dbo.ReceiptHeader.ReceiptDateTime, dbo.ReceiptHeader.CustomerCode, dbo.ReceiptHeader.CreateDate, 
                         dbo.ReceiptHeader.Notes1, dbo.ReceiptHeader.Notes2, dbo.ReceiptHeader.Notes3, dbo.ReceiptHeader.Notes4, dbo.ReceiptHeader.NotesLong, dbo.ReceiptHeader.ReferalTypeId, dbo.ReceiptHeader.ReferalName, 
                         dbo.ReceiptDetail.Barcode, dbo.ReceiptDetail.Quantity, dbo.ReceiptDetail.Cost, dbo.ReceiptDetail.Price, dbo.ReceiptDetail.OrigPrice, dbo.ReceiptDetail.ExtPrice, dbo.ReceiptDetail.ItemNum, dbo.ReceiptDetail.DiscPerc, 
                         dbo.Inventory.ItemNum, dbo.Inventory.CompanyCode, dbo.Inventory.Sku, dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, 
                         dbo.Inventory.Description4, dbo.Inventory.Cost, dbo.Inventory.LastCost, dbo.Inventory.AvgCost, dbo.Inventory.Price, dbo.Inventory.Margin, dbo.Inventory.LastSold, dbo.Inventory.LastRcvd, dbo.Inventory.VendorItemNum, 
                         dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.MSRP, dbo.Inventory.UDF3, dbo.Inventory.UDF4, dbo.Inventory.UDF5, dbo.Inventory.Brand, dbo.Employee.UserName, 
                         dbo.Employee.FirstName, dbo.Employee.LastName, dbo.ReceiptDetail.Tax, dbo.ReceiptDetail.InvGroupId, dbo.Inventory.SubCategoryId, dbo.Inventory.Size, dbo.Categories.Description, dbo.Customer.FirstName, 
                         dbo.Customer.LastName, dbo.Customer.Email, dbo.Customer.Phone, dbo.Customer.Mobile, dbo.Customer.Fax, dbo.Customer.CustomerDiscPerc, dbo.Customer.UDF1, dbo.Customer.UDF2, dbo.Customer.UDF3, 
                         dbo.Customer.UDF4, dbo.Customer.UDF6, dbo.Customer.UDF7, dbo.Customer.UDF8, dbo.Customer.UDF5, dbo.Customer.LastSaleDate, dbo.Customer.CreateDate, dbo.ReceiptHeader.CompanyCode, dbo.ReceiptDetail.SaleDate, 
                         dbo.Customer.CustomerId, dbo.Departments.Description, dbo.InvGroup.DisplayName, dbo.SubCategory.Description, dbo.Vendor.Company, dbo.ReceiptHeader.Tax, dbo.ReceiptHeader.Total, dbo.Vendor.VendorAbvName, 
                         dbo.Inventory.InitialPrice, dbo.CompanyAddress.StoreNum, dbo.Customer.Company, dbo.InvGroup.RegionName, dbo.Inventory.isFlashItem, dbo.Inventory.Inactive, dbo.Inventory.isTaxable, dbo.ReceiptHeader.TotalRecQty, 
                         dbo.ReceiptHeader.ReceiptDiscAmt")]
        public string db2018_04_09_viewSales {
            // The script above needs aliases such as RecDetTax versus RecHeaderTax, CustFirstName
            // versus FirstName, and CustSince for Customer.CreateDate. Several of the joined
            // tables share column names, and a view cannot expose two columns with the same name.
            get {
                return ((string)(this["db2018_04_09_viewSales"]));
            }
            // Assigning here replaces the create script returned under this key for the current
            // user only. The declared default stays in the attribute for users without a stored
            // value.
            set {
                this["db2018_04_09_viewSales"] = value;
            }
        }
        
        /// <summary>
        /// Guarded drop for Sales. If an object named Sales exists but is not a view, OBJECT_ID
        /// with 'V' returns null and the drop is skipped. A following CREATE VIEW [dbo].[Sales]
        /// then fails on the name clash.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("IF OBJECT_ID(\'dbo.Sales\', \'V\') IS NOT NULL\r\n\tDROP VIEW [dbo].[Sales]")]
        public string viewSales_drop {
            // Returns the stored text, or the declared default when no user value has been stored.
            get {
                return ((string)(this["viewSales_drop"]));
            }
            set {
                this["viewSales_drop"] = value;
            }
        }
        
        /// <summary>
        /// Builds PurchasingView from purchase-order lines with their header, employee and item. It
        /// joins ReceivingDetail on ItemNum alone, so a PO line pairs with each receiving line for
        /// the same item: three receiving lines for one item give three rows for one PO line. That
        /// join is inner, so a PO line whose item has no receiving lines does not appear. The
        /// ReceivingHeader left join needs location, receiving number, PO location, PO number and
        /// employee to match together.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"CREATE VIEW [dbo].[PurchasingView]
WITH SCHEMABINDING 
AS
SELECT DISTINCT 
                         TOP (100) PERCENT dbo.PODetail.ID AS POID, dbo.ReceivingDetail.Id AS ReceivingID, dbo.ReceivingDetail.ReceivingNum, dbo.PODetail.PONum, dbo.Inventory.ItemNum, dbo.PODetail.LocationId, dbo.Inventory.CompanyCode, 
                         dbo.Inventory.Sku, dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Description4, dbo.Inventory.Cost, 
                         dbo.Inventory.Price, dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.PriceLevel1, dbo.Inventory.PriceLevel2, dbo.Inventory.PriceLevel3, dbo.Inventory.PriceLevel4, dbo.Inventory.PriceLevel5, 
                         dbo.Inventory.DepartmentCode, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.UDF4, dbo.Inventory.UDF5, dbo.Inventory.Brand, dbo.Employee.UserName, dbo.Employee.FirstName, 
                         dbo.Employee.LastName, dbo.InvGroup.InvGroupId, dbo.PODetail.Quantity, dbo.PODetail.QtyFullfiled, dbo.PODetail.Cost AS POCost, dbo.PODetail.ExtCost, dbo.PODetail.RsvdQty, dbo.POHeader.OrderDateTime, 
                         dbo.POHeader.Status, dbo.ReceivingDetail.ReceiveDateTime, dbo.ReceivingDetail.Quantity AS QtyReceived, dbo.ReceivingDetail.DiscPerc, dbo.Categories.Description AS Category, dbo.Departments.Description AS Department, 
                         dbo.SubCategory.Description AS SubCategory, dbo.Vendor.Company AS Vendor, dbo.InvGroup.DisplayName AS StoreName, dbo.CompanyAddress.StoreNum, dbo.SubCategory.Id AS SubCategoryID, dbo.Inventory.MarkupCost, 
                         dbo.ReceivingDetail.ExtCost AS ReceivingExtCost, dbo.Vendor.VendorAbvName
FROM            dbo.POHeader INNER JOIN
                         dbo.Employee ON dbo.POHeader.EmployeeId = dbo.Employee.EmployeeId INNER JOIN
                         dbo.PODetail ON dbo.POHeader.ID = dbo.PODetail.POId INNER JOIN
                         dbo.Inventory ON dbo.PODetail.ItemNum = dbo.Inventory.ItemNum INNER JOIN
                         dbo.ReceivingDetail ON dbo.Inventory.ItemNum = dbo.ReceivingDetail.ItemNum LEFT OUTER JOIN
                         dbo.ReceivingHeader ON dbo.ReceivingDetail.LocationId = dbo.ReceivingHeader.LocationId AND dbo.ReceivingDetail.ReceivingNum = dbo.ReceivingHeader.ReceivingNum AND 
                         dbo.POHeader.LocationId = dbo.ReceivingHeader.POLocationId AND dbo.POHeader.PONum = dbo.ReceivingHeader.PONum AND dbo.Employee.EmployeeId = dbo.ReceivingHeader.EmployeeId INNER JOIN
                         dbo.InvGroup ON dbo.PODetail.InvGroupId = dbo.InvGroup.InvGroupId LEFT OUTER JOIN
                         dbo.CompanyAddress ON dbo.POHeader.LocationId = dbo.CompanyAddress.LocationId AND dbo.ReceivingHeader.LocationId = dbo.CompanyAddress.LocationId AND 
                         dbo.InvGroup.InvGroupId = dbo.CompanyAddress.InvGroupId LEFT OUTER JOIN
                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode LEFT OUTER JOIN
                         dbo.Departments ON dbo.Inventory.DepartmentCode = dbo.Departments.DepartmentCode LEFT OUTER JOIN
                         dbo.SubCategory ON dbo.Inventory.SubCategoryId = dbo.SubCategory.Id LEFT OUTER JOIN
                         dbo.Vendor ON dbo.Inventory.VendorCode = dbo.Vendor.VendorCode
GROUP BY dbo.PODetail.PONum, dbo.Inventory.ItemNum, dbo.Inventory.CompanyCode, dbo.Inventory.Sku, dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.Description, dbo.Inventory.Description2, 
                         dbo.Inventory.Description3, dbo.Inventory.Description4, dbo.Inventory.Cost, dbo.Inventory.Price, dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.PriceLevel1, dbo.Inventory.PriceLevel2, 
                         dbo.Inventory.PriceLevel3, dbo.Inventory.PriceLevel4, dbo.Inventory.PriceLevel5, dbo.Inventory.DepartmentCode, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.UDF4, dbo.Inventory.UDF5, 
                         dbo.Inventory.Brand, dbo.Employee.UserName, dbo.Employee.FirstName, dbo.Employee.LastName, dbo.InvGroup.InvGroupId, dbo.PODetail.Quantity, dbo.PODetail.QtyFullfiled, dbo.PODetail.Cost, dbo.PODetail.ExtCost, 
                         dbo.PODetail.RsvdQty, dbo.POHeader.OrderDateTime, dbo.POHeader.Status, dbo.ReceivingDetail.ReceivingNum, dbo.ReceivingDetail.ReceiveDateTime, dbo.ReceivingDetail.Quantity, dbo.ReceivingDetail.DiscPerc, 
                         dbo.PODetail.ID, dbo.PODetail.LocationId, dbo.ReceivingDetail.Id, dbo.Categories.Description, dbo.Departments.Description, dbo.SubCategory.Description, dbo.Vendor.Company, dbo.InvGroup.DisplayName, 
                         dbo.CompanyAddress.StoreNum, dbo.SubCategory.Id, dbo.Inventory.MarkupCost, dbo.ReceivingDetail.ExtCost, dbo.Vendor.VendorAbvName")]
        public string db2018_04_10_viewPurchasing {
            // In the script above, the CompanyAddress left join needs the PO header location, the
            // receiving header location and the inventory group all to match. StoreNum therefore
            // comes out null when no receiving header matched, or when the receiving location
            // differs from the PO location. Every selected column is grouped, and grouping on
            // PODetail.ID and ReceivingDetail.Id keeps each PO line and receiving line pair as its
            // own row.
            get {
                return ((string)(this["db2018_04_10_viewPurchasing"]));
            }
            // The stored value replaces the whole create script for this view. Whatever is
            // assigned must still be a single CREATE VIEW statement to run as its own batch.
            set {
                this["db2018_04_10_viewPurchasing"] = value;
            }
        }
        
        /// <summary>
        /// Builds POView with no DISTINCT or GROUP BY, so it has one row for each PODetail line
        /// that passes the inner joins to POHeader, CompanyAddress, InvGroup and Employee. The
        /// inventory side nests Vendor RIGHT JOIN Inventory with the SubCategory, Departments and
        /// Categories joins. That block is left-joined to PODetail on ItemNum, so a PO line whose
        /// ItemNum is not in Inventory still appears, with null item, vendor and category columns.
        /// An item without a vendor keeps its inventory columns, with a null Vendor.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"CREATE VIEW [dbo].[POView]
WITH SCHEMABINDING 
AS
SELECT        dbo.PODetail.ID, dbo.POHeader.PONum, dbo.POHeader.LocationId, dbo.POHeader.OrderDateTime, dbo.POHeader.CancelDate, dbo.POHeader.POType, dbo.POHeader.Inactive, dbo.POHeader.Paid, dbo.POHeader.ItemCost, 
                         dbo.POHeader.Freight, dbo.POHeader.Total, dbo.POHeader.Status, dbo.POHeader.WebOrderId, dbo.PODetail.ItemNum, dbo.PODetail.Quantity, dbo.PODetail.QtyFullfiled, dbo.PODetail.ExtCost, dbo.Inventory.CompanyCode, 
                         dbo.Inventory.Sku, dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Description4, dbo.Inventory.Inactive AS InvInactive, 
                         dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.isWebOnly, dbo.Inventory.DepartmentCode, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.UDF4, 
                         dbo.Inventory.UDF5, dbo.Inventory.Brand, dbo.CompanyAddress.StoreNum, dbo.InvGroup.DisplayName AS StoreName, dbo.Departments.Description AS Department, dbo.Categories.Description AS Category, 
                         dbo.SubCategory.Description AS SubCategory, dbo.Vendor.VendorAbvName, dbo.Vendor.Company AS Vendor, dbo.Employee.UserName, dbo.Employee.FirstName, dbo.Employee.LastName, dbo.Inventory.Cost, 
                         dbo.Inventory.Price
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
        public string db2018_04_11_viewPO {
            // Reads the POView create script by name through the indexer. The key string must
            // match the property name for the lookup to succeed.
            get {
                return ((string)(this["db2018_04_11_viewPO"]));
            }
            // Stores a replacement script under the same key. The setting is user-scoped, so the
            // change applies only to the current user.
            set {
                this["db2018_04_11_viewPO"] = value;
            }
        }
    }
}
