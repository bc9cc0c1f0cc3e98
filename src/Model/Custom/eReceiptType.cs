// Receipt type codes as names (the codes are stored: 0 Sale, 1 Return, 2 Cancelled, 3 Void, 4 Defective,
// 5 Held, 6 LostSale, 7 Demo).
using System;
using System.Globalization;

namespace Model
{
  public class eReceiptType
  {
    static readonly string[] sNames = { "Sale", "Return", "Cancelled", "Void", "Defective", "Held", "LostSale", "Demo" };

    /// <summary>The name of a receipt type code (a number or its text); "" for none or an unknown code.</summary>
    public static string getReceiptType(object receiptType)
    {
      if (receiptType == null || receiptType is DBNull) return "";
      long code;
      if (!long.TryParse(Convert.ToString(receiptType, CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture, out code)) return "";
      return code >= 0 && code < sNames.Length ? sNames[code] : "";
    }
  }
}
