/*
 * Holds a partial, user-scoped settings class whose string properties default to T-SQL view
 * definitions: a schema-bound Sales view and several otb/OTB views that total receipts, receiving,
 * purchase orders and audited on-order quantities. Each default begins with the [*TYPE*] token
 * where the statement verb of a view definition would stand, so the text cannot run as stored
 * until that token is replaced. Each property reads and writes the ApplicationSettingsBase indexer
 * under a key equal to its own name. Values come from the user's saved settings or, when none is
 * saved, from the attribute default. The otb views bucket dates to the first day of their month
 * and take item and store columns from viewInvFilters and viewStoreFilter.
 */
namespace BackOfficeV1_4.Settings {
    
    
    internal sealed partial class StoredProc : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Default for the Sales view: one row per receipt detail line, with header, item,
        /// employee, vendor, store and customer columns. WITH SCHEMABINDING is why every table is
        /// named with its dbo. prefix, and it blocks changes to referenced columns while the view
        /// exists. The inner joins to Inventory, CompanyAddress, InvGroup, Employee and Vendor drop
        /// any line lacking a match there. The left joins to SubCategory, Categories, Departments,
        /// Customer and Addresses keep the line with NULLs instead. DISTINCT and the GROUP BY over
        /// every selected column both collapse rows the joins duplicate exactly.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[Sales]
WITH SCHEMABINDING 
AS
SELECT DISTINCT 
                         dbo.ReceiptDetail.ID, dbo.ReceiptHeader.LocationId AS RecHeaderLocationID, dbo.ReceiptHeader.ReceiptNum, dbo.ReceiptHeader.ReceiptType, dbo.ReceiptHeader.ReceiptDateTime, dbo.ReceiptHeader.CustomerCode, 
                         dbo.ReceiptHeader.CreateDate, dbo.ReceiptHeader.Notes1, dbo.ReceiptHeader.Notes2, dbo.ReceiptHeader.Notes3, dbo.ReceiptHeader.Notes4, dbo.ReceiptHeader.NotesLong, dbo.ReceiptHeader.ReferalTypeId, 
                         dbo.ReceiptHeader.ReferalName, dbo.ReceiptDetail.Barcode, dbo.ReceiptDetail.Quantity AS RecQty, dbo.ReceiptDetail.Cost AS RecCost, dbo.ReceiptDetail.Price AS RecPrice, dbo.ReceiptDetail.OrigPrice AS RecOrigPrice, 
                         dbo.ReceiptDetail.ExtPrice AS RecExtPrice, dbo.ReceiptDetail.ItemNum AS RecItemNum, dbo.ReceiptDetail.DiscPerc AS RecDiscPerc, dbo.Inventory.ItemNum AS InvItemNum, dbo.Inventory.CompanyCode AS InvCompCode, 
                         dbo.Inventory.Sku, dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Description4, 
                         dbo.Inventory.Cost AS InvCost, dbo.Inventory.LastCost, dbo.Inventory.AvgCost, dbo.Inventory.Price AS InvPrice, dbo.Inventory.Margin, dbo.Inventory.LastSold, dbo.Inventory.LastRcvd, dbo.Inventory.VendorItemNum, 
                         dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.MSRP, dbo.Inventory.UDF3, dbo.Inventory.UDF4, dbo.Inventory.UDF5, dbo.Inventory.Brand, 
                         dbo.Employee.UserName AS EmpUserName, dbo.Employee.FirstName, dbo.Employee.LastName, dbo.ReceiptDetail.Tax AS RecDetTax, dbo.ReceiptDetail.InvGroupId AS RecDetInvGroupID, dbo.Inventory.SubCategoryId, 
                         dbo.Inventory.Size, dbo.Categories.Description AS CatgDesc, dbo.Customer.FirstName AS CustFirstName, dbo.Customer.LastName AS CustLastName, dbo.Customer.Email AS CustEmail, dbo.Customer.Phone AS CustPhone, 
                         dbo.Customer.Mobile AS CustMobile, dbo.Customer.Fax AS CustFax, dbo.Customer.CustomerDiscPerc AS CustDiscPerc, dbo.Customer.UDF1 AS CustUDF1, dbo.Customer.UDF2 AS CustUDF2, dbo.Customer.UDF3 AS CustUDF3, 
                         dbo.Customer.UDF4 AS CustUDF4, dbo.Customer.UDF6 AS CustUDF6, dbo.Customer.UDF7 AS CustUDF7, dbo.Customer.UDF8 AS CustUDF8, dbo.Customer.UDF5 AS CustUDF5, dbo.Customer.LastSaleDate AS CustLastSaleDate, 
                         dbo.Customer.CreateDate AS CustSince, dbo.ReceiptHeader.CompanyCode, dbo.ReceiptDetail.SaleDate, dbo.Customer.CustomerId AS CustID, dbo.Departments.Description AS Department, 
                         dbo.InvGroup.DisplayName AS StoreName, dbo.SubCategory.Description AS SubCategory, dbo.Vendor.Company AS Vendor, dbo.ReceiptHeader.Tax AS RecHeaderTax, dbo.ReceiptHeader.Total AS RecTotal, 
                         dbo.Inventory.isTaxable, dbo.Vendor.VendorAbvName, dbo.Inventory.InitialPrice, dbo.Inventory.isFlashItem, dbo.CompanyAddress.StoreNum AS WkstName, dbo.Inventory.Inactive, dbo.Customer.Company AS CustCompany, 
                         dbo.InvGroup.RegionName, dbo.ReceiptHeader.TotalRecQty, dbo.ReceiptHeader.ReceiptDiscAmt, dbo.ReceiptDetail.Description AS RecDesc, dbo.Addresses.Address1 AS CustAddress1, 
                         dbo.Addresses.Address2 AS CustAddress2, dbo.Addresses.City AS CustCity, dbo.Addresses.State AS CustState, dbo.Addresses.Country AS CustCountry, dbo.Addresses.Zip AS CustZip
FROM            dbo.InvGroup INNER JOIN
                         dbo.CompanyAddress INNER JOIN
                         dbo.ReceiptHeader INNER JOIN
                         dbo.ReceiptDetail ON dbo.ReceiptHeader.LocationId = dbo.ReceiptDetail.LocationId AND dbo.ReceiptHeader.ReceiptNum = dbo.ReceiptDetail.ReceiptNum INNER JOIN
                         dbo.Inventory ON dbo.Inventory.ItemNum = dbo.ReceiptDetail.ItemNum ON dbo.ReceiptHeader.LocationId = dbo.CompanyAddress.LocationId INNER JOIN
                         dbo.Employee ON dbo.ReceiptHeader.CreatedBy = dbo.Employee.EmployeeId INNER JOIN
                         dbo.Vendor ON dbo.Vendor.VendorCode = dbo.Inventory.VendorCode ON dbo.InvGroup.InvGroupId = dbo.CompanyAddress.InvGroupId LEFT OUTER JOIN
                         dbo.SubCategory ON dbo.Inventory.SubCategoryId = dbo.SubCategory.Id LEFT OUTER JOIN
                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode LEFT OUTER JOIN
                         dbo.Departments ON dbo.Inventory.DepartmentCode = dbo.Departments.DepartmentCode LEFT OUTER JOIN
                         dbo.Customer ON dbo.ReceiptHeader.CustomerCode = dbo.Customer.CustomerCode LEFT OUTER JOIN
                         dbo.Addresses ON dbo.Addresses.AddressId = dbo.Customer.AddressId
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
                         dbo.ReceiptHeader.ReceiptDiscAmt, dbo.ReceiptDetail.Description, dbo.Addresses.Address1, dbo.Addresses.Address2, dbo.Addresses.City, dbo.Addresses.State, dbo.Addresses.Country, dbo.Addresses.Zip
")]
        public string viewSales_Alter {
            // The indexer finds the setting by this string, which must equal the property name; a
            // mismatch throws SettingsPropertyNotFoundException instead of returning null. The
            // stored object is cast to string.
            get {
                return ((string)(this["viewSales_Alter"]));
            }
            // Changes only the in-memory value; it reaches the user's config file only when Save
            // is called on the settings instance.
            set {
                this["viewSales_Alter"] = value;
            }
        }
        
        /// <summary>
        /// Default for otbReceipts. CONCAT builds '1/month/year' from the receipt time, and CONVERT
        /// style 103 reads it as day/month/year, so every receipt in month 7 becomes day 1 of month
        /// 7 of its year; a NULL receipt time gives a NULL SaleDate. ReceiptDetail.ID is grouped,
        /// so each row is one detail line and SUM/AVG cover that line alone, unless a joined view
        /// returns several rows for one key. The left joins keep lines whose item or store is
        /// missing from the filter views, with those columns NULL.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[otbReceipts]
AS
SELECT        dbo.ReceiptDetail.ID, dbo.viewStoreFilter.CompanyCode, dbo.viewStoreFilter.DisplayName, CASE WHEN dbo.ReceiptHeader.ReceiptDateTime IS NOT NULL THEN CONVERT(datetime, CONCAT('1', '/', CAST(DATEPART(mm, 
                         dbo.ReceiptHeader.ReceiptDateTime) AS varchar), '/', CAST(DATEPART(yyyy, dbo.ReceiptHeader.ReceiptDateTime) AS varchar)), 103) ELSE NULL END AS SaleDate, dbo.viewInvFilters.ItemNum, dbo.viewInvFilters.Sku, 
                         dbo.viewInvFilters.Description, dbo.viewInvFilters.Description2, dbo.viewInvFilters.Description3, dbo.viewInvFilters.Description4, SUM(dbo.ReceiptDetail.ExtPrice) AS ExtPrice, AVG(dbo.ReceiptDetail.Cost) AS AvgCost, 
                         SUM(dbo.ReceiptDetail.Quantity) AS Quantity, dbo.viewInvFilters.Department, dbo.viewInvFilters.DepartmentCode, dbo.viewInvFilters.Category, dbo.viewInvFilters.CategoryCode, dbo.viewInvFilters.SubCategory, 
                         dbo.viewInvFilters.SubCategoryId
FROM            dbo.ReceiptHeader INNER JOIN
                         dbo.ReceiptDetail ON dbo.ReceiptHeader.LocationId = dbo.ReceiptDetail.LocationId AND dbo.ReceiptHeader.ReceiptNum = dbo.ReceiptDetail.ReceiptNum LEFT OUTER JOIN
                         dbo.viewInvFilters ON dbo.ReceiptDetail.ItemNum = dbo.viewInvFilters.ItemNum LEFT OUTER JOIN
                         dbo.viewStoreFilter ON dbo.ReceiptHeader.CompanyCode = dbo.viewStoreFilter.CompanyCode AND dbo.ReceiptDetail.LocationId = dbo.viewStoreFilter.LocationId
GROUP BY dbo.viewInvFilters.DepartmentCode, dbo.viewInvFilters.Category, dbo.viewInvFilters.CategoryCode, dbo.viewInvFilters.SubCategory, dbo.viewInvFilters.SubCategoryId, 
                         CASE WHEN dbo.ReceiptHeader.ReceiptDateTime IS NOT NULL THEN CONVERT(datetime, CONCAT('1', '/', CAST(DATEPART(mm, dbo.ReceiptHeader.ReceiptDateTime) AS varchar), '/', CAST(DATEPART(yyyy, 
                         dbo.ReceiptHeader.ReceiptDateTime) AS varchar)), 103) ELSE NULL END, CASE WHEN dbo.ReceiptHeader.ReceiptDateTime IS NOT NULL THEN CONVERT(datetime, CONCAT('1', '/', CAST(DATEPART(mm, 
                         dbo.ReceiptHeader.ReceiptDateTime) AS varchar), '/', CAST(DATEPART(yyyy, dbo.ReceiptHeader.ReceiptDateTime) AS varchar)), 103) ELSE NULL END, dbo.viewStoreFilter.CompanyCode, dbo.viewStoreFilter.DisplayName, 
                         dbo.viewInvFilters.ItemNum, dbo.viewInvFilters.Description, dbo.viewInvFilters.Description2, dbo.viewInvFilters.Description3, dbo.viewInvFilters.Department, dbo.viewInvFilters.Description4, dbo.viewInvFilters.Sku, 
                         dbo.ReceiptDetail.ID
")]
        public string viewOTBReceipts {
            // Same indexer lookup as the other properties, keyed by viewOTBReceipts.
            get {
                return ((string)(this["viewOTBReceipts"]));
            }
            // The in-memory value changes here; Save persists it.
            set {
                this["viewOTBReceipts"] = value;
            }
        }
        
        /// <summary>
        /// Default for otbReceiving, using the same day-1-of-month bucketing on the receive time.
        /// The bucketed value keeps the column name ReceiveDateTime, so callers get the month
        /// start, not the real time. viewStoreFilter is matched on LocationId alone, whereas the
        /// receipts and purchasing views also match CompanyCode. Grouping by ReceivingDetail.Id
        /// gives one row per receiving line, so AVG(Cost) of a single line equals that line's cost.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[otbReceiving]
AS
SELECT        dbo.ReceivingDetail.Id, dbo.viewStoreFilter.CompanyCode, dbo.viewStoreFilter.DisplayName, dbo.viewInvFilters.ItemNum, dbo.viewInvFilters.Sku, dbo.viewInvFilters.Description, dbo.viewInvFilters.Description2, 
                         dbo.viewInvFilters.Description3, dbo.viewInvFilters.Description4, SUM(dbo.ReceivingDetail.Quantity) AS Quantity, AVG(dbo.ReceivingDetail.Cost) AS Cost, CASE WHEN dbo.ReceivingHeader.ReceiveDateTime IS NOT NULL 
                         THEN CONVERT(datetime, CONCAT('1', '/', CAST(DATEPART(mm, dbo.ReceivingHeader.ReceiveDateTime) AS varchar), '/', CAST(DATEPART(yyyy, dbo.ReceivingHeader.ReceiveDateTime) AS varchar)), 103) ELSE NULL 
                         END AS ReceiveDateTime, dbo.viewInvFilters.Department, dbo.viewInvFilters.DepartmentCode, dbo.viewInvFilters.Category, dbo.viewInvFilters.CategoryCode, dbo.viewInvFilters.SubCategory, 
                         dbo.viewInvFilters.SubCategoryId
FROM            dbo.ReceivingHeader INNER JOIN
                         dbo.ReceivingDetail ON dbo.ReceivingHeader.LocationId = dbo.ReceivingDetail.LocationId AND dbo.ReceivingHeader.ReceivingNum = dbo.ReceivingDetail.ReceivingNum LEFT OUTER JOIN
                         dbo.viewInvFilters ON dbo.ReceivingDetail.ItemNum = dbo.viewInvFilters.ItemNum LEFT OUTER JOIN
                         dbo.viewStoreFilter ON dbo.ReceivingHeader.LocationId = dbo.viewStoreFilter.LocationId
GROUP BY dbo.viewStoreFilter.CompanyCode, dbo.viewStoreFilter.DisplayName, dbo.viewInvFilters.ItemNum, dbo.viewInvFilters.Department, dbo.viewInvFilters.DepartmentCode, dbo.viewInvFilters.Category, 
                         dbo.viewInvFilters.CategoryCode, dbo.viewInvFilters.SubCategory, dbo.viewInvFilters.SubCategoryId, CASE WHEN dbo.ReceivingHeader.ReceiveDateTime IS NOT NULL THEN CONVERT(datetime, CONCAT('1', '/', 
                         CAST(DATEPART(mm, dbo.ReceivingHeader.ReceiveDateTime) AS varchar), '/', CAST(DATEPART(yyyy, dbo.ReceivingHeader.ReceiveDateTime) AS varchar)), 103) ELSE NULL END, dbo.viewInvFilters.Sku, 
                         dbo.viewInvFilters.Description, dbo.viewInvFilters.Description2, dbo.viewInvFilters.Description3, dbo.viewInvFilters.Description4, dbo.ReceivingDetail.Id
")]
        public string viewOTBReceiving {
            // Returns the saved value, or the default above when the user has none.
            get {
                return ((string)(this["viewOTBReceiving"]));
            }
            set {
                this["viewOTBReceiving"] = value;
            }
        }
        
        /// <summary>
        /// Default for otbPurchasing. Detail lines join their header through POId. CancelDate is
        /// bucketed to day 1 of its month under the bracketed alias [Cancel Date], which needs
        /// brackets because of the space. HAVING drops lines whose Status contains Closed or
        /// Cancelled anywhere in the text, since % wraps both sides. It also drops lines with no
        /// cancel date. A NULL Status makes the LIKE test unknown, so those lines are dropped as
        /// well. Every HAVING test uses grouped columns, so it keeps the same rows a WHERE would.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[otbPurchasing]
AS
SELECT        dbo.PODetail.ID, dbo.viewStoreFilter.CompanyCode, dbo.viewStoreFilter.DisplayName, CASE WHEN dbo.POHeader.CancelDate IS NOT NULL THEN CONVERT(datetime, CONCAT('1', '/', CAST(DATEPART(mm, 
                         dbo.POHeader.CancelDate) AS varchar), '/', CAST(DATEPART(yyyy, dbo.POHeader.CancelDate) AS varchar)), 103) ELSE NULL END AS [Cancel Date], dbo.viewInvFilters.ItemNum, dbo.viewInvFilters.Sku, 
                         dbo.viewInvFilters.Description, dbo.viewInvFilters.Description2, dbo.viewInvFilters.Description3, dbo.viewInvFilters.Description4, dbo.viewInvFilters.Department, dbo.viewInvFilters.DepartmentCode, 
                         dbo.viewInvFilters.Category, dbo.viewInvFilters.CategoryCode, dbo.viewInvFilters.SubCategory, dbo.viewInvFilters.SubCategoryId, dbo.POHeader.Status, AVG(dbo.PODetail.Cost) AS AvgCost, SUM(dbo.PODetail.Quantity) 
                         AS Quantity
FROM            dbo.POHeader INNER JOIN
                         dbo.PODetail ON dbo.POHeader.ID = dbo.PODetail.POId LEFT OUTER JOIN
                         dbo.viewInvFilters ON dbo.PODetail.ItemNum = dbo.viewInvFilters.ItemNum LEFT OUTER JOIN
                         dbo.viewStoreFilter ON dbo.PODetail.LocationId = dbo.viewStoreFilter.LocationId AND dbo.POHeader.CompanyCode = dbo.viewStoreFilter.CompanyCode
GROUP BY dbo.viewInvFilters.Department, dbo.viewInvFilters.DepartmentCode, dbo.viewInvFilters.Category, dbo.viewInvFilters.CategoryCode, dbo.viewInvFilters.SubCategory, dbo.viewInvFilters.SubCategoryId, dbo.POHeader.Status, 
                         CASE WHEN dbo.POHeader.CancelDate IS NOT NULL THEN CONVERT(datetime, CONCAT('1', '/', CAST(DATEPART(mm, dbo.POHeader.CancelDate) AS varchar), '/', CAST(DATEPART(yyyy, dbo.POHeader.CancelDate) AS varchar)), 
                         103) ELSE NULL END, dbo.viewStoreFilter.CompanyCode, dbo.viewStoreFilter.DisplayName, dbo.viewInvFilters.ItemNum, dbo.viewInvFilters.Description, dbo.viewInvFilters.Description2, dbo.viewInvFilters.Description3, 
                         dbo.viewInvFilters.Description4, dbo.viewInvFilters.Sku, dbo.PODetail.ID
HAVING        (NOT (dbo.POHeader.Status LIKE N'%Closed%')) AND (NOT (dbo.POHeader.Status LIKE N'%Cancelled%')) AND (NOT (CASE WHEN dbo.POHeader.CancelDate IS NOT NULL THEN CONVERT(datetime, CONCAT('1', '/', 
                         CAST(DATEPART(mm, dbo.POHeader.CancelDate) AS varchar), '/', CAST(DATEPART(yyyy, dbo.POHeader.CancelDate) AS varchar)), 103) ELSE NULL END IS NULL))
")]
        public string viewOTBPurchasing {
            // Keyed by viewOTBPurchasing; the key must match the property name.
            get {
                return ((string)(this["viewOTBPurchasing"]));
            }
            set {
                this["viewOTBPurchasing"] = value;
            }
        }
        
        /// <summary>
        /// Default for [OTB View]. ReceivingDetail here is a derived table of total cost per item;
        /// the inner join drops items never received. The audit subquery keeps distinct (InvQtyId,
        /// Source, day) rows, so three entries for one quantity row, source and day count its
        /// OnOrderQty once. The outer rows are grouped by department, category, subcategory, source
        /// and day; two items costing 10 and 15 in one such group give Receiving Cost 25. HAVING
        /// keeps only the two listed sources, which also removes items the left join left without
        /// audit rows. NULL descriptions become '' and group together.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[OTB View]
AS
SELECT        CASE WHEN dbo.Departments.Description IS NULL THEN '' ELSE dbo.Departments.Description END AS Department, CASE WHEN dbo.Categories.Description IS NULL THEN '' ELSE dbo.Categories.Description END AS Category, 
                         CASE WHEN dbo.SubCategory.Description IS NULL THEN '' ELSE dbo.SubCategory.Description END AS SubCategory, SUM(InvQtyAudit.OnOrderQty) AS [On Order], SUM(ReceivingDetail.Cost) AS [Receiving Cost], 
                         InvQtyAudit.Source, CASE WHEN InvQtyAudit.TimeStamp IS NOT NULL THEN CONVERT(datetime, CONCAT(CAST(DATEPART(dd, InvQtyAudit.TimeStamp) AS varchar), '/', CAST(DATEPART(mm, 
                         InvQtyAudit.TimeStamp) AS varchar), '/', CAST(DATEPART(yyyy, InvQtyAudit.TimeStamp) AS varchar)), 103) ELSE NULL END AS TimeStamp
FROM            dbo.Departments INNER JOIN
                         dbo.Inventory ON dbo.Departments.DepartmentCode = dbo.Inventory.DepartmentCode INNER JOIN
                         (SELECT ItemNum, SUM(Cost) AS Cost FROM dbo.ReceivingDetail GROUP BY ItemNum) AS ReceivingDetail ON dbo.Inventory.ItemNum = ReceivingDetail.ItemNum LEFT OUTER JOIN
                         (SELECT dbo.InvStoreQuantity.ItemNum, Audit.Source, Audit.TimeStamp, SUM(dbo.InvStoreQuantity.OnOrderQty) AS OnOrderQty
                         FROM (SELECT DISTINCT InvQtyId, Source, CONVERT(date, TimeStamp) AS TimeStamp FROM dbo.InvQtyAudit) AS Audit INNER JOIN
                         dbo.InvStoreQuantity ON Audit.InvQtyId = dbo.InvStoreQuantity.ID
                         GROUP BY dbo.InvStoreQuantity.ItemNum, Audit.Source, Audit.TimeStamp) AS InvQtyAudit ON dbo.Inventory.ItemNum = InvQtyAudit.ItemNum LEFT OUTER JOIN
                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode LEFT OUTER JOIN
                         dbo.SubCategory ON dbo.Inventory.SubCategoryId = dbo.SubCategory.Id
GROUP BY CASE WHEN dbo.Departments.Description IS NULL THEN '' ELSE dbo.Departments.Description END, CASE WHEN dbo.Categories.Description IS NULL THEN '' ELSE dbo.Categories.Description END, 
                         CASE WHEN dbo.SubCategory.Description IS NULL THEN '' ELSE dbo.SubCategory.Description END, InvQtyAudit.Source, CASE WHEN InvQtyAudit.TimeStamp IS NOT NULL THEN CONVERT(datetime, 
                         CONCAT(CAST(DATEPART(dd, InvQtyAudit.TimeStamp) AS varchar), '/', CAST(DATEPART(mm, InvQtyAudit.TimeStamp) AS varchar), '/', CAST(DATEPART(yyyy, InvQtyAudit.TimeStamp) AS varchar)), 103) ELSE NULL 
                         END
HAVING        (InvQtyAudit.Source = N'HO Receive') OR
                         (InvQtyAudit.Source = N'HO Transfer Receive')
")]
        public string viewOTB {
            // Returns the saved view text, or the default above.
            get {
                return ((string)(this["viewOTB"]));
            }
            set {
                this["viewOTB"] = value;
            }
        }
        
        /// <summary>
        /// Holds the same default view text as viewOTBReceipts, under its own key. Both are
        /// user-scoped, so the two values can differ once either one is changed and saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[otbReceipts]
AS
SELECT        dbo.ReceiptDetail.ID, dbo.viewStoreFilter.CompanyCode, dbo.viewStoreFilter.DisplayName, CASE WHEN dbo.ReceiptHeader.ReceiptDateTime IS NOT NULL THEN CONVERT(datetime, CONCAT('1', '/', CAST(DATEPART(mm, 
                         dbo.ReceiptHeader.ReceiptDateTime) AS varchar), '/', CAST(DATEPART(yyyy, dbo.ReceiptHeader.ReceiptDateTime) AS varchar)), 103) ELSE NULL END AS SaleDate, dbo.viewInvFilters.ItemNum, dbo.viewInvFilters.Sku, 
                         dbo.viewInvFilters.Description, dbo.viewInvFilters.Description2, dbo.viewInvFilters.Description3, dbo.viewInvFilters.Description4, SUM(dbo.ReceiptDetail.ExtPrice) AS ExtPrice, AVG(dbo.ReceiptDetail.Cost) AS AvgCost, 
                         SUM(dbo.ReceiptDetail.Quantity) AS Quantity, dbo.viewInvFilters.Department, dbo.viewInvFilters.DepartmentCode, dbo.viewInvFilters.Category, dbo.viewInvFilters.CategoryCode, dbo.viewInvFilters.SubCategory, 
                         dbo.viewInvFilters.SubCategoryId
FROM            dbo.ReceiptHeader INNER JOIN
                         dbo.ReceiptDetail ON dbo.ReceiptHeader.LocationId = dbo.ReceiptDetail.LocationId AND dbo.ReceiptHeader.ReceiptNum = dbo.ReceiptDetail.ReceiptNum LEFT OUTER JOIN
                         dbo.viewInvFilters ON dbo.ReceiptDetail.ItemNum = dbo.viewInvFilters.ItemNum LEFT OUTER JOIN
                         dbo.viewStoreFilter ON dbo.ReceiptHeader.CompanyCode = dbo.viewStoreFilter.CompanyCode AND dbo.ReceiptDetail.LocationId = dbo.viewStoreFilter.LocationId
GROUP BY dbo.viewInvFilters.DepartmentCode, dbo.viewInvFilters.Category, dbo.viewInvFilters.CategoryCode, dbo.viewInvFilters.SubCategory, dbo.viewInvFilters.SubCategoryId, 
                         CASE WHEN dbo.ReceiptHeader.ReceiptDateTime IS NOT NULL THEN CONVERT(datetime, CONCAT('1', '/', CAST(DATEPART(mm, dbo.ReceiptHeader.ReceiptDateTime) AS varchar), '/', CAST(DATEPART(yyyy, 
                         dbo.ReceiptHeader.ReceiptDateTime) AS varchar)), 103) ELSE NULL END, CASE WHEN dbo.ReceiptHeader.ReceiptDateTime IS NOT NULL THEN CONVERT(datetime, CONCAT('1', '/', CAST(DATEPART(mm, 
                         dbo.ReceiptHeader.ReceiptDateTime) AS varchar), '/', CAST(DATEPART(yyyy, dbo.ReceiptHeader.ReceiptDateTime) AS varchar)), 103) ELSE NULL END, dbo.viewStoreFilter.CompanyCode, dbo.viewStoreFilter.DisplayName, 
                         dbo.viewInvFilters.ItemNum, dbo.viewInvFilters.Description, dbo.viewInvFilters.Description2, dbo.viewInvFilters.Description3, dbo.viewInvFilters.Department, dbo.viewInvFilters.Description4, dbo.viewInvFilters.Sku, 
                         dbo.ReceiptDetail.ID
")]
        public string viewOTBReceipts_Alter {
            // Keyed by viewOTBReceipts_Alter, not viewOTBReceipts, so it reads its own stored
            // value.
            get {
                return ((string)(this["viewOTBReceipts_Alter"]));
            }
            // Updates only this key; viewOTBReceipts is left unchanged.
            set {
                this["viewOTBReceipts_Alter"] = value;
            }
        }
    }
}
