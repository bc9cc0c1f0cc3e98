// Receipt line helpers that the programs call through the model.
using System;

namespace Model
{
  public static class cReceiptDetail
  {
    /// <summary>The store a receipt line was sold at: the line's own store, else its receipt's; 0 when neither is known.</summary>
    public static long InvGroupId(ReceiptDetail detail)
    {
      if (detail == null) return 0;
      if (detail.InvGroupId.HasValue) return detail.InvGroupId.Value;
      ReceiptHeader header = detail.ReceiptHeader;
      if (header != null && header.InvGroupId.HasValue) return header.InvGroupId.Value;
      return 0;
    }
  }
}
