namespace BackOfficeV1_4.Settings {
    
    
    internal sealed partial class StoredProc : global::System.Configuration.ApplicationSettingsBase {
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[ServiceOrderSummaryView]\r\nAS\r\nSELECT        dbo.ServiceTender.Id, dbo.Se" +
            "rviceTender.CompanyCode, dbo.ServiceTender.TenderId, dbo.ServiceTender.TenderType" +
            ", dbo.ServiceTender.Amount, dbo.ServiceTender.OfflineCardType, dbo.ServiceHeader." +
            "ServiceNum, \r\n                         dbo.ServiceHeader.StartDate, dbo.ServiceHeader.Co" +
            "mpleteDate, dbo.ServiceHeader.isComplete, dbo.ServiceHeader.SubTotalEstimate, dbo" +
            ".ServiceHeader.SubTotalActual, dbo.ServiceHeader.TaxEstimate, \r\n                         d" +
            "bo.ServiceHeader.TaxActual, dbo.ServiceHeader.TotalEstimate, dbo.ServiceHeader.To" +
            "talActual, dbo.ServiceHeader.TechnicianCode, dbo.ServiceHeader.EstCompleteDate, d" +
            "bo.ServiceHeader.PriorityLevel, \r\n                         dbo.ServiceHeader.ReceiptDi" +
            "scAmt, dbo.InvGroup.DisplayName, dbo.InvGroup.InvGroupId, dbo.ReceiptCharge.CardTy" +
            "pe, dbo.ServiceTender.TimeStamp, dbo.Customer.CustomerCode, dbo.Customer.Customer" +
            "Id, \r\n                         dbo.Customer.FirstName AS CustFName, dbo.Customer.LastN" +
            "ame AS CustLName, dbo.CompanyAddress.StoreNum, dbo.CompanyAddress.LocationId, dbo." +
            "ServiceHeader.Status, dbo.ServiceHeader.StatusModifyDate, \r\n                         dbo.E" +
            "mployee.EmployeeId, dbo.Employee.FirstName AS EmpFName, dbo.Employee.LastName AS E" +
            "mpLName\r\nFROM            dbo.ServiceTender INNER JOIN\r\n                         db" +
            "o.ServiceHeader ON dbo.ServiceTender.ServiceHeaderId = dbo.ServiceHeader.Id INNER " +
            "JOIN\r\n                         dbo.CompanyAddress ON dbo.ServiceHeader.LocationId =" +
            " dbo.CompanyAddress.LocationId INNER JOIN\r\n                         dbo.InvGroup ON d" +
            "bo.CompanyAddress.InvGroupId = dbo.InvGroup.InvGroupId INNER JOIN\r\n               " +
            "          dbo.Employee ON dbo.ServiceHeader.EmployeeId = dbo.Employee.EmployeeId LE" +
            "FT OUTER JOIN\r\n                         dbo.Customer ON dbo.ServiceHeader.CustomerCod" +
            "e = dbo.Customer.CustomerCode LEFT OUTER JOIN\r\n                         dbo.ReceiptChar" +
            "ge ON dbo.ServiceTender.Id = dbo.ReceiptCharge.ServiceTenderId")]
        public string viewServiceOrderSummary_Alter {
            get {
                return ((string)(this["viewServiceOrderSummary_Alter"]));
            }
            set {
                this["viewServiceOrderSummary_Alter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[BarcodesView]\r\nAS\r\nSELECT        dbo.Barcodes.ID, dbo.Barcodes.Ba" +
            "rcode, dbo.Barcodes.ItemNum, dbo.Barcodes.CompanyCode, dbo.Barcodes.ModifyDate, d" +
            "bo.Barcodes.CreateDate, dbo.Barcodes.Inactive, dbo.Inventory.Sku, dbo.Inventory.V" +
            "endorCode, \r\n                         dbo.Vendor.Company AS Vendor\r\nFROM            dbo." +
            "Barcodes INNER JOIN\r\n                         dbo.Inventory ON dbo.Barcodes.ItemNum =" +
            " dbo.Inventory.ItemNum INNER JOIN\r\n                         dbo.Vendor ON dbo.Invento" +
            "ry.VendorCode = dbo.Vendor.VendorCode\r\n")]
        public string viewBarcode {
            get {
                return ((string)(this["viewBarcode"]));
            }
            set {
                this["viewBarcode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[BarcodesView]\r\nAS\r\nSELECT        dbo.Barcodes.ID, dbo.Barcodes.Ba" +
            "rcode, dbo.Barcodes.ItemNum, dbo.Barcodes.CompanyCode, dbo.Barcodes.ModifyDate, d" +
            "bo.Barcodes.CreateDate, dbo.Barcodes.Inactive AS BarcodeInactive, dbo.Inventory.S" +
            "ku, \r\n                         dbo.Inventory.VendorCode, dbo.Vendor.Company AS Vendo" +
            "r, dbo.Inventory.Inactive AS InvInactive, dbo.Inventory.Description, dbo.Inventory" +
            ".Description2\r\nFROM            dbo.Barcodes INNER JOIN\r\n                         dbo" +
            ".Inventory ON dbo.Barcodes.ItemNum = dbo.Inventory.ItemNum INNER JOIN\r\n               " +
            "          dbo.Vendor ON dbo.Inventory.VendorCode = dbo.Vendor.VendorCode\r\n")]
        public string viewBarcode_Alter {
            get {
                return ((string)(this["viewBarcode_Alter"]));
            }
            set {
                this["viewBarcode_Alter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[CashDrawerAuditsView]\r\nAS\r\nSELECT        dbo.CashDrawerAudit.Id, db" +
            "o.CashDrawerAudit.CompanyCode, dbo.CashDrawerAudit.TimeStamp, dbo.CashDrawerAudit." +
            "EmployeeId, dbo.CompanyAddress.StoreNum, dbo.InvGroup.DisplayName, dbo.Employee.Us" +
            "erName\r\nFROM            dbo.CashDrawerAudit INNER JOIN\r\n                         " +
            "dbo.Employee ON dbo.CashDrawerAudit.EmployeeId = dbo.Employee.EmployeeId INNER JOIN" +
            "\r\n                         dbo.CompanyAddress ON dbo.CashDrawerAudit.LocationId = d" +
            "bo.CompanyAddress.LocationId INNER JOIN\r\n                         dbo.InvGroup ON dbo" +
            ".CompanyAddress.InvGroupId = dbo.InvGroup.InvGroupId\r\n")]
        public string viewCashDrawerAudit {
            get {
                return ((string)(this["viewCashDrawerAudit"]));
            }
            set {
                this["viewCashDrawerAudit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[CashDrawerAuditsView]
AS
SELECT        dbo.CashDrawerAudit.Id, dbo.CashDrawerAudit.CompanyCode, dbo.CashDrawerAudit.TimeStamp, dbo.CashDrawerAudit.EmployeeId, dbo.CompanyAddress.StoreNum, dbo.InvGroup.DisplayName, dbo.Employee.UserName, 
                         dbo.InvGroup.InvGroupId
FROM            dbo.CashDrawerAudit INNER JOIN
                         dbo.Employee ON dbo.CashDrawerAudit.EmployeeId = dbo.Employee.EmployeeId INNER JOIN
                         dbo.CompanyAddress ON dbo.CashDrawerAudit.LocationId = dbo.CompanyAddress.LocationId INNER JOIN
                         dbo.InvGroup ON dbo.CompanyAddress.InvGroupId = dbo.InvGroup.InvGroupId
")]
        public string viewCashDrawerAudit_Alter {
            get {
                return ((string)(this["viewCashDrawerAudit_Alter"]));
            }
            set {
                this["viewCashDrawerAudit_Alter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[InvChangeHistoryView]
AS
SELECT        dbo.InvChangeHistory.Id, dbo.InvChangeHistory.CompanyCode, dbo.InvChangeHistory.ItemNum, dbo.InvChangeHistory.FieldName, dbo.InvChangeHistory.OldValue, dbo.InvChangeHistory.NewValue, 
                         dbo.InvChangeHistory.EmployeeId, dbo.InvChangeHistory.TimeStamp, dbo.InvChangeHistory.ModifyDate, dbo.Inventory.Sku, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, 
                         dbo.Inventory.Description4, dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.UDF4, dbo.Inventory.UDF5, 
                         dbo.viewInvFilters.Department, dbo.viewInvFilters.DepartmentCode, dbo.viewInvFilters.Category, dbo.viewInvFilters.CategoryCode, dbo.viewInvFilters.SubCategory, dbo.viewInvFilters.SubCategoryId, dbo.Employee.UserName, 
                         dbo.Employee.FirstName, dbo.Employee.LastName
FROM            dbo.InvChangeHistory INNER JOIN
                         dbo.Inventory ON dbo.InvChangeHistory.ItemNum = dbo.Inventory.ItemNum INNER JOIN
                         dbo.viewInvFilters ON dbo.Inventory.ItemNum = dbo.viewInvFilters.ItemNum INNER JOIN
                         dbo.Employee ON dbo.InvChangeHistory.EmployeeId = dbo.Employee.EmployeeId
")]
        public string viewInvChangeHistory {
            get {
                return ((string)(this["viewInvChangeHistory"]));
            }
            set {
                this["viewInvChangeHistory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[InvChangeHistoryView]
AS
SELECT        dbo.InvChangeHistory.Id, dbo.InvChangeHistory.CompanyCode, dbo.InvChangeHistory.ItemNum, dbo.InvChangeHistory.FieldName, dbo.InvChangeHistory.OldValue, dbo.InvChangeHistory.NewValue, 
                         dbo.InvChangeHistory.EmployeeId, dbo.InvChangeHistory.TimeStamp, dbo.InvChangeHistory.ModifyDate, dbo.Inventory.Sku, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, 
                         dbo.Inventory.Description4, dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.UDF4, dbo.Inventory.UDF5, 
                         dbo.viewInvFilters.Department, dbo.viewInvFilters.DepartmentCode, dbo.viewInvFilters.Category, dbo.viewInvFilters.CategoryCode, dbo.viewInvFilters.SubCategory, dbo.viewInvFilters.SubCategoryId, dbo.Employee.UserName, 
                         dbo.Employee.FirstName, dbo.Employee.LastName, dbo.Inventory.Cost, dbo.Inventory.LastSold, dbo.Inventory.LastRcvd, dbo.Inventory.LastCost
FROM            dbo.InvChangeHistory INNER JOIN
                         dbo.Inventory ON dbo.InvChangeHistory.ItemNum = dbo.Inventory.ItemNum INNER JOIN
                         dbo.viewInvFilters ON dbo.Inventory.ItemNum = dbo.viewInvFilters.ItemNum INNER JOIN
                         dbo.Employee ON dbo.InvChangeHistory.EmployeeId = dbo.Employee.EmployeeId
")]
        public string viewInvChangeHistory_Alter {
            get {
                return ((string)(this["viewInvChangeHistory_Alter"]));
            }
            set {
                this["viewInvChangeHistory_Alter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[CustomerWithAddressView]
AS
SELECT        dbo.Customer.CustomerCode, dbo.Customer.CustomerId, dbo.Customer.FirstName, dbo.Customer.LastName, dbo.Customer.AddressId, dbo.Customer.Email, dbo.Customer.Phone, dbo.Customer.Mobile, dbo.Customer.Fax, 
                         dbo.Customer.LastSaleDate, dbo.Customer.CreateDate, dbo.Customer.CreatedBy, dbo.Customer.ModifyDate, dbo.Customer.ModifiedBy, dbo.Customer.CustomerDiscPerc, dbo.Customer.CompanyCode, dbo.Customer.Notes, 
                         dbo.Customer.AllowOnAccount, dbo.Customer.OnAccountLimit, dbo.Customer.OnAccountBalance, dbo.Customer.LastARPayment, dbo.Customer.isGlobalDisc, dbo.Customer.isCatgDisc, dbo.Customer.GlobalDiscPerc, 
                         dbo.Customer.ResellerId, dbo.Customer.isTaxExempt, dbo.Customer.AccountNumber, dbo.Customer.StoreCredit, dbo.Customer.ExtId, dbo.Customer.WebId, dbo.Customer.WebGUID, dbo.Customer.isWebCustomer, 
                         dbo.Customer.UsePriceLevel, dbo.Customer.CustPriceLevel, dbo.Customer.Company, dbo.Customer.DisableCash, dbo.Customer.DisableCreditCard, dbo.Customer.DisableCheck, dbo.Customer.DisableGiftCard, 
                         dbo.Customer.TotalSales, dbo.Customer.TotalReturns, dbo.Customer.TotalReceipts, dbo.Customer.TotalSalesCount, dbo.Customer.TotalReturnsCount, dbo.Customer.TotalReceiptsCount, dbo.Customer.TotalItemsSold, 
                         dbo.Customer.TotalItemsReturned, dbo.Customer.TaxGroupId, dbo.Customer.ReferalTypeId, dbo.Customer.ReferalName, dbo.Customer.TrackDate1, dbo.Customer.TrackDate2, dbo.Customer.TrackDate3, 
                         dbo.Customer.TrackDate4, dbo.Customer.TrackDate5, dbo.Customer.UDF1, dbo.Customer.UDF2, dbo.Customer.UDF3, dbo.Customer.Occupation, dbo.Customer.Spouse, dbo.Customer.Children, dbo.Customer.Inactive, 
                         dbo.Customer.Loyaltyid, dbo.Customer.UDF4, dbo.Customer.UDF5, dbo.Customer.UDF6, dbo.Customer.UDF7, dbo.Customer.UDF8, dbo.Customer.TaxOverrideReceipt, dbo.Customer.BillingTerms, dbo.Customer.Stores, 
                         dbo.Addresses.Address1, dbo.Addresses.Address2, dbo.Addresses.City, dbo.Addresses.State, dbo.Addresses.Country, dbo.Addresses.Zip
FROM            dbo.Customer INNER JOIN
                         dbo.Addresses ON dbo.Customer.AddressId = dbo.Addresses.AddressId
")]
        public string viewCustomerWithAddress {
            get {
                return ((string)(this["viewCustomerWithAddress"]));
            }
            set {
                this["viewCustomerWithAddress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[CustomerWithAddressView]
AS
SELECT        dbo.Customer.CustomerCode, dbo.Customer.CustomerId, dbo.Customer.FirstName, dbo.Customer.LastName, dbo.Customer.AddressId, dbo.Customer.Email, dbo.Customer.Phone, dbo.Customer.Mobile, dbo.Customer.Fax, 
                         dbo.Customer.LastSaleDate, dbo.Customer.CreateDate, dbo.Customer.CreatedBy, dbo.Customer.ModifyDate, dbo.Customer.ModifiedBy, dbo.Customer.CustomerDiscPerc, dbo.Customer.CompanyCode, dbo.Customer.Notes, 
                         dbo.Customer.AllowOnAccount, dbo.Customer.OnAccountLimit, dbo.Customer.OnAccountBalance, dbo.Customer.LastARPayment, dbo.Customer.isGlobalDisc, dbo.Customer.isCatgDisc, dbo.Customer.GlobalDiscPerc, 
                         dbo.Customer.ResellerId, dbo.Customer.isTaxExempt, dbo.Customer.AccountNumber, dbo.Customer.StoreCredit, dbo.Customer.ExtId, dbo.Customer.WebId, dbo.Customer.WebGUID, dbo.Customer.isWebCustomer, 
                         dbo.Customer.UsePriceLevel, dbo.Customer.CustPriceLevel, dbo.Customer.Company, dbo.Customer.DisableCash, dbo.Customer.DisableCreditCard, dbo.Customer.DisableCheck, dbo.Customer.DisableGiftCard, 
                         dbo.Customer.TotalSales, dbo.Customer.TotalReturns, dbo.Customer.TotalReceipts, dbo.Customer.TotalSalesCount, dbo.Customer.TotalReturnsCount, dbo.Customer.TotalReceiptsCount, dbo.Customer.TotalItemsSold, 
                         dbo.Customer.TotalItemsReturned, dbo.Customer.TaxGroupId, dbo.Customer.ReferalTypeId, dbo.Customer.ReferalName, dbo.Customer.TrackDate1, dbo.Customer.TrackDate2, dbo.Customer.TrackDate3, 
                         dbo.Customer.TrackDate4, dbo.Customer.TrackDate5, dbo.Customer.UDF1, dbo.Customer.UDF2, dbo.Customer.UDF3, dbo.Customer.Occupation, dbo.Customer.Spouse, dbo.Customer.Children, dbo.Customer.Inactive, 
                         dbo.Customer.Loyaltyid, dbo.Customer.UDF4, dbo.Customer.UDF5, dbo.Customer.UDF6, dbo.Customer.UDF7, dbo.Customer.UDF8, dbo.Customer.TaxOverrideReceipt, dbo.Customer.BillingTerms, dbo.Customer.Stores, 
                         dbo.Addresses.Address1, dbo.Addresses.Address2, dbo.Addresses.City, dbo.Addresses.State, dbo.Addresses.Country, dbo.Addresses.Zip
FROM            dbo.Customer INNER JOIN
                         dbo.Addresses ON dbo.Customer.AddressId = dbo.Addresses.AddressId
")]
        public string viewCustomerWithAddress_Alter {
            get {
                return ((string)(this["viewCustomerWithAddress_Alter"]));
            }
            set {
                this["viewCustomerWithAddress_Alter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[WebOrderView]\r\nAS\r\nSELECT        dbo.WebOrderDetail.Id, dbo.WebOr" +
            "derHeader.CompanyCode, dbo.WebOrderHeader.OrderNumber, dbo.WebOrderHeader.isAssig" +
            "ned, dbo.WebOrderHeader.isShipped, dbo.WebOrderHeader.ShippedVia, \r\n                " +
            "         dbo.WebOrderHeader.ShippedOn, dbo.WebOrderHeader.SubTotal, dbo.WebOrderHeader" +
            ".Tax, dbo.WebOrderHeader.Total, dbo.WebOrderHeader.OrderDate, dbo.InvWebField.WebI" +
            "d, dbo.InvWebField.WebSku, \r\n                         dbo.InvWebField.WebDescription, " +
            "dbo.InvWebField.WebName, dbo.Customer.CustomerId, dbo.Customer.FirstName, dbo.Cust" +
            "omer.LastName, dbo.Customer.Phone, dbo.Customer.Email, dbo.WebOrderDetail.Quantity" +
            ", \r\n                         dbo.WebOrderDetail.ExtPrice, dbo.Inventory.Sku, dbo.Invento" +
            "ry.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Invent" +
            "ory.Description4, dbo.Inventory.Cost\r\nFROM            dbo.InvWebField INNER JOIN\r\n  " +
            "                       dbo.WebOrderDetail ON dbo.InvWebField.Id = dbo.WebOrderDetai" +
            "l.InvWebFieldId INNER JOIN\r\n                         dbo.WebOrderHeader ON dbo.WebOrderDe" +
            "tail.WebOrderHeaderId = dbo.WebOrderHeader.Id INNER JOIN\r\n                         dbo.C" +
            "ustomer ON dbo.WebOrderHeader.CustomerCode = dbo.Customer.CustomerCode INNER JOIN\r" +
            "\n                         dbo.Inventory ON dbo.InvWebField.Id = dbo.Inventory.InvWebField" +
            "Id AND dbo.WebOrderDetail.ItemNum = dbo.Inventory.ItemNum\r\n")]
        public string viewWebOrder_Create {
            get {
                return ((string)(this["viewWebOrder_Create"]));
            }
            set {
                this["viewWebOrder_Create"] = value;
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
        public string viewWebOrder_Alter {
            get {
                return ((string)(this["viewWebOrder_Alter"]));
            }
            set {
                this["viewWebOrder_Alter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] TABLE #x -- feel free to use a permanent table
(
  drop_script NVARCHAR(MAX),
  create_script NVARCHAR(MAX)
);
  
DECLARE @drop   NVARCHAR(MAX) = N'',
        @create NVARCHAR(MAX) = N'';

-- drop is easy, just build a simple concatenated list from sys.foreign_keys:
SELECT @drop += N'
ALTER TABLE ' + QUOTENAME(cs.name) + '.' + QUOTENAME(ct.name) 
    + ' DROP CONSTRAINT ' + QUOTENAME(fk.name) + ';'
FROM sys.foreign_keys AS fk
INNER JOIN sys.tables AS ct
  ON fk.parent_object_id = ct.[object_id]
INNER JOIN sys.schemas AS cs 
  ON ct.[schema_id] = cs.[schema_id];

INSERT #x(drop_script) SELECT @drop;



PRINT @drop;



EXEC sp_executesql @drop
-- clear out data etc. here

")]
        public string procDropFKs {
            get {
                return ((string)(this["procDropFKs"]));
            }
            set {
                this["procDropFKs"] = value;
            }
        }
    }
}
