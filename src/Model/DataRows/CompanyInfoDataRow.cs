// Generated from the model; do not edit by hand.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class CompanyInfoDataRow : Entity
  {
    protected CompanyInfoDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CompanyInfo), "Id", typeof(int), true);
    public static readonly EntityColumn AllowMultiPOEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowMultiPO", typeof(bool), false);
    public static readonly EntityColumn AllowMultiVendorEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowMultiVendor", typeof(bool), false);
    public static readonly EntityColumn MaintenanceThroughEntityColumn = new EntityColumn(typeof(CompanyInfo), "MaintenanceThrough", typeof(string), false);
    public static readonly EntityColumn EnableSalesOrdersEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableSalesOrders", typeof(bool), false);
    public static readonly EntityColumn EnableEstimatesEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableEstimates", typeof(bool), false);
    public static readonly EntityColumn EnableServiceOrdersEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableServiceOrders", typeof(bool), false);
    public static readonly EntityColumn EnableTransfersEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableTransfers", typeof(bool), false);
    public static readonly EntityColumn WebOrderAllowedEntityColumn = new EntityColumn(typeof(CompanyInfo), "WebOrderAllowed", typeof(string), false);
    public static readonly EntityColumn StartDayOfWeekEntityColumn = new EntityColumn(typeof(CompanyInfo), "StartDayOfWeek", typeof(string), false);
    public static readonly EntityColumn PingIpAddressEntityColumn = new EntityColumn(typeof(CompanyInfo), "PingIpAddress", typeof(string), false);
    public static readonly EntityColumn AllowRtLoyaltyEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowRtLoyalty", typeof(bool), false);
    public static readonly EntityColumn EnableBiEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableBi", typeof(bool), false);
    public static readonly EntityColumn CompanyNameEntityColumn = new EntityColumn(typeof(CompanyInfo), "CompanyName", typeof(string), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CompanyInfo), "CompanyCode", typeof(long), false);
    public static readonly EntityColumn PoRemarkEntityColumn = new EntityColumn(typeof(CompanyInfo), "PoRemark", typeof(string), false);
    public static readonly EntityColumn EnableVouchersEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableVouchers", typeof(bool), false);
    public static readonly EntityColumn ShowAttr2EntityColumn = new EntityColumn(typeof(CompanyInfo), "ShowAttr2", typeof(bool), false);
    public static readonly EntityColumn Attr2LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "Attr2Label", typeof(string), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual bool AllowMultiPO
    {
      get { return GetColumnValue<bool>(AllowMultiPOEntityColumn); }
      set { SetColumnValue(AllowMultiPOEntityColumn, value); }
    }

    public virtual bool AllowMultiVendor
    {
      get { return GetColumnValue<bool>(AllowMultiVendorEntityColumn); }
      set { SetColumnValue(AllowMultiVendorEntityColumn, value); }
    }

    public virtual string MaintenanceThrough
    {
      get { return GetColumnValue<string>(MaintenanceThroughEntityColumn); }
      set { SetColumnValue(MaintenanceThroughEntityColumn, value); }
    }

    public virtual bool EnableSalesOrders
    {
      get { return GetColumnValue<bool>(EnableSalesOrdersEntityColumn); }
      set { SetColumnValue(EnableSalesOrdersEntityColumn, value); }
    }

    public virtual bool EnableEstimates
    {
      get { return GetColumnValue<bool>(EnableEstimatesEntityColumn); }
      set { SetColumnValue(EnableEstimatesEntityColumn, value); }
    }

    public virtual bool EnableServiceOrders
    {
      get { return GetColumnValue<bool>(EnableServiceOrdersEntityColumn); }
      set { SetColumnValue(EnableServiceOrdersEntityColumn, value); }
    }

    public virtual bool EnableTransfers
    {
      get { return GetColumnValue<bool>(EnableTransfersEntityColumn); }
      set { SetColumnValue(EnableTransfersEntityColumn, value); }
    }

    public virtual string WebOrderAllowed
    {
      get { return GetColumnValue<string>(WebOrderAllowedEntityColumn); }
      set { SetColumnValue(WebOrderAllowedEntityColumn, value); }
    }

    public virtual string StartDayOfWeek
    {
      get { return GetColumnValue<string>(StartDayOfWeekEntityColumn); }
      set { SetColumnValue(StartDayOfWeekEntityColumn, value); }
    }

    public virtual string PingIpAddress
    {
      get { return GetColumnValue<string>(PingIpAddressEntityColumn); }
      set { SetColumnValue(PingIpAddressEntityColumn, value); }
    }

    public virtual bool AllowRtLoyalty
    {
      get { return GetColumnValue<bool>(AllowRtLoyaltyEntityColumn); }
      set { SetColumnValue(AllowRtLoyaltyEntityColumn, value); }
    }

    public virtual bool EnableBi
    {
      get { return GetColumnValue<bool>(EnableBiEntityColumn); }
      set { SetColumnValue(EnableBiEntityColumn, value); }
    }

    public virtual string CompanyName
    {
      get { return GetColumnValue<string>(CompanyNameEntityColumn); }
      set { SetColumnValue(CompanyNameEntityColumn, value); }
    }

    public virtual long CompanyCode
    {
      get { return GetColumnValue<long>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual string PoRemark
    {
      get { return GetColumnValue<string>(PoRemarkEntityColumn); }
      set { SetColumnValue(PoRemarkEntityColumn, value); }
    }

    public virtual bool EnableVouchers
    {
      get { return GetColumnValue<bool>(EnableVouchersEntityColumn); }
      set { SetColumnValue(EnableVouchersEntityColumn, value); }
    }

    public virtual bool ShowAttr2
    {
      get { return GetColumnValue<bool>(ShowAttr2EntityColumn); }
      set { SetColumnValue(ShowAttr2EntityColumn, value); }
    }

    public virtual string Attr2Label
    {
      get { return GetColumnValue<string>(Attr2LabelEntityColumn); }
      set { SetColumnValue(Attr2LabelEntityColumn, value); }
    }
  }
}
