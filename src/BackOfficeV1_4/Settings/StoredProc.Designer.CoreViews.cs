/*
 * Holds the SQL text of several database views and one stored procedure as user-scoped application
 * settings, each with a long default script. Every property reads and writes the base class's
 * settings store through its own string key, so a value saved for the user replaces the built-in
 * default text. Each script starts with a literal [*TYPE*] token before VIEW or PROCEDURE, and the
 * getters return it unchanged, so the statement verb must be put in place by whatever runs the
 * text. The scripts are independent of each other and can be read in any order, apart from what
 * the database needs for the tables they name.
 */
namespace BackOfficeV1_4.Settings {
    
    
    internal sealed partial class StoredProc : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Inventory view script: each row pairs one InvStoreQuantity row with its item, store
        /// group, department, category, subcategory and vendor. Its FROM clause opens with
        /// Departments RIGHT OUTER JOIN over a nested chain, so rows with no matching department
        /// remain, with NULL department columns. InvGroup and Inventory are inner joined, so a
        /// quantity row missing either is dropped. Because InvStoreQuantity.ID is in the GROUP BY,
        /// each group holds one quantity row. AVG(AvgCost) therefore returns that item's own
        /// average cost. WITH SCHEMABINDING requires the two-part dbo names the script uses
        /// throughout.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[InvView]\r\nWITH SCHEMABINDING \r\nAS\r\nSELECT DISTINCT \r\n            " +
            "             dbo.InvStoreQuantity.ID, dbo.InvStoreQuantity.InvGroupId, Inventory.ItemNum" +
            ", Inventory.CompanyCode, Inventory.Sku, Inventory.CategoryCode, Inventory.VendorC" +
            "ode, Inventory.Description, Inventory.Description2, \r\n                         Inv" +
            "entory.Description3, Inventory.Description4, Inventory.Cost, Inventory.Price, In" +
            "ventory.Inactive, Inventory.VendorItemNum, Inventory.Size, Inventory.Attribute, I" +
            "nventory.Attribute2, Inventory.UDF1, Inventory.UDF2, \r\n              " +
            "           Inventory.UDF3, Inventory.UDF4, Inventory.UDF5, Inventory.Brand," +
            " dbo.InvGroup.DisplayName, dbo.InvStoreQuantity.LocationOHQty, dbo.InvStoreQuant" +
            "ity.Min, dbo.InvStoreQuantity.Max, dbo.InvStoreQuantity.DemoQty, \r\n                " +
            "         dbo.InvStoreQuantity.PhysCount, dbo.InvStoreQuantity.OnOrderQty, db" +
            "o.InvStoreQuantity.ComTransferQty, dbo.InvStoreQuantity.TempQty, dbo.InvStoreQua" +
            "ntity.LastRcvdQty, dbo.InvStoreQuantity.DefectiveQty, \r\n                     " +
            "    dbo.InvStoreQuantity.RsvdQty, Inventory.InitialPrice, Inventory.PriceLe" +
            "vel1, Inventory.PriceLevel2, Inventory.PriceLevel3, Inventory.PriceLevel4, Invent" +
            "ory.PriceLevel5, dbo.InvStoreQuantity.StorePrice, \r\n                         dbo" +
            ".InvStoreQuantity.LastRcvd, dbo.InvStoreQuantity.LastSold, dbo.InvGroup.RegionNam" +
            "e, dbo.Departments.Description AS Department, dbo.Vendor.Company AS Vendor, dbo.V" +
            "endor.VendorAbvName, AVG(Inventory.AvgCost) \r\n                         AS AvgCost" +
            ", dbo.Categories.Description AS Category, dbo.SubCategory.Description AS SubCatego" +
            "ry, dbo.SubCategory.Id AS SubCategoryId, Inventory.isWebItem, Inventory.isWebOnly," +
            " \r\n                         dbo.InvStoreQuantity.Inactive AS QuantityInactive, db" +
            "o.Departments.Inactive AS DeptInactive, dbo.Categories.Inactive AS CatgInactive, d" +
            "bo.Vendor.Inactive AS VendInactive, Inventory.DepartmentCode AS DeptCode\r\nFROM       " +
            "     dbo.Departments RIGHT OUTER JOIN\r\n                         dbo.InvGroup IN" +
            "NER JOIN\r\n                         dbo.InvStoreQuantity ON dbo.InvGroup.InvGroupId " +
            "= dbo.InvStoreQuantity.InvGroupId INNER JOIN\r\n                         dbo.Inventory" +
            " AS Inventory ON dbo.InvStoreQuantity.ItemNum = Inventory.ItemNum LEFT OUTER JOIN\r" +
            "\n                         dbo.SubCategory ON Inventory.SubCategoryId = dbo.SubCate" +
            "gory.Id LEFT OUTER JOIN\r\n              " +
            "           dbo.Categories ON Inventory.CategoryCode = dbo.Categories.Cat" +
            "egoryCode ON dbo.Departments.DepartmentCode = Inventory.DepartmentCode LEFT OUTER" +
            " JOIN\r\n                         dbo.Vendor ON Inventory.VendorCode = dbo.Vendor.Ven" +
            "dorCode\r\nGROUP BY dbo.InvStoreQuantity.ID, Inventory.ItemNum, Inventory.CompanyCod" +
            "e, Inventory.Sku, Inventory.CategoryCode, Inventory.VendorCode, Inventory.Descript" +
            "ion, Inventory.Description2, Inventory.Description3, " +
            "\r\n                         Inventory.Description4, Inventory.Cost, Inventory.Pri" +
            "ce, Inventory.VendorItemNum, Inventory.Size, Inventory.Attribute, Inventory.Attrib" +
            "ute2, Inventory.UDF1, Inventory.UDF2, Inventory.UDF3, Inventory.UDF4, Inventory.UD" +
            "F5, \r\n                         Inventory.Brand, dbo.InvGroup.DisplayName, dbo.InvSto" +
            "reQuantity.LocationOHQty, dbo.InvStoreQuantity.Min, dbo.InvStoreQuantity.Max, dbo." +
            "InvStoreQuantity.DemoQty, dbo.InvStoreQuantity.PhysCount, \r\n                       " +
            "  dbo.InvStoreQuantity.OnOrderQty, dbo.InvStoreQuantity.ComTransferQty, dbo.InvSto" +
            "reQuantity.TempQty, dbo.InvStoreQuantity.LastRcvdQty, dbo.InvStoreQuantity.Defecti" +
            "veQty, dbo.InvStoreQuantity.RsvdQty, \r\n                         Inventory.InitialP" +
            "rice, Inventory.PriceLevel1, Inventory.PriceLevel2, Inventory.PriceLevel3, Invento" +
            "ry.PriceLevel4, Inventory.PriceLevel5, dbo.InvStoreQuantity.StorePrice, dbo.InvSto" +
            "reQuantity.LastRcvd, \r\n                         dbo.InvStoreQuantity.LastSold, dbo." +
            "InvGroup.RegionName, dbo.Departments.Description, dbo.Vendor.Company, dbo.Vendor.V" +
            "endorAbvName, Inventory.Inactive, dbo.Categories.Description, dbo.InvStoreQuantity" +
            ".InvGroupId, \r\n                         dbo.SubCategory.Description, dbo.SubCatego" +
            "ry.Id, Inventory.isWebItem, Inventory.isWebOnly, dbo.InvStoreQuantity.Inactive, db" +
            "o.Departments.Inactive, dbo.Categories.Inactive, dbo.Vendor.Inactive, Inventory.Dep" +
            "artmentCode\r\n")]
        public string viewInventory {
            // The key passed to the indexer must match the property name exactly.
            // ApplicationSettingsBase finds the setting by that name and throws
            // SettingsPropertyNotFoundException if it is unknown.
            get {
                // The indexer returns the user's stored value when one exists, otherwise the
                // default script above. The cast lets null through but throws if the stored object
                // is not a string.
                return ((string)(this["viewInventory"]));
            }
            // This is a user-scoped setting, so assignment is allowed at run time. The new text
            // only changes the in-memory value until the base class's Save is called.
            set {
                // Whatever is stored here is returned verbatim by the getter, including whether or
                // not it still contains the [*TYPE*] token.
                this["viewInventory"] = value;
            }
        }
        
        /// <summary>
        /// Employee sales view script: it aggregates receipt detail lines together with the staff
        /// commission rows joined to each. The WHERE clause keeps only receipts whose ReceiptType
        /// is 0 or 1, since it tests for values below 2. It excludes detail rows whose isARPayment
        /// is 1 while keeping those where it is 0 or NULL. ReceiptDetail.ID is in the GROUP BY, so
        /// each output row is one detail line. SUM(CommissionEarned) and SUM(EmpSpiffAmt) add
        /// across every ReceiptStaff row matched to that line. ReceiptStaff is on the outer side of
        /// a RIGHT OUTER JOIN, so lines with no staff rows stay with NULL commission sums.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[EmployeeView]\r\nWITH SCHEMABINDING \r\nAS\r\nSELECT DISTINCT \r\n       " +
            "                  TOP (100) PERCENT dbo.ReceiptDetail.ID, dbo.ReceiptHeader." +
            "ReceiptNum, dbo.ReceiptHeader.LocationId, dbo.ReceiptHeader.CustomerCode, dbo.Rece" +
            "iptHeader.ReceiptDateTime AS SaleDate, SUM(dbo.ReceiptDetail.Quantity) \r\n         " +
            "                AS Quantity, SUM(dbo.ReceiptDetail.ExtPrice) AS ExtPrice, AVG(" +
            "dbo.ReceiptDetail.Price) AS Price, AVG(dbo.ReceiptDetail.Cost) AS Cost, SUM(dbo.Re" +
            "ceiptDetail.OrigPrice) AS OrigPrice, SUM(dbo.ReceiptDetail.Tax) AS Tax, \r\n          " +
            "               dbo.InvGroup.RegionName, dbo.Employee.UserName, dbo.Employee.Fi" +
            "rstName, dbo.Employee.LastName, dbo.CompanyAddress.StoreNum, dbo.InvGroup.DisplayN" +
            "ame, SUM(dbo.ReceiptStaff.CommissionEarned) \r\n                         AS Commissio" +
            "nEarned, SUM(dbo.ReceiptStaff.EmpSpiffAmt) AS EmpSpiffAmt, dbo.ReceiptDetail.isARPa" +
            "yment, dbo.CompanyAddress.CompanyCode, dbo.CompanyAddress.Inactive AS WkstInactive" +
            ", \r\n                         dbo.Employee.Inactive AS EmpInactive, dbo.Customer.In" +
            "active AS CustInactive\r\nFROM            dbo.ReceiptStaff RIGHT OUTER JOIN\r\n          " +
            "               dbo.Employee INNER JOIN\r\n                         dbo.CompanyAddres" +
            "s INNER JOIN\r\n                         dbo.ReceiptHeader ON dbo.CompanyAddress.Loca" +
            "tionId = dbo.ReceiptHeader.LocationId INNER JOIN\r\n                         dbo.InvGr" +
            "oup ON dbo.CompanyAddress.InvGroupId = dbo.InvGroup.InvGroupId ON dbo.Employee.Empl" +
            "oyeeId = dbo.ReceiptHeader.CreatedBy INNER JOIN\r\n                         dbo.Recei" +
            "ptDetail ON dbo.Employee.EmployeeId = dbo.ReceiptDetail.EmployeeId AND dbo.ReceiptH" +
            "eader.LocationId = dbo.ReceiptDetail.LocationId AND dbo.ReceiptHeader.ReceiptNum = " +
            "dbo.ReceiptDetail.ReceiptNum ON \r\n                         dbo.ReceiptStaff.Locatio" +
            "nId = dbo.CompanyAddress.LocationId AND dbo.ReceiptStaff.EmployeeId = dbo.Employee." +
            "EmployeeId AND dbo.ReceiptStaff.LocationId = dbo.ReceiptHeader.LocationId AND \r\n    " +
            "                     dbo.ReceiptStaff.ReceiptNum = dbo.ReceiptHeader.ReceiptNum LE" +
            "FT OUTER JOIN\r\n                         dbo.Customer ON dbo.ReceiptHeader.Customer" +
            "Code = dbo.Customer.CustomerCode\r\nWHERE        (dbo.ReceiptHeader.ReceiptType < 2) AN" +
            "D ((dbo.ReceiptDetail.isARPayment = 0) OR\r\n                         (dbo.ReceiptDetail" +
            ".isARPayment IS NULL))\r\nGROUP BY dbo.ReceiptHeader.ReceiptNum, dbo.ReceiptHeader.Cus" +
            "tomerCode, dbo.ReceiptHeader.ReceiptDateTime, dbo.InvGroup.RegionName, dbo.ReceiptH" +
            "eader.LocationId, dbo.Employee.UserName, dbo.Employee.FirstName, " +
            "\r\n                         dbo.Employee.LastName, dbo.CompanyAddress.StoreNum, dbo" +
            ".InvGroup.DisplayName, dbo.ReceiptDetail.isARPayment, dbo.CompanyAddress.CompanyCo" +
            "de, dbo.ReceiptDetail.ID, dbo.CompanyAddress.Inactive, " +
            "\r\n                         dbo.Employee.Inactive, dbo.Customer.Inactive\r\n")]
        public string viewEmployee {
            // Same lookup as the other getters, under the viewEmployee key. An unset user value
            // yields the default view script.
            get {
                return ((string)(this["viewEmployee"]));
            }
            // Assigning a different script changes what this getter returns from then on. It does
            // not alter any view already created in the database.
            set {
                this["viewEmployee"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] PROCEDURE [dbo].[procCheckRHTotalQty] \r\n\t@returnValue nvarchar(50) OUTPUT\r\nAS\r\nB" +
            "EGIN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets from\r\n\t-- interfering wi" +
            "th SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements for procedure h" +
            "ere\r\n\tDECLARE @id bigint\r\n\tDECLARE @locId char(10)\r\n\tDECLARE @recNum bigint\r\n\tDECL" +
            "ARE @totalRecQty decimal(18, 2)\r\n\t\r\n\tSELECT @id = ID, @locId = LocationId, @recNum = " +
            "ReceiptNum\r\n\tFROM dbo.ReceiptHeader\r\n\tWHERE TotalRecQty IS NULL\r\n\tSET @returnValue =" +
            " \'Incomplete\'\r\n\tIF @id IS NOT NULL\r\n\tBEGIN\r\n\t\tDECLARE @tempQty decimal(18, 2)\r\n" +
            "\t\tSELECT @tempQty = SUM(Quantity)\r\n\t\tFROM ReceiptDetail\r\n\t\tWHERE LocationId = @locI" +
            "d AND ReceiptNum = @recNum\r\n\t\tUPDATE ReceiptHeader\r\n\t\tSET TotalRecQty = @tempQty\r\n\t\t" +
            "WHERE Id = @id\r\n\t\tSET @returnValue = \'Completed\'\r\n\tEND\r\n\t\r\n\t\r\nEND\r\n")]
        public string procCheckRHTotalQty {
            // Reads the procedure script under the procCheckRHTotalQty key. The text includes the
            // OUTPUT parameter declaration, so a caller running it has to bind @returnValue as an
            // output parameter to read the status string.
            get {
                return ((string)(this["procCheckRHTotalQty"]));
            }
            // Because this setting is user-scoped, an edited procedure body can be stored per user
            // without touching the default attribute text.
            set {
                this["procCheckRHTotalQty"] = value;
            }
        }
        
        /// <summary>
        /// Transfer view script: it produces one row per TransferDetail line with its header, item,
        /// both store groups, category, department, subcategory, vendor and the shipping and
        /// receiving employees. There is no GROUP BY, so detail lines are never merged. Unlike most
        /// scripts here, it has no WITH SCHEMABINDING. InvGroup is joined twice, under the aliases
        /// SourceInvGroup and DestinationInvGroup, so one row carries both store names. Vendor is
        /// an inner join, so a transfer line whose item has no matching vendor code is left out.
        /// The employee joins are LEFT OUTER, so lines not yet shipped or received keep NULL names.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[TransferView]\r\nAS\r\nSELECT        dbo.TransferDetail.Id, dbo.T" +
            "ransferHeader.TransferId, dbo.TransferHeader.TransferNum, dbo.TransferHeader.Comp" +
            "anyCode, dbo.TransferHeader.InvGroupIdSource, dbo.TransferHeader.InvGroupIdDest, " +
            "\r\n                         dbo.TransferHeader.TransferDateTime, dbo.TransferHeade" +
            "r.CreatedBy, dbo.TransferHeader.isReceived, dbo.TransferHeader.Comment, dbo.Transfe" +
            "rHeader.isCanceled, dbo.TransferHeader.SOId, dbo.TransferHeader.isShipped, \r\n      " +
            "                   dbo.TransferHeader.isPOHold, dbo.TransferHeader.ShipTimeStamp," +
            " dbo.TransferHeader.ShipUser, dbo.TransferHeader.ReceiveTimeStamp, dbo.TransferHea" +
            "der.ReceiveUser, dbo.TransferHeader.WebOrderId, \r\n                         dbo.Tran" +
            "sferHeader.PoHeaderId, dbo.TransferHeader.isDefectiveShipment, dbo.TransferHeader.F" +
            "reight, dbo.TransferHeader.TotalCost, dbo.TransferHeader.Notes, dbo.TransferDetail." +
            "ItemNum, dbo.TransferDetail.Quantity, \r\n                         dbo.TransferDetail." +
            "OrigQuantity, dbo.TransferDetail.Cost, dbo.TransferDetail.RsvdQty, dbo.Inventory.Sk" +
            "u, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description" +
            "3, dbo.Inventory.Description4, \r\n                         dbo.Inventory.Size, dbo.In" +
            "ventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.isWebOnly, dbo.Inventory" +
            ".UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.UDF4, dbo.Inventory.UDF" +
            "5, dbo.Inventory.Brand, \r\n                         SourceInvGroup.DisplayName AS Sour" +
            "ceStore, DestinationInvGroup.DisplayName AS DestStore, dbo.Categories.Description A" +
            "S Category, dbo.Departments.Description AS Department, \r\n                         dbo." +
            "SubCategory.Description AS SubCategory, dbo.Vendor.VendorAbvName, dbo.Vendor.Compan" +
            "y AS Vendor, dbo.Inventory.Price, ShipEmployee.UserName AS ShippedEmployee, \r\n      " +
            "                   ReceiveEmployee.UserName AS ReceivedEmployee, dbo.Inventory.Cos" +
            "t AS InvCost, dbo.Inventory.AvgCost\r\nFROM            dbo.Inventory INNER JOIN\r\n      " +
            "                   dbo.TransferDetail ON dbo.Inventory.ItemNum = dbo.TransferDetail" +
            ".ItemNum INNER JOIN\r\n                         dbo.TransferHeader ON dbo.TransferDeta" +
            "il.TransferId = dbo.TransferHeader.TransferId INNER JOIN\r\n                         " +
            "dbo.InvGroup AS DestinationInvGroup ON dbo.TransferHeader.InvGroupIdDest = Destinati" +
            "onInvGroup.InvGroupId INNER JOIN\r\n                         dbo.InvGroup AS SourceInv" +
            "Group ON dbo.TransferHeader.InvGroupIdSource = SourceInvGroup.InvGroupId INNER JOIN" +
            "\r\n                         dbo.Vendor ON dbo.Inventory.VendorCode = dbo.Vendor.Vendor" +
            "Code LEFT OUTER JOIN\r\n                         dbo.Employee AS ShipEmployee ON dbo.T" +
            "ransferHeader.ShipUser = ShipEmployee.EmployeeId LEFT OUTER JOIN\r\n                    " +
            "     dbo.Employee AS ReceiveEmployee ON dbo.TransferHeader.ReceiveUser = ReceiveEmploy" +
            "ee.EmployeeId LEFT OUTER JOIN\r\n                         dbo.SubCategory ON dbo.Invento" +
            "ry.SubCategoryId = dbo.SubCategory.Id LEFT OUTER JOIN\r\n                         dbo.De" +
            "partments ON dbo.Inventory.DepartmentCode = dbo.Departments.DepartmentCode LEFT OUTER" +
            " JOIN\r\n                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Cat" +
            "egories.CategoryCode\r\n")]
        public string viewTransfer {
            // Returns the transfer view script, either stored or default. Inventory.Cost is
            // aliased InvCost in the view so it does not clash with TransferDetail.Cost in the
            // same row.
            get {
                return ((string)(this["viewTransfer"]));
            }
            // Assigning null here means the getter's cast yields null rather than falling back to
            // the default text.
            set {
                this["viewTransfer"] = value;
            }
        }
        
        /// <summary>
        /// Purchase order view script: it produces one row per PODetail line with its header, store
        /// address, store group and ordering employee, all inner joined, so each of those must
        /// exist for the line to appear. The item side is a nested group, Vendor RIGHT OUTER JOIN
        /// Inventory with left joins to subcategory, department and category. That group is
        /// attached by a LEFT OUTER JOIN on ItemNum, so a PO line whose item is missing still
        /// appears with NULL item columns. PODetail.Cost is exposed as POCost, separate from the
        /// item's current Cost.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[POView]\r\nWITH SCHEMABINDING \r\nAS\r\nSELECT        dbo.PODetail.ID, db" +
            "o.POHeader.PONum, dbo.POHeader.LocationId, dbo.POHeader.OrderDateTime, dbo.POHeade" +
            "r.CancelDate, dbo.POHeader.POType, dbo.POHeader.Inactive, dbo.POHeader.Paid, dbo.PO" +
            "Header.ItemCost, \r\n                         dbo.POHeader.Freight, dbo.POHeader.Total," +
            " dbo.POHeader.Status, dbo.POHeader.WebOrderId, dbo.PODetail.ItemNum, dbo.PODetail.Q" +
            "uantity, dbo.PODetail.QtyFullfiled, dbo.PODetail.ExtCost, dbo.Inventory.CompanyCode" +
            ", \r\n                         dbo.Inventory.Sku, dbo.Inventory.CategoryCode, dbo.Inventor" +
            "y.VendorCode, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.D" +
            "escription3, dbo.Inventory.Description4, dbo.Inventory.Inactive AS InvInactive, \r\n  " +
            "                       dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attr" +
            "ibute2, dbo.Inventory.isWebOnly, dbo.Inventory.DepartmentCode, dbo.Inventory.UDF1, d" +
            "bo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.UDF4, \r\n                         d" +
            "bo.Inventory.UDF5, dbo.Inventory.Brand, dbo.CompanyAddress.StoreNum, dbo.InvGroup.Dis" +
            "playName AS StoreName, dbo.Departments.Description AS Department, dbo.Categories.Des" +
            "cription AS Category, \r\n                         dbo.SubCategory.Description AS SubCa" +
            "tegory, dbo.Vendor.VendorAbvName, dbo.Vendor.Company AS Vendor, dbo.Employee.UserNam" +
            "e, dbo.Employee.FirstName, dbo.Employee.LastName, dbo.Inventory.Cost, \r\n              " +
            "           dbo.Inventory.Price, dbo.PODetail.Cost AS POCost\r\nFROM            dbo.POHead" +
            "er INNER JOIN\r\n                         dbo.PODetail ON dbo.POHeader.ID = dbo.PODetail" +
            ".POId INNER JOIN\r\n                         dbo.CompanyAddress ON dbo.POHeader.Location" +
            "Id = dbo.CompanyAddress.LocationId INNER JOIN\r\n                         dbo.InvGroup O" +
            "N dbo.CompanyAddress.InvGroupId = dbo.InvGroup.InvGroupId INNER JOIN\r\n                 " +
            "        dbo.Employee ON dbo.POHeader.EmployeeId = dbo.Employee.EmployeeId LEFT OUTER JOIN" +
            "\r\n                         dbo.Vendor RIGHT OUTER JOIN\r\n                         dbo.Invent" +
            "ory ON dbo.Vendor.VendorCode = dbo.Inventory.VendorCode LEFT OUTER JOIN\r\n             " +
            "            dbo.SubCategory ON dbo.Inventory.SubCategoryId = dbo.SubCategory.Id LEFT OUTER" +
            " JOIN\r\n                         dbo.Departments ON dbo.Inventory.DepartmentCode = dbo.D" +
            "epartments.DepartmentCode LEFT OUTER JOIN\r\n                         dbo.Categories ON " +
            "dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode ON dbo.PODetail.ItemNum = dbo" +
            ".Inventory.ItemNum\r\n")]
        public string viewPO {
            // Reads the PO view script under the viewPO key. The string cast follows the same
            // rules as the other getters.
            get {
                return ((string)(this["viewPO"]));
            }
            // Stores the replacement PO view text for the current user. It is persisted only when
            // the settings are saved through the base class.
            set {
                this["viewPO"] = value;
            }
        }
        
        /// <summary>
        /// Receiving view script: it produces one row per ReceivingDetail row, because
        /// ReceivingDetail.Id and ReceivingDetail.Cost are both in the GROUP BY. As a result,
        /// SUM(Quantity), SUM(ExtCost), SUM(Freight) and AVG(DiscPerc) each work over a single row
        /// and return that row's own values. Header and detail are matched on both LocationId and
        /// ReceivingNum. Inventory is LEFT OUTER joined, so received lines for unknown items remain
        /// with NULL item fields. Unlike the others, this default text has no trailing line break
        /// after its last clause.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[RcvdView]\r\nWITH SCHEMABINDING \r\nAS\r\nSELECT        dbo.Receivin" +
            "gDetail.Id, dbo.ReceivingHeader.LocationId, dbo.InvGroup.DisplayName, dbo.Company" +
            "Address.StoreNum, dbo.ReceivingHeader.ReceivingNum, dbo.ReceivingHeader.POLocation" +
            "Id, dbo.ReceivingHeader.PONum, \r\n                         dbo.ReceivingHeader.Created" +
            "By, dbo.ReceivingDetail.ItemNum, dbo.ReceivingDetail.ReceiveDateTime, SUM(dbo.Receiv" +
            "ingDetail.Quantity) AS Quantity, SUM(dbo.ReceivingDetail.ExtCost) AS ExtCost, dbo.In" +
            "ventory.Sku, \r\n                         dbo.Inventory.CategoryCode, dbo.Inventory.Ven" +
            "dorCode, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Descr" +
            "iption3, dbo.Inventory.Description4, dbo.Inventory.Inactive, dbo.Inventory.VendorIt" +
            "emNum, \r\n                         dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inve" +
            "ntory.Attribute2, dbo.Inventory.SubCategoryId, dbo.Inventory.isWebOnly, dbo.Inventor" +
            "y.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.UDF4, \r\n                 " +
            "        dbo.Inventory.UDF5, dbo.Inventory.Brand, dbo.Employee.UserName, dbo.Employee.First" +
            "Name, dbo.Employee.LastName, dbo.Inventory.Cost, dbo.Inventory.Price, dbo.CompanyAdd" +
            "ress.CompanyCode, \r\n                         AVG(dbo.ReceivingDetail.DiscPerc) AS DiscPe" +
            "rc, SUM(dbo.ReceivingDetail.Freight) AS Freight, dbo.Departments.Description AS Depar" +
            "tment, dbo.Categories.Description AS Category, \r\n                         dbo.SubCateg" +
            "ory.Description AS SubCategory, dbo.Vendor.Company AS Vendor, dbo.ReceivingDetail.Cost" +
            " AS RcvdCost\r\nFROM            dbo.ReceivingHeader INNER JOIN\r\n                         " +
            "dbo.ReceivingDetail ON dbo.ReceivingHeader.LocationId = dbo.ReceivingDetail.LocationI" +
            "d AND dbo.ReceivingHeader.ReceivingNum = dbo.ReceivingDetail.ReceivingNum INNER JOIN" +
            "\r\n                         dbo.CompanyAddress ON dbo.ReceivingHeader.LocationId = dbo" +
            ".CompanyAddress.LocationId INNER JOIN\r\n                         dbo.InvGroup ON dbo.Com" +
            "panyAddress.InvGroupId = dbo.InvGroup.InvGroupId INNER JOIN\r\n                         " +
            "dbo.Employee ON dbo.ReceivingHeader.EmployeeId = dbo.Employee.EmployeeId LEFT OUTER JO" +
            "IN\r\n                         dbo.Inventory ON dbo.ReceivingDetail.ItemNum = dbo.Inven" +
            "tory.ItemNum LEFT OUTER JOIN\r\n                         dbo.Categories ON dbo.Inventory.C" +
            "ategoryCode = dbo.Categories.CategoryCode LEFT OUTER JOIN\r\n                         db" +
            "o.Departments ON dbo.Inventory.DepartmentCode = dbo.Departments.DepartmentCode LEFT OU" +
            "TER JOIN\r\n                         dbo.Vendor ON dbo.Inventory.VendorCode = dbo.Vendor.Ve" +
            "ndorCode LEFT OUTER JOIN\r\n                         dbo.SubCategory ON dbo.Inventory.SubC" +
            "ategoryId = dbo.SubCategory.Id\r\nGROUP BY dbo.ReceivingHeader.LocationId, dbo.Receivin" +
            "gHeader.ReceivingNum, dbo.ReceivingHeader.POLocationId, dbo.ReceivingHeader.PONum, db" +
            "o.ReceivingHeader.CreatedBy, dbo.ReceivingDetail.ItemNum, \r\n                         dbo.R" +
            "eceivingDetail.ReceiveDateTime, dbo.Inventory.Sku, dbo.Inventory.CategoryCode, dbo.In" +
            "ventory.VendorCode, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Invent" +
            "ory.Description3, \r\n                         dbo.Inventory.Description4, dbo.Inventory.V" +
            "endorItemNum, dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2, d" +
            "bo.Inventory.SubCategoryId, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3" +
            ", \r\n                         dbo.Inventory.UDF4, dbo.Inventory.UDF5, dbo.Inventory.Brand," +
            " dbo.Inventory.isWebOnly, dbo.Inventory.Inactive, dbo.Employee.UserName, dbo.Employee" +
            ".FirstName, dbo.Employee.LastName, dbo.ReceivingDetail.Id, \r\n                         d" +
            "bo.Inventory.Cost, dbo.CompanyAddress.CompanyCode, dbo.Inventory.Price, dbo.InvGroup.D" +
            "isplayName, dbo.CompanyAddress.StoreNum, dbo.Departments.Description, dbo.Categories." +
            "Description, \r\n                         dbo.SubCategory.Description, dbo.Vendor.Compa" +
            "ny, dbo.ReceivingDetail.Cost")]
        public string viewRcvd {
            // Looks up the receiving view script by the viewRcvd key, falling back to the default
            // above when no user value has been stored.
            get {
                return ((string)(this["viewRcvd"]));
            }
            // Replaces the receiving script for this user. The getter then returns exactly the
            // assigned text.
            set {
                this["viewRcvd"] = value;
            }
        }
        
        /// <summary>
        /// Inventory scorecard view script: it lists item, category, vendor, department and
        /// subcategory columns for each InvStoreQuantity row. That row's ID is exposed as InvQtyId.
        /// InvStoreQuantity.ID is in the GROUP BY, so an item stocked in three stores yields three
        /// rows with identical item columns and different InvQtyId values. There are no aggregate
        /// functions, so grouping acts only as row de-duplication. The default is written as a
        /// verbatim string, so its line breaks come from the source layout rather than \r\n
        /// escapes.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] VIEW [dbo].[viewInventoryScorecard]
WITH SCHEMABINDING 
AS
SELECT        dbo.Inventory.CompanyCode, dbo.Inventory.ItemNum, dbo.Inventory.Sku, dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, 
                         dbo.Inventory.Description4, dbo.Inventory.Cost, dbo.Inventory.LastCost, dbo.Inventory.AvgCost, dbo.Inventory.Price, dbo.Inventory.LastSold, dbo.Inventory.LastRcvd, dbo.Inventory.Inactive, dbo.Inventory.VendorItemNum, 
                         dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.isWebOnly, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.UDF4, dbo.Inventory.UDF5, dbo.Inventory.Brand, 
                         dbo.Categories.Description AS Category, dbo.Vendor.VendorAbvName, dbo.Vendor.Company AS Vendor, dbo.Departments.Description AS Department, dbo.SubCategory.Description AS SubCategory, 
                         dbo.InvStoreQuantity.ID AS InvQtyId
FROM            dbo.InvStoreQuantity INNER JOIN
                         dbo.Inventory ON dbo.InvStoreQuantity.ItemNum = dbo.Inventory.ItemNum LEFT OUTER JOIN
                         dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode LEFT OUTER JOIN
                         dbo.SubCategory ON dbo.Inventory.SubCategoryId = dbo.SubCategory.Id LEFT OUTER JOIN
                         dbo.Departments ON dbo.Inventory.DepartmentCode = dbo.Departments.DepartmentCode LEFT OUTER JOIN
                         dbo.Vendor ON dbo.Inventory.VendorCode = dbo.Vendor.VendorCode
GROUP BY dbo.Inventory.ItemNum, dbo.Inventory.CompanyCode, dbo.Inventory.Sku, dbo.Inventory.CategoryCode, dbo.Inventory.VendorCode, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inventory.Description3, 
                         dbo.Inventory.Description4, dbo.Inventory.Cost, dbo.Inventory.LastCost, dbo.Inventory.AvgCost, dbo.Inventory.Price, dbo.Inventory.LastSold, dbo.Inventory.LastRcvd, dbo.Inventory.VendorItemNum, dbo.Inventory.Size, 
                         dbo.Inventory.Attribute, dbo.Inventory.Attribute2, dbo.Inventory.UDF1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.UDF4, dbo.Inventory.UDF5, dbo.Inventory.Brand, dbo.Categories.Description, 
                         dbo.Vendor.VendorAbvName, dbo.Vendor.Company, dbo.Departments.Description, dbo.SubCategory.Description, dbo.Inventory.isWebOnly, dbo.Inventory.Inactive, dbo.InvStoreQuantity.ID")]
        public string viewInvScorecardBASE {
            // Returns the scorecard script under the viewInvScorecardBASE key. The key must keep
            // this exact spelling, including its case, to match the setting.
            get {
                return ((string)(this["viewInvScorecardBASE"]));
            }
            // Assigning here overrides the scorecard default for the current user until the value
            // is changed again or reset through the base class.
            set {
                this["viewInvScorecardBASE"] = value;
            }
        }
    }
}
