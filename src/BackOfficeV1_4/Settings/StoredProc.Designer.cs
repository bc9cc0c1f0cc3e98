namespace BackOfficeV1_4.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class StoredProc : global::System.Configuration.ApplicationSettingsBase {
        
        public static StoredProc Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] PROCEDURE [dbo].[procNextIdGet]\r\n\t-- Add the parameters for the stored procedure here\r\n\t@pName nvarchar(50) = null, \r\n\t@pOutput bigint OUTPUT\r\nAS\r\nBEGIN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets from\r\n\t-- interfering with SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements for procedure here\r\n\tDECLARE @newId bigint\r\n\tDECLARE @name nvarchar(50) = @pName\r\n\tSELECT @newId = NextId FROM NextId WHERE Name = @name;\r\n\tIF @newId IS NULL\r\n\tSELECT @name = 'GLOBAL'\r\n\tIF @newId IS NULL\r\n\tSELECT @newId = NextId FROM NextId WHERE Name = @name;\r\n\tBEGIN TRAN\r\n\tUPDATE NextId SET NextId = NextId + 1 WHERE Name = @name;\r\n\tSELECT @newId = NextId - 1 FROM NextId WHERE Name = @name;\r\n\tCOMMIT\r\n\tSELECT @pOutput = @newId\r\nEND")]
        public string procNextIdGet {
            get {
                return ((string)(this["procNextIdGet"]));
            }
            set {
                this["procNextIdGet"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] PROCEDURE procInvGroupLocationId \r\n\t-- Add the parameters for the sto" +
            "red procedure here\r\n\t@pInvGroupId bigint = 0, \r\n\t@pOutput nchar(10) OUTPUT\r\nAS\r\nB" +
            "EGIN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets from\r\n\t-- interferin" +
            "g with SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements for proce" +
            "dure here\r\n\tDECLARE @pLocationId nchar(10)\r\n\tSELECT TOP 1 @pLocationId = LocationId" +
            " FROM CompanyAddress WHERE InvGroupId = @pInvGroupId;\r\n\tSELECT @pOutput = @pLocatio" +
            "nId\r\nEND")]
        public string procInvGroupLocationId {
            get {
                return ((string)(this["procInvGroupLocationId"]));
            }
            set {
                this["procInvGroupLocationId"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] PROCEDURE procUniqueKey \r\n\t-- Add the parameters for the stored pr" +
            "ocedure here\r\n\t@pReturnKey nvarchar(30) OUTPUT \r\nAS\r\nBEGIN\r\n\t-- SET NOCOUNT ON a" +
            "dded to prevent extra result sets from\r\n\t-- interfering with SELECT statements.\r" +
            "\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements for procedure here\r\n\tDECLARE @pUniqu" +
            "eKey nvarchar(30)\r\n\tSELECT @pUniqueKey = CAST(ABS(CAST(CAST(NEWID() AS VARBINARY) A" +
            "S INT)) AS nvarchar(30))\r\n\tSELECT @pReturnKey = @pUniqueKey\r\nEND")]
        public string procUniqueKey {
            get {
                return ((string)(this["procUniqueKey"]));
            }
            set {
                this["procUniqueKey"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] PROCEDURE procInvQtyAuditCreate \r\n\t-- Add the parameters for the stored" +
            " procedure here\r\n\t@pInvQtyId bigint = 0,\r\n\t@pValueOld bigint = 0,\r\n\t@pValueDel" +
            "ta bigint = 0,\r\n\t@pModBy bigint = null,\r\n\t@pCompany bigint = 0,\r\n\t@pSource nvar" +
            "char(50),\r\n\t@progName nvarchar(30),\r\n\t@pDocNum nvarchar(100),\r\n\t@pLocationId nc" +
            "har(10)\r\nAS\r\nBEGIN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets from\r\n\t" +
            "-- interfering with SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statemen" +
            "ts for procedure here\r\n\tDECLARE @id bigint\r\n\tDECLARE @createPoint nvarchar(20)\r\n\tSE" +
            "LECT @createPoint = \'Stored Proc\'\r\n\tDECLARE @pUniqueKey nvarchar(30)\r\n\tEXECUTE dbo" +
            ".procUniqueKey @pReturnKey = @pUniqueKey OUTPUT\r\n\tEXECUTE dbo.procNextIdGet @pName " +
            "= \'invqtyaudit\', @pOutput = @id OUTPUT\r\n\tINSERT INTO InvQtyAudit\r\n\tVALUES (@id, @p" +
            "InvQtyId, @pValueOld, @pValueDelta, @pModBy, GetDate(), @pCompany, 0, @pSource, 0, Get" +
            "Date(), @progName, @pDocNum, @pLocationId, @createPoint, @pUniqueKey, GetDate());\r\nEN" +
            "D")]
        public string procInvQtyAuditCreate {
            get {
                return ((string)(this["procInvQtyAuditCreate"]));
            }
            set {
                this["procInvQtyAuditCreate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] PROCEDURE procInvStoreQtyCreate \r\n\t-- Add the parameters for the stored" +
            " procedure here\r\n\t@pCompanyId bigint = 0,\r\n\t@pItemNum bigint = 0, \r\n\t@pInvGroupId" +
            " bigint = 0,\r\n\t@pLocationId nchar(10) = \'\',\r\n\t@pReturn bigint OUTPUT\r\nAS\r\nBEGIN\r" +
            "\n\t-- SET NOCOUNT ON added to prevent extra result sets from\r\n\t-- interfering with S" +
            "ELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements for procedure here" +
            "\r\n\tDECLARE @id bigint\r\n\tEXECUTE dbo.procNextIdGet @pName = \'invstorequantity\', @pOutpu" +
            "t = @id OUTPUT\r\n\tINSERT INTO InvStoreQuantity (Id, CompanyCode, CreateDate, ModifyD" +
            "ate, Inactive, ItemNum, InvGroupId, LocationOHQty, LocationId)\r\n\tVALUES (@id, @pComp" +
            "anyId, GetDate(), GetDate(), 0, @pItemNum, @pInvGroupId, 0, @pLocationId);\r\n\tSELECT @p" +
            "Return = @id\r\nEND")]
        public string procInvStoreQtyCreate {
            get {
                return ((string)(this["procInvStoreQtyCreate"]));
            }
            set {
                this["procInvStoreQtyCreate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] PROCEDURE [dbo].[procInvStoreQtyOnHandUpdate] \r\n\t-- Add the paramete" +
            "rs for the stored procedure here\r\n\t@pCompanyCode bigint = 0,\r\n\t@pValueChange bigi" +
            "nt = 0,\r\n\t@pItemN bigint = null,\r\n\t@pInvGroup bigint = null,\r\n\t@locId nchar(10) =" +
            " \'\',\r\n\t@pUserId bigint = null,\r\n\t@source nvarchar(50) = \'\',\r\n\t@pProgName nvarch" +
            "ar(30) = \'\',\r\n\t@docNum nvarchar(100) = \'\'\r\nAS\r\nBEGIN\r\n\t-- SET NOCOUNT ON added" +
            " to prevent extra result sets from\r\n\t-- interfering with SELECT statements.\r\n\tSET" +
            " NOCOUNT ON;\r\n\r\n    -- Insert statements for procedure here\r\n\tDECLARE @invQtyId big" +
            "int\r\n\tDECLARE @pOnHand bigint\r\n\tSELECT @invQtyId = Id, @pOnHand = LocationOHQty FRO" +
            "M InvStoreQuantity WHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tIF @invQty" +
            "Id IS NULL\r\n\tBEGIN\r\n\t\tDECLARE @pLocationId nchar(10)\r\n\t\tEXECUTE dbo.procInvGroupLoca" +
            "tionId @pInvGroupId = @pInvGroup, @pOutput = @pLocationId OUTPUT\r\n\t\tEXECUTE dbo.pro" +
            "cInvStoreQtyCreate @pCompanyId = @pCompanyCode, @pItemNum = @pItemN, @pInvGroupId= @p" +
            "InvGroup, @pReturn = @invQtyId OUTPUT\r\n\t\tSELECT @pOnHand = 0\r\n\tEND\r\n\tEXECUTE dbo.pr" +
            "ocInvQtyAuditCreate @pInvQtyId = @invQtyId, @pValueOld = @pOnHand, @pValueDelta = @pV" +
            "alueChange, @pModBy = @pUserId, \r\n\t\t@pCompany = @pCompanyCode, @pSource = @source," +
            " @progName = @pProgName, @pDocNum = @docNum, @pLocationId = @locId\r\n\tDECLARE @value" +
            "New bigint\r\n\tSELECT @valueNew = @pOnHand + @pValueChange;\r\n\tIF @source LIKE \'%Receive" +
            "%\'\r\n\tBEGIN\r\n\t\tUPDATE InvStoreQuantity \r\n\t\tSET LocationOHQty = @valueNew, LastRcv" +
            "d = GetDate(), LastRcvdQty = @pValueChange, ModifyDate = GetDate() \r\n\t\tWHERE ItemNum" +
            " = @pItemN AND InvGroupId = @pInvGroup;\r\n\tEND\r\n\tELSE IF @source LIKE \'%Receiving%" +
            "\'\r\n\tBEGIN\r\n\t\tUPDATE InvStoreQuantity \r\n\t\tSET LocationOHQty = @valueNew, LastRcvd" +
            " = GetDate(), LastRcvdQty = @pValueChange, ModifyDate = GetDate() \r\n\t\tWHERE ItemNum =" +
            " @pItemN AND InvGroupId = @pInvGroup;\r\n\tEND\r\n\tELSE IF @source = \'POS Sales\'\r\n\tBEG" +
            "IN\r\n\t\tUPDATE InvStoreQuantity\r\n\t\tSET LocationOHQty = @valueNew, LastSold = GetDate" +
            "(), ModifyDate = GetDate() \r\n\t\tWHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r" +
            "\n\tEND\r\n\tELSE \r\n\tBEGIN\r\n\t\tUPDATE InvStoreQuantity SET LocationOHQty = @valueNew, Mo" +
            "difyDate = GetDate() WHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tEND\r\nEND\r" +
            "\n")]
        public string procInvStoreQtyOnHandUpdate {
            get {
                return ((string)(this["procInvStoreQtyOnHandUpdate"]));
            }
            set {
                this["procInvStoreQtyOnHandUpdate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] PROCEDURE procInvStoreQtySetFieldM\r\n\t-- Add the parameters for the st" +
            "ored procedure here\r\n\t@pCompanyCode bigint = 0,\r\n\t@pFieldChanges nvarchar(3000) = " +
            "\'\',\r\n\t@pItemN bigint = null,\r\n\t@pInvGroup bigint = null\r\nAS\r\nBEGIN\r\n\t-- SET NO" +
            "COUNT ON added to prevent extra result sets from\r\n\t-- interfering with SELECT state" +
            "ments.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements for procedure here\r\n\tDECLARE @i" +
            "nvQtyId bigint\r\n\tDECLARE @pOnHand bigint\r\n\tSELECT @invQtyId = Id, @pOnHand = Locatio" +
            "nOHQty FROM InvStoreQuantity WHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tI" +
            "F @invQtyId IS NULL\r\n\tBEGIN\r\n\t\tDECLARE @pLocationId nchar(10)\r\n\t\tEXECUTE dbo.procInvGr" +
            "oupLocationId @pInvGroupId = @pInvGroup, @pOutput = @pLocationId OUTPUT\r\n\t\tEXECUTE d" +
            "bo.procInvStoreQtyCreate @pCompanyId = @pCompanyCode, @pItemNum = @pItemN, @pInvGroupI" +
            "d= @pInvGroup, @pReturn = @invQtyId OUTPUT\r\n\t\tSELECT @pOnHand = 0\r\n\tEND\r\n\tDECLARE @" +
            "sql nvarchar(4000);\r\n\tDECLARE @itemNum nvarchar(50);\r\n\tSELECT @itemNum = CAST(@pItem" +
            "N AS nvarchar(50));\r\n\tDECLARE @invGroup nvarchar(50);\r\n\tSELECT @invGroup = CAST(@pInv" +
            "Group AS nvarchar(50));\r\n\tSET @sql = N\'UPDATE InvStoreQuantity SET \' + @pFieldChanges " +
            "+ \'ModifyDate = GetDate() WHERE ItemNum = \' + @itemNum + \' AND InvGroupId = \' + @invGr" +
            "oup;\r\n\tEXEC sp_executesql @sql;\r\nEND")]
        public string procInvStoreQtySetFieldM {
            get {
                return ((string)(this["procInvStoreQtySetFieldM"]));
            }
            set {
                this["procInvStoreQtySetFieldM"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] PROCEDURE procInvStoreQtySetFieldM\r\n\t-- Add the parameters for the st" +
            "ored procedure here\r\n\t@pCompanyCode bigint = 0,\r\n\t@pFieldChanges nvarchar(3000) = " +
            "\'\',\r\n\t@pItemN bigint = null,\r\n\t@pInvGroup bigint = null\r\nAS\r\nBEGIN\r\n\t-- SET NO" +
            "COUNT ON added to prevent extra result sets from\r\n\t-- interfering with SELECT state" +
            "ments.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements for procedure here\r\n\tDECLARE @i" +
            "nvQtyId bigint\r\n\tDECLARE @pOnHand bigint\r\n\tSELECT @invQtyId = Id, @pOnHand = Locatio" +
            "nOHQty FROM InvStoreQuantity WHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tI" +
            "F @invQtyId IS NULL\r\n\tBEGIN\r\n\t\tDECLARE @pLocationId nchar(10)\r\n\t\tEXECUTE dbo.procInvGr" +
            "oupLocationId @pInvGroupId = @pInvGroup, @pOutput = @pLocationId OUTPUT\r\n\t\tEXECUTE d" +
            "bo.procInvStoreQtyCreate @pCompanyId = @pCompanyCode, @pItemNum = @pItemN, @pInvGroupI" +
            "d= @pInvGroup, @pReturn = @invQtyId OUTPUT\r\n\t\tSELECT @pOnHand = 0\r\n\tEND\r\n\tDECLARE @" +
            "sql nvarchar(4000);\r\n\tDECLARE @itemNum nvarchar(50);\r\n\tSELECT @itemNum = CAST(@pItem" +
            "N AS nvarchar(50));\r\n\tDECLARE @invGroup nvarchar(50);\r\n\tSELECT @invGroup = CAST(@pInv" +
            "Group AS nvarchar(50));\r\n\tSET @sql = N\'UPDATE InvStoreQuantity SET \' + @pFieldChanges " +
            "+ \'ModifyDate = GetDate() WHERE ItemNum = \' + @itemNum + \' AND InvGroupId = \' + @invGr" +
            "oup;\r\n\tEXEC sp_executesql @sql;\r\nEND\r\nGO\r\n")]
        public string procInvStoreQtySetFieldM_Update {
            get {
                return ((string)(this["procInvStoreQtySetFieldM_Update"]));
            }
            set {
                this["procInvStoreQtySetFieldM_Update"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[Sales]\r\nWITH SCHEMABINDING \r\nAS\r\nSELECT DISTINCT \r\n" +
            "                         dbo.ReceiptDetail.ID, dbo.ReceiptHeader.LocationId AS RecHeaderLocationID, dbo.ReceiptHeader.ReceiptNum, dbo.ReceiptHeader.ReceiptType, dbo.ReceiptHeader.ReceiptDateTime, dbo.ReceiptHeader.CustomerCode, \r\n" +
            "                         dbo.ReceiptHeader.CreateDate, dbo.ReceiptHeader.Notes1, dbo.ReceiptHeader.Notes2, dbo.ReceiptHeader.Notes3, dbo.ReceiptHeader.Notes4, dbo.ReceiptHeader.NotesLong, dbo.ReceiptHeader.ReferalTypeId, \r\n" +
            "                         dbo.ReceiptHeader.ReferalName, dbo.ReceiptDetail.Barcode, dbo.ReceiptDetail.Quantity AS RecQty, dbo.ReceiptDetail.Cost AS RecCost, dbo.ReceiptDetail.Price AS RecPrice, dbo.ReceiptDetail.OrigPrice AS RecOrigPrice, \r\n" +
            "                         dbo.ReceiptDetail.ExtPrice AS RecExtPrice, dbo.ReceiptDetail.ItemNum AS RecItemNum, dbo.ReceiptDetail.DiscPerc AS RecDiscPerc, dbo.Inventory.ItemNum AS InvItemNum, dbo.Inventory.CompanyCode AS InvCompCode, \r\n" +
            "                         dbo.Inventory.Sku, dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Description4, \r\n" +
            "                         dbo.Inventory.Cost AS InvCost, dbo.Inventory.LastCost, dbo.Inventory.AvgCost, dbo.Inventory.Price AS InvPrice, dbo.Inventory.Margin, dbo.Inventory.LastSold, dbo.Inventory.LastRcvd, dbo.Inventory.VendorItemNum, \r\n" +
            "                         dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.MSRP, dbo.Inventory.UDF3, dbo.Inventory.UDF4, dbo.Inventory.UDF5, dbo.Inventory.Brand, \r\n" +
            "                         dbo.Employee.UserName AS EmpUserName, dbo.Employee.FirstName, dbo.Employee.LastName, dbo.ReceiptDetail.Tax AS RecDetTax, dbo.ReceiptDetail.InvGroupId AS RecDetInvGroupID, dbo.Inventory.SubCategoryId, \r\n" +
            "                         dbo.Inventory.Size, dbo.Categories.Description AS CatgDesc, dbo.Customer.FirstName AS CustFirstName, dbo.Customer.LastName AS CustLastName, dbo.Customer.Email AS CustEmail, dbo.Customer.Phone AS CustPhone, \r\n" +
            "                         dbo.Customer.Mobile AS CustMobile, dbo.Customer.Fax AS CustFax, dbo.Customer.CustomerDiscPerc AS CustDiscPerc, dbo.Customer.UDF1 AS CustUDF1, dbo.Customer.UDF2 AS CustUDF2, dbo.Customer.UDF3 AS CustUDF3, \r\n" +
            "                         dbo.Customer.UDF4 AS CustUDF4, dbo.Customer.UDF6 AS CustUDF6, dbo.Customer.UDF7 AS CustUDF7, dbo.Customer.UDF8 AS CustUDF8, dbo.Customer.UDF5 AS CustUDF5, dbo.Customer.LastSaleDate AS CustLastSaleDate, \r\n" +
            "                         dbo.Customer.CreateDate AS CustSince, dbo.ReceiptHeader.CompanyCode, dbo.ReceiptDetail.SaleDate, dbo.Customer.CustomerId AS CustID, dbo.Departments.Description AS Department, \r\n" +
            "                         dbo.InvGroup.DisplayName AS StoreName, dbo.SubCategory.Description AS SubCategory, dbo.Vendor.Company AS Vendor, dbo.ReceiptHeader.Tax AS RecHeaderTax, dbo.ReceiptHeader.Total AS RecTotal, \r\n" +
            "                         dbo.Inventory.isTaxable, dbo.Vendor.VendorAbvName, dbo.Inventory.InitialPrice, dbo.Inventory.isFlashItem, dbo.CompanyAddress.StoreNum AS WkstName, dbo.Inventory.Inactive, dbo.Customer.Company AS CustCompany, \r\n" +
            "                         dbo.InvGroup.RegionName, dbo.ReceiptHeader.TotalRecQty, dbo.ReceiptHeader.ReceiptDiscAmt, dbo.ReceiptDetail.Description AS RecDesc\r\n" +
            "FROM            dbo.SubCategory RIGHT OUTER JOIN\r\n" +
            "                         dbo.InvGroup INNER JOIN\r\n" +
            "                         dbo.CompanyAddress INNER JOIN\r\n" +
            "                         dbo.ReceiptHeader INNER JOIN\r\n" +
            "                         dbo.ReceiptDetail ON dbo.ReceiptHeader.LocationId = dbo.ReceiptDetail.LocationId AND dbo.ReceiptHeader.ReceiptNum = dbo.ReceiptDetail.ReceiptNum INNER JOIN\r\n" +
            "                         dbo.Inventory ON dbo.Inventory.ItemNum = dbo.ReceiptDetail.ItemNum ON dbo.ReceiptHeader.LocationId = dbo.CompanyAddress.LocationId INNER JOIN\r\n" +
            "                         dbo.Employee ON dbo.ReceiptHeader.CreatedBy = dbo.Employee.EmployeeId INNER JOIN\r\n" +
            "                         dbo.Vendor ON dbo.Vendor.VendorCode = dbo.Inventory.VendorCode ON dbo.InvGroup.InvGroupId = dbo.CompanyAddress.InvGroupId ON dbo.SubCategory.Id = dbo.Inventory.SubCategoryId LEFT OUTER JOIN\r\n" +
            "                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode LEFT OUTER JOIN\r\n" +
            "                         dbo.Departments ON dbo.Inventory.DepartmentCode = dbo.Departments.DepartmentCode LEFT OUTER JOIN\r\n" +
            "                         dbo.Customer ON dbo.ReceiptHeader.CustomerCode = dbo.Customer.CustomerCode\r\n" +
            "GROUP BY dbo.ReceiptDetail.ID, dbo.ReceiptHeader.LocationId, dbo.ReceiptHeader.ReceiptNum, dbo.ReceiptHeader.ReceiptType, dbo.ReceiptHeader.ReceiptDateTime, dbo.ReceiptHeader.CustomerCode, dbo.ReceiptHeader.CreateDate, \r\n" +
            "                         dbo.ReceiptHeader.Notes1, dbo.ReceiptHeader.Notes2, dbo.ReceiptHeader.Notes3, dbo.ReceiptHeader.Notes4, dbo.ReceiptHeader.NotesLong, dbo.ReceiptHeader.ReferalTypeId, dbo.ReceiptHeader.ReferalName, \r\n" +
            "                         dbo.ReceiptDetail.Barcode, dbo.ReceiptDetail.Quantity, dbo.ReceiptDetail.Cost, dbo.ReceiptDetail.Price, dbo.ReceiptDetail.OrigPrice, dbo.ReceiptDetail.ExtPrice, dbo.ReceiptDetail.ItemNum, dbo.ReceiptDetail.DiscPerc, \r\n" +
            "                         dbo.Inventory.ItemNum, dbo.Inventory.CompanyCode, dbo.Inventory.Sku, dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, \r\n" +
            "                         dbo.Inventory.Description4, dbo.Inventory.Cost, dbo.Inventory.LastCost, dbo.Inventory.AvgCost, dbo.Inventory.Price, dbo.Inventory.Margin, dbo.Inventory.LastSold, dbo.Inventory.LastRcvd, dbo.Inventory.VendorItemNum, \r\n" +
            "                         dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.MSRP, dbo.Inventory.UDF3, dbo.Inventory.UDF4, dbo.Inventory.UDF5, dbo.Inventory.Brand, dbo.Employee.UserName, \r\n" +
            "                         dbo.Employee.FirstName, dbo.Employee.LastName, dbo.ReceiptDetail.Tax, dbo.ReceiptDetail.InvGroupId, dbo.Inventory.SubCategoryId, dbo.Inventory.Size, dbo.Categories.Description, dbo.Customer.FirstName, \r\n" +
            "                         dbo.Customer.LastName, dbo.Customer.Email, dbo.Customer.Phone, dbo.Customer.Mobile, dbo.Customer.Fax, dbo.Customer.CustomerDiscPerc, dbo.Customer.UDF1, dbo.Customer.UDF2, dbo.Customer.UDF3, \r\n" +
            "                         dbo.Customer.UDF4, dbo.Customer.UDF6, dbo.Customer.UDF7, dbo.Customer.UDF8, dbo.Customer.UDF5, dbo.Customer.LastSaleDate, dbo.Customer.CreateDate, dbo.ReceiptHeader.CompanyCode, dbo.ReceiptDetail.SaleDate, \r\n" +
            "                         dbo.Customer.CustomerId, dbo.Departments.Description, dbo.InvGroup.DisplayName, dbo.SubCategory.Description, dbo.Vendor.Company, dbo.ReceiptHeader.Tax, dbo.ReceiptHeader.Total, dbo.Vendor.VendorAbvName, \r\n" +
            "                         dbo.Inventory.InitialPrice, dbo.CompanyAddress.StoreNum, dbo.Customer.Company, dbo.InvGroup.RegionName, dbo.Inventory.isFlashItem, dbo.Inventory.Inactive, dbo.Inventory.isTaxable, dbo.ReceiptHeader.TotalRecQty, \r\n" +
            "                         dbo.ReceiptHeader.ReceiptDiscAmt, dbo.ReceiptDetail.Description")]
        public string viewSales {
            get {
                return ((string)(this["viewSales"]));
            }
            set {
                this["viewSales"] = value;
            }
        }
    }
}
