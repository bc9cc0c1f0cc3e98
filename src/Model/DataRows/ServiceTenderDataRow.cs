// Generated from the model; do not edit by hand.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ServiceTenderDataRow : Entity
  {
    protected ServiceTenderDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn TenderTypeIdEntityColumn = new EntityColumn(typeof(ServiceTender), "TenderTypeId", typeof(int), false);
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceTender), "Id", typeof(long), true);
    public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(ServiceTender), "Amount", typeof(decimal?), false);
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ServiceTender), "EmployeeId", typeof(long?), false);
    public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(ServiceTender), "TimeStamp", typeof(DateTime?), false);
    public static readonly EntityColumn TenderIdEntityColumn = new EntityColumn(typeof(ServiceTender), "TenderId", typeof(long), false);
    public static readonly EntityColumn ServiceHeaderIdEntityColumn = new EntityColumn(typeof(ServiceTender), "ServiceHeaderId", typeof(long?), false);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ServiceTender), "LocationId", typeof(string), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceTender), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn OfflineCardTypeEntityColumn = new EntityColumn(typeof(ServiceTender), "OfflineCardType", typeof(string), false);
    public static readonly EntityColumn IsVoidedEntityColumn = new EntityColumn(typeof(ServiceTender), "IsVoided", typeof(bool), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ServiceTender), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(ServiceTender), "StoreName", typeof(string), false);
    public static readonly EntityColumn DocCustomerCodeEntityColumn = new EntityColumn(typeof(ServiceTender), "DocCustomerCode", typeof(long?), false);
    public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(ServiceTender), "WkstName", typeof(string), false);
    public static readonly EntityColumn DocNameFullEntityColumn = new EntityColumn(typeof(ServiceTender), "DocNameFull", typeof(string), false);
    public static readonly EntityColumn DocCustomerNameEntityColumn = new EntityColumn(typeof(ServiceTender), "DocCustomerName", typeof(string), false);
    public static readonly EntityColumn DocEmployeeIdEntityColumn = new EntityColumn(typeof(ServiceTender), "DocEmployeeId", typeof(int), false);
    public static readonly EntityColumn DocInvGroupIdEntityColumn = new EntityColumn(typeof(ServiceTender), "DocInvGroupId", typeof(int), false);
    public static readonly EntityColumn DocUsernameEntityColumn = new EntityColumn(typeof(ServiceTender), "DocUsername", typeof(string), false);

    public virtual int TenderTypeId
    {
      get { return GetColumnValue<int>(TenderTypeIdEntityColumn); }
      set { SetColumnValue(TenderTypeIdEntityColumn, value); }
    }

    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual decimal? Amount
    {
      get { return GetColumnValue<decimal?>(AmountEntityColumn); }
      set { SetColumnValue(AmountEntityColumn, value); }
    }

    public virtual long? EmployeeId
    {
      get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public virtual DateTime? TimeStamp
    {
      get { return GetColumnValue<DateTime?>(TimeStampEntityColumn); }
      set { SetColumnValue(TimeStampEntityColumn, value); }
    }

    public virtual long TenderId
    {
      get { return GetColumnValue<long>(TenderIdEntityColumn); }
      set { SetColumnValue(TenderIdEntityColumn, value); }
    }

    public virtual long? ServiceHeaderId
    {
      get { return GetColumnValue<long?>(ServiceHeaderIdEntityColumn); }
      set { SetColumnValue(ServiceHeaderIdEntityColumn, value); }
    }

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual string OfflineCardType
    {
      get { return GetColumnValue<string>(OfflineCardTypeEntityColumn); }
      set { SetColumnValue(OfflineCardTypeEntityColumn, value); }
    }

    public virtual bool IsVoided
    {
      get { return GetColumnValue<bool>(IsVoidedEntityColumn); }
      set { SetColumnValue(IsVoidedEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual string StoreName
    {
      get { return GetColumnValue<string>(StoreNameEntityColumn); }
      set { SetColumnValue(StoreNameEntityColumn, value); }
    }

    public virtual long? DocCustomerCode
    {
      get { return GetColumnValue<long?>(DocCustomerCodeEntityColumn); }
      set { SetColumnValue(DocCustomerCodeEntityColumn, value); }
    }

    public virtual string WkstName
    {
      get { return GetColumnValue<string>(WkstNameEntityColumn); }
      set { SetColumnValue(WkstNameEntityColumn, value); }
    }

    public virtual string DocNameFull
    {
      get { return GetColumnValue<string>(DocNameFullEntityColumn); }
      set { SetColumnValue(DocNameFullEntityColumn, value); }
    }

    public virtual string DocCustomerName
    {
      get { return GetColumnValue<string>(DocCustomerNameEntityColumn); }
      set { SetColumnValue(DocCustomerNameEntityColumn, value); }
    }

    public virtual int DocEmployeeId
    {
      get { return GetColumnValue<int>(DocEmployeeIdEntityColumn); }
      set { SetColumnValue(DocEmployeeIdEntityColumn, value); }
    }

    public virtual int DocInvGroupId
    {
      get { return GetColumnValue<int>(DocInvGroupIdEntityColumn); }
      set { SetColumnValue(DocInvGroupIdEntityColumn, value); }
    }

    public virtual string DocUsername
    {
      get { return GetColumnValue<string>(DocUsernameEntityColumn); }
      set { SetColumnValue(DocUsernameEntityColumn, value); }
    }
  }
}
