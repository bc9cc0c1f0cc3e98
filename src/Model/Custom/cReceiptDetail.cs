// The store program's receipt-line store helper, which its report files call as cReceiptDetail in their
// own namespace. It stands here, not in namespace Model, because the head office has a receipt-line
// helper of its own by this name in a namespace its files open beside Model's; it leaves when the store
// program holds its own cReceiptDetail.
using System;
using Model;

namespace WindowsApplication2.Helper_Classes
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
