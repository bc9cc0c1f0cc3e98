// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ServiceTenderDataRow : Entity
  {
    /// <summary>
    /// The protected constructor on an abstract class means rows come only from a concrete
    /// subclass; the builder is handed to Entity as is.
    /// </summary>
    protected ServiceTenderDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is a long here, where most other rows use int. It is the only column given true as its
    /// last argument.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceTender), "Id", typeof(long), true);
    public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(ServiceTender), "Amount", typeof(decimal?), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceTender), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// The Doc-prefixed columns are stored apart from their plain counterparts: DocEmployeeId is a
    /// different column from EmployeeId, and nothing in this class copies one into the other.
    /// </summary>
    public static readonly EntityColumn DocCustomerCodeEntityColumn = new EntityColumn(typeof(ServiceTender), "DocCustomerCode", typeof(long?), false);
    public static readonly EntityColumn DocCustomerNameEntityColumn = new EntityColumn(typeof(ServiceTender), "DocCustomerName", typeof(string), false);
    /// <summary>
    /// DocEmployeeId, DocInvGroupId, EmployeeId and TenderId are non-nullable longs, so their
    /// properties can't return null.
    /// </summary>
    public static readonly EntityColumn DocEmployeeIdEntityColumn = new EntityColumn(typeof(ServiceTender), "DocEmployeeId", typeof(long), false);
    public static readonly EntityColumn DocInvGroupIdEntityColumn = new EntityColumn(typeof(ServiceTender), "DocInvGroupId", typeof(long), false);
    public static readonly EntityColumn DocNameFullEntityColumn = new EntityColumn(typeof(ServiceTender), "DocNameFull", typeof(string), false);
    public static readonly EntityColumn DocUsernameEntityColumn = new EntityColumn(typeof(ServiceTender), "DocUsername", typeof(string), false);
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ServiceTender), "EmployeeId", typeof(long), false);
    /// <summary>
    /// IsVoided is a plain bool. This class only stores the flag; nothing here leaves voided
    /// tenders out of anything.
    /// </summary>
    public static readonly EntityColumn IsVoidedEntityColumn = new EntityColumn(typeof(ServiceTender), "IsVoided", typeof(bool), false);
    /// <summary>
    /// LocationId is a string column; the CompanyLocation property below goes through the
    /// CompanyLocation_ServiceTender relation instead of reading this value.
    /// </summary>
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ServiceTender), "LocationId", typeof(string), false);
    /// <summary>
    /// ModifyDate is non-nullable while TimeStamp is nullable, so only TimeStamp can be left
    /// without a value.
    /// </summary>
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ServiceTender), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn OfflineCardTypeEntityColumn = new EntityColumn(typeof(ServiceTender), "OfflineCardType", typeof(string), false);
    public static readonly EntityColumn ServiceHeaderIdEntityColumn = new EntityColumn(typeof(ServiceTender), "ServiceHeaderId", typeof(long?), false);
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(ServiceTender), "StoreName", typeof(string), false);
    public static readonly EntityColumn TenderIdEntityColumn = new EntityColumn(typeof(ServiceTender), "TenderId", typeof(long), false);
    public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(ServiceTender), "TenderType", typeof(string), false);
    public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(ServiceTender), "TimeStamp", typeof(DateTime?), false);
    /// <summary>
    /// WkstName, StoreName and OfflineCardType are free strings with no relation property attached
    /// and no check on their contents here.
    /// </summary>
    public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(ServiceTender), "WkstName", typeof(string), false);

    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    /// <summary>
    /// Amount is a nullable decimal, so a tender may carry no amount, and any code that adds
    /// amounts together has to deal with null.
    /// </summary>
    public virtual decimal? Amount
    {
      get { return GetColumnValue<decimal?>(AmountEntityColumn); }
      set { SetColumnValue(AmountEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    /// <summary>
    /// DocCustomerCode is nullable while DocEmployeeId is not, so a tender can lack a customer code
    /// but can never hold a null employee id.
    /// </summary>
    public virtual long? DocCustomerCode
    {
      get { return GetColumnValue<long?>(DocCustomerCodeEntityColumn); }
      set { SetColumnValue(DocCustomerCodeEntityColumn, value); }
    }

    public virtual string DocCustomerName
    {
      get { return GetColumnValue<string>(DocCustomerNameEntityColumn); }
      set { SetColumnValue(DocCustomerNameEntityColumn, value); }
    }

    public virtual long DocEmployeeId
    {
      get { return GetColumnValue<long>(DocEmployeeIdEntityColumn); }
      set { SetColumnValue(DocEmployeeIdEntityColumn, value); }
    }

    public virtual long DocInvGroupId
    {
      get { return GetColumnValue<long>(DocInvGroupIdEntityColumn); }
      set { SetColumnValue(DocInvGroupIdEntityColumn, value); }
    }

    public virtual string DocNameFull
    {
      get { return GetColumnValue<string>(DocNameFullEntityColumn); }
      set { SetColumnValue(DocNameFullEntityColumn, value); }
    }

    public virtual string DocUsername
    {
      get { return GetColumnValue<string>(DocUsernameEntityColumn); }
      set { SetColumnValue(DocUsernameEntityColumn, value); }
    }

    public virtual long EmployeeId
    {
      get { return GetColumnValue<long>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public virtual bool IsVoided
    {
      get { return GetColumnValue<bool>(IsVoidedEntityColumn); }
      set { SetColumnValue(IsVoidedEntityColumn, value); }
    }

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual string OfflineCardType
    {
      get { return GetColumnValue<string>(OfflineCardTypeEntityColumn); }
      set { SetColumnValue(OfflineCardTypeEntityColumn, value); }
    }

    /// <summary>
    /// ServiceHeaderId is a nullable long, the same type as ServiceHeaderId on ServiceIntake and
    /// ServiceWork.
    /// </summary>
    public virtual long? ServiceHeaderId
    {
      get { return GetColumnValue<long?>(ServiceHeaderIdEntityColumn); }
      set { SetColumnValue(ServiceHeaderIdEntityColumn, value); }
    }

    public virtual string StoreName
    {
      get { return GetColumnValue<string>(StoreNameEntityColumn); }
      set { SetColumnValue(StoreNameEntityColumn, value); }
    }

    /// <summary>
    /// TenderId is a separate column from Id; setting one leaves the other unchanged.
    /// </summary>
    public virtual long TenderId
    {
      get { return GetColumnValue<long>(TenderIdEntityColumn); }
      set { SetColumnValue(TenderIdEntityColumn, value); }
    }

    public virtual string TenderType
    {
      get { return GetColumnValue<string>(TenderTypeEntityColumn); }
      set { SetColumnValue(TenderTypeEntityColumn, value); }
    }

    public virtual DateTime? TimeStamp
    {
      get { return GetColumnValue<DateTime?>(TimeStampEntityColumn); }
      set { SetColumnValue(TimeStampEntityColumn, value); }
    }

    public virtual string WkstName
    {
      get { return GetColumnValue<string>(WkstNameEntityColumn); }
      set { SetColumnValue(WkstNameEntityColumn, value); }
    }

    /// <summary>
    /// The four relation properties have no setters and evaluate their lookup on every read.
    /// </summary>
    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_ServiceTender); }
    }

    /// <summary>
    /// Employee is reached through the Employee_ServiceTender relation; in this class the lookup
    /// uses the relation alone and reads neither EmployeeId nor DocEmployeeId directly.
    /// </summary>
    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_ServiceTender); }
    }

    /// <summary>
    /// The one child collection here: GetChildren returns the ReceiptCharge rows on the
    /// ServiceTender_ReceiptCharge relation as a RelatedEntityList, while the other three
    /// properties return single parents.
    /// </summary>
    public RelatedEntityList<ReceiptCharge> ReceiptCharges
    {
      get { return GetChildren<ReceiptCharge>(EntityRelations.ServiceTender_ReceiptCharge); }
    }

    /// <summary>
    /// Returns the parent on the ServiceHeader_ServiceTender relation. Which columns join the two
    /// is set by that relation, not by this property.
    /// </summary>
    public ServiceHeader ServiceHeader
    {
      get { return GetParent<ServiceHeader>(EntityRelations.ServiceHeader_ServiceTender); }
    }

    /// <summary>The entity columns, by name.</summary>
    public static class Columns
    {
      /// <summary>
      /// Each field copies the reference of the outer column with the same name, so Columns.X and
      /// ServiceTenderDataRow.X are the same EntityColumn instance and compare equal by reference.
      /// Reading the outer field runs the outer class's static initializer first, so none of these
      /// is ever null.
      /// </summary>
      public static readonly EntityColumn IdEntityColumn = ServiceTenderDataRow.IdEntityColumn;
      public static readonly EntityColumn AmountEntityColumn = ServiceTenderDataRow.AmountEntityColumn;
      public static readonly EntityColumn CompanyCodeEntityColumn = ServiceTenderDataRow.CompanyCodeEntityColumn;
      public static readonly EntityColumn DocCustomerCodeEntityColumn = ServiceTenderDataRow.DocCustomerCodeEntityColumn;
      public static readonly EntityColumn DocCustomerNameEntityColumn = ServiceTenderDataRow.DocCustomerNameEntityColumn;
      public static readonly EntityColumn DocEmployeeIdEntityColumn = ServiceTenderDataRow.DocEmployeeIdEntityColumn;
      public static readonly EntityColumn DocInvGroupIdEntityColumn = ServiceTenderDataRow.DocInvGroupIdEntityColumn;
      public static readonly EntityColumn DocNameFullEntityColumn = ServiceTenderDataRow.DocNameFullEntityColumn;
      public static readonly EntityColumn DocUsernameEntityColumn = ServiceTenderDataRow.DocUsernameEntityColumn;
      public static readonly EntityColumn EmployeeIdEntityColumn = ServiceTenderDataRow.EmployeeIdEntityColumn;
      public static readonly EntityColumn IsVoidedEntityColumn = ServiceTenderDataRow.IsVoidedEntityColumn;
      public static readonly EntityColumn LocationIdEntityColumn = ServiceTenderDataRow.LocationIdEntityColumn;
      public static readonly EntityColumn ModifyDateEntityColumn = ServiceTenderDataRow.ModifyDateEntityColumn;
      public static readonly EntityColumn OfflineCardTypeEntityColumn = ServiceTenderDataRow.OfflineCardTypeEntityColumn;
      public static readonly EntityColumn ServiceHeaderIdEntityColumn = ServiceTenderDataRow.ServiceHeaderIdEntityColumn;
      public static readonly EntityColumn StoreNameEntityColumn = ServiceTenderDataRow.StoreNameEntityColumn;
      public static readonly EntityColumn TenderIdEntityColumn = ServiceTenderDataRow.TenderIdEntityColumn;
      public static readonly EntityColumn TenderTypeEntityColumn = ServiceTenderDataRow.TenderTypeEntityColumn;
      public static readonly EntityColumn TimeStampEntityColumn = ServiceTenderDataRow.TimeStampEntityColumn;
      /// <summary>
      /// Among these rows, only ServiceTenderDataRow has this nested list. A column added to the
      /// outer class needs a matching line here, or it stays reachable only through the outer
      /// field.
      /// </summary>
      public static readonly EntityColumn WkstNameEntityColumn = ServiceTenderDataRow.WkstNameEntityColumn;
    }
  }
}
