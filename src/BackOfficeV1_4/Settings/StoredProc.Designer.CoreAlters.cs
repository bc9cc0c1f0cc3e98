/*
 * Keeps SQL Server view definitions as user-scoped application settings, with one string property
 * per view, each defaulting to a full SELECT over receipt, tender, inventory, employee or transfer
 * tables. Every getter and setter goes through the ApplicationSettingsBase indexer under a key
 * equal to the property name, so a saved user value replaces the attribute default. Each default
 * begins with the token [*TYPE*] where the statement verb belongs, so the text is not valid T-SQL
 * until a caller puts a verb there. viewDailySales and viewDailySales_Alter both name
 * [dbo].[DailySalesView] with different bodies, so they are alternative shapes of one view.
 */
namespace BackOfficeV1_4.Settings {
    
    
    internal sealed partial class StoredProc : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Default body for ReceiptsView, giving one row per receipt line. ReceiptDetail reaches
        /// Inventory, Departments, Vendor, ReceiptHeader, CompanyAddress and InvGroup through inner
        /// joins, so a line is dropped when its item has no Departments or Vendor match or its
        /// location lacks those rows. Customer, Employee, SubCategory and Categories are outer
        /// joins that only leave nulls. ExtPriceAdj spreads a receipt discount by price share:
        /// Price 20, SubTotal 100, ReceiptDiscAmt 10 and Quantity 2 give (20 - 10 * 20/100) * 2 =
        /// 36. With a null or zero discount, or an ExtPrice of 0, the line's ExtPrice is used.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[ReceiptsView]\r\nAS\r\nSELECT        dbo.ReceiptDetail.ID, dbo.Receip" +
            "tDetail.ReceiptNum, dbo.Inventory.ItemNum, dbo.Inventory.CompanyCode, dbo.Invento" +
            "ry.Sku, dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.Descr" +
            "iption AS InvDesc, \r\n                         dbo.Inventory.Description2, dbo.Invent" +
            "ory.Description3, dbo.Inventory.Description4, dbo.Inventory.Cost, dbo.Inventory." +
            "Inactive, dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2, " +
            "\r\n                         dbo.Inventory.DepartmentCode, dbo.Inventory.Brand, dbo.Rece" +
            "iptDetail.Barcode, dbo.ReceiptDetail.Description AS RecDesc, SUM(dbo.ReceiptDetai" +
            "l.ExtPrice) AS ExtPrice, dbo.ReceiptDetail.LocationId, \r\n                         dbo.Rec" +
            "eiptDetail.OrigPrice, dbo.ReceiptHeader.ReceiptDateTime, dbo.Inventory.LastSold, " +
            "dbo.Inventory.LastRcvd, dbo.Inventory.AvgCost, dbo.Inventory.isFlashItem, dbo.Inv" +
            "entory.isWebItem, dbo.CompanyAddress.StoreNum, \r\n                         dbo.InvGroup.D" +
            "isplayName AS StoreName, dbo.Vendor.Company AS Vendor, dbo.SubCategory.Descriptio" +
            "n AS SubCategory, dbo.Categories.Description AS Category, dbo.Departments.Descrip" +
            "tion AS Department, \r\n                         dbo.SubCategory.Id AS SubCatgId, SUM" +
            "(dbo.ReceiptDetail.Quantity) AS Quantity, dbo.Inventory.Price, dbo.ReceiptHeader." +
            "SubTotal, dbo.ReceiptHeader.ReceiptDiscAmt, dbo.ReceiptHeader.ReceiptType, \r\n             " +
            "            dbo.ReceiptHeader.VoidBy, dbo.ReceiptHeader.VoidTime, dbo.ReceiptHeader.VoidR" +
            "eason, dbo.Employee.UserName, dbo.ReceiptDetail.EmployeeId, dbo.ReceiptDetail.Tax" +
            ", dbo.ReceiptDetail.DiscPerc, dbo.InvGroup.InvGroupId,\r\n                          dbo.Inv" +
            "entory.MfgPartNum, dbo.Customer.FirstName, dbo.Customer.LastName, dbo.ReceiptHead" +
            "er.isTaxInclusive, dbo.ReceiptHeader.CreatedBy, dbo.ReceiptHeader.Total, dbo.Rece" +
            "iptDetail.ModifyDate, \r\n                         dbo.ReceiptDetail.isARPayment, dbo.Rec" +
            "eiptHeader.TotalRecQty, SUM(CASE WHEN dbo.ReceiptHeader.ReceiptDiscAmt IS NOT NULL" +
            " AND \r\n                         dbo.ReceiptHeader.ReceiptDiscAmt <> 0 THEN CASE WHEN dbo.Re" +
            "ceiptDetail.ExtPrice <> 0 THEN (dbo.ReceiptDetail.Price - (dbo.ReceiptHeader.Receip" +
            "tDiscAmt * (dbo.ReceiptDetail.Price / dbo.ReceiptHeader.SubTotal))) \r\n                 " +
            "        * dbo.ReceiptDetail.Quantity ELSE dbo.ReceiptDetail.ExtPrice END ELSE dbo.Receip" +
            "tDetail.ExtPrice END) AS ExtPriceAdj, dbo.ReceiptDetail.Cost AS RecCost\r\nFROM      " +
            "      dbo.Departments INNER JOIN\r\n                         dbo.Inventory INNER JOIN\r\n " +
            "                        dbo.ReceiptDetail ON dbo.Inventory.ItemNum = dbo.ReceiptDetai" +
            "l.ItemNum ON dbo.Departments.DepartmentCode = dbo.Inventory.DepartmentCode INNER J" +
            "OIN\r\n                         dbo.Vendor ON dbo.Inventory.VendorCode = dbo.Vendor.Vendo" +
            "rCode INNER JOIN\r\n                         dbo.CompanyAddress INNER JOIN\r\n            " +
            "             dbo.ReceiptHeader ON dbo.CompanyAddress.LocationId = dbo.ReceiptHeader.Locati" +
            "onId INNER JOIN\r\n                         dbo.InvGroup ON dbo.CompanyAddress.InvGroupId " +
            "= dbo.InvGroup.InvGroupId ON dbo.ReceiptDetail.LocationId = dbo.ReceiptHeader.Locatio" +
            "nId AND \r\n                         dbo.ReceiptDetail.ReceiptNum = dbo.ReceiptHeader.Receipt" +
            "Num LEFT OUTER JOIN\r\n                         dbo.Customer ON dbo.ReceiptHeader.Customer" +
            "Code = dbo.Customer.CustomerCode LEFT OUTER JOIN\r\n                         dbo.Employee ON" +
            " dbo.ReceiptDetail.EmployeeId = dbo.Employee.EmployeeId LEFT OUTER JOIN\r\n            " +
            "             dbo.SubCategory ON dbo.Inventory.SubCategoryId = dbo.SubCategory.Id LEFT OUT" +
            "ER JOIN\r\n                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Cat" +
            "egories.CategoryCode\r\nGROUP BY dbo.ReceiptDetail.ID, dbo.ReceiptDetail.ReceiptNum, db" +
            "o.Inventory.ItemNum, dbo.Inventory.CompanyCode, dbo.Inventory.Sku, dbo.Inventory.C" +
            "ategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.Description, \r\n                  " +
            "       dbo.Inventory.Description2, dbo.Inventory.Description3, dbo.Inventory.Descript" +
            "ion4, dbo.Inventory.Cost, dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventor" +
            "y.Attribute2, dbo.Inventory.DepartmentCode, dbo.Inventory.Brand, \r\n                    " +
            "     dbo.ReceiptDetail.Barcode, dbo.ReceiptDetail.Description, dbo.ReceiptDetail.Locat" +
            "ionId, dbo.ReceiptDetail.OrigPrice, dbo.ReceiptHeader.ReceiptDateTime, dbo.Inventor" +
            "y.LastSold, dbo.Inventory.LastRcvd, \r\n                         dbo.Inventory.AvgCost, db" +
            "o.CompanyAddress.StoreNum, dbo.InvGroup.DisplayName, dbo.Vendor.Company, dbo.SubCa" +
            "tegory.Description, dbo.Categories.Description, dbo.Departments.Description, dbo." +
            "SubCategory.Id, \r\n                         dbo.Inventory.isFlashItem, dbo.Inventory.isWeb" +
            "Item, dbo.Inventory.Inactive, dbo.Inventory.Price, dbo.ReceiptHeader.SubTotal, dbo." +
            "ReceiptHeader.ReceiptDiscAmt, dbo.ReceiptHeader.VoidBy, dbo.ReceiptHeader.VoidTime" +
            ", \r\n                         dbo.ReceiptHeader.VoidReason, dbo.Employee.UserName, dbo.R" +
            "eceiptHeader.ReceiptType, dbo.ReceiptDetail.EmployeeId, dbo.ReceiptDetail.Tax, db" +
            "o.ReceiptDetail.DiscPerc, dbo.InvGroup.InvGroupId, \r\n                         dbo.Invent" +
            "ory.MfgPartNum, dbo.Customer.FirstName, dbo.Customer.LastName, dbo.ReceiptHeader.C" +
            "reatedBy, dbo.ReceiptHeader.isTaxInclusive, dbo.ReceiptHeader.Total, dbo.ReceiptDe" +
            "tail.ModifyDate, \r\n                         dbo.ReceiptDetail.isARPayment, dbo.Recei" +
            "ptHeader.TotalRecQty, dbo.ReceiptDetail.Cost\r\n")]
        public string viewReceiptsView_Alter {
            // Returns the ReceiptsView text. Its rows are grouped by ReceiptDetail.ID together
            // with the non-aggregated columns, and only ExtPrice, Quantity and ExtPriceAdj are
            // SUMs. Adding a plain selected column therefore means adding it to the GROUP BY list
            // as well, or SQL Server rejects the view.
            get {
                // The key must match the property name exactly, because a key with no registered
                // setting makes the base indexer throw SettingsPropertyNotFoundException. The
                // indexer yields object, so the value is cast back to the declared string type.
                return ((string)(this["viewReceiptsView_Alter"]));
            }
            // Assigning changes only the value held in memory by this settings instance. It is
            // written to the user's configuration when Save is called, and Reload discards it
            // before then.
            set {
                // The base indexer raises SettingChanging before storing, and a handler that sets
                // Cancel leaves the old text in place. PropertyChanged follows a successful store.
                this["viewReceiptsView_Alter"] = value;
            }
        }
        
        /// <summary>
        /// Default body for DailySalesView, giving one row per tender and charge. ReceiptCharge is
        /// left-joined on the tender id, so tenders without a charge keep a null ChargeID and
        /// CardType. ReceiptDetail and Employee are inner joins, so receipts without detail lines,
        /// or whose CreatedBy has no Employee row, are dropped. CostOfGoodsSold sums every detail
        /// line of the receipt into each tender row: lines costing 2, 3 and 5 on a receipt paid
        /// with two tenders give 10 on both rows.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[DailySalesView]\r\nAS\r\nSELECT        dbo.ReceiptTender.Id, dbo.Rec" +
            "eiptCharge.ID AS ChargeID, dbo.CompanyAddress.LocationId, dbo.ReceiptHeader.Recei" +
            "ptNum, dbo.ReceiptHeader.ReceiptDateTime, dbo.ReceiptHeader.Tax, dbo.ReceiptHeader" +
            ".SubTotal, \r\n                         dbo.ReceiptHeader.Total, dbo.ReceiptHeader.Creat" +
            "edBy, dbo.ReceiptTender.TenderType, dbo.ReceiptTender.Amount, dbo.InvGroup.InvGrou" +
            "pId, dbo.InvGroup.DisplayName, dbo.ReceiptHeader.ReceiptType, \r\n                      " +
            "   dbo.ReceiptHeader.isTaxInclusive, dbo.ReceiptHeader.CompanyCode, dbo.ReceiptHeade" +
            "r.ReceiptDiscAmt, dbo.ReceiptTender.OfflineCardType, dbo.ReceiptTender.TenderId, " +
            "dbo.ReceiptCharge.CardType, \r\n                         dbo.Customer.CustomerCode, dbo.C" +
            "ustomer.CustomerId, dbo.Customer.FirstName, dbo.Customer.LastName, dbo.CompanyAdd" +
            "ress.StoreNum, SUM(dbo.ReceiptDetail.Cost) AS CostOfGoodsSold, dbo.ReceiptTender.D" +
            "ateTime, \r\n                         dbo.Employee.UserName, dbo.ReceiptTender.Reason\r\nFROM " +
            "           dbo.ReceiptHeader INNER JOIN\r\n                         dbo.CompanyAddress O" +
            "N dbo.ReceiptHeader.LocationId = dbo.CompanyAddress.LocationId INNER JOIN\r\n            " +
            "             dbo.InvGroup ON dbo.CompanyAddress.InvGroupId = dbo.InvGroup.InvGroupId INNER" +
            " JOIN\r\n                         dbo.ReceiptTender ON dbo.ReceiptHeader.LocationId = dbo.R" +
            "eceiptTender.LocationId AND dbo.ReceiptHeader.ReceiptNum = dbo.ReceiptTender.Receip" +
            "tNum INNER JOIN\r\n                         dbo.ReceiptDetail ON dbo.ReceiptHeader.Locatio" +
            "nId = dbo.ReceiptDetail.LocationId AND dbo.ReceiptHeader.ReceiptNum = dbo.ReceiptDet" +
            "ail.ReceiptNum INNER JOIN\r\n                         dbo.Employee ON dbo.ReceiptHeader.Cre" +
            "atedBy = dbo.Employee.EmployeeId LEFT OUTER JOIN\r\n                         dbo.Customer ON" +
            " dbo.ReceiptHeader.CustomerCode = dbo.Customer.CustomerCode LEFT OUTER JOIN\r\n         " +
            "                dbo.ReceiptCharge ON dbo.ReceiptTender.Id = dbo.ReceiptCharge.TenderID\r\nG" +
            "ROUP BY dbo.ReceiptTender.Id, dbo.CompanyAddress.LocationId, dbo.ReceiptHeader.Receipt" +
            "Num, dbo.ReceiptHeader.ReceiptDateTime, dbo.ReceiptHeader.CreatedBy, dbo.ReceiptTend" +
            "er.TenderType, dbo.InvGroup.InvGroupId, \r\n                         dbo.InvGroup.Displa" +
            "yName, dbo.ReceiptHeader.ReceiptType, dbo.ReceiptHeader.isTaxInclusive, dbo.Receip" +
            "tHeader.CompanyCode, dbo.ReceiptHeader.ReceiptDiscAmt, dbo.ReceiptTender.OfflineCardTy" +
            "pe, \r\n                         dbo.ReceiptTender.TenderId, dbo.ReceiptCharge.CardType," +
            " dbo.ReceiptCharge.ID, dbo.Customer.CustomerCode, dbo.Customer.CustomerId, dbo.Cu" +
            "stomer.FirstName, dbo.Customer.LastName, dbo.CompanyAddress.StoreNum, \r\n             " +
            "            dbo.ReceiptTender.DateTime, dbo.Employee.UserName, dbo.ReceiptTender.Reason" +
            ", dbo.ReceiptHeader.Tax, dbo.ReceiptHeader.SubTotal, dbo.ReceiptHeader.Total, dbo.R" +
            "eceiptTender.Amount\r\n")]
        public string viewDailySales {
            // Returns the DailySalesView body that carries ReceiptCharge data. Its GROUP BY lists
            // ReceiptCharge.ID and the tender's Amount, so two charges on one tender give two rows
            // that each repeat that tender's Amount.
            get {
                return ((string)(this["viewDailySales"]));
            }
            // Because the setting is user-scoped, it has a setter, and the stored text can be
            // replaced per user without changing the compiled default.
            set {
                this["viewDailySales"] = value;
            }
        }
        
        /// <summary>
        /// Alternative DailySalesView body without ReceiptCharge, so it has no ChargeID or CardType
        /// and gives one row per tender. Tender, detail and customer columns come from derived
        /// tables RT, RD and Cust that project only the columns used. RD is a left outer join, so a
        /// receipt without detail lines keeps its tender rows with a null CostOfGoodsSold instead
        /// of vanishing as in viewDailySales. The Cust join also requires a non-null CustomerCode
        /// on the header.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[DailySalesView]\r\nAS\r\nSELECT        RT.Id, dbo.CompanyAddress.Lo" +
            "cationId, dbo.ReceiptHeader.ReceiptNum, dbo.ReceiptHeader.ReceiptDateTime, dbo.Rec" +
            "eiptHeader.Tax, dbo.ReceiptHeader.SubTotal, dbo.ReceiptHeader.Total, dbo.ReceiptHea" +
            "der.CreatedBy, \r\n                         RT.TenderType, RT.Amount, dbo.InvGroup.InvGrou" +
            "pId, dbo.InvGroup.DisplayName, dbo.ReceiptHeader.ReceiptType, dbo.ReceiptHeader.isT" +
            "axInclusive, dbo.ReceiptHeader.CompanyCode, dbo.ReceiptHeader.ReceiptDiscAmt, \r\n     " +
            "                    RT.OfflineCardType, RT.TenderId, Cust.CustomerCode, Cust.CustomerId, " +
            "Cust.FirstName, Cust.LastName, dbo.CompanyAddress.StoreNum, SUM(RD.Cost) AS CostOfGoodsS" +
            "old, RT.DateTime, dbo.Employee.UserName, \r\n                         RT.Reason\r\nFROM   " +
            "         dbo.ReceiptHeader INNER JOIN\r\n                         dbo.CompanyAddress ON db" +
            "o.ReceiptHeader.LocationId = dbo.CompanyAddress.LocationId INNER JOIN\r\n                " +
            "         dbo.InvGroup ON dbo.CompanyAddress.InvGroupId = dbo.InvGroup.InvGroupId INNER JOIN" +
            "\r\n                             (SELECT        Id, ReceiptNum, LocationId, TenderType, Am" +
            "ount, OfflineCardType, TenderId, DateTime, Reason\r\n                               FROM     " +
            "       dbo.ReceiptTender) AS RT ON dbo.ReceiptHeader.ReceiptNum = RT.ReceiptNum AND dbo.Rec" +
            "eiptHeader.LocationId = RT.LocationId LEFT OUTER JOIN\r\n                             (SELEC" +
            "T        LocationId, ReceiptNum, Cost\r\n                               FROM            dbo." +
            "ReceiptDetail) AS RD ON dbo.ReceiptHeader.ReceiptNum = RD.ReceiptNum AND dbo.ReceiptH" +
            "eader.LocationId = RD.LocationId INNER JOIN\r\n                         dbo.Employee ON db" +
            "o.ReceiptHeader.CreatedBy = dbo.Employee.EmployeeId LEFT OUTER JOIN\r\n                   " +
            "          (SELECT        CustomerCode, CustomerId, FirstName, LastName\r\n                    " +
            "           FROM            dbo.Customer) AS Cust ON dbo.ReceiptHeader.CustomerCode IS NOT " +
            "NULL AND dbo.ReceiptHeader.CustomerCode = Cust.CustomerCode\r\nGROUP BY dbo.CompanyAddress.L" +
            "ocationId, dbo.ReceiptHeader.ReceiptNum, dbo.ReceiptHeader.ReceiptDateTime, dbo.Receip" +
            "tHeader.CreatedBy, RT.TenderType, dbo.InvGroup.InvGroupId, dbo.InvGroup.DisplayName, " +
            "\r\n                         dbo.ReceiptHeader.ReceiptType, dbo.ReceiptHeader.isTaxInclusiv" +
            "e, dbo.ReceiptHeader.CompanyCode, dbo.ReceiptHeader.ReceiptDiscAmt, RT.OfflineCardType, " +
            "RT.TenderId, Cust.CustomerCode, Cust.CustomerId, \r\n                         Cust.FirstName" +
            ", Cust.LastName, dbo.CompanyAddress.StoreNum, RT.DateTime, dbo.Employee.UserName, RT.R" +
            "eason, dbo.ReceiptHeader.Tax, dbo.ReceiptHeader.SubTotal, dbo.ReceiptHeader.Total, RT" +
            ".Amount, RT.Id\r\n")]
        public string viewDailySales_Alter {
            // Returns the alternative DailySalesView body. Since RT.Id is in its GROUP BY, each
            // tender still gives its own row even when two tenders on a receipt share type, amount
            // and time.
            get {
                // A value saved for this key takes precedence over the attribute text until Reset
                // restores the defaults.
                return ((string)(this["viewDailySales_Alter"]));
            }
            set {
                // Writing this key leaves viewDailySales untouched, because the two DailySalesView
                // bodies are stored under separate keys.
                this["viewDailySales_Alter"] = value;
            }
        }
        
        /// <summary>
        /// Default body for InvView, giving one row per InvStoreQuantity record with its InvGroup
        /// and Inventory item, both inner-joined. WITH SCHEMABINDING makes SQL Server require
        /// schema-qualified names for every referenced table, which is why the inventory table is
        /// written as dbo.Inventory AS Inventory. It also blocks changes to referenced columns
        /// while the view exists. Departments enters through a RIGHT OUTER JOIN, and SubCategory,
        /// Categories and Vendor through left joins, so items missing those lookups remain with
        /// null names. AvgCost is the AVG of Inventory.AvgCost within each group.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[InvView]\r\nWITH SCHEMABINDING \r\nAS\r\nSELECT DISTINCT \r\n        " +
            "                 dbo.InvStoreQuantity.ID, dbo.InvStoreQuantity.InvGroupId, Inventory" +
            ".ItemNum, Inventory.CompanyCode, Inventory.Sku, Inventory.CategoryCode, Inventory.Vendo" +
            "rCode, Inventory.Description, Inventory.Description2, \r\n                         Invent" +
            "ory.Description3, Inventory.Description4, Inventory.Cost, Inventory.Price, Inventory" +
            ".Inactive, Inventory.VendorItemNum, Inventory.Size, Inventory.Attribute, Inventory.A" +
            "ttribute2, Inventory.UDF1, Inventory.UDF2, \r\n                         Inventory.UDF3, " +
            "Inventory.UDF4, Inventory.UDF5, Inventory.Brand, dbo.InvGroup.DisplayName, dbo.InvS" +
            "toreQuantity.LocationOHQty, dbo.InvStoreQuantity.Min, dbo.InvStoreQuantity.Max, db" +
            "o.InvStoreQuantity.DemoQty, \r\n                         dbo.InvStoreQuantity.PhysCount, d" +
            "bo.InvStoreQuantity.OnOrderQty, dbo.InvStoreQuantity.ComTransferQty, dbo.InvStoreQu" +
            "antity.TempQty, dbo.InvStoreQuantity.LastRcvdQty, dbo.InvStoreQuantity.DefectiveQty" +
            ", \r\n                         dbo.InvStoreQuantity.RsvdQty, Inventory.InitialPrice, Inve" +
            "ntory.PriceLevel1, Inventory.PriceLevel2, Inventory.PriceLevel3, Inventory.PriceLev" +
            "el4, Inventory.PriceLevel5, dbo.InvStoreQuantity.StorePrice, \r\n                         " +
            "dbo.InvStoreQuantity.LastRcvd, dbo.InvStoreQuantity.LastSold, dbo.InvGroup.RegionNam" +
            "e, dbo.Departments.Description AS Department, dbo.Vendor.Company AS Vendor, dbo.Ve" +
            "ndor.VendorAbvName, AVG(Inventory.AvgCost) \r\n                         AS AvgCost, db" +
            "o.Categories.Description AS Category, dbo.SubCategory.Description AS SubCategory, d" +
            "bo.SubCategory.Id AS SubCategoryId, Inventory.isWebItem, Inventory.isWebOnly, \r\n      " +
            "                   dbo.InvStoreQuantity.Inactive AS QuantityInactive, dbo.Departments.I" +
            "nactive AS DeptInactive, dbo.Categories.Inactive AS CatgInactive, dbo.Vendor.Inactive" +
            " AS VendInactive, Inventory.DepartmentCode AS DeptCode\r\nFROM            dbo.Departments " +
            "RIGHT OUTER JOIN\r\n                         dbo.InvGroup INNER JOIN\r\n                     " +
            "    dbo.InvStoreQuantity ON dbo.InvGroup.InvGroupId = dbo.InvStoreQuantity.InvGroupId IN" +
            "NER JOIN\r\n                         dbo.Inventory AS Inventory ON dbo.InvStoreQuantity.It" +
            "emNum = Inventory.ItemNum LEFT OUTER JOIN\r\n                         dbo.SubCategory ON In" +
            "ventory.SubCategoryId = dbo.SubCategory.Id LEFT OUTER JOIN\r\n                         dbo" +
            ".Categories ON Inventory.CategoryCode = dbo.Categories.CategoryCode ON dbo.Departmen" +
            "ts.DepartmentCode = Inventory.DepartmentCode LEFT OUTER JOIN\r\n                         db" +
            "o.Vendor ON Inventory.VendorCode = dbo.Vendor.VendorCode\r\nGROUP BY dbo.InvStoreQuantity." +
            "ID, Inventory.ItemNum, Inventory.CompanyCode, Inventory.Sku, Inventory.CategoryCode, Inve" +
            "ntory.VendorCode, Inventory.Description, Inventory.Description2, Inventory.Description3" +
            ", \r\n                         Inventory.Description4, Inventory.Cost, Inventory.Price, In" +
            "ventory.VendorItemNum, Inventory.Size, Inventory.Attribute, Inventory.Attribute2, Inven" +
            "tory.UDF1, Inventory.UDF2, Inventory.UDF3, Inventory.UDF4, Inventory.UDF5, \r\n              " +
            "           Inventory.Brand, dbo.InvGroup.DisplayName, dbo.InvStoreQuantity.LocationOHQty, d" +
            "bo.InvStoreQuantity.Min, dbo.InvStoreQuantity.Max, dbo.InvStoreQuantity.DemoQty, dbo.InvStoreQ" +
            "uantity.PhysCount, \r\n                         dbo.InvStoreQuantity.OnOrderQty, dbo.InvStore" +
            "Quantity.ComTransferQty, dbo.InvStoreQuantity.TempQty, dbo.InvStoreQuantity.LastRcvdQty," +
            " dbo.InvStoreQuantity.DefectiveQty, dbo.InvStoreQuantity.RsvdQty, \r\n                      " +
            "   Inventory.InitialPrice, Inventory.PriceLevel1, Inventory.PriceLevel2, Inventory.Price" +
            "Level3, Inventory.PriceLevel4, Inventory.PriceLevel5, dbo.InvStoreQuantity.StorePrice, d" +
            "bo.InvStoreQuantity.LastRcvd, \r\n                         dbo.InvStoreQuantity.LastSold, d" +
            "bo.InvGroup.RegionName, dbo.Departments.Description, dbo.Vendor.Company, dbo.Vendor.Ve" +
            "ndorAbvName, Inventory.Inactive, dbo.Categories.Description, dbo.InvStoreQuantity.In" +
            "vGroupId, \r\n                         dbo.SubCategory.Description, dbo.SubCategory.Id, Inven" +
            "tory.isWebItem, Inventory.isWebOnly, dbo.InvStoreQuantity.Inactive, dbo.Departments.In" +
            "active, dbo.Categories.Inactive, dbo.Vendor.Inactive, Inventory.DepartmentCode\r\n")]
        public string viewInventory_Alter {
            // Returns the InvView text. It uses both SELECT DISTINCT and a GROUP BY whose keys
            // include InvStoreQuantity.ID, so rows that repeat after the joins are merged. The
            // Inactive flags of five tables come out side by side, four of them renamed, so
            // callers can filter items, store quantities, departments, categories and vendors
            // separately.
            get {
                return ((string)(this["viewInventory_Alter"]));
            }
            // Because the default is schema-bound, a replacement that keeps WITH SCHEMABINDING
            // must still qualify every referenced table with its schema, as the default text does.
            set {
                this["viewInventory_Alter"] = value;
            }
        }
        
        /// <summary>
        /// Default body for EmployeeView, grouped per ReceiptDetail.ID. Employee is matched both to
        /// the header's CreatedBy and to the line's EmployeeId, so only lines sold by the receipt's
        /// creator appear. ReceiptStaff is the optional side of a RIGHT OUTER JOIN on location,
        /// receipt and that same employee, so lines without staff rows remain with a null
        /// CommissionEarned and EmpSpiffAmt. TOP (100) PERCENT without ORDER BY neither limits nor
        /// orders the rows. Quantity, ExtPrice, OrigPrice and Tax are summed, while Price and Cost
        /// are averaged.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[EmployeeView]\r\nWITH SCHEMABINDING \r\nAS\r\nSELECT DISTINCT \r\n      " +
            "                   TOP (100) PERCENT dbo.ReceiptDetail.ID, dbo.ReceiptHeader.ReceiptNum," +
            " dbo.ReceiptHeader.LocationId, dbo.ReceiptHeader.CustomerCode, dbo.ReceiptHeader.Receipt" +
            "DateTime AS SaleDate, SUM(dbo.ReceiptDetail.Quantity) \r\n                         AS Qua" +
            "ntity, SUM(dbo.ReceiptDetail.ExtPrice) AS ExtPrice, AVG(dbo.ReceiptDetail.Price) AS P" +
            "rice, AVG(dbo.ReceiptDetail.Cost) AS Cost, SUM(dbo.ReceiptDetail.OrigPrice) AS OrigPric" +
            "e, SUM(dbo.ReceiptDetail.Tax) AS Tax, \r\n                         dbo.InvGroup.RegionName" +
            ", dbo.Employee.UserName, dbo.Employee.FirstName, dbo.Employee.LastName, dbo.CompanyA" +
            "ddress.StoreNum, dbo.InvGroup.DisplayName, SUM(dbo.ReceiptStaff.CommissionEarned) \r\n    " +
            "                     AS CommissionEarned, SUM(dbo.ReceiptStaff.EmpSpiffAmt) AS EmpSpiff" +
            "Amt, dbo.ReceiptDetail.isARPayment, dbo.CompanyAddress.CompanyCode, dbo.CompanyAddres" +
            "s.Inactive AS WkstInactive, \r\n                         dbo.Employee.Inactive AS EmpInact" +
            "ive, dbo.Customer.Inactive AS CustInactive\r\nFROM            dbo.ReceiptStaff RIGHT OU" +
            "TER JOIN\r\n                         dbo.Employee INNER JOIN\r\n                         dbo.C" +
            "ompanyAddress INNER JOIN\r\n                         dbo.ReceiptHeader ON dbo.CompanyAddres" +
            "s.LocationId = dbo.ReceiptHeader.LocationId INNER JOIN\r\n                         dbo.Inv" +
            "Group ON dbo.CompanyAddress.InvGroupId = dbo.InvGroup.InvGroupId ON dbo.Employee.Employ" +
            "eeId = dbo.ReceiptHeader.CreatedBy INNER JOIN\r\n                         dbo.ReceiptDetail" +
            " ON dbo.Employee.EmployeeId = dbo.ReceiptDetail.EmployeeId AND dbo.ReceiptHeader.Locatio" +
            "nId = dbo.ReceiptDetail.LocationId AND dbo.ReceiptHeader.ReceiptNum = dbo.ReceiptDetail" +
            ".ReceiptNum ON \r\n                         dbo.ReceiptStaff.LocationId = dbo.CompanyAddress" +
            ".LocationId AND dbo.ReceiptStaff.EmployeeId = dbo.Employee.EmployeeId AND dbo.ReceiptSt" +
            "aff.LocationId = dbo.ReceiptHeader.LocationId AND \r\n                         dbo.ReceiptS" +
            "taff.ReceiptNum = dbo.ReceiptHeader.ReceiptNum LEFT OUTER JOIN\r\n                         d" +
            "bo.Customer ON dbo.ReceiptHeader.CustomerCode = dbo.Customer.CustomerCode\r\nWHERE        " +
            "(dbo.ReceiptHeader.ReceiptType < 2) AND ((dbo.ReceiptDetail.isARPayment = 0) OR\r\n         " +
            "                (dbo.ReceiptDetail.isARPayment IS NULL))\r\nGROUP BY dbo.ReceiptHeader.Rec" +
            "eiptNum, dbo.ReceiptHeader.CustomerCode, dbo.ReceiptHeader.ReceiptDateTime, dbo.InvGroup" +
            ".RegionName, dbo.ReceiptHeader.LocationId, dbo.Employee.UserName, dbo.Employee.FirstNam" +
            "e, \r\n                         dbo.Employee.LastName, dbo.CompanyAddress.StoreNum, dbo.InvG" +
            "roup.DisplayName, dbo.ReceiptDetail.isARPayment, dbo.CompanyAddress.CompanyCode, dbo.Re" +
            "ceiptDetail.ID, dbo.CompanyAddress.Inactive, \r\n                         dbo.Employee.Ina" +
            "ctive, dbo.Customer.Inactive\r\n")]
        public string viewEmployee_Alter {
            // Returns the EmployeeView text. The ReceiptType below 2 test and the isARPayment test
            // of 0 or NULL sit in WHERE, so they remove joined rows before grouping, and no sum
            // includes excluded receipt types or account payment lines.
            get {
                return ((string)(this["viewEmployee_Alter"]));
            }
            set {
                this["viewEmployee_Alter"] = value;
            }
        }
        
        /// <summary>
        /// Default body for TransferView, giving one row per TransferDetail line joined to its
        /// TransferHeader and Inventory item. InvGroup is joined twice, as SourceInvGroup and
        /// DestinationInvGroup, to name both stores. Employee is joined twice, as ShipEmployee and
        /// ReceiveEmployee, through left joins, so transfers not yet shipped or received keep their
        /// rows with null user names. Vendor is an inner join, so lines whose item has no Vendor
        /// match are left out, while SubCategory, Departments and Categories are left joins.
        /// Inventory.Cost appears as InvCost beside the line's own TransferDetail.Cost.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[TransferView]\r\nAS\r\nSELECT        dbo.TransferDetail.Id, dbo.Tr" +
            "ansferHeader.TransferId, dbo.TransferHeader.TransferNum, dbo.TransferHeader.Compan" +
            "yCode, dbo.TransferHeader.InvGroupIdSource, dbo.TransferHeader.InvGroupIdDest, \r\n     " +
            "                    dbo.TransferHeader.TransferDateTime, dbo.TransferHeader.CreatedBy, d" +
            "bo.TransferHeader.isReceived, dbo.TransferHeader.Comment, dbo.TransferHeader.isCanceled, " +
            "dbo.TransferHeader.SOId, dbo.TransferHeader.isShipped, \r\n                         dbo.Tra" +
            "nsferHeader.isPOHold, dbo.TransferHeader.ShipTimeStamp, dbo.TransferHeader.ShipUser, d" +
            "bo.TransferHeader.ReceiveTimeStamp, dbo.TransferHeader.ReceiveUser, dbo.TransferHeader" +
            ".WebOrderId, \r\n                         dbo.TransferHeader.PoHeaderId, dbo.TransferHeader." +
            "isDefectiveShipment, dbo.TransferHeader.Freight, dbo.TransferHeader.TotalCost, dbo.Tra" +
            "nsferHeader.Notes, dbo.TransferDetail.ItemNum, dbo.TransferDetail.Quantity, \r\n         " +
            "                dbo.TransferDetail.OrigQuantity, dbo.TransferDetail.Cost, dbo.TransferDe" +
            "tail.RsvdQty, dbo.Inventory.Sku, dbo.Inventory.Description, dbo.Inventory.Description2, " +
            "dbo.Inventory.Description3, dbo.Inventory.Description4, \r\n                         dbo.I" +
            "nventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.isWebO" +
            "nly, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.UDF4, db" +
            "o.Inventory.UDF5, dbo.Inventory.Brand, \r\n                         SourceInvGroup.Display" +
            "Name AS SourceStore, DestinationInvGroup.DisplayName AS DestStore, dbo.Categories.Desc" +
            "ription AS Category, dbo.Departments.Description AS Department, \r\n                       " +
            "  dbo.SubCategory.Description AS SubCategory, dbo.Vendor.VendorAbvName, dbo.Vendor.Compan" +
            "y AS Vendor, dbo.Inventory.Price, ShipEmployee.UserName AS ShippedEmployee, \r\n            " +
            "             ReceiveEmployee.UserName AS ReceivedEmployee, dbo.Inventory.Cost AS InvCost, dbo.I" +
            "nventory.AvgCost, dbo.Vendor.VendorCode, dbo.Categories.CategoryCode, dbo.Departments.D" +
            "epartmentCode, \r\n                         dbo.SubCategory.Id AS SubCategoryId\r\nFROM        " +
            "    dbo.Inventory INNER JOIN\r\n                         dbo.TransferDetail ON dbo.Invento" +
            "ry.ItemNum = dbo.TransferDetail.ItemNum INNER JOIN\r\n                         dbo.TransferH" +
            "eader ON dbo.TransferDetail.TransferId = dbo.TransferHeader.TransferId INNER JOIN\r\n      " +
            "                   dbo.InvGroup AS DestinationInvGroup ON dbo.TransferHeader.InvGroupIdDe" +
            "st = DestinationInvGroup.InvGroupId INNER JOIN\r\n                         dbo.InvGroup AS Sour" +
            "ceInvGroup ON dbo.TransferHeader.InvGroupIdSource = SourceInvGroup.InvGroupId INNER JOIN" +
            "\r\n                         dbo.Vendor ON dbo.Inventory.VendorCode = dbo.Vendor.VendorCode LE" +
            "FT OUTER JOIN\r\n                         dbo.Employee AS ShipEmployee ON dbo.TransferHeader" +
            ".ShipUser = ShipEmployee.EmployeeId LEFT OUTER JOIN\r\n                         dbo.Employee " +
            "AS ReceiveEmployee ON dbo.TransferHeader.ReceiveUser = ReceiveEmployee.EmployeeId LEFT OU" +
            "TER JOIN\r\n                         dbo.SubCategory ON dbo.Inventory.SubCategoryId = dbo.Sub" +
            "Category.Id LEFT OUTER JOIN\r\n                         dbo.Departments ON dbo.Inventory.Dep" +
            "artmentCode = dbo.Departments.DepartmentCode LEFT OUTER JOIN\r\n                         db" +
            "o.Categories ON dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode\r\n")]
        public string viewTransfer_Alter {
            // Returns the TransferView text. With no GROUP BY or DISTINCT, row counts follow the
            // joins directly, so each TransferDetail line appears once per combination of matching
            // lookup rows.
            get {
                return ((string)(this["viewTransfer_Alter"]));
            }
            // Replaces the whole view body. The text is stored as given, with its CRLF breaks and
            // indentation, and nothing here checks that it still begins with the [*TYPE*] token.
            set {
                this["viewTransfer_Alter"] = value;
            }
        }
    }
}
