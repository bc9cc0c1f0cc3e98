// SQL of LayawayTender (table LayawayTender): the tenders of a layaway payment.
using System;

namespace Model.UnmappedModels.Layaways
{
  public partial class LayawayTender
  {
    public Guid Guid { get; set; }
    public string LayawayPayment_Guid { get; set; }
    public string TenderType { get; set; }
    public decimal Amount { get; set; }

    public static string BuildInsertLayawayTender(LayawayTender tender)
    {
      return SqlScript.Insert(tender, "LayawayTender");
    }
  }
}
