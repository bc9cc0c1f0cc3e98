// Unmapped model (generated style): the properties the callers use.
using System;
using System.Collections.Generic;

namespace Model.UnMappedModels
{
  [Serializable]
  public partial class PromotionCampaign
  {
    public string CampaignName { get; set; }
    public string Category { get; set; }
    public long? CompanyCode { get; set; }
    public string Department { get; set; }
    public string Description { get; set; }
    /// <summary>
    /// StartDate and EndDate are non-nullable, so an unset date reads as DateTime.MinValue; nothing
    /// in this class checks that StartDate comes before EndDate.
    /// </summary>
    public DateTime EndDate { get; set; }
    /// <summary>
    /// The seven weekday flags are independent booleans, all false by default, and none of them is
    /// derived from the dates.
    /// </summary>
    public bool Friday { get; set; }
    public Guid GUID { get; set; }
    public string InvStatusName { get; set; }
    public bool IsCategoryPromo { get; set; }
    public bool IsDepartmentPromo { get; set; }
    public bool IsDescriptionPromo { get; set; }
    public bool IsInvStatusPromo { get; set; }
    public bool IsSkuPromo { get; set; }
    public bool IsVendorPromo { get; set; }
    /// <summary>
    /// ItemNum is nullable, so "no item" is null rather than zero; CompanyCode is nullable in the
    /// same way.
    /// </summary>
    public long? ItemNum { get; set; }
    public bool Monday { get; set; }
    public Guid PromotionType_GUID { get; set; }
    public bool Saturday { get; set; }
    public string Sku { get; set; }
    public DateTime StartDate { get; set; }
    public bool Sunday { get; set; }
    public bool Thursday { get; set; }
    public bool Tuesday { get; set; }
    public string Vendor { get; set; }
    public bool Wednesday { get; set; }
  }
}
