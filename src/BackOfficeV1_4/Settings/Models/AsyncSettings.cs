/*
 * Binds a wide set of JSON settings through Newtonsoft. These are Boolean switches named after
 * data areas such as inventory, customers, receipts and transfers, nineteen numbered Int32 delays,
 * several Int32 periods and cutoffs, and a few query flags. The object is filled by
 * deserialization and read either through its properties or through PropertyValues, which copies
 * every property into a dictionary keyed by the same names as the JSON. Nothing in the class
 * checks values or links one setting to another, so any mix of flags and numbers is accepted,
 * including zeros and negatives.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Settings.Models
{
  [JsonObject("AsyncSettings")]
  public class AsyncSettings
  {
    
    /// <summary>
    /// Each Boolean flag from here through PoDetail binds one JSON name, as do the later flags. A
    /// name missing from the JSON leaves its flag false.
    /// </summary>
    [JsonProperty("InvStoreQuantity")]
    public Boolean InvStoreQuantity { get; set; }
    [JsonProperty("Customer")]
    public Boolean Customer { get; set; }
    [JsonProperty("CustDiscLvl")]
    public Boolean CustDiscLvl { get; set; }
    [JsonProperty("CommLvl")]
    public Boolean CommLvl { get; set; }
    [JsonProperty("Inventory")]
    public Boolean Inventory { get; set; }
    [JsonProperty("Barcode")]
    public Boolean Barcode { get; set; }
    [JsonProperty("Vendor")]
    public Boolean Vendor { get; set; }

    [JsonProperty("TaxGroup")]
    public Boolean TaxGroup { get; set; }
    [JsonProperty("DiscountLvl")]
    public Boolean DiscountLvl { get; set; }
    [JsonProperty("Address")]
    public Boolean Address { get; set; }
    [JsonProperty("InvStoreQtyOther")]
    public Boolean InvStoreQtyOther { get; set; }
    [JsonProperty("InvSn")]
    public Boolean InvSn { get; set; }
    [JsonProperty("InvSnOther")]
    public Boolean InvSnOther { get; set; }
    [JsonProperty("InvAvgCost")]
    public Boolean InvAvgCost { get; set; }
    [JsonProperty("InvKitItems")]
    public Boolean InvKitItems { get; set; }
    [JsonProperty("Employee")]
    public Boolean Employee { get; set; }
    [JsonProperty("TimeClock")]
    public Boolean TimeClock { get; set; }
    [JsonProperty("Purchasing")]
    public Boolean Purchasing { get; set; }
    [JsonProperty("Receiving")]
    public Boolean Receiving { get; set; }
    [JsonProperty("NonInvStorePrice")]
    public Boolean NonInvStorePrice { get; set; }
    [JsonProperty("SpeedMenu")]
    public Boolean SpeedMenu { get; set; }

    [JsonProperty("SpeedPage")]
    public Boolean SpeedPage { get; set; }
    [JsonProperty("GiftCardHeader")]
    public Boolean GiftCardHeader { get; set; }
    [JsonProperty("SaleCoupon")]
    public Boolean SaleCoupon { get; set; }
    [JsonProperty("ReceiptHeader")]
    public Boolean ReceiptHeader { get; set; }
    [JsonProperty("ReceiptTender")]
    public Boolean ReceiptTender { get; set; }
    [JsonProperty("SaleOrder")]
    public Boolean SaleOrder { get; set; }
    [JsonProperty("InvGroup")]
    public Boolean InvGroup { get; set; }
    [JsonProperty("Wkst")]
    public Boolean Wkst { get; set; }
    [JsonProperty("CompanyLocation")]
    public Boolean CompanyLocation { get; set; }
    [JsonProperty("Role")]
    public Boolean Role { get; set; }
    [JsonProperty("Zout")]
    public Boolean Zout { get; set; }
    [JsonProperty("ServiceHeader")]
    public Boolean ServiceHeader { get; set; }
    [JsonProperty("ServiceItem")]
    public Boolean ServiceItem { get; set; }
    [JsonProperty("ServiceObject")]
    public Boolean ServiceObject { get; set; }
    [JsonProperty("Transfer")]
    public Boolean Transfer { get; set; }
    [JsonProperty("TransferDetail")]
    public Boolean TransferDetail { get; set; }
    [JsonProperty("TransferDefect")]
    public Boolean TransferDefect { get; set; }
    /// <summary>
    /// The Old-prefixed flags are separate properties from their unprefixed namesakes such as
    /// Customer and Transfer, so setting one does not change the other.
    /// </summary>
    [JsonProperty("OldReceipt")]
    public Boolean OldReceipt { get; set; }
    [JsonProperty("OldSalesOrder")]
    public Boolean OldSalesOrder { get; set; }
    [JsonProperty("OldReceiptCharge")]
    public Boolean OldReceiptCharge { get; set; }
    [JsonProperty("OldTransfer")]
    public Boolean OldTransfer { get; set; }
    [JsonProperty("OldServiceOrder")]
    public Boolean OldServiceOrder { get; set; }
    [JsonProperty("OldCustomer")]
    public Boolean OldCustomer { get; set; }
    /// <summary>
    /// PropertyValues reads this one through this.WebOrder, which is the same property access as
    /// the unqualified names used for the others.
    /// </summary>
    [JsonProperty("WebOrder")]
    public Boolean WebOrder { get; set; }
    [JsonProperty("PoDetail")]
    public Boolean PoDetail { get; set; }
    /// <summary>
    /// async01Delay through async19Delay are nineteen independent Int32 values with no unit or
    /// range check here. A JSON number outside the Int32 range makes deserialization fail, and a
    /// missing one reads as 0.
    /// </summary>
    [JsonProperty("async01Delay")]
    public Int32 async01Delay { get; set; }
    [JsonProperty("async02Delay")]
    public Int32 async02Delay { get; set; }
    [JsonProperty("async03Delay")]
    public Int32 async03Delay { get; set; }
    [JsonProperty("async04Delay")]
    public Int32 async04Delay { get; set; }
    [JsonProperty("async05Delay")]
    public Int32 async05Delay { get; set; }
    [JsonProperty("async06Delay")]
    public Int32 async06Delay { get; set; }
    [JsonProperty("async07Delay")]
    public Int32 async07Delay { get; set; }
    [JsonProperty("async08Delay")]
    public Int32 async08Delay { get; set; }
    [JsonProperty("async09Delay")]
    public Int32 async09Delay { get; set; }
    [JsonProperty("async10Delay")]
    public Int32 async10Delay { get; set; }
    [JsonProperty("async11Delay")]
    public Int32 async11Delay { get; set; }
    [JsonProperty("async12Delay")]
    public Int32 async12Delay { get; set; }
    [JsonProperty("async13Delay")]
    public Int32 async13Delay { get; set; }
    [JsonProperty("async14Delay")]
    public Int32 async14Delay { get; set; }
    [JsonProperty("async15Delay")]
    public Int32 async15Delay { get; set; }
    [JsonProperty("async16Delay")]
    public Int32 async16Delay { get; set; }
    [JsonProperty("async17Delay")]
    public Int32 async17Delay { get; set; }
    [JsonProperty("async18Delay")]
    public Int32 async18Delay { get; set; }
    [JsonProperty("async19Delay")]
    public Int32 async19Delay { get; set; }
    /// <summary>
    /// Although it follows the delay block, this is a plain Boolean flag like the earlier ones, and
    /// it sits in the same position in PropertyValues.
    /// </summary>
    [JsonProperty("PackagesGroup")]
    public Boolean PackagesGroup { get; set; }
    [JsonProperty("EmpAssignStore")]
    public Boolean EmpAssignStore { get; set; }
    [JsonProperty("OldInventory")]
    public Boolean OldInventory { get; set; }
    /// <summary>
    /// This and the three period values below are plain Int32 settings. No ordering between
    /// mAsyncPeriod, mAsyncPeriod2 and mAsyncPeriodLong is enforced here, so any combination
    /// deserializes.
    /// </summary>
    [JsonProperty("AsyncBandwidthBadCutoff")]
    public Int32 AsyncBandwidthBadCutoff { get; set; }
    [JsonProperty("mAsyncPeriod")]
    public Int32 mAsyncPeriod { get; set; }
    [JsonProperty("mAsyncPeriod2")]
    public Int32 mAsyncPeriod2 { get; set; }
    [JsonProperty("mAsyncPeriodLong")]
    public Int32 mAsyncPeriodLong { get; set; }
    /// <summary>
    /// HistoryCutoff and HistoryCutoffEnable are stored independently, and nothing here makes the
    /// number depend on the flag or clears it when the flag is false.
    /// </summary>
    [JsonProperty("HistoryCutoff")]
    public Int32 HistoryCutoff { get; set; }
    [JsonProperty("HistoryCutoffEnable")]
    public Boolean HistoryCutoffEnable { get; set; }
    /// <summary>
    /// The same pattern applies here: the page size below is kept even while this flag is false,
    /// and 0 is accepted as a page size.
    /// </summary>
    [JsonProperty("AsyncUsePagedQueries")]
    public Boolean AsyncUsePagedQueries { get; set; }
    [JsonProperty("AsyncUsePagedQueriesPageSize")]
    public Int32 AsyncUsePagedQueriesPageSize { get; set; }
    /// <summary>
    /// This class attaches no behaviour to RunAsyncQueries or UseLocalDB; they are only stored and
    /// reported by name in PropertyValues.
    /// </summary>
    [JsonProperty("RunAsyncQueries")]
    public Boolean RunAsyncQueries { get; set; }
    [JsonProperty("UseLocalDB")]
    public Boolean UseLocalDB { get; set; }

    /// <summary>
    /// Returns a new dictionary whose keys repeat the JsonProperty names. Each value is a boxed
    /// copy, so later property changes do not reach an earlier result. Delays and periods come back
    /// as boxed Int32: (int)values["async05Delay"] works, while (long)values["async05Delay"] throws
    /// InvalidCastException.
    /// </summary>
    public Dictionary<String, Object> PropertyValues()
    {
      // The keys are typed by hand. A key that drifts from its JsonProperty name yields a
      // dictionary that no longer matches the JSON, and a duplicated key throws ArgumentException
      // on every call because the initializer uses Add.
      Dictionary<String, Object> values = new Dictionary<String, Object>
      {
        { "InvStoreQuantity", InvStoreQuantity },
        { "Customer", Customer },
        { "CustDiscLvl", CustDiscLvl },
        { "CommLvl", CommLvl },
        { "Inventory", Inventory },
        { "Barcode", Barcode},
        { "Vendor", Vendor }, 
        { "TaxGroup", TaxGroup },
        { "DiscountLvl", DiscountLvl },
        { "Address", Address },
        { "InvStoreQtyOther", InvStoreQtyOther },
        { "InvSn", InvSn },
        { "InvSnOther", InvSnOther},
        { "InvAvgCost", InvAvgCost },
        { "InvKitItems", InvKitItems },
        { "Employee", Employee },
        { "TimeClock", TimeClock },
        { "Purchasing", Purchasing },
        { "Receiving", Receiving },
        { "NonInvStorePrice", NonInvStorePrice },
        { "SpeedMenu", SpeedMenu },
        { "SpeedPage", SpeedPage },
        { "GiftCardHeader", GiftCardHeader },
        { "SaleCoupon", SaleCoupon },
        { "ReceiptHeader", ReceiptHeader },
        { "ReceiptTender", ReceiptTender },
        { "SaleOrder", SaleOrder },
        { "InvGroup", InvGroup },
        { "Wkst", Wkst },
        { "CompanyLocation", CompanyLocation },
        { "Role", Role },
        { "Zout", Zout },
        { "ServiceHeader", ServiceHeader },
        { "ServiceItem", ServiceItem },
        { "ServiceObject", ServiceObject },
        { "Transfer", Transfer },
        { "TransferDetail", TransferDetail },
        { "TransferDefect", TransferDefect },
        { "OldReceipt", OldReceipt },
        { "OldSalesOrder", OldSalesOrder },
        { "OldReceiptCharge", OldReceiptCharge },
        { "OldTransfer", OldTransfer },
        { "OldServiceOrder", OldServiceOrder },
        { "OldCustomer", OldCustomer },
        { "WebOrder", this.WebOrder },
        { "PoDetail", PoDetail },
        { "async01Delay", async01Delay },
        { "async02Delay", async02Delay },
        { "async03Delay", async03Delay },
        { "async04Delay", async04Delay },
        { "async05Delay", async05Delay },
        { "async06Delay", async06Delay },
        { "async07Delay", async07Delay },
        { "async08Delay", async08Delay },
        { "async09Delay", async09Delay },
        { "async10Delay", async10Delay },
        { "async11Delay", async11Delay },
        { "async12Delay", async12Delay },
        { "async13Delay", async13Delay },
        { "async14Delay", async14Delay },
        { "async15Delay", async15Delay },
        { "async16Delay", async16Delay },
        { "async17Delay", async17Delay },
        { "async18Delay", async18Delay },
        { "async19Delay", async19Delay },
        { "PackagesGroup", PackagesGroup },
        { "EmpAssignStore", EmpAssignStore },
        { "OldInventory", OldInventory },
        { "AsyncBandwidthBadCutoff", AsyncBandwidthBadCutoff },
        { "mAsyncPeriod", mAsyncPeriod },
        { "mAsyncPeriod2", mAsyncPeriod2 },
        { "mAsyncPeriodLong", mAsyncPeriodLong },
        { "HistoryCutoff", HistoryCutoff },
        { "HistoryCutoffEnable", HistoryCutoffEnable },
        { "AsyncUsePagedQueries", AsyncUsePagedQueries },
        { "AsyncUsePagedQueriesPageSize", AsyncUsePagedQueriesPageSize },
        { "RunAsyncQueries", RunAsyncQueries },
        { "UseLocalDB", UseLocalDB }
      };
      return values;
    }

  }
}
