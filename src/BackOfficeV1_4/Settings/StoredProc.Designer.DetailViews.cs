/*
 * Holds two per-user string settings whose defaults are SQL view definitions joining sales-order
 * and service-order detail lines with their header, item, vendor, department, store, employee,
 * customer and address rows. Each property reads and writes its text through the
 * ApplicationSettingsBase indexer keyed by the property name, so a stored user value takes the
 * place of the attribute default, and the attribute text is returned when nothing is stored.
 * Writes stay in memory until Save is called on the settings object. Both views return the same
 * columns in the same order, except that ServiceNum and PriceOriginal stand where SONum and
 * OrigPrice are.
 */
namespace BackOfficeV1_4.Settings {
    
    
    internal sealed partial class StoredProc : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Created once, when the class is first used, and wrapped by Synchronized, which returns a
        /// thread-safe wrapper so the settings indexer can be reached from several threads; every
        /// property on this instance shares one set of loaded values.
        /// </summary>
        private static StoredProc defaultInstance = ((StoredProc)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new StoredProc())));
        
        /// <summary>
        /// User-scoped, so a changed value is kept per user and not in the application config. The
        /// default text gives one row per SODetail line, and every INNER JOIN must match: a line
        /// drops out if its item lacks a department or vendor, or if its header lacks an inventory
        /// group, location, employee, or customer with an address. A missing category or
        /// subcategory only leaves those columns NULL. ExtCost is Quantity times Cost, so 3 × 4.50
        /// gives 13.50.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[SoDetailView]
AS
SELECT sd.Id, sd.Quantity, sd.ExtPrice, sd.QtyReceived, sd.QtyDue, sh.OrderDate, sh.OrderDueDate, sh.SONum, sh.CompanyCode, inv.ItemNum, inv.Sku, inv.Description, 
inv.Description2, inv.Description3, inv.Description4, sd.Cost, sd.Price, inv.Inactive, inv.Size, inv.UDF1, inv.UDF2, inv.UDF3, inv.UDF4, inv.UDF5, ig.InvGroupId, 
ig.DisplayName, sd.OrigPrice, vn.VendorCode, vn.Company AS Vendor, dt.DepartmentCode, dt.Description AS Department, sc.Id AS SubCategoryId, sc.Description AS SubCategory, 
ct.CategoryCode, ct.Description AS Category, inv.Attribute, inv.Attribute2, sh.OrderCompleteDate, sh.isVoided, sh.LocationId,     ca.StoreNum AS WkstName, sh.Tax AS HeaderTax, 
sh.Total AS HeaderTotal, sh.SubTotal AS HeaderSubTotal, sh.Notes1, sh.Notes2, sh.Notes3, sh.Notes4, sh.NotesLong, sh.ReceiptDiscAmt, emp.UserName, emp.LastName, emp.FirstName, 
inv.Brand, cu.CustomerCode, cu.CustomerId AS CustId, cu.FirstName AS CustFirstName, cu.LastName AS CustLastName, cu.Email AS CustEmail, cu.Phone AS CustPhone, 
cu.Mobile AS CustMobile, cu.Fax AS CustFax, cu.Company AS CustCompany, cu.UDF1 AS CustUdf1, cu.UDF2 AS CustUdf2, cu.UDF3 AS CustUdf3, cu.UDF4 AS CustUdf4, cu.UDF5 AS CustUdf5, 
cu.UDF6 AS CustUdf6, cu.UDF7 AS CustUdf7, cu.UDF8 AS CustUdf8, cu.CreateDate AS CustSince, vn.VendorAbvName, inv.MfgPartNum AS VendorItemNum, inv.Mappings, inv.isTaxable, 
ig.RegionName, cu.ReferalName, cu.LastSaleDate AS CustLastSaleDate, ad.Address1 AS CustAddress1, ad.Address2 AS CustAddress2, ad.City AS CustCity, ad.State AS CustState, 
ad.Country AS CustCountry, ad.Zip AS CustZip, inv.AvgCost, inv.Cost AS InvCost, inv.Price AS InvPrice, inv.MSRP, inv.IsFlashItem, inv.LastCost, inv.LastRcvd, inv.LastSold, 
(sd.Quantity * sd.Cost) AS ExtCost, sd.TaxRateItems 
FROM dbo.Departments dt 
INNER JOIN dbo.Inventory inv ON dt.DepartmentCode = inv.DepartmentCode 
INNER JOIN dbo.SODetail sd 
INNER JOIN dbo.SOHeader sh ON sd.SOId = sh.Id ON inv.ItemNum = sd.ItemNum 
INNER JOIN dbo.InvGroup ig ON sh.InvGroupId = ig.InvGroupId 
INNER JOIN dbo.Vendor vn ON inv.VendorCode = vn.VendorCode 
INNER JOIN dbo.CompanyAddress ca ON sh.LocationId = ca.LocationId 
INNER JOIN dbo.Employee emp ON sh.EmployeeId = emp.EmployeeId AND sh.EmployeeId = emp.EmployeeId 
INNER JOIN dbo.Customer cu ON sh.CustomerCode = cu.CustomerCode 
INNER JOIN dbo.Addresses ad ON cu.AddressId = ad.AddressId 
LEFT OUTER JOIN dbo.Categories ct ON inv.CategoryCode = ct.CategoryCode 
LEFT OUTER JOIN dbo.SubCategory sc ON inv.SubCategoryId = sc.Id ")]
        public string SoDetailView {
            // The indexer finds the value by name, so this string key must equal the property name
            // exactly; an unknown key throws SettingsPropertyNotFoundException.
            get {
                return ((string)(this["SoDetailView"]));
            }
            // Assigning changes only the in-memory value; it reaches the user's config file when
            // Save is called on the settings instance.
            set {
                this["SoDetailView"] = value;
            }
        }
        
        /// <summary>
        /// Shapes ServiceDetail lines to match SoDetailView's rows. Quantity doubles as
        /// QtyReceived, and QtyDue is the constant 0. StartDate and EstCompleteDate fill OrderDate
        /// and OrderDueDate, and the actual tax and totals fill the header figures. The five note
        /// columns are empty strings. The join rules are those of SoDetailView, with ServiceHeader
        /// linked through ServiceHeaderId in place of SOHeader, so the same missing links drop a
        /// line.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[ServiceDetailView]
AS
SELECT sd.Id, sd.Quantity, sd.ExtPrice, sd.Quantity AS QtyReceived, 0 AS QtyDue, sh.StartDate AS OrderDate, sh.EstCompleteDate AS OrderDueDate, sh.ServiceNum, sh.CompanyCode, inv.ItemNum, 
inv.Sku, inv.Description, inv.Description2, inv.Description3, inv.Description4, sd.Cost, sd.Price, inv.Inactive, inv.Size, inv.UDF1, inv.UDF2, inv.UDF3, inv.UDF4, inv.UDF5, 
ig.InvGroupId, ig.DisplayName, sd.PriceOriginal, vn.VendorCode, vn.Company AS Vendor, dt.DepartmentCode, dt.Description AS Department, sc.Id AS SubCategoryId, 
sc.Description AS SubCategory, ct.CategoryCode, ct.Description AS Category, inv.Attribute, inv.Attribute2, sh.CompleteDate AS OrderCompleteDate, sh.isVoided, sh.LocationId, 
ca.StoreNum AS WkstName, sh.taxActual AS HeaderTax, sh.TotalActual AS HeaderTotal, sh.SubTotalActual AS HeaderSubTotal, '' AS Notes1, '' AS Notes2, '' AS Notes3, 
'' AS Notes4, '' AS NotesLong, sh.ReceiptDiscAmt, emp.UserName, emp.LastName, emp.FirstName, inv.Brand, cu.CustomerCode, cu.CustomerId AS CustId, cu.FirstName AS CustFirstName, 
cu.LastName AS CustLastName, cu.Email AS CustEmail, cu.Phone AS CustPhone, cu.Mobile AS CustMobile, cu.Fax AS CustFax, cu.Company AS CustCompany, cu.UDF1 AS CustUdf1, 
cu.UDF2 AS CustUdf2, cu.UDF3 AS CustUdf3, cu.UDF4 AS CustUdf4, cu.UDF5 AS CustUdf5, cu.UDF6 AS CustUdf6, cu.UDF7 AS CustUdf7, cu.UDF8 AS CustUdf8, cu.CreateDate AS CustSince, 
vn.VendorAbvName, inv.MfgPartNum AS VendorItemNum, inv.Mappings, inv.isTaxable, ig.RegionName, cu.ReferalName, cu.LastSaleDate AS CustLastSaleDate, ad.Address1 AS CustAddress1, 
ad.Address2 AS CustAddress2, ad.City AS CustCity, ad.State AS CustState, ad.Country AS CustCountry, ad.Zip AS CustZip, inv.AvgCost, inv.Cost AS InvCost, inv.Price AS InvPrice, 
inv.MSRP, inv.IsFlashItem, inv.LastCost, inv.LastRcvd, inv.LastSold, (sd.Quantity * sd.Cost) AS ExtCost, sd.TaxRateItems 
FROM dbo.Departments dt 
INNER JOIN dbo.Inventory inv ON dt.DepartmentCode = inv.DepartmentCode 
INNER JOIN dbo.ServiceDetail sd 
INNER JOIN dbo.ServiceHeader sh ON sd.ServiceHeaderId = sh.Id ON inv.ItemNum = sd.ItemNum 
INNER JOIN dbo.InvGroup ig ON sh.InvGroupId = ig.InvGroupId 
INNER JOIN dbo.Vendor vn ON inv.VendorCode = vn.VendorCode 
INNER JOIN dbo.CompanyAddress ca ON sh.LocationId = ca.LocationId 
INNER JOIN dbo.Employee emp ON sh.EmployeeId = emp.EmployeeId AND sh.EmployeeId = emp.EmployeeId 
INNER JOIN dbo.Customer cu ON sh.CustomerCode = cu.CustomerCode 
INNER JOIN dbo.Addresses ad ON cu.AddressId = ad.AddressId 
LEFT OUTER JOIN dbo.Categories ct ON inv.CategoryCode = ct.CategoryCode 
LEFT OUTER JOIN dbo.SubCategory sc ON inv.SubCategoryId = sc.Id")]
        public string ServiceDetailView {
            get {
                return ((string)(this["ServiceDetailView"]));
            }
            set {
                this["ServiceDetailView"] = value;
            }
        }
    }
}
