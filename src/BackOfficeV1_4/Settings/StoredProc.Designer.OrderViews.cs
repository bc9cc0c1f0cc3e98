/*
 * Holds SQL Server view definitions as user-scoped application settings: each string property
 * defaults to a full view body that begins with the token [*TYPE*] where T-SQL expects the
 * statement verb, so the text cannot run until a caller replaces that token. Each property reads
 * and writes one entry of the ApplicationSettingsBase indexer under a key equal to its own name.
 * The first read of any setting loads the user's saved values, and any setting with no saved value
 * falls back to its attribute default. Several view names appear in two properties, a plain one
 * and an _Alter one, whose column lists and join kinds differ, so editing one text leaves the
 * other unchanged.
 */
namespace BackOfficeV1_4.Settings {
    
    
    internal sealed partial class StoredProc : global::System.Configuration.ApplicationSettingsBase {

        /// <summary>
        /// Defines ReceivingInvSummReport with one row per ReceivingDetail line. The detail is
        /// matched to its header on both LocationId and ReceivingNum, so one receiving number used
        /// at two locations stays separate. Inventory, CompanyAddress and InvGroup are inner joins,
        /// so a line whose item, location or inventory group has no match is dropped. Vendor,
        /// Departments, SubCategory and Categories are left outer joins, so an item missing any of
        /// them still appears, with NULL in those columns. Because this text is only a default, a
        /// user whose settings already hold a saved value keeps that value after the text is
        /// edited.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[ReceivingInvSummReport]\r\nAS\r\nSELECT        dbo.ReceivingDetail.Id, d" +
            "bo.ReceivingDetail.ReceiveDateTime, dbo.ReceivingDetail.Quantity, dbo.ReceivingHeader.Receivi" +
            "ngNum, dbo.CompanyAddress.InvGroupId, dbo.Inventory.ItemNum, dbo.Inventory.Sku, " +
            "\r\n                         dbo.Inventory.Description, dbo.Inventory.Description2, dbo" +
            ".Inventory.Description3, dbo.Inventory.Description4, dbo.ReceivingDetail.Cost, dbo.Invent" +
            "ory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2, \r\n                         " +
            "dbo.Inventory.CompanyCode, dbo.Departments.DepartmentCode, dbo.Departments.Description AS" +
            " Department, dbo.Categories.CategoryCode, dbo.Categories.Description AS Category, dbo.Ven" +
            "dor.VendorCode, \r\n                         dbo.Vendor.Company AS Vendor, dbo.SubCat" +
            "egory.Id AS SubCategoryId, dbo.SubCategory.Description AS SubCategory, dbo.InvGroup.DisplayN" +
            "ame, dbo.Inventory.Price\r\nFROM            dbo.ReceivingDetail INNER JOIN\r\n               " +
            "          dbo.ReceivingHeader ON dbo.ReceivingDetail.LocationId = dbo.ReceivingHeader.Locati" +
            "onId AND dbo.ReceivingDetail.ReceivingNum = dbo.ReceivingHeader.ReceivingNum INNER JOIN\r\n    " +
            "                     dbo.Inventory ON dbo.ReceivingDetail.ItemNum = dbo.Inventory.ItemN" +
            "um INNER JOIN\r\n                         dbo.CompanyAddress ON dbo.ReceivingHeader.Locati" +
            "onId = dbo.CompanyAddress.LocationId INNER JOIN\r\n                         dbo.InvGroup ON" +
            " dbo.CompanyAddress.InvGroupId = dbo.InvGroup.InvGroupId LEFT OUTER JOIN\r\n                  " +
            "       dbo.Vendor ON dbo.Inventory.VendorCode = dbo.Vendor.VendorCode LEFT OUTER JOIN\r\n       " +
            "                  dbo.Departments ON dbo.Inventory.DepartmentCode = dbo.Departments.Depar" +
            "tmentCode LEFT OUTER JOIN\r\n                         dbo.SubCategory ON dbo.Inventory.SubC" +
            "ategoryId = dbo.SubCategory.Id LEFT OUTER JOIN\r\n                         dbo.Categories ON" +
            " dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode")]
        public string viewReceivingInvSumm_Alter {
            // The indexer key must match the property name exactly; a key naming no defined
            // setting makes the base class throw SettingsPropertyNotFoundException instead of
            // returning null.
            get {
                return ((string)(this["viewReceivingInvSumm_Alter"]));
            }
            // Assigning changes only the in-memory value; it reaches the user's configuration file
            // when Save is called on the settings object, and Reload or Reset discard an unsaved
            // change.
            set {
                this["viewReceivingInvSumm_Alter"] = value;
            }
        }
        /// <summary>
        /// Defines PurchasingInvSumm with one row per PODetail line, starting from POHeader and
        /// joining the detail on POId. Every join is inner, so a line is dropped when its item has
        /// no category, department or subcategory match. The Vendor join requires the order's
        /// vendor and the item's vendor to be the same code, so an item from vendor A on an order
        /// to vendor B yields no row. Vendor.Company keeps its own name here, while the paired text
        /// below renames it Vendor.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[PurchasingInvSumm]\r\nAS\r\nSELECT        dbo.PODetail.ID, dbo.PODetail." +
            "PONum, dbo.PODetail.Quantity, dbo.PODetail.Cost, dbo.Vendor.VendorCode, dbo.Vendor.Company" +
            ", dbo.Inventory.ItemNum, dbo.Inventory.CompanyCode, dbo.Inventory.Description, " +
            "\r\n                         dbo.Inventory.Description2, dbo.Inventory.Description3, dbo" +
            ".Inventory.Description4, dbo.Categories.CategoryCode, dbo.Categories.Description AS Categor" +
            "y, dbo.SubCategory.Description AS SubCategory, \r\n                         dbo.Department" +
            "s.DepartmentCode, dbo.Departments.Description AS Department, dbo.CompanyAddress.InvGroupId, " +
            "dbo.SubCategory.Id AS SubCategoryId, dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attr" +
            "ibute2, \r\n                         dbo.PODetail.QtyFullfiled, dbo.POHeader.OrderDateTime, dbo.POHeader" +
            ".Status, dbo.Inventory.Sku, dbo.InvGroup.DisplayName\r\nFROM            dbo.POHeader INNER JOIN" +
            "\r\n                         dbo.PODetail ON dbo.POHeader.ID = dbo.PODetail.POId INNER JOIN\r" +
            "\n                         dbo.Inventory ON dbo.PODetail.ItemNum = dbo.Inventory.ItemNum INN" +
            "ER JOIN\r\n                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Catego" +
            "ries.CategoryCode INNER JOIN\r\n                         dbo.Departments ON dbo.Inventory.Depar" +
            "tmentCode = dbo.Departments.DepartmentCode INNER JOIN\r\n                         dbo.SubCateg" +
            "ory ON dbo.Inventory.SubCategoryId = dbo.SubCategory.Id INNER JOIN\r\n                       " +
            "  dbo.Vendor ON dbo.POHeader.VendorCode = dbo.Vendor.VendorCode AND dbo.Inventory.VendorCode = d" +
            "bo.Vendor.VendorCode INNER JOIN\r\n                         dbo.CompanyAddress ON dbo.POHeader." +
            "LocationId = dbo.CompanyAddress.LocationId INNER JOIN\r\n                         dbo.InvGroup O" +
            "N dbo.CompanyAddress.InvGroupId = dbo.InvGroup.InvGroupId\r\n")]
        public string viewPurchasingInvSumm {
            // DebuggerNonUserCode on the property makes the debugger treat this accessor as
            // non-user code, so with Just My Code enabled stepping passes over it.
            get {
                return ((string)(this["viewPurchasingInvSumm"]));
            }
            // Setting through the indexer first raises SettingChanging, where a handler can cancel
            // the change and leave the old text in place, and then raises PropertyChanged.
            set {
                this["viewPurchasingInvSumm"] = value;
            }
        }
        /// <summary>
        /// Uses the same view name as the previous setting but returns more columns: create, cancel
        /// and modify dates, UDF1 to UDF5, StoreNum and Price. SubCategory and Categories become
        /// left outer joins, so lines whose item lacks a category or subcategory now appear with
        /// NULLs where the previous text drops them, while Departments stays inner. The vendor
        /// match on both order and item is unchanged. Company is aliased Vendor here, so rows built
        /// from the two texts name that column differently.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[PurchasingInvSumm]\r\nAS\r\nSELECT        dbo.PODetail.ID, dbo.PODetail." +
            "PONum, dbo.PODetail.Quantity, dbo.PODetail.Cost, dbo.Vendor.VendorCode, dbo.Vendor.Company A" +
            "S Vendor, dbo.Inventory.ItemNum, dbo.Inventory.CompanyCode, dbo.Inventory.Description, " +
            "\r\n                         dbo.Inventory.Description2, dbo.Inventory.Description3, dbo" +
            ".Inventory.Description4, dbo.Categories.CategoryCode, dbo.Categories.Description AS Categor" +
            "y, dbo.SubCategory.Description AS SubCategory, \r\n                         dbo.Department" +
            "s.DepartmentCode, dbo.Departments.Description AS Department, dbo.CompanyAddress.InvGroupId, " +
            "dbo.SubCategory.Id AS SubCategoryId, dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attr" +
            "ibute2, \r\n                         dbo.PODetail.QtyFullfiled, dbo.POHeader.OrderDateTime, dbo.POHeader" +
            ".Status, dbo.Inventory.Sku, dbo.InvGroup.DisplayName, dbo.POHeader.CreateDate, dbo.POHeader" +
            ".CancelDate, dbo.Inventory.UDF1, dbo.Inventory.UDF2, \r\n                         dbo.Inventory.UD" +
            "F3, dbo.Inventory.UDF4, dbo.Inventory.UDF5, dbo.CompanyAddress.StoreNum, dbo.POHeader.ModifyD" +
            "ate, dbo.Inventory.Price\r\nFROM            dbo.POHeader INNER JOIN\r\n                        " +
            " dbo.PODetail ON dbo.POHeader.ID = dbo.PODetail.POId INNER JOIN\r\n                         db" +
            "o.Inventory ON dbo.PODetail.ItemNum = dbo.Inventory.ItemNum INNER JOIN\r\n                   " +
            "      dbo.Departments ON dbo.Inventory.DepartmentCode = dbo.Departments.DepartmentCode IN" +
            "NER JOIN\r\n                         dbo.Vendor ON dbo.POHeader.VendorCode = dbo.Vendor.Vendor" +
            "Code AND dbo.Inventory.VendorCode = dbo.Vendor.VendorCode INNER JOIN\r\n                      " +
            "   dbo.CompanyAddress ON dbo.POHeader.LocationId = dbo.CompanyAddress.LocationId INNER JOIN" +
            "\r\n                         dbo.InvGroup ON dbo.CompanyAddress.InvGroupId = dbo.InvGroup.Inv" +
            "GroupId LEFT OUTER JOIN\r\n                         dbo.SubCategory ON dbo.Inventory.SubCateg" +
            "oryId = dbo.SubCategory.Id LEFT OUTER JOIN\r\n                         dbo.Categories ON dbo.I" +
            "nventory.CategoryCode = dbo.Categories.CategoryCode\r\n")]
        public string viewPurchasingInvSumm_Alter {
            // The key carries the _Alter suffix, so this text is saved and read apart from
            // viewPurchasingInvSumm and a change to one never shows in the other.
            get {
                return ((string)(this["viewPurchasingInvSumm_Alter"]));
            }
            set {
                this["viewPurchasingInvSumm_Alter"] = value;
            }
        }
        /// <summary>
        /// Defines SalesOrderView with one row per SODetail line. The nested form SODetail INNER
        /// JOIN SOHeader ON ... ON Inventory.ItemNum = SODetail.ItemNum joins each detail to its
        /// header first and then joins that pair to Inventory, which is already joined to
        /// Departments; with inner joins this gives the same rows as a flat chain. The inventory
        /// group comes from SOHeader.InvGroupId, not from a store address. Vendor and Departments
        /// are inner, so an item with no vendor or department drops the line, while Categories and
        /// SubCategory are outer.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[SalesOrderView]\r\nAS\r\nSELECT        dbo.SODetail.Id, dbo.SODetai" +
            "l.Quantity, dbo.SODetail.ExtPrice, dbo.SODetail.QtyReceived, dbo.SODetail.QtyDue, dbo.SOHe" +
            "ader.OrderDate, dbo.SOHeader.OrderDueDate, dbo.SOHeader.SONum, dbo.SOHeader.CompanyCode, " +
            "\r\n                         dbo.Inventory.ItemNum, dbo.Inventory.Sku, dbo.Inventory.Descrip" +
            "tion, dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Description4, dbo.SODe" +
            "tail.Cost, dbo.SODetail.Price, dbo.Inventory.Inactive, \r\n                         dbo.Invento" +
            "ry.Size, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.UDF4, dbo." +
            "Inventory.UDF5, dbo.InvGroup.InvGroupId, dbo.InvGroup.DisplayName, dbo.SODetail.OrigPrice, " +
            "\r\n                         dbo.Vendor.VendorCode, dbo.Vendor.Company AS Vendor, dbo.Departmen" +
            "ts.DepartmentCode, dbo.Departments.Description AS Department, dbo.SubCategory.Id AS SubCate" +
            "goryId, dbo.SubCategory.Description AS SubCategory, \r\n                         dbo.Categories.C" +
            "ategoryCode, dbo.Categories.Description AS Category, dbo.Inventory.Attribute, dbo.Inventory.A" +
            "ttribute2\r\nFROM            dbo.Departments INNER JOIN\r\n                         dbo.Inventory " +
            "ON dbo.Departments.DepartmentCode = dbo.Inventory.DepartmentCode INNER JOIN\r\n                 " +
            "        dbo.SODetail INNER JOIN\r\n                         dbo.SOHeader ON dbo.SODetail.SOId " +
            "= dbo.SOHeader.Id ON dbo.Inventory.ItemNum = dbo.SODetail.ItemNum INNER JOIN\r\n               " +
            "          dbo.InvGroup ON dbo.SOHeader.InvGroupId = dbo.InvGroup.InvGroupId INNER JOIN\r\n      " +
            "                   dbo.Vendor ON dbo.Inventory.VendorCode = dbo.Vendor.VendorCode LEFT OU" +
            "TER JOIN\r\n                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Categ" +
            "ories.CategoryCode LEFT OUTER JOIN\r\n                         dbo.SubCategory ON dbo.Inventory" +
            ".SubCategoryId = dbo.SubCategory.Id\r\n")]
        public string viewSalesOrderView {
            // The returned string is the whole statement, including the [*TYPE*] token and the
            // CRLF line breaks written into the default.
            get {
                return ((string)(this["viewSalesOrderView"]));
            }
            set {
                this["viewSalesOrderView"] = value;
            }
        }
        /// <summary>
        /// Keeps every column of the previous text and appends header totals, notes, the voided
        /// flag, employee, customer, customer address and further item fields. Header Tax, Total
        /// and SubTotal become HeaderTax, HeaderTotal and HeaderSubTotal, and customer fields take
        /// a Cust prefix; a view needs distinct column names, and Employee, Customer and Inventory
        /// share names such as FirstName and UDF1. CompanyAddress, Employee, Customer and Addresses
        /// are inner joins, so an order whose employee, customer or customer address is missing is
        /// left out entirely.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[SalesOrderView]\r\nAS\r\nSELECT        dbo.SODetail.Id, dbo.SODetai" +
            "l.Quantity, dbo.SODetail.ExtPrice, dbo.SODetail.QtyReceived, dbo.SODetail.QtyDue, dbo.SOHe" +
            "ader.OrderDate, dbo.SOHeader.OrderDueDate, dbo.SOHeader.SONum, dbo.SOHeader.CompanyCode, " +
            "\r\n                         dbo.Inventory.ItemNum, dbo.Inventory.Sku, dbo.Inventory.Descrip" +
            "tion, dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Description4, dbo.SODe" +
            "tail.Cost, dbo.SODetail.Price, dbo.Inventory.Inactive, \r\n                         dbo.Invento" +
            "ry.Size, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.UDF4, dbo." +
            "Inventory.UDF5, dbo.InvGroup.InvGroupId, dbo.InvGroup.DisplayName, dbo.SODetail.OrigPrice, " +
            "\r\n                         dbo.Vendor.VendorCode, dbo.Vendor.Company AS Vendor, dbo.Departmen" +
            "ts.DepartmentCode, dbo.Departments.Description AS Department, dbo.SubCategory.Id AS SubCate" +
            "goryId, dbo.SubCategory.Description AS SubCategory, \r\n                         dbo.Categories.C" +
            "ategoryCode, dbo.Categories.Description AS Category, dbo.Inventory.Attribute, dbo.Inventory.A" +
            "ttribute2, dbo.SOHeader.OrderCompleteDate, dbo.SOHeader.isVoided, dbo.SOHeader.LocationId, " +
            "\r\n                         dbo.CompanyAddress.StoreNum AS WkstName, dbo.SOHeader.Tax AS HeaderTa" +
            "x, dbo.SOHeader.Total AS HeaderTotal, dbo.SOHeader.SubTotal AS HeaderSubTotal, dbo.SOHeader.No" +
            "tes1, dbo.SOHeader.Notes2, \r\n                         dbo.SOHeader.Notes3, dbo.SOHeader.Notes4" +
            ", dbo.SOHeader.NotesLong, dbo.SOHeader.ReceiptDiscAmt, dbo.Employee.UserName, dbo.Employee.Last" +
            "Name, dbo.Employee.FirstName, dbo.Inventory.Brand, \r\n                         dbo.Customer.Cu" +
            "stomerCode, dbo.Customer.CustomerId AS CustId, dbo.Customer.FirstName AS CustFirstName, dbo.C" +
            "ustomer.LastName AS CustLastName, dbo.Customer.Email AS CustEmail, \r\n                         " +
            "dbo.Customer.Phone AS CustPhone, dbo.Customer.Mobile AS CustMobile, dbo.Customer.Fax AS CustFa" +
            "x, dbo.Customer.Company AS CustCompany, dbo.Customer.UDF1 AS CustUdf1, dbo.Customer.UDF2 AS C" +
            "ustUdf2, \r\n                         dbo.Customer.UDF3 AS CustUdf3, dbo.Customer.UDF4 AS CustUdf" +
            "4, dbo.Customer.UDF5 AS CustUdf5, dbo.Customer.UDF6 AS CustUdf6, dbo.Customer.UDF7 AS CustUdf7" +
            ", dbo.Customer.UDF8 AS CustUdf8, \r\n                         dbo.Customer.CreateDate AS CustSin" +
            "ce, dbo.Vendor.VendorAbvName, dbo.Inventory.MfgPartNum AS VendorItemNum, dbo.Inventory.Mapping" +
            "s, dbo.Inventory.isTaxable, dbo.InvGroup.RegionName, dbo.Customer.ReferalName, \r\n              " +
            "           dbo.Customer.LastSaleDate AS CustLastSaleDate, dbo.Addresses.Address1 AS CustAdd" +
            "ress1, dbo.Addresses.Address2 AS CustAddress2, dbo.Addresses.City AS CustCity, dbo.Addresses.St" +
            "ate AS CustState, \r\n                         dbo.Addresses.Country AS CustCountry, dbo.Address" +
            "es.Zip AS CustZip, dbo.Inventory.AvgCost\r\nFROM            dbo.Departments INNER JOIN\r\n      " +
            "                   dbo.Inventory ON dbo.Departments.DepartmentCode = dbo.Inventory.Departme" +
            "ntCode INNER JOIN\r\n                         dbo.SODetail INNER JOIN\r\n                       " +
            "  dbo.SOHeader ON dbo.SODetail.SOId = dbo.SOHeader.Id ON dbo.Inventory.ItemNum = dbo.SODetail.ItemNum I" +
            "NNER JOIN\r\n                         dbo.InvGroup ON dbo.SOHeader.InvGroupId = dbo.InvGroup.Inv" +
            "GroupId INNER JOIN\r\n                         dbo.Vendor ON dbo.Inventory.VendorCode = dbo." +
            "Vendor.VendorCode INNER JOIN\r\n                         dbo.CompanyAddress ON dbo.SOHeader.L" +
            "ocationId = dbo.CompanyAddress.LocationId INNER JOIN\r\n                         dbo.Employee O" +
            "N dbo.SOHeader.EmployeeId = dbo.Employee.Employee" +
            "Id INNER JOIN\r\n                         dbo.Customer ON dbo.SOHeader.CustomerCode = dbo.Cust" +
            "omer.CustomerCode INNER JOIN\r\n                         dbo.Addresses ON dbo.Customer.Address" +
            "Id = dbo.Addresses.AddressId LEFT OUTER JOIN\r\n                         dbo.Categories ON dbo." +
            "Inventory.CategoryCode = dbo.Categories.CategoryCode LEFT OUTER JOIN\r\n                      " +
            "   dbo.SubCategory ON dbo.Inventory.SubCategoryId = dbo.SubCategory.Id\r\nGO")]
        public string viewSalesOrderView_Alter {
            // Only the suffix separates this key from viewSalesOrderView's, so each text is stored
            // on its own and reading one never yields the other.
            get {
                return ((string)(this["viewSalesOrderView_Alter"]));
            }
            set {
                this["viewSalesOrderView_Alter"] = value;
            }
        }
        /// <summary>
        /// Gives one row per ServiceDetail line, joined to its header and to the view
        /// viewInvFilters by ItemNum. Description, department, category and vendor columns
        /// therefore come from that view, and a detail whose item is absent from it is dropped. The
        /// inventory group comes from ServiceHeader.InvGroupId. Header totals repeat on every
        /// detail row of an order, so summing TotalActual over this view counts an order once per
        /// line: an order with two lines and TotalActual 50 adds up to 100.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[ServiceOrderView]\r\nAS\r\nSELECT        dbo.ServiceDetail.Id, dbo.In" +
            "vGroup.InvGroupId, dbo.InvGroup.DisplayName, dbo.ServiceDetail.CompanyCode, dbo.ServiceDetai" +
            "l.ItemNum, dbo.ServiceDetail.Description, dbo.ServiceDetail.Price, dbo.ServiceDetail.PriceOr" +
            "iginal, \r\n                         dbo.ServiceDetail.Quantity, dbo.ServiceDetail.ExtPrice, db" +
            "o.ServiceDetail.Barcode, dbo.ServiceDetail.DiscPerc, dbo.ServiceDetail.Cost, dbo.ServiceDetail" +
            ".FlashItemNum, dbo.viewInvFilters.Description2, \r\n                         dbo.viewInvFilters" +
            ".Description3, dbo.viewInvFilters.Description4, dbo.viewInvFilters.Department, dbo.viewInvFilt" +
            "ers.DepartmentCode, dbo.viewInvFilters.Category, dbo.viewInvFilters.CategoryCode, \r\n          " +
            "               dbo.viewInvFilters.SubCategory, dbo.viewInvFilters.SubCategoryId, dbo.viewInvF" +
            "ilters.VendorCode, dbo.viewInvFilters.Vendor, dbo.ServiceHeader.ModifyDate, dbo.ServiceHeader." +
            "StartDate, dbo.ServiceHeader.CompleteDate, \r\n                         dbo.ServiceHeader.isCo" +
            "mplete, dbo.ServiceHeader.SubTotalEstimate, dbo.ServiceHeader.SubTotalActual, dbo.ServiceHead" +
            "er.TaxEstimate, dbo.ServiceHeader.TaxActual, dbo.ServiceHeader.TotalEstimate, \r\n               " +
            "          dbo.ServiceHeader.TotalActual, dbo.ServiceHeader.Status, dbo.ServiceHeader.Priori" +
            "tyLevel, dbo.ServiceHeader.ReceiptDiscAmt, dbo.ServiceHeader.ServiceNum\r\nFROM            dbo" +
            ".ServiceDetail INNER JOIN\r\n                         dbo.ServiceHeader ON dbo.ServiceDetail" +
            ".ServiceHeaderId = dbo.ServiceHeader.Id INNER JOIN\r\n                         dbo.viewInvFilte" +
            "rs ON dbo.ServiceDetail.ItemNum = dbo.viewInvFilters.ItemNum INNER JOIN\r\n                   " +
            "      dbo.InvGroup ON dbo.ServiceHeader.InvGroupId = dbo.InvGroup.InvGroupId\r\n")]
        public string viewServiceOrderView {
            // Like every property here, the value read is the user's saved text when one exists
            // and the attribute default otherwise.
            get {
                return ((string)(this["viewServiceOrderView"]));
            }
            set {
                this["viewServiceOrderView"] = value;
            }
        }
        /// <summary>
        /// Adds an inner join to ServiceWork, which repeats each detail row once per work row of
        /// its order, and then groups on every non-aggregated column, led by ServiceDetail.Id, to
        /// get back to one row per detail. Example: an order with 2 lines and 3 work rows with
        /// LaborCost 10, 20 and 30 joins to 6 rows and groups to 2, each carrying LaborCost 60, the
        /// whole order's sum. AVG of the line's Cost and MAX of the header totals see one repeated
        /// value and return it unchanged. Any column added to the SELECT must also be grouped or
        /// aggregated.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[ServiceOrderView]\r\nAS\r\nSELECT        dbo.ServiceDetail.Id, dbo.In" +
            "vGroup.InvGroupId, dbo.InvGroup.DisplayName, dbo.ServiceDetail.CompanyCode, dbo.ServiceDetai" +
            "l.ItemNum, dbo.ServiceDetail.Description, dbo.ServiceDetail.Price, dbo.ServiceDetail.PriceOr" +
            "iginal, \r\n                         dbo.ServiceDetail.Quantity, dbo.ServiceDetail.ExtPrice, db" +
            "o.ServiceDetail.Barcode, dbo.ServiceDetail.DiscPerc, AVG(dbo.ServiceDetail.Cost) AS Cost, dbo.Se" +
            "rviceDetail.FlashItemNum, dbo.viewInvFilters.Description2, \r\n                         dbo.view" +
            "InvFilters.Description3, dbo.viewInvFilters.Description4, dbo.viewInvFilters.Department, dbo.v" +
            "iewInvFilters.DepartmentCode, dbo.viewInvFilters.Category, dbo.viewInvFilters.CategoryCode, " +
            "\r\n                         dbo.viewInvFilters.SubCategory, dbo.viewInvFilters.SubCategoryId, db" +
            "o.viewInvFilters.VendorCode, dbo.viewInvFilters.Vendor, dbo.ServiceHeader.ModifyDate, dbo.Se" +
            "rviceHeader.StartDate, dbo.ServiceHeader.CompleteDate, \r\n                         dbo.ServiceH" +
            "eader.isComplete, MAX(dbo.ServiceHeader.SubTotalEstimate) AS SubTotalEstimate, MAX(dbo.Service" +
            "Header.SubTotalActual) AS SubTotalActual, MAX(dbo.ServiceHeader.TaxEstimate) AS TaxEstimate, " +
            "\r\n                         MAX(dbo.ServiceHeader.TaxActual) AS TaxActual, MAX(dbo.ServiceHe" +
            "ader.TotalEstimate) AS TotalEstimate, MAX(dbo.ServiceHeader.TotalActual) AS TotalActual, dbo." +
            "ServiceHeader.Status, dbo.ServiceHeader.PriorityLevel, \r\n                         dbo.ServiceH" +
            "eader.ReceiptDiscAmt, dbo.ServiceHeader.ServiceNum, dbo.CompanyAddress.StoreNum, dbo.CompanyAddress" +
            ".LocationId, dbo.ServiceHeader.CustomerCode, dbo.ServiceHeader.StatusModifyDate, \r\n            " +
            "             dbo.Employee.FirstName AS EmpFName, dbo.Employee.LastName AS EmpLName, dbo.Cust" +
            "omer.FirstName AS CustFName, dbo.Customer.LastName AS CustLName, SUM(dbo.ServiceWork.LaborCost)" +
            " AS LaborCost, \r\n                         SUM(dbo.ServiceWork.PriceActual) AS PriceActual, SUM(" +
            "dbo.ServiceWork.PriceEstimate) AS PriceEstimate\r\nFROM            dbo.ServiceDetail INNER JOI" +
            "N\r\n                         dbo.ServiceHeader ON dbo.ServiceDetail.ServiceHeaderId = dbo.Serv" +
            "iceHeader.Id INNER JOIN\r\n                         dbo.viewInvFilters ON dbo.ServiceDetail.Ite" +
            "mNum = dbo.viewInvFilters.ItemNum INNER JOIN\r\n                         dbo.ServiceWork ON dbo" +
            ".ServiceHeader.Id = dbo.ServiceWork.ServiceHeaderId INNER JOIN\r\n                         dbo.C" +
            "ompanyAddress ON dbo.ServiceHeader.LocationId = dbo.CompanyAddress.LocationId INNER JOIN\r\n     " +
            "                    dbo.InvGroup ON dbo.CompanyAddress.InvGroupId = dbo.InvGroup.InvGroupId " +
            "INNER JOIN\r\n                         dbo.Customer ON dbo.ServiceHeader.CustomerCode = dbo.Cus" +
            "tomer.CustomerCode INNER JOIN\r\n                         dbo.Employee ON dbo.ServiceHeader.Em" +
            "ployeeId = dbo.Employee.EmployeeId\r\nGROUP BY dbo.ServiceDetail.Id, dbo.InvGroup.InvGroupId, db" +
            "o.InvGroup.DisplayName, dbo.ServiceDetail.CompanyCode, dbo.ServiceDetail.ItemNum, dbo.ServiceDetail.D" +
            "escription, dbo.ServiceDetail.Price, dbo.ServiceDetail.PriceOriginal, \r\n                        " +
            " dbo.ServiceDetail.Quantity, dbo.ServiceDetail.ExtPrice, dbo.ServiceDetail.Barcode, dbo.Serv" +
            "iceDetail.DiscPerc, dbo.ServiceDetail.FlashItemNum, dbo.viewInvFilters.Description2, dbo.viewInvFil" +
            "ters.Description3, \r\n                         dbo.viewInvFilters.Description4, dbo.viewInvFilte" +
            "rs.Department, dbo.viewInvFilters.DepartmentCode, dbo.viewInvFilters.Category, dbo.viewInvFilters.Cate" +
            "goryCode, dbo.viewInvFilters.SubCategory, \r\n                         dbo.viewInvFilters.SubCat" +
            "egoryId, dbo.viewInvFilters.VendorCode, dbo.viewInvFilters.Vendor, dbo.ServiceHeader.ModifyDat" +
            "e, dbo.ServiceHeader.StartDate, dbo.ServiceHeader.CompleteDate, dbo.ServiceHeader.Status, " +
            "\r\n                         dbo.ServiceHeader.PriorityLevel, dbo.ServiceHeader.ReceiptDiscAmt" +
            ", dbo.ServiceHeader.ServiceNum, dbo.CompanyAddress.StoreNum, dbo.CompanyAddress.LocationId, db" +
            "o.ServiceHeader.CustomerCode, \r\n                         dbo.ServiceHeader.StatusModifyDate, d" +
            "bo.Employee.FirstName, dbo.Employee.LastName, dbo.Customer.FirstName, dbo.Customer.LastName, dbo." +
            "ServiceHeader.isComplete\r\n")]
        public string viewServiceOrderView_Alter {
            // This text also takes the inventory group through CompanyAddress.InvGroupId, not from
            // the header, and leaves out orders that have no ServiceWork row, customer or
            // employee.
            get {
                return ((string)(this["viewServiceOrderView_Alter"]));
            }
            set {
                this["viewServiceOrderView_Alter"] = value;
            }
        }
        /// <summary>
        /// Gives one row per SOPayment, joined to its sales order header by SOId to add the order
        /// number, inventory group and order dates. A payment whose SOId matches no header is
        /// dropped. Both tables carry an isVoided flag, and only the payment's flag is selected
        /// here.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[SOPaymentView]\r\nAS\r\nSELECT        dbo.SOPayment.Id, dbo.SOPaym" +
            "ent.SOId, dbo.SOPayment.Amount, dbo.SOPayment.PaymentDate, dbo.SOPayment.TenderId, dbo.SOPa" +
            "yment.TenderType, dbo.SOPayment.CreateDate, dbo.SOPayment.ModifyDate, \r\n                  " +
            "       dbo.SOPayment.Tax, dbo.SOPayment.CompanyCode, dbo.SOPayment.LocationId, dbo.SOPayment" +
            ".isVoided, dbo.SOPayment.OfflineCardType, dbo.SOHeader.SONum, dbo.SOHeader.InvGroupId, dbo.SOHea" +
            "der.OrderDate, \r\n                         dbo.SOHeader.OrderDueDate\r\nFROM            dbo.SOPa" +
            "yment INNER JOIN\r\n                         dbo.SOHeader ON dbo.SOPayment.SOId = dbo.SOHeade" +
            "r.Id\r\n")]
        public string viewSOPaymentView {
            get {
                return ((string)(this["viewSOPaymentView"]));
            }
            set {
                this["viewSOPaymentView"] = value;
            }
        }
        /// <summary>
        /// Adds store, inventory group, customer, card type and header totals to each payment.
        /// Customer and ReceiptCharge are left outer joins, so a payment with no ReceiptCharge row,
        /// or an order with no customer, still appears with NULLs. A payment matched by two
        /// ReceiptCharge rows appears twice, so summing Amount counts it twice. The header's
        /// isVoided is renamed HeaderVoided to keep it apart from the payment's isVoided.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[SOPaymentView]\r\nAS\r\nSELECT        dbo.SOPayment.Id, dbo.SOPaym" +
            "ent.SOId, dbo.SOPayment.Amount, dbo.SOPayment.PaymentDate, dbo.SOPayment.TenderId, dbo.SOPa" +
            "yment.TenderType, dbo.SOPayment.CreateDate, dbo.SOPayment.ModifyDate, \r\n                  " +
            "       dbo.SOPayment.Tax, dbo.SOPayment.CompanyCode, dbo.SOPayment.LocationId, dbo.SOPayment" +
            ".isVoided, dbo.SOPayment.OfflineCardType, dbo.SOHeader.SONum, dbo.SOHeader.InvGroupId, dbo.SOHea" +
            "der.OrderDate, \r\n                         dbo.SOHeader.OrderDueDate, dbo.ReceiptCharge.CardTy" +
            "pe, dbo.InvGroup.DisplayName, dbo.Customer.CustomerCode, dbo.Customer.CustomerId, dbo.Customer.First" +
            "Name, dbo.Customer.LastName, \r\n                         dbo.CompanyAddress.StoreNum, dbo.SOH" +
            "eader.SubTotal, dbo.SOHeader.Total, dbo.SOHeader.ReceiptDiscAmt, dbo.SOHeader.isTaxInclusive, db" +
            "o.SOHeader.OrderCompleteDate, dbo.SOHeader.isVoided AS HeaderVoided\r\nFROM            dbo.SOPayment" +
            " INNER JOIN\r\n                         dbo.SOHeader ON dbo.SOPayment.SOId = dbo.SOHeader.Id IN" +
            "NER JOIN\r\n                         dbo.CompanyAddress ON dbo.SOHeader.LocationId = dbo.Compa" +
            "nyAddress.LocationId INNER JOIN\r\n                         dbo.InvGroup ON dbo.CompanyAddress.Inv" +
            "GroupId = dbo.InvGroup.InvGroupId LEFT OUTER JOIN\r\n                         dbo.Customer ON dbo" +
            ".SOHeader.CustomerCode = dbo.Customer.CustomerCode LEFT OUTER JOIN\r\n                         d" +
            "bo.ReceiptCharge ON dbo.SOPayment.Id = dbo.ReceiptCharge.SOPaymentId\r\n")]
        public string viewSOPaymentView_Alter {
            // Read and write go through the same key, so a value saved by this setter is what
            // later reads return, even across runs once Save has been called.
            get {
                return ((string)(this["viewSOPaymentView_Alter"]));
            }
            set {
                this["viewSOPaymentView_Alter"] = value;
            }
        }
        /// <summary>
        /// Gives one row per ServiceTender, joined to its service header, to the header's location
        /// and to that location's inventory group; a tender whose header or location has no match
        /// is dropped. An order paid with two tenders yields two rows that both carry its header
        /// totals, so summing TotalActual over the view doubles that order's total, while summing
        /// Amount gives the amount tendered. An order with no tender row does not appear at all.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[ServiceOrderSummaryView]\r\nAS\r\nSELECT        dbo.ServiceTender.Id, dbo." +
            "ServiceTender.CompanyCode, dbo.ServiceTender.TenderId, dbo.ServiceTender.TenderType, dbo.Service" +
            "Tender.Amount, dbo.ServiceTender.OfflineCardType, dbo.ServiceHeader.ServiceNum, \r\n             " +
            "            dbo.ServiceHeader.StartDate, dbo.ServiceHeader.CompleteDate, dbo.ServiceHeader.isCo" +
            "mplete, dbo.ServiceHeader.SubTotalEstimate, dbo.ServiceHeader.SubTotalActual, dbo.ServiceHeader" +
            ".TaxEstimate, \r\n                         dbo.ServiceHeader.TaxActual, dbo.ServiceHeader.TotalEs" +
            "timate, dbo.ServiceHeader.TotalActual, dbo.ServiceHeader.TechnicianCode, dbo.ServiceHeader.EstComple" +
            "teDate, dbo.ServiceHeader.PriorityLevel, \r\n                         dbo.ServiceHeader.ReceiptD" +
            "iscAmt, dbo.InvGroup.DisplayName, dbo.InvGroup.InvGroupId\r\nFROM            dbo.ServiceTender INNER JOIN" +
            "\r\n                         dbo.ServiceHeader ON dbo.ServiceTender.ServiceHeaderId = dbo.Servi" +
            "ceHeader.Id INNER JOIN\r\n                         dbo.CompanyAddress ON dbo.ServiceHeader.Lo" +
            "cationId = dbo.CompanyAddress.LocationId INNER JOIN\r\n                         dbo.InvGroup ON db" +
            "o.CompanyAddress.InvGroupId = dbo.InvGroup.InvGroupId\r\n")]
        public string viewServiceOrderSummary {
            // Editing the default above has no effect for a user who already has a saved value
            // until Reset is called or that value is removed.
            get {
                return ((string)(this["viewServiceOrderSummary"]));
            }
            set {
                this["viewServiceOrderSummary"] = value;
            }
        }
    }
}
