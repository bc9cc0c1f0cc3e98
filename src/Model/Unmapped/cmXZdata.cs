// Unmapped model (generated style): the properties the callers use.
using System;
using System.Collections.Generic;

namespace Model
{
  [Serializable]
  public partial class cmXZdata
  {
    /// <summary>
    /// Each card brand keeps an int count and a decimal total side by side; nothing here keeps the
    /// two consistent, so whoever fills the object sets both.
    /// </summary>
    public int AmexCount { get; set; }
    public decimal AmexTotal { get; set; }
    public decimal ArChargeTotal { get; set; }
    public int CancelledCount { get; set; }
    public decimal CancelledSubTotal { get; set; }
    public decimal CancelledTax { get; set; }
    public decimal CancelledTotal { get; set; }
    public decimal CashDropSum { get; set; }
    public decimal CashSum { get; set; }
    public decimal ChargeSum { get; set; }
    public decimal CheckSum { get; set; }
    public string CompanyName { get; set; }
    public int CreditOtherCount { get; set; }
    public decimal CreditOtherTotal { get; set; }
    /// <summary>
    /// The class is [Serializable], so serializing it also serializes this list, and
    /// cmXZdataCustomTender must itself be serializable for that to succeed.
    /// </summary>
    public List<cmXZdataCustomTender> CustomTender { get; set; }
    /// <summary>
    /// CustomTenderSum is a stored value, not a sum over the CustomTender list, so the two agree
    /// only if the producer fills both.
    /// </summary>
    public decimal CustomTenderSum { get; set; }
    public int DiscoverCount { get; set; }
    public decimal DiscoverTotal { get; set; }
    public decimal DrawerOpenAmount { get; set; }
    public decimal GiftCardSum { get; set; }
    public long InvGroupId { get; set; }
    public decimal LoyaltySum { get; set; }
    public int MasterCount { get; set; }
    public decimal MasterTotal { get; set; }
    /// <summary>
    /// Net is stored rather than computed from SalesTotal, RefundSum or the other sums; whoever
    /// fills the object must set it.
    /// </summary>
    public decimal Net { get; set; }
    public decimal PaidInSum { get; set; }
    public decimal PaidOutSum { get; set; }
    public int ReceiptCount { get; set; }
    public decimal RefundSum { get; set; }
    public decimal ReturnCount { get; set; }
    public decimal SalesTotal { get; set; }
    public decimal StoreCreditSum { get; set; }
    public decimal StoreCreditTax { get; set; }
    public string StoreName { get; set; }
    public decimal TaxSum { get; set; }
    public decimal UnitsSold { get; set; }
    public int VisaCount { get; set; }
    public decimal VisaTotal { get; set; }
    public int VoidCount { get; set; }
    public decimal VoidSubTotal { get; set; }
    public decimal VoidTax { get; set; }
    public decimal VoidTotal { get; set; }
    public string WkstAddress1 { get; set; }
    public string WkstAddress2 { get; set; }
    /// <summary>
    /// City, state and zip are held together in one string, not as three fields.
    /// </summary>
    public string WkstCityStateZip { get; set; }
    public string WkstName { get; set; }
    public string WkstPhone { get; set; }
    /// <summary>
    /// dateStart and dateEnd are non-nullable, so an unset range reads as DateTime.MinValue.
    /// </summary>
    public DateTime dateEnd { get; set; }
    public DateTime dateStart { get; set; }
  }
}
