// Unmapped model (generated style): the properties the callers use.
using System;
using System.Collections.Generic;

namespace Model.UnmappedModels.Layaways
{
  [Serializable]
  public partial class LayawayPayment
  {
    public string Cashier { get; set; }
    /// <summary>
    /// CompanyCode is a string here, and InvGroupId and Location_Id are ints, unlike the long codes
    /// on the other layaway types.
    /// </summary>
    public string CompanyCode { get; set; }
    public Guid Guid { get; set; }
    public int InvGroupId { get; set; }
    public bool IsPayoff { get; set; }
    public DateTime? LastUpdate { get; set; }
    /// <summary>
    /// This links a payment to its contract through the contract's Guid, held as text.
    /// </summary>
    public string LayawayContract_Guid { get; set; }
    public int Location_Id { get; set; }
    public string Notes { get; set; }
    public decimal PaymentAmount { get; set; }
    public DateTime PaymentDate { get; set; }
    public string PaymentTypes { get; set; }
    /// <summary>
    /// TaxCollected is text, not a decimal.
    /// </summary>
    public string TaxCollected { get; set; }
  }
}
