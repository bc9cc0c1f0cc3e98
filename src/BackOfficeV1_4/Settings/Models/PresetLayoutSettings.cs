/*
 * Flat settings record of fifty-two string values, each serialized by Json.NET under a key spelled
 * exactly like its property. Most keys carry a prefix that groups them (Sales_, Inv_, Emp_, PO_,
 * Transfer_, Cust_, WO_), and two keys, ImportTemplateId and TagChar, stand apart. The class holds
 * no logic: values are stored and returned as given, and a key missing from the JSON leaves its
 * property null.
 */
using Newtonsoft.Json;

namespace BackOfficeV1_4.Settings.Models
{
    [JsonObject("PresetLayoutSettings")]
    public class PresetLayoutSettings
    {
        /// <summary>
        /// The JsonProperty strings, not the property names, decide the stored keys, so changing
        /// one makes values saved under the old key read back as null.
        /// </summary>
        [JsonProperty("ImportTemplateId")]
        public string ImportTemplateId { get; set; }
        /// <summary>
        /// Fourteen Sales_ entries follow, through Sales_ByCategory; Sales_ProfitMargin is a
        /// separate key from Inv_ProfitMargin.
        /// </summary>
        [JsonProperty("Sales_TaxesCollected")]
        public string Sales_TaxesCollected { get; set; }
        [JsonProperty("Sales_ReceiptsJournal")]
        public string Sales_ReceiptsJournal { get; set; }
        [JsonProperty("Sales_ProfitMargin")]
        public string Sales_ProfitMargin { get; set; }
        [JsonProperty("Sales_MonthlyStoreSales")]
        public string Sales_MonthlyStoreSales { get; set; }
        [JsonProperty("Sales_ItemSalesPerformance")]
        public string Sales_ItemSalesPerformance { get; set; }
        [JsonProperty("Sales_DiscountsMarkDownsPOS")]
        public string Sales_DiscountsMarkDownsPOS { get; set; }
        [JsonProperty("Sales_CustMarketByProduct")]
        public string Sales_CustMarketByProduct { get; set; }
        [JsonProperty("Sales_ByVendor")]
        public string Sales_ByVendor { get; set; }
        [JsonProperty("Sales_BySubCategory")]
        public string Sales_BySubCategory { get; set; }
        [JsonProperty("Sales_ByLocation")]
        public string Sales_ByLocation { get; set; }
        [JsonProperty("Sales_ByEmployeeSummary")]
        public string Sales_ByEmployeeSummary { get; set; }
        [JsonProperty("Sales_ByEmployeeDetail")]
        public string Sales_ByEmployeeDetail { get; set; }
        [JsonProperty("Sales_ByDepartment")]
        public string Sales_ByDepartment { get; set; }
        [JsonProperty("Sales_ByCategory")]
        public string Sales_ByCategory { get; set; }
        /// <summary>
        /// TagChar is typed as a string, so it may hold no character, one or several; nothing here
        /// limits its length.
        /// </summary>
        [JsonProperty("TagChar")]
        public string TagChar { get; set; }
        /// <summary>
        /// Eight Inv_ entries, through Inv_DeptSoldOnHandOnOrder; Inv_VendorItem is distinct from
        /// PO_VendorItem further down.
        /// </summary>
        [JsonProperty("Inv_OnHandByStyle")]
        public string Inv_OnHandByStyle { get; set; }
        [JsonProperty("Inv_OnHandQTY")]
        public string Inv_OnHandQTY { get; set; }
        [JsonProperty("Inv_ProfitMargin")]
        public string Inv_ProfitMargin { get; set; }
        [JsonProperty("Inv_QtyByStore")]
        public string Inv_QtyByStore { get; set; }
        [JsonProperty("Inv_RestockReport")]
        public string Inv_RestockReport { get; set; }
        [JsonProperty("Inv_StockReport")]
        public string Inv_StockReport { get; set; }
        [JsonProperty("Inv_VendorItem")]
        public string Inv_VendorItem { get; set; }
        [JsonProperty("Inv_DeptSoldOnHandOnOrder")]
        public string Inv_DeptSoldOnHandOnOrder { get; set; }
        /// <summary>
        /// The two Emp_ entries pair a summary key with a detail key, as several other groups here
        /// do.
        /// </summary>
        [JsonProperty("Emp_CommissionSummary")]
        public string Emp_CommissionSummary { get; set; }
        [JsonProperty("Emp_CommissionDetail")]
        public string Emp_CommissionDetail { get; set; }
        /// <summary>
        /// Fourteen PO_ entries follow, and PO_ReceivingDetail sits apart from the other Receiving
        /// keys; the order matters only to readers, since Json.NET matches keys by name, not by
        /// position.
        /// </summary>
        [JsonProperty("PO_CostPriceDetail")]
        public string PO_CostPriceDetail { get; set; }
        [JsonProperty("PO_OnOrdSumByCatg")]
        public string PO_OnOrdSumByCatg { get; set; }
        [JsonProperty("PO_OnOrdSumByDept")]
        public string PO_OnOrdSumByDept { get; set; }
        [JsonProperty("PO_OnOrdSumByPoDate")]
        public string PO_OnOrdSumByPoDate { get; set; }
        [JsonProperty("PO_OnOrdSumByStyle")]
        public string PO_OnOrdSumByStyle { get; set; }
        [JsonProperty("PO_OnOrdSumByVendor")]
        public string PO_OnOrdSumByVendor { get; set; }
        [JsonProperty("PO_PurchaseOrderDetail")]
        public string PO_PurchaseOrderDetail { get; set; }
        [JsonProperty("PO_PurchaseOrderSummary")]
        public string PO_PurchaseOrderSummary { get; set; }
        [JsonProperty("PO_ReceivingByItem")]
        public string PO_ReceivingByItem { get; set; }
        [JsonProperty("PO_ReceivingJournal")]
        public string PO_ReceivingJournal { get; set; }
        [JsonProperty("PO_ReceivingQtyByDepartment")]
        public string PO_ReceivingQtyByDepartment { get; set; }
        [JsonProperty("PO_ReceivingSummary")]
        public string PO_ReceivingSummary { get; set; }
        [JsonProperty("PO_VendorItem")]
        public string PO_VendorItem { get; set; }
        [JsonProperty("PO_ReceivingDetail")]
        public string PO_ReceivingDetail { get; set; }
        /// <summary>
        /// Four Transfer_ entries; like every value in this class, they are null on a newly created
        /// object.
        /// </summary>
        [JsonProperty("Transfer_Detail")]
        public string Transfer_Detail { get; set; }
        [JsonProperty("Transfer_RcvdQtysByDepartment")]
        public string Transfer_RcvdQtysByDepartment { get; set; }
        [JsonProperty("Transfer_ShippedQtyByDepartment")]
        public string Transfer_ShippedQtyByDepartment { get; set; }
        [JsonProperty("Transfer_Summary")]
        public string Transfer_Summary { get; set; }
        /// <summary>
        /// Four Cust_ entries. Json.NET's default reading also matches keys that differ only in
        /// case, but writing always uses this exact casing.
        /// </summary>
        [JsonProperty("Cust_MarketingByBrand")]
        public string Cust_MarketingByBrand { get; set; }
        [JsonProperty("Cust_MarketingByDepartment")]
        public string Cust_MarketingByDepartment { get; set; }
        [JsonProperty("Cust_MarketingByVendor")]
        public string Cust_MarketingByVendor { get; set; }
        [JsonProperty("Cust_SalesByYTDMarkDown")]
        public string Cust_SalesByYTDMarkDown { get; set; }
        /// <summary>
        /// Four WO_ entries close the record, and any new entry needs both a property and its
        /// JsonProperty key.
        /// </summary>
        [JsonProperty("WO_CustomerSales")]
        public string WO_CustomerSales { get; set; }
        [JsonProperty("WO_SalesReport")]
        public string WO_SalesReport { get; set; }
        [JsonProperty("WO_TimeToShip")]
        public string WO_TimeToShip { get; set; }
        [JsonProperty("WO_VendorSales")]
        public string WO_VendorSales { get; set; }

    }
}
