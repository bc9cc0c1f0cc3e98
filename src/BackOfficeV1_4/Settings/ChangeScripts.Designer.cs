namespace BackOfficeV1_4.Settings {
    
    
    internal sealed partial class ChangeScripts : global::System.Configuration.ApplicationSettingsBase {
        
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
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("IF OBJECT_ID(\'dbo.RcvdView\', \'V\') IS NOT NULL\r\n\tDROP VIEW [dbo].[RcvdView]")]
        public string viewRcvd_drop {
            get {
                return ((string)(this["viewRcvd_drop"]));
            }
            set {
                this["viewRcvd_drop"] = value;
            }
        }
        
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

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"ALTER VIEW [dbo].[Sales]
WITH SCHEMABINDING 
AS
SELECT DISTINCT 
                         dbo.ReceiptDetail.ID, dbo.ReceiptHeader.LocationId AS RecHeaderLocationID, dbo.ReceiptHeader.ReceiptNum, dbo.ReceiptHeader.ReceiptType, dbo.ReceiptHeader.ReceiptDateTime, dbo.ReceiptHeader.CustomerCode, 
                         dbo.ReceiptHeader.CreateDate, dbo.ReceiptHeader.Notes1, dbo.ReceiptHeader.Notes2, dbo.ReceiptHeader.Notes3, dbo.ReceiptHeader.Notes4, dbo.ReceiptHeader.NotesLong, dbo.ReceiptHeader.ReferalTypeId, 
                         dbo.ReceiptHeader.ReferalName, dbo.ReceiptDetail.Barcode, dbo.ReceiptDetail.Quantity AS RecQty, dbo.ReceiptDetail.Cost AS RecCost, dbo.ReceiptDetail.Price AS RecPrice, dbo.ReceiptDetail.OrigPrice AS RecOrigPrice, 
                         dbo.ReceiptDetail.ExtPrice AS RecExtPrice, dbo.ReceiptDetail.ItemNum AS RecItemNum, dbo.ReceiptDetail.DiscPerc AS RecDiscPerc, dbo.Inventory.ItemNum AS InvItemNum, dbo.Inventory.CompanyCode AS InvCompCode, 
                         dbo.Inventory.Sku, dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.Description AS Description, dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Description4, 
                         dbo.Inventory.Cost AS InvCost, dbo.Inventory.LastCost, dbo.Inventory.AvgCost, dbo.Inventory.Price AS InvPrice, dbo.Inventory.Margin, dbo.Inventory.LastSold, dbo.Inventory.LastRcvd, dbo.Inventory.VendorItemNum, 
                         dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.MSRP, dbo.Inventory.UDF3, dbo.Inventory.UDF4, dbo.Inventory.UDF5, dbo.Inventory.Brand, 
                         dbo.Employee.UserName AS EmpUserName, dbo.Employee.FirstName, dbo.Employee.LastName, dbo.ReceiptDetail.Tax AS RecDetTax, dbo.ReceiptDetail.InvGroupId AS RecDetInvGroupID, dbo.Inventory.SubCategoryId, 
                         dbo.Inventory.Size, dbo.Categories.Description AS CatgDesc, dbo.Customer.FirstName AS CustFirstName, dbo.Customer.LastName AS CustLastName, dbo.Customer.Email AS CustEmail, dbo.Customer.Phone AS CustPhone, 
                         dbo.Customer.Mobile AS CustMobile, dbo.Customer.Fax AS CustFax, dbo.Customer.CustomerDiscPerc AS CustDiscPerc, dbo.Customer.UDF1 AS CustUDF1, dbo.Customer.UDF2 AS CustUDF2, dbo.Customer.UDF3 AS CustUDF3, 
                         dbo.Customer.UDF4 AS CustUDF4, dbo.Customer.UDF6 AS CustUDF6, dbo.Customer.UDF7 AS CustUDF7, dbo.Customer.UDF8 AS CustUDF8, dbo.Customer.UDF5 AS CustUDF5, dbo.Customer.LastSaleDate AS CustLastSaleDate, 
                         dbo.Customer.CreateDate AS CustSince, dbo.ReceiptHeader.CompanyCode, dbo.ReceiptDetail.SaleDate, dbo.Customer.CustomerId AS CustID, dbo.Departments.Description AS Department, 
                         dbo.InvGroup.DisplayName AS StoreName, dbo.SubCategory.Description AS SubCategory, dbo.Vendor.Company AS Vendor, dbo.ReceiptHeader.Tax AS RecHeaderTax, dbo.ReceiptHeader.Total AS RecTotal, 
                         dbo.Inventory.isTaxable, dbo.Vendor.VendorAbvName, dbo.Inventory.InitialPrice, dbo.Inventory.isFlashItem, dbo.CompanyAddress.StoreNum AS WkstName, dbo.Inventory.Inactive, dbo.Customer.Company AS CustCompany, 
                         dbo.InvGroup.RegionName, dbo.ReceiptHeader.TotalRecQty, dbo.ReceiptHeader.ReceiptDiscAmt, dbo.ReceiptDetail.Description AS RecDesc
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
                         dbo.ReceiptHeader.ReceiptDiscAmt, dbo.ReceiptDetail.Description")]
        public string db2018_05_23_viewSales {
            get {
                return ((string)(this["db2018_05_23_viewSales"]));
            }
            set {
                this["db2018_05_23_viewSales"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"ALTER VIEW [dbo].[InvView]
WITH SCHEMABINDING 
AS
SELECT DISTINCT 
                         dbo.InvStoreQuantity.ID, dbo.InvStoreQuantity.InvGroupId, Inventory.ItemNum, Inventory.CompanyCode, Inventory.Sku, Inventory.CategoryCode, Inventory.VendorCode, Inventory.Description, Inventory.Description2, 
                         Inventory.Description3, Inventory.Description4, Inventory.Cost, Inventory.Price, Inventory.Inactive AS InvInactive, Inventory.VendorItemNum, Inventory.Size, Inventory.Attribute, Inventory.Attribute2, Inventory.UDF1, 
                         Inventory.UDF2, Inventory.UDF3, Inventory.UDF4, Inventory.UDF5, Inventory.Brand, dbo.InvGroup.DisplayName, dbo.InvStoreQuantity.LocationOHQty, dbo.InvStoreQuantity.Min, dbo.InvStoreQuantity.Max, 
                         dbo.InvStoreQuantity.DemoQty, dbo.InvStoreQuantity.PhysCount, dbo.InvStoreQuantity.OnOrderQty, dbo.InvStoreQuantity.ComTransferQty, dbo.InvStoreQuantity.TempQty, dbo.InvStoreQuantity.LastRcvdQty, 
                         dbo.InvStoreQuantity.DefectiveQty, dbo.InvStoreQuantity.RsvdQty, Inventory.InitialPrice, Inventory.PriceLevel1, Inventory.PriceLevel2, Inventory.PriceLevel3, Inventory.PriceLevel4, Inventory.PriceLevel5, 
                         dbo.InvStoreQuantity.StorePrice, dbo.InvStoreQuantity.LastRcvd, dbo.InvStoreQuantity.LastSold, dbo.InvGroup.RegionName, dbo.Departments.Description AS Department, dbo.Vendor.Company AS Vendor, 
                         dbo.Vendor.VendorAbvName, AVG(Inventory.AvgCost) AS AvgCost, dbo.Categories.Description AS Category, dbo.SubCategory.Description AS SubCategory, dbo.SubCategory.Id AS SubCategoryId, Inventory.isWebItem, 
                         Inventory.isWebOnly, dbo.InvStoreQuantity.Inactive AS QuantityInactive, dbo.Departments.Inactive AS DeptInactive, dbo.Categories.Inactive AS CatgInactive, dbo.Vendor.Inactive AS VendInactive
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
                         dbo.SubCategory.Description, dbo.SubCategory.Id, Inventory.isWebItem, Inventory.isWebOnly, dbo.InvStoreQuantity.Inactive, dbo.Departments.Inactive, dbo.Categories.Inactive, dbo.Vendor.Inactive")]
        public string db2018_07_16_viewInventory {
            get {
                return ((string)(this["db2018_07_16_viewInventory"]));
            }
            set {
                this["db2018_07_16_viewInventory"] = value;
            }
        }
    }
}
