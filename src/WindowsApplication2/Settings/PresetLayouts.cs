// Settings group "PresetLayouts": the names under which the factory (preset) pivot layouts are listed;
// a preset's name starts with TagChar, which tells it apart from a layout the user saved.
namespace WindowsApplication2.Settings {

    public sealed partial class PresetLayouts : global::System.Configuration.ApplicationSettingsBase {

        /// <summary>
        /// This is one synchronized instance shared by every caller. All preset names below are
        /// read through it.
        /// </summary>
        private static PresetLayouts defaultInstance = ((PresetLayouts)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new PresetLayouts())));

        /// <summary>
        /// Reading through Default keeps every form on the same values, so a preset renamed in one
        /// place is seen everywhere in the running program.
        /// </summary>
        public static PresetLayouts Default {
            get { return defaultInstance; }
        }

        /// <summary>
        /// TagChar is a string, not a char, so a test compares it with the start of a name. Under
        /// StartsWith, an empty TagChar would match every name, user layouts included.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*")]
        public string TagChar {
            // Changing TagChar does not rewrite the defaults below; each still begins with an
            // asterisk. TagChar and those defaults have to change together for presets to stay
            // recognizable.
            get { return ((string)(this["TagChar"])); }
            set { this["TagChar"] = value; }
        }

        /// <summary>
        /// Each default is built from the TagChar default, a group label, a spaced hyphen and a
        /// title. Here that is *, then Emp, then - Commission Detail.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*Emp - Commission Detail")]
        public string Emp_CommissionDetail {
            // The key string equals the property name. Renaming one without the other makes the
            // indexer lookup fail at run time.
            get { return ((string)(this["Emp_CommissionDetail"])); }
            // Because the setting is user-scoped, an assignment changes the listed name only for
            // the current user, and only once Save runs.
            set { this["Emp_CommissionDetail"] = value; }
        }

        /// <summary>
        /// This name and the Detail name above share the prefix *Emp - Commission. A prefix match
        /// cannot tell them apart; only the whole string can.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*Emp - Commission Summary")]
        public string Emp_CommissionSummary {
            get { return ((string)(this["Emp_CommissionSummary"])); }
            set { this["Emp_CommissionSummary"] = value; }
        }

        /// <summary>
        /// Each property name comes from its display text as the group, an underscore, then the
        /// title words run together. So *Inv - Dept Sold On Hand On Order becomes
        /// Inv_DeptSoldOnHandOnOrder.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*Inv - Dept Sold On Hand On Order")]
        public string Inv_DeptSoldOnHandOnOrder {
            get { return ((string)(this["Inv_DeptSoldOnHandOnOrder"])); }
            set { this["Inv_DeptSoldOnHandOnOrder"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*Inv - On Hand By Style")]
        public string Inv_OnHandByStyle {
            get { return ((string)(this["Inv_OnHandByStyle"])); }
            set { this["Inv_OnHandByStyle"] = value; }
        }

        /// <summary>
        /// The capitals are kept as written: QTY here, but Qty in V2Inv_OnHandQty. An ordinal,
        /// case-sensitive comparison treats the two titles as different text.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*Inv - On Hand QTY")]
        public string Inv_OnHandQTY {
            get { return ((string)(this["Inv_OnHandQTY"])); }
            set { this["Inv_OnHandQTY"] = value; }
        }

        /// <summary>
        /// The title Profit Margin appears under Inv, V2Inv and V2Sales. Only the group label keeps
        /// the three names distinct.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*Inv - Profit Margin")]
        public string Inv_ProfitMargin {
            get { return ((string)(this["Inv_ProfitMargin"])); }
            set { this["Inv_ProfitMargin"] = value; }
        }

        /// <summary>
        /// Inv_QtyByStore and V2Inv_QtyByStore differ only in their group label, so both can appear
        /// in one list without clashing.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*Inv - Qty By Store")]
        public string Inv_QtyByStore {
            get { return ((string)(this["Inv_QtyByStore"])); }
            set { this["Inv_QtyByStore"] = value; }
        }

        /// <summary>
        /// *Inv - Restock Report and *Inv - Stock Report differ only in their title. Under ordinal
        /// ordering, Restock comes first because R precedes S.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*Inv - Restock Report")]
        public string Inv_RestockReport {
            get { return ((string)(this["Inv_RestockReport"])); }
            set { this["Inv_RestockReport"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*Inv - Stock Report")]
        public string Inv_StockReport {
            get { return ((string)(this["Inv_StockReport"])); }
            set { this["Inv_StockReport"] = value; }
        }

        /// <summary>
        /// PO_VendorItem uses the same title, Vendor Item, under a different group. The V2Inv group
        /// shortens it to Vend Item.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*Inv - Vendor Item")]
        public string Inv_VendorItem {
            get { return ((string)(this["Inv_VendorItem"])); }
            set { this["Inv_VendorItem"] = value; }
        }

        /// <summary>
        /// PO presets keep the label in capitals in both places: PO in the value and PO_ in the
        /// property name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*PO - Cost Price Detail")]
        public string PO_CostPriceDetail {
            get { return ((string)(this["PO_CostPriceDetail"])); }
            set { this["PO_CostPriceDetail"] = value; }
        }

        /// <summary>
        /// Catg, Dept, Po Date, Style and Vendor give five separate on-order summary keys, each
        /// holding its own name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*PO - On Ord Sum By Catg")]
        public string PO_OnOrdSumByCatg {
            get { return ((string)(this["PO_OnOrdSumByCatg"])); }
            set { this["PO_OnOrdSumByCatg"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*PO - On Ord Sum By Dept")]
        public string PO_OnOrdSumByDept {
            get { return ((string)(this["PO_OnOrdSumByDept"])); }
            set { this["PO_OnOrdSumByDept"] = value; }
        }

        /// <summary>
        /// Spaces inside a title are dropped in the property name but kept in the value, so Po Date
        /// becomes PoDate.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*PO - On Ord Sum By Po Date")]
        public string PO_OnOrdSumByPoDate {
            get { return ((string)(this["PO_OnOrdSumByPoDate"])); }
            set { this["PO_OnOrdSumByPoDate"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*PO - On Ord Sum By Style")]
        public string PO_OnOrdSumByStyle {
            get { return ((string)(this["PO_OnOrdSumByStyle"])); }
            set { this["PO_OnOrdSumByStyle"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*PO - On Ord Sum By Vendor")]
        public string PO_OnOrdSumByVendor {
            get { return ((string)(this["PO_OnOrdSumByVendor"])); }
            set { this["PO_OnOrdSumByVendor"] = value; }
        }

        /// <summary>
        /// The Detail and Summary purchase order names differ only in their last word. Lookups have
        /// to compare the full string.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*PO - Purchase Order Detail")]
        public string PO_PurchaseOrderDetail {
            get { return ((string)(this["PO_PurchaseOrderDetail"])); }
            set { this["PO_PurchaseOrderDetail"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*PO - Purchase Order Summary")]
        public string PO_PurchaseOrderSummary {
            get { return ((string)(this["PO_PurchaseOrderSummary"])); }
            set { this["PO_PurchaseOrderSummary"] = value; }
        }

        /// <summary>
        /// Four receiving presets share the text *PO - Receiving and are told apart only by the
        /// words that follow it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*PO - Receiving By Item")]
        public string PO_ReceivingByItem {
            get { return ((string)(this["PO_ReceivingByItem"])); }
            set { this["PO_ReceivingByItem"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*PO - Receiving Detail")]
        public string PO_ReceivingDetail {
            get { return ((string)(this["PO_ReceivingDetail"])); }
            set { this["PO_ReceivingDetail"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*PO - Receiving Journal")]
        public string PO_ReceivingJournal {
            get { return ((string)(this["PO_ReceivingJournal"])); }
            set { this["PO_ReceivingJournal"] = value; }
        }

        /// <summary>
        /// This value spells out Department, while PO_OnOrdSumByDept abbreviates it. The text shown
        /// for a preset is exactly the stored value.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*PO - Receiving Qty By Department")]
        public string PO_ReceivingQtyByDepartment {
            get { return ((string)(this["PO_ReceivingQtyByDepartment"])); }
            set { this["PO_ReceivingQtyByDepartment"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*PO - Receiving Summary")]
        public string PO_ReceivingSummary {
            get { return ((string)(this["PO_ReceivingSummary"])); }
            set { this["PO_ReceivingSummary"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*PO - Vendor Item")]
        public string PO_VendorItem {
            get { return ((string)(this["PO_VendorItem"])); }
            set { this["PO_VendorItem"] = value; }
        }

        /// <summary>
        /// This is the only preset with the plain Sales label. The V2Sales group below writes the
        /// same idea as By Loc.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*Sales - By Location")]
        public string Sales_ByLocation {
            get { return ((string)(this["Sales_ByLocation"])); }
            set { this["Sales_ByLocation"] = value; }
        }

        /// <summary>
        /// The four Transfer presets share the text *Transfer - and differ only in their title.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*Transfer - Detail")]
        public string Transfer_Detail {
            get { return ((string)(this["Transfer_Detail"])); }
            set { this["Transfer_Detail"] = value; }
        }

        /// <summary>
        /// Rcvd stays abbreviated exactly as written, and the property name repeats the title with
        /// its spaces removed.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*Transfer - Rcvd Qtys By Department")]
        public string Transfer_RcvdQtysByDepartment {
            get { return ((string)(this["Transfer_RcvdQtysByDepartment"])); }
            set { this["Transfer_RcvdQtysByDepartment"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*Transfer - Shipped Qty By Department")]
        public string Transfer_ShippedQtyByDepartment {
            get { return ((string)(this["Transfer_ShippedQtyByDepartment"])); }
            set { this["Transfer_ShippedQtyByDepartment"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*Transfer - Summary")]
        public string Transfer_Summary {
            get { return ((string)(this["Transfer_Summary"])); }
            set { this["Transfer_Summary"] = value; }
        }

        /// <summary>
        /// The V2Inv group repeats most Inv titles under its own label. Each entry is a separate
        /// key, so renaming one leaves its Inv counterpart unchanged.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Inv - Dept On Hand On Order")]
        public string V2Inv_DeptOnHandOnOrder {
            get { return ((string)(this["V2Inv_DeptOnHandOnOrder"])); }
            set { this["V2Inv_DeptOnHandOnOrder"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Inv - On Hand By Style")]
        public string V2Inv_OnHandByStyle {
            get { return ((string)(this["V2Inv_OnHandByStyle"])); }
            set { this["V2Inv_OnHandByStyle"] = value; }
        }

        /// <summary>
        /// Here the title is written On Hand Qty, while the Inv entry uses On Hand QTY. The two
        /// values differ in case as well as in group.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Inv - On Hand Qty")]
        public string V2Inv_OnHandQty {
            get { return ((string)(this["V2Inv_OnHandQty"])); }
            set { this["V2Inv_OnHandQty"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Inv - Profit Margin")]
        public string V2Inv_ProfitMargin {
            get { return ((string)(this["V2Inv_ProfitMargin"])); }
            set { this["V2Inv_ProfitMargin"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Inv - Qty By Store")]
        public string V2Inv_QtyByStore {
            get { return ((string)(this["V2Inv_QtyByStore"])); }
            set { this["V2Inv_QtyByStore"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Inv - Restock Report")]
        public string V2Inv_RestockReport {
            get { return ((string)(this["V2Inv_RestockReport"])); }
            set { this["V2Inv_RestockReport"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Inv - Stock Report")]
        public string V2Inv_StockReport {
            get { return ((string)(this["V2Inv_StockReport"])); }
            set { this["V2Inv_StockReport"] = value; }
        }

        /// <summary>
        /// Vend Item shortens Vendor, and the property name V2Inv_VendItem follows the shortened
        /// form.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Inv - Vend Item")]
        public string V2Inv_VendItem {
            get { return ((string)(this["V2Inv_VendItem"])); }
            set { this["V2Inv_VendItem"] = value; }
        }

        /// <summary>
        /// V2Pur titles spell out On Order where the PO group writes On Ord, and the property names
        /// follow the same difference.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Pur - On Order Sum By Catg")]
        public string V2Pur_OnOrderSumByCatg {
            get { return ((string)(this["V2Pur_OnOrderSumByCatg"])); }
            set { this["V2Pur_OnOrderSumByCatg"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Pur - On Order Sum By Dept")]
        public string V2Pur_OnOrderSumByDept {
            get { return ((string)(this["V2Pur_OnOrderSumByDept"])); }
            set { this["V2Pur_OnOrderSumByDept"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Pur - On Order Sum By Po Date")]
        public string V2Pur_OnOrderSumByPoDate {
            get { return ((string)(this["V2Pur_OnOrderSumByPoDate"])); }
            set { this["V2Pur_OnOrderSumByPoDate"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Pur - On Order Sum By Style")]
        public string V2Pur_OnOrderSumByStyle {
            get { return ((string)(this["V2Pur_OnOrderSumByStyle"])); }
            set { this["V2Pur_OnOrderSumByStyle"] = value; }
        }

        /// <summary>
        /// The title ends in Vend, not Vendor as in PO_OnOrdSumByVendor.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Pur - On Order Sum By Vend")]
        public string V2Pur_OnOrderSumByVend {
            get { return ((string)(this["V2Pur_OnOrderSumByVend"])); }
            set { this["V2Pur_OnOrderSumByVend"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Pur - Order Detail")]
        public string V2Pur_OrderDetail {
            get { return ((string)(this["V2Pur_OrderDetail"])); }
            set { this["V2Pur_OrderDetail"] = value; }
        }

        /// <summary>
        /// Order Sum and Order Detail are the two V2Pur order presets apart from the on-order
        /// summaries.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Pur - Order Sum")]
        public string V2Pur_OrderSum {
            get { return ((string)(this["V2Pur_OrderSum"])); }
            set { this["V2Pur_OrderSum"] = value; }
        }

        /// <summary>
        /// Under ordinal ordering, every V2Sales name comes after every V2Pur name, because S
        /// follows P.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Sales - By Catg")]
        public string V2Sales_ByCatg {
            get { return ((string)(this["V2Sales_ByCatg"])); }
            set { this["V2Sales_ByCatg"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Sales - By Dept")]
        public string V2Sales_ByDept {
            get { return ((string)(this["V2Sales_ByDept"])); }
            set { this["V2Sales_ByDept"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Sales - By Loc")]
        public string V2Sales_ByLoc {
            get { return ((string)(this["V2Sales_ByLoc"])); }
            set { this["V2Sales_ByLoc"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Sales - By Subcatg")]
        public string V2Sales_BySubcatg {
            get { return ((string)(this["V2Sales_BySubcatg"])); }
            set { this["V2Sales_BySubcatg"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Sales - By Vendor")]
        public string V2Sales_ByVendor {
            get { return ((string)(this["V2Sales_ByVendor"])); }
            set { this["V2Sales_ByVendor"] = value; }
        }

        /// <summary>
        /// This is the longest title in the group. The value keeps its spaces; only the property
        /// name drops them.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Sales - Cust Market By Prod Sold")]
        public string V2Sales_CustMarketByProdSold {
            get { return ((string)(this["V2Sales_CustMarketByProdSold"])); }
            set { this["V2Sales_CustMarketByProdSold"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Sales - Item Perform")]
        public string V2Sales_ItemPerform {
            get { return ((string)(this["V2Sales_ItemPerform"])); }
            set { this["V2Sales_ItemPerform"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Sales - Month Store Sales")]
        public string V2Sales_MonthStoreSales {
            get { return ((string)(this["V2Sales_MonthStoreSales"])); }
            set { this["V2Sales_MonthStoreSales"] = value; }
        }

        /// <summary>
        /// Like the Inv and V2Inv Profit Margin entries, this is an independent key whose default
        /// differs only in its group label.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Sales - Profit Margin")]
        public string V2Sales_ProfitMargin {
            get { return ((string)(this["V2Sales_ProfitMargin"])); }
            set { this["V2Sales_ProfitMargin"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Sales - Receipt Journal")]
        public string V2Sales_ReceiptJournal {
            get { return ((string)(this["V2Sales_ReceiptJournal"])); }
            set { this["V2Sales_ReceiptJournal"] = value; }
        }

        /// <summary>
        /// Reset on Default returns every value in this class to its declared text, leading
        /// asterisk included. Reload discards changes that have not been saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Sales - Taxes Collected")]
        public string V2Sales_TaxesCollected {
            get { return ((string)(this["V2Sales_TaxesCollected"])); }
            set { this["V2Sales_TaxesCollected"] = value; }
        }

        /// <summary>
        /// Like every preset here, this value is a plain string and is not checked for the leading
        /// TagChar when assigned. A saved name without it no longer starts with the tag.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*V2Sales - Top Sellers")]
        public string V2Sales_TopSellers {
            get { return ((string)(this["V2Sales_TopSellers"])); }
            set { this["V2Sales_TopSellers"] = value; }
        }

    }
}
