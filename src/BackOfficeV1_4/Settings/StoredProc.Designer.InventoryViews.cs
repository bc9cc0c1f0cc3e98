/*
 * Holds the SQL text of the inventory and open-to-buy views as user-scoped settings of StoredProc,
 * each with its default text in the attribute above it. Most views come in pairs, a plain name and
 * an _Alter name, and the comments on each property note how their columns and joins differ. Each
 * text starts with the [*TYPE*] token where a CREATE or ALTER keyword would go, so as stored it is
 * not a complete statement. Several views select from viewInvFilters or viewStoreFilter, so those
 * two must already exist, with the columns used, before the views built on them.
 */
namespace BackOfficeV1_4.Settings {
    
    
    internal sealed partial class StoredProc : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Builds otbReceiving: one row per receiving detail line, with its store's company code
        /// and display name and its item's filter columns. The receive time is cut to the first of
        /// its month: the text is built with day 1 and converted with style 103, which reads the
        /// day first, so month 5 of year Y gives '1/5/Y'. ReceivingDetail.Id is in the GROUP BY, so
        /// each group holds one line, and SUM(Quantity) and AVG(Cost) return that line's own
        /// values. The LEFT JOINs keep lines whose item or store has no match, with nulls in those
        /// columns.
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
        public string viewOTBReceiving_Alter {
            // Returns the value saved for the current user, or the default text above when none is
            // saved. Since the setting is user scoped, editing that default doesn't change the
            // value for a user who already saved one.
            get {
                return ((string)(this["viewOTBReceiving_Alter"]));
            }
            // Changes the value in memory; ApplicationSettingsBase writes it to the user's
            // settings only when Save is called on the instance.
            set {
                this["viewOTBReceiving_Alter"] = value;
            }
        }
        
        /// <summary>
        /// Builds otbPurchasing from purchase-order lines. PODetail.ID is grouped, so AvgCost and
        /// Quantity are each line's own values, and CancelDate is cut to the first of its month as
        /// in otbReceiving. The store join matches both location and company code, so a line whose
        /// order company differs from the store's gets null store columns. HAVING drops orders
        /// whose Status contains Closed or Cancelled, orders with a null Status (the LIKE test is
        /// unknown) and lines with no cancel date. These are grouped columns, so the test filters
        /// single lines just as a WHERE would.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[otbPurchasing]
AS
SELECT        dbo.PODetail.ID, dbo.viewStoreFilter.CompanyCode, dbo.viewStoreFilter.DisplayName, CASE WHEN dbo.POHeader.CancelDate IS NOT NULL THEN CONVERT(datetime, CONCAT('1', '/', CAST(DATEPART(mm, 
                         dbo.POHeader.CancelDate) AS varchar), '/', CAST(DATEPART(yyyy, dbo.POHeader.CancelDate) AS varchar)), 103) ELSE NULL END AS CancelDate, dbo.viewInvFilters.ItemNum, dbo.viewInvFilters.Sku, 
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
        public string viewOTBPurchasing_Alter {
            // The key in quotes must match the property name exactly; the ApplicationSettingsBase
            // indexer throws SettingsPropertyNotFoundException for a name it doesn't know.
            get {
                return ((string)(this["viewOTBPurchasing_Alter"]));
            }
            set {
                this["viewOTBPurchasing_Alter"] = value;
            }
        }
        
        /// <summary>
        /// Builds [OTB View]: totals per department, category, subcategory, audit source and day,
        /// with null descriptions turned into '' so they group together. The INNER JOINs keep only
        /// items that have a department and some receiving line. The ReceivingDetail subquery
        /// totals each item's cost over all its lines, so that whole total is added into every
        /// source-and-day group the item falls in. The audit subquery takes each distinct quantity
        /// row, source and day, then sums those rows' current OnOrderQty. HAVING keeps the two HO
        /// receive sources, which also drops items with no audit row, since their Source is null.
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
                         (InvQtyAudit.Source = N'HO Transfer Receive')")]
        public string viewOTB_Alter {
            // The view named in this text has a space in it, so any SQL that selects from it must
            // write the name in brackets.
            get {
                return ((string)(this["viewOTB_Alter"]));
            }
            set {
                this["viewOTB_Alter"] = value;
            }
        }
        
        /// <summary>
        /// Builds viewInvFilters: one row per inventory item, with its descriptions and the names
        /// and codes of its department, category and subcategory. Departments is INNER JOINed, so
        /// items without a matching department are left out. Category and subcategory are LEFT
        /// JOINed and come through as null when missing. This text has no vendor, attribute or size
        /// columns, and InvQtyAuditView selects VendorCode and Vendor from viewInvFilters.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[viewInvFilters]
AS
SELECT        dbo.Inventory.ItemNum, dbo.Inventory.Sku, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Description4, dbo.Departments.Description AS Department, 
                         dbo.Departments.DepartmentCode, dbo.Categories.Description AS Category, dbo.Categories.CategoryCode, dbo.SubCategory.Description AS SubCategory, dbo.SubCategory.Id AS SubCategoryId
FROM            dbo.Departments INNER JOIN
                         dbo.Inventory ON dbo.Departments.DepartmentCode = dbo.Inventory.DepartmentCode LEFT OUTER JOIN
                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode LEFT OUTER JOIN
                         dbo.SubCategory ON dbo.Inventory.SubCategoryId = dbo.SubCategory.Id
")]
        public string viewInvFilters {
            // This text and viewInvFilters_Alter's both define dbo.viewInvFilters, so the one
            // applied last decides which columns the views built on it can select.
            get {
                return ((string)(this["viewInvFilters"]));
            }
            set {
                this["viewInvFilters"] = value;
            }
        }
        
        /// <summary>
        /// The same view as viewInvFilters, plus VendorCode, Vendor, Attribute, Attribute2 and
        /// Size. Vendor is INNER JOINed, so items whose VendorCode has no Vendor row drop out here,
        /// though the plain text keeps them. For such items, otbReceiving and otbPurchasing, which
        /// LEFT JOIN this view, show null item columns, and InvQtyAuditView, which INNER JOINs it,
        /// loses their rows.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[viewInvFilters]
AS
SELECT        dbo.Inventory.ItemNum, dbo.Inventory.Sku, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Description4, dbo.Departments.Description AS Department, 
                         dbo.Departments.DepartmentCode, dbo.Categories.Description AS Category, dbo.Categories.CategoryCode, dbo.SubCategory.Description AS SubCategory, dbo.SubCategory.Id AS SubCategoryId, dbo.Vendor.VendorCode, 
                         dbo.Vendor.Company AS Vendor, dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.Size
FROM            dbo.Departments INNER JOIN
                         dbo.Inventory ON dbo.Departments.DepartmentCode = dbo.Inventory.DepartmentCode INNER JOIN
                         dbo.Vendor ON dbo.Inventory.VendorCode = dbo.Vendor.VendorCode LEFT OUTER JOIN
                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode LEFT OUTER JOIN
                         dbo.SubCategory ON dbo.Inventory.SubCategoryId = dbo.SubCategory.Id")]
        public string viewInvFilters_Alter {
            get {
                return ((string)(this["viewInvFilters_Alter"]));
            }
            set {
                this["viewInvFilters_Alter"] = value;
            }
        }
        
        /// <summary>
        /// Builds viewStoreFilter: one row per company address (location), with its store number
        /// and its inventory group's company code and display name. The INNER JOIN leaves out
        /// locations whose InvGroupId has no InvGroup row, so otbReceiving and otbPurchasing show
        /// null store columns for them.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[viewStoreFilter]
AS
SELECT        dbo.InvGroup.CompanyCode, dbo.CompanyAddress.LocationId, dbo.CompanyAddress.StoreNum, dbo.InvGroup.DisplayName
FROM            dbo.CompanyAddress INNER JOIN
                         dbo.InvGroup ON dbo.CompanyAddress.InvGroupId = dbo.InvGroup.InvGroupId
")]
        public string viewStoreFilter {
            // This text and viewStoreFilter_Alter's both define dbo.viewStoreFilter; only the
            // _Alter one has InvGroupId.
            get {
                return ((string)(this["viewStoreFilter"]));
            }
            set {
                this["viewStoreFilter"] = value;
            }
        }
        
        /// <summary>
        /// Adds InvGroupId to viewStoreFilter. The other columns and the join match the plain text,
        /// so a view that reads only the plain columns works with either form.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[viewStoreFilter]
AS
SELECT        dbo.InvGroup.CompanyCode, dbo.CompanyAddress.LocationId, dbo.CompanyAddress.StoreNum, dbo.InvGroup.DisplayName, dbo.InvGroup.InvGroupId
FROM            dbo.CompanyAddress INNER JOIN
                         dbo.InvGroup ON dbo.CompanyAddress.InvGroupId = dbo.InvGroup.InvGroupId")]
        public string viewStoreFilter_Alter {
            get {
                return ((string)(this["viewStoreFilter_Alter"]));
            }
            set {
                this["viewStoreFilter_Alter"] = value;
            }
        }
        
        /// <summary>
        /// Builds Inv_StyleView: one row per distinct mix of company, the four descriptions and the
        /// names of department, category, vendor and subcategory. WITH SCHEMABINDING makes SQL
        /// Server require the two-part dbo. names used here and refuse changes to the named tables
        /// that would affect the view. All joins are INNER, so items lacking any of the four
        /// lookups are left out. HAVING DATALENGTH(Description) &gt; 0 drops items with an empty
        /// description, and null ones too, as DATALENGTH of null is null.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[Inv_StyleView]
WITH SCHEMABINDING 
AS
SELECT DISTINCT 
                         dbo.Inventory.CompanyCode, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Description4, dbo.Departments.Description AS Department, 
                         dbo.Categories.Description AS Category, dbo.Vendor.Company AS Vendor, dbo.SubCategory.Description AS SubCategory
FROM            dbo.Inventory INNER JOIN
                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode INNER JOIN
                         dbo.Vendor ON dbo.Inventory.VendorCode = dbo.Vendor.VendorCode INNER JOIN
                         dbo.Departments ON dbo.Inventory.DepartmentCode = dbo.Departments.DepartmentCode INNER JOIN
                         dbo.SubCategory ON dbo.Inventory.SubCategoryId = dbo.SubCategory.Id
GROUP BY dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Description4, dbo.Categories.Description, dbo.Vendor.Company, dbo.Departments.Description, dbo.SubCategory.Description, 
                         dbo.Inventory.CompanyCode
HAVING        (DATALENGTH(dbo.Inventory.Description) > 0)
")]
        public string viewInv_StyleView {
            // Here Description is Inventory.Description alone, while the _Alter text joins all
            // four descriptions, so a report reading Description gets different text depending on
            // which text was applied.
            get {
                return ((string)(this["viewInv_StyleView"]));
            }
            set {
                this["viewInv_StyleView"] = value;
            }
        }
        
        /// <summary>
        /// Joins the four descriptions into one, each trimmed and separated by a space. CONCAT
        /// treats null as empty, so a missing part still leaves its space: 'Shirt' followed by
        /// three nulls gives 'Shirt' plus three trailing spaces. SubCategory is LEFT JOINed, with
        /// '' when missing, so items without a subcategory stay in. DATALENGTH(Description) is in
        /// the GROUP BY because the grouped expression is the joined text, not Description, and
        /// HAVING may only test grouped columns or aggregates.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[Inv_StyleView]
WITH SCHEMABINDING 
AS
SELECT DISTINCT 
                         dbo.Inventory.CompanyCode, CASE WHEN dbo.Inventory.Description IS NOT NULL THEN CONCAT(TRIM(dbo.Inventory.Description), ' ', TRIM(dbo.Inventory.Description2), ' ', TRIM(dbo.Inventory.Description3), ' ', 
                         TRIM(dbo.Inventory.Description4)) ELSE NULL END AS Description, dbo.Departments.Description AS Department, dbo.Categories.Description AS Category, dbo.Vendor.Company AS Vendor, 
                         CASE WHEN dbo.SubCategory.Description IS NULL THEN '' ELSE dbo.SubCategory.Description END AS SubCategory
FROM            dbo.Inventory INNER JOIN
                         dbo.Vendor ON dbo.Inventory.VendorCode = dbo.Vendor.VendorCode INNER JOIN
                         dbo.Departments ON dbo.Inventory.DepartmentCode = dbo.Departments.DepartmentCode INNER JOIN
                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode LEFT OUTER JOIN
                         dbo.SubCategory ON dbo.Inventory.SubCategoryId = dbo.SubCategory.Id
GROUP BY dbo.Categories.Description, dbo.Vendor.Company, dbo.Departments.Description, dbo.Inventory.CompanyCode, CASE WHEN dbo.Inventory.Description IS NOT NULL THEN CONCAT(TRIM(dbo.Inventory.Description), ' ', 
                         TRIM(dbo.Inventory.Description2), ' ', TRIM(dbo.Inventory.Description3), ' ', TRIM(dbo.Inventory.Description4)) ELSE NULL END, DATALENGTH(dbo.Inventory.Description), CASE WHEN dbo.SubCategory.Description IS NULL 
                         THEN '' ELSE dbo.SubCategory.Description END
HAVING        (DATALENGTH(dbo.Inventory.Description) > 0)
")]
        public string viewInv_StyleView_Alter {
            get {
                return ((string)(this["viewInv_StyleView_Alter"]));
            }
            set {
                this["viewInv_StyleView_Alter"] = value;
            }
        }
        
        /// <summary>
        /// Builds InvQtyAuditView: one row per quantity audit entry, with its quantity row's group
        /// and item, the item's descriptions, UDFs, cost and price, the filter columns, the store
        /// number, the group name and the employee who made the change. Every join is INNER, so an
        /// audit row is left out when its quantity row, item, filter row, location, inventory group
        /// or employee is missing. It selects VendorCode and Vendor from viewInvFilters, and only
        /// the viewInvFilters_Alter text has those columns.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[InvQtyAuditView]
AS
SELECT        dbo.InvQtyAudit.Id, dbo.InvQtyAudit.InvQtyId, dbo.InvQtyAudit.QtyOld, dbo.InvQtyAudit.QtyDelta, dbo.InvStoreQuantity.InvGroupId, dbo.InvStoreQuantity.ItemNum, dbo.InvQtyAudit.ModifiedBy, dbo.InvQtyAudit.ModifyDate, 
                         dbo.InvQtyAudit.CompanyCode, dbo.InvQtyAudit.isReviewed, dbo.InvQtyAudit.Source, dbo.InvQtyAudit.Reverse, dbo.InvQtyAudit.TimeStamp, dbo.InvQtyAudit.ProgramName, dbo.InvQtyAudit.DocumentNumFull, 
                         dbo.InvQtyAudit.LocationId, dbo.Inventory.Sku, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Description4, dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2,
                          dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.UDF4, dbo.Inventory.UDF5, dbo.viewInvFilters.Department, dbo.viewInvFilters.DepartmentCode, dbo.viewInvFilters.Category, 
                         dbo.viewInvFilters.CategoryCode, dbo.viewInvFilters.SubCategory, dbo.viewInvFilters.SubCategoryId, dbo.viewInvFilters.VendorCode, dbo.viewInvFilters.Vendor, dbo.CompanyAddress.StoreNum, dbo.InvGroup.DisplayName, 
                         dbo.Employee.EmployeeId, dbo.Employee.UserName, dbo.Employee.FirstName, dbo.Employee.LastName, dbo.Inventory.Cost, dbo.Inventory.Price, dbo.Inventory.Inactive AS InvInactive, 
                         dbo.InvStoreQuantity.Inactive AS QtyInactive
FROM            dbo.InvQtyAudit INNER JOIN
                         dbo.InvStoreQuantity ON dbo.InvQtyAudit.InvQtyId = dbo.InvStoreQuantity.ID INNER JOIN
                         dbo.Inventory ON dbo.InvStoreQuantity.ItemNum = dbo.Inventory.ItemNum INNER JOIN
                         dbo.viewInvFilters ON dbo.Inventory.ItemNum = dbo.viewInvFilters.ItemNum INNER JOIN
                         dbo.CompanyAddress ON dbo.InvQtyAudit.LocationId = dbo.CompanyAddress.LocationId INNER JOIN
                         dbo.InvGroup ON dbo.InvStoreQuantity.InvGroupId = dbo.InvGroup.InvGroupId INNER JOIN
                         dbo.Employee ON dbo.InvQtyAudit.ModifiedBy = dbo.Employee.EmployeeId
")]
        public string viewInvQtyAudit {
            get {
                return ((string)(this["viewInvQtyAudit"]));
            }
            set {
                this["viewInvQtyAudit"] = value;
            }
        }
        
        /// <summary>
        /// Holds the same text as viewInvQtyAudit, so either one gives the same view.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[InvQtyAuditView]
AS
SELECT        dbo.InvQtyAudit.Id, dbo.InvQtyAudit.InvQtyId, dbo.InvQtyAudit.QtyOld, dbo.InvQtyAudit.QtyDelta, dbo.InvStoreQuantity.InvGroupId, dbo.InvStoreQuantity.ItemNum, dbo.InvQtyAudit.ModifiedBy, dbo.InvQtyAudit.ModifyDate, 
                         dbo.InvQtyAudit.CompanyCode, dbo.InvQtyAudit.isReviewed, dbo.InvQtyAudit.Source, dbo.InvQtyAudit.Reverse, dbo.InvQtyAudit.TimeStamp, dbo.InvQtyAudit.ProgramName, dbo.InvQtyAudit.DocumentNumFull, 
                         dbo.InvQtyAudit.LocationId, dbo.Inventory.Sku, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Description4, dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2,
                          dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.UDF4, dbo.Inventory.UDF5, dbo.viewInvFilters.Department, dbo.viewInvFilters.DepartmentCode, dbo.viewInvFilters.Category, 
                         dbo.viewInvFilters.CategoryCode, dbo.viewInvFilters.SubCategory, dbo.viewInvFilters.SubCategoryId, dbo.viewInvFilters.VendorCode, dbo.viewInvFilters.Vendor, dbo.CompanyAddress.StoreNum, dbo.InvGroup.DisplayName, 
                         dbo.Employee.EmployeeId, dbo.Employee.UserName, dbo.Employee.FirstName, dbo.Employee.LastName, dbo.Inventory.Cost, dbo.Inventory.Price, dbo.Inventory.Inactive AS InvInactive, 
                         dbo.InvStoreQuantity.Inactive AS QtyInactive
FROM            dbo.InvQtyAudit INNER JOIN
                         dbo.InvStoreQuantity ON dbo.InvQtyAudit.InvQtyId = dbo.InvStoreQuantity.ID INNER JOIN
                         dbo.Inventory ON dbo.InvStoreQuantity.ItemNum = dbo.Inventory.ItemNum INNER JOIN
                         dbo.viewInvFilters ON dbo.Inventory.ItemNum = dbo.viewInvFilters.ItemNum INNER JOIN
                         dbo.CompanyAddress ON dbo.InvQtyAudit.LocationId = dbo.CompanyAddress.LocationId INNER JOIN
                         dbo.InvGroup ON dbo.InvStoreQuantity.InvGroupId = dbo.InvGroup.InvGroupId INNER JOIN
                         dbo.Employee ON dbo.InvQtyAudit.ModifiedBy = dbo.Employee.EmployeeId
")]
        public string viewInvQtyAudit_Alter {
            get {
                return ((string)(this["viewInvQtyAudit_Alter"]));
            }
            set {
                this["viewInvQtyAudit_Alter"] = value;
            }
        }
        
        /// <summary>
        /// Builds ReceivingInvSummReport: one ungrouped row per receiving detail line, with the
        /// line's own time, quantity and cost, its receiving number, the receiving location's
        /// inventory group and the item's descriptions and lookups. Header, item, location and
        /// group are INNER JOINed, so lines missing any of them drop out. Vendor, department,
        /// subcategory and category are LEFT JOINed and are null when missing. It reads the base
        /// tables directly rather than viewInvFilters or viewStoreFilter, so it doesn't depend on
        /// either of them.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[ReceivingInvSummReport]
AS
SELECT        dbo.ReceivingDetail.Id, dbo.ReceivingDetail.ReceiveDateTime, dbo.ReceivingDetail.Quantity, dbo.ReceivingHeader.ReceivingNum, dbo.CompanyAddress.InvGroupId, dbo.Inventory.ItemNum, dbo.Inventory.Sku, 
                         dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Description4, dbo.ReceivingDetail.Cost, dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2, 
                         dbo.Inventory.CompanyCode, dbo.Departments.DepartmentCode, dbo.Departments.Description AS Department, dbo.Categories.CategoryCode, dbo.Categories.Description AS Category, dbo.Vendor.VendorCode, 
                         dbo.Vendor.Company AS Vendor, dbo.SubCategory.Id AS SubCategoryId, dbo.SubCategory.Description AS SubCategory, dbo.InvGroup.DisplayName
FROM            dbo.ReceivingDetail INNER JOIN
                         dbo.ReceivingHeader ON dbo.ReceivingDetail.LocationId = dbo.ReceivingHeader.LocationId AND dbo.ReceivingDetail.ReceivingNum = dbo.ReceivingHeader.ReceivingNum INNER JOIN
                         dbo.Inventory ON dbo.ReceivingDetail.ItemNum = dbo.Inventory.ItemNum INNER JOIN
                         dbo.CompanyAddress ON dbo.ReceivingHeader.LocationId = dbo.CompanyAddress.LocationId INNER JOIN
                         dbo.InvGroup ON dbo.CompanyAddress.InvGroupId = dbo.InvGroup.InvGroupId LEFT OUTER JOIN
                         dbo.Vendor ON dbo.Inventory.VendorCode = dbo.Vendor.VendorCode LEFT OUTER JOIN
                         dbo.Departments ON dbo.Inventory.DepartmentCode = dbo.Departments.DepartmentCode LEFT OUTER JOIN
                         dbo.SubCategory ON dbo.Inventory.SubCategoryId = dbo.SubCategory.Id LEFT OUTER JOIN
                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode
")]
        public string viewReceivingInvSumm {
            get {
                return ((string)(this["viewReceivingInvSumm"]));
            }
            set {
                this["viewReceivingInvSumm"] = value;
            }
        }
    }
}
