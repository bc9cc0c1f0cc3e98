// Unmapped model (generated style): the properties the callers use.
using System;
using System.Collections.Generic;

namespace Model.UnMappedModels
{
  [Serializable]
  public partial class PromotionType
  {
    public bool AllowMultipleUse { get; set; }
    public long? CompanyCode { get; set; }
    public DateTime? CreateDate { get; set; }
    public Guid GUID { get; set; }
    public decimal GetQuantity { get; set; }
    public bool LoyaltyPromo { get; set; }
    /// <summary>
    /// MaxAllowed and TotalItemsInPromo are typed as strings, so any caller that counts with them
    /// must parse the text first.
    /// </summary>
    public string MaxAllowed { get; set; }
    /// <summary>
    /// PercentOffPrice and RequiredBuyQuantity are decimals that default to 0; CreateDate is the
    /// only nullable date here.
    /// </summary>
    public decimal PercentOffPrice { get; set; }
    public string Promotion_Code { get; set; }
    public string Promotion_Name { get; set; }
    public decimal RequiredBuyQuantity { get; set; }
    public string TotalItemsInPromo { get; set; }
    public bool WholeReceipt { get; set; }
  }
}
