// Batches of inventory price and preferred-margin changes, handed to the Inventory server methods.
using System;
using System.Collections.Generic;

namespace Model.ModelHelpers
{
  /// <summary>One changed price column of one item, with who changed it and where.</summary>
  [Serializable]
  public class cInvPriceUpdateItem
  {
    public cInvPriceUpdateItem(long? itemNum, decimal newValue, string modType, string ip, string deviceName, long employeeId, string columnName)
    {
      ItemNum = itemNum;
      NewValue = newValue;
      ModType = modType;
      Ip = ip;
      DeviceName = deviceName;
      EmployeeId = employeeId;
      ColumnName = columnName;
    }

    public long? ItemNum { get; set; }
    public decimal NewValue { get; set; }
    public string ModType { get; set; }
    public string Ip { get; set; }
    public string DeviceName { get; set; }
    public long EmployeeId { get; set; }
    public string ColumnName { get; set; }
  }

  /// <summary>The price changes of one company, sent in one server call.</summary>
  [Serializable]
  public class cInvPriceUpdate
  {
    public cInvPriceUpdate(long companyCode)
    {
      CompanyCode = companyCode;
      PriceUpdates = new List<cInvPriceUpdateItem>();
    }

    public long CompanyCode { get; set; }
    public List<cInvPriceUpdateItem> PriceUpdates { get; set; }
  }

  /// <summary>An item whose prices are to be set again from its preferred margins, over the cost of type cType.</summary>
  [Serializable]
  public class cInvPrefMarginUpdate
  {
    public cInvPrefMarginUpdate(long? itemNum, int cType, long? employeeId)
    {
      ItemNum = itemNum;
      this.cType = cType;
      EmployeeId = employeeId;
    }

    public long? ItemNum { get; set; }
    public int cType { get; set; }
    public long? EmployeeId { get; set; }
  }

  /// <summary>The preferred-margin updates sent in one server call.</summary>
  [Serializable]
  public class cInvPrefMargin
  {
    public cInvPrefMargin()
    {
      Updates = new List<cInvPrefMarginUpdate>();
    }

    public List<cInvPrefMarginUpdate> Updates { get; set; }
  }
}
