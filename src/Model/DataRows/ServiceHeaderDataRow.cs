// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ServiceHeaderDataRow : Entity
  {
    /// <summary>
    /// Abstract base for the ServiceHeader entity, the hub of the service rows shown here.
    /// Thirty-two static EntityColumn descriptors fix each column's name and CLR type. Each virtual
    /// property reads or writes its column by handing that descriptor to the Entity base. Read-only
    /// navigation properties resolve parents such as Customer, Employee and InvGroup, and child
    /// lists of ServiceDetail, ServiceTender and ServiceWork, all through relations named in
    /// EntityRelations. Two nested static classes repeat the columns as name constants and as
    /// references to the same descriptors. Instances come only from a derived type through the
    /// protected constructor.
    /// </summary>
    protected ServiceHeaderDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is a long and is the only column here whose fourth argument is true; ServiceDetail and
    /// ServiceCharge use int Ids.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceHeader), "Id", typeof(long), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceHeader), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// CompleteDate is nullable while EstCompleteDate is a plain DateTime, so only the estimate
    /// always has a value to return.
    /// </summary>
    public static readonly EntityColumn CompleteDateEntityColumn = new EntityColumn(typeof(ServiceHeader), "CompleteDate", typeof(DateTime?), false);
    public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(ServiceHeader), "CustomerCode", typeof(long?), false);
    /// <summary>
    /// CustomerLast_FirstName and CustomerName are two stored strings. Neither is built from the
    /// other or from the Customer parent in this class.
    /// </summary>
    public static readonly EntityColumn CustomerLast_FirstNameEntityColumn = new EntityColumn(typeof(ServiceHeader), "CustomerLast_FirstName", typeof(string), false);
    public static readonly EntityColumn CustomerNameEntityColumn = new EntityColumn(typeof(ServiceHeader), "CustomerName", typeof(string), false);
    /// <summary>
    /// EmployeeId, TaxGroupId and TechnicianCode are non-nullable longs, so their getters never
    /// yield null.
    /// </summary>
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ServiceHeader), "EmployeeId", typeof(long), false);
    public static readonly EntityColumn EstCompleteDateEntityColumn = new EntityColumn(typeof(ServiceHeader), "EstCompleteDate", typeof(DateTime), false);
    /// <summary>
    /// EstimateHeaderId and ServiceObjectId are int? while the other key-like columns are long or
    /// long?. The accessors below use the same int? type.
    /// </summary>
    public static readonly EntityColumn EstimateHeaderIdEntityColumn = new EntityColumn(typeof(ServiceHeader), "EstimateHeaderId", typeof(int?), false);
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(ServiceHeader), "InvGroupId", typeof(long?), false);
    /// <summary>
    /// IsComplete, IsVoided and Status are independent columns; setting one here changes none of
    /// the others.
    /// </summary>
    public static readonly EntityColumn IsCompleteEntityColumn = new EntityColumn(typeof(ServiceHeader), "IsComplete", typeof(bool), false);
    public static readonly EntityColumn IsVoidedEntityColumn = new EntityColumn(typeof(ServiceHeader), "IsVoided", typeof(bool), false);
    /// <summary>
    /// LocationId is a string, even though a CompanyLocation parent is reachable below. Which
    /// column that relation uses is fixed in EntityRelations.
    /// </summary>
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ServiceHeader), "LocationId", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ServiceHeader), "ModifyDate", typeof(DateTime?), false);
    public static readonly EntityColumn ReceiptDiscAmtEntityColumn = new EntityColumn(typeof(ServiceHeader), "ReceiptDiscAmt", typeof(decimal?), false);
    /// <summary>
    /// ServiceNum and ServiceNum_Wkst are separate string columns, with no link between them in
    /// this class.
    /// </summary>
    public static readonly EntityColumn ServiceNumEntityColumn = new EntityColumn(typeof(ServiceHeader), "ServiceNum", typeof(string), false);
    public static readonly EntityColumn ServiceNum_WkstEntityColumn = new EntityColumn(typeof(ServiceHeader), "ServiceNum_Wkst", typeof(string), false);
    public static readonly EntityColumn ServiceObjectIdEntityColumn = new EntityColumn(typeof(ServiceHeader), "ServiceObjectId", typeof(int?), false);
    public static readonly EntityColumn StartDateEntityColumn = new EntityColumn(typeof(ServiceHeader), "StartDate", typeof(DateTime?), false);
    public static readonly EntityColumn StatusEntityColumn = new EntityColumn(typeof(ServiceHeader), "Status", typeof(string), false);
    /// <summary>
    /// StatusModifyDate and ModifyDate are separate nullable dates. Writing Status through its
    /// setter updates neither.
    /// </summary>
    public static readonly EntityColumn StatusModifyDateEntityColumn = new EntityColumn(typeof(ServiceHeader), "StatusModifyDate", typeof(DateTime?), false);
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(ServiceHeader), "StoreName", typeof(string), false);
    /// <summary>
    /// SubTotalActual is declared as a string, while SubTotalActualAdj beside it is a decimal. Each
    /// accessor below uses the type stated on its own descriptor.
    /// </summary>
    public static readonly EntityColumn SubTotalActualEntityColumn = new EntityColumn(typeof(ServiceHeader), "SubTotalActual", typeof(string), false);
    public static readonly EntityColumn SubTotalActualAdjEntityColumn = new EntityColumn(typeof(ServiceHeader), "SubTotalActualAdj", typeof(decimal), false);
    public static readonly EntityColumn TaxActualEntityColumn = new EntityColumn(typeof(ServiceHeader), "TaxActual", typeof(decimal?), false);
    public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(ServiceHeader), "TaxGroupId", typeof(long), false);
    public static readonly EntityColumn TechnicianCodeEntityColumn = new EntityColumn(typeof(ServiceHeader), "TechnicianCode", typeof(long), false);
    public static readonly EntityColumn TechnicianNameEntityColumn = new EntityColumn(typeof(ServiceHeader), "TechnicianName", typeof(string), false);
    /// <summary>
    /// TotalActual is int?, so it carries whole numbers or null, unlike the decimal TotalDue and
    /// TotalPayments that follow.
    /// </summary>
    public static readonly EntityColumn TotalActualEntityColumn = new EntityColumn(typeof(ServiceHeader), "TotalActual", typeof(int?), false);
    /// <summary>
    /// TotalDue and TotalPayments are both non-nullable decimals. No code here derives either one
    /// from the details or tenders.
    /// </summary>
    public static readonly EntityColumn TotalDueEntityColumn = new EntityColumn(typeof(ServiceHeader), "TotalDue", typeof(decimal), false);
    public static readonly EntityColumn TotalPaymentsEntityColumn = new EntityColumn(typeof(ServiceHeader), "TotalPayments", typeof(decimal), false);
    public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(ServiceHeader), "WkstName", typeof(string), false);

    /// <summary>
    /// All scalar properties share one shape: GetColumnValue&lt;T&gt; and SetColumnValue with this
    /// class's static descriptor. T must be exactly the type named in that descriptor, e.g. long
    /// for Id and long? for CompanyCode, so both sides change together.
    /// </summary>
    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    /// <summary>
    /// Nullable, so a header with no completion date returns null here rather than a default
    /// DateTime.
    /// </summary>
    public virtual DateTime? CompleteDate
    {
      get { return GetColumnValue<DateTime?>(CompleteDateEntityColumn); }
      set { SetColumnValue(CompleteDateEntityColumn, value); }
    }

    public virtual long? CustomerCode
    {
      get { return GetColumnValue<long?>(CustomerCodeEntityColumn); }
      set { SetColumnValue(CustomerCodeEntityColumn, value); }
    }

    public virtual string CustomerLast_FirstName
    {
      get { return GetColumnValue<string>(CustomerLast_FirstNameEntityColumn); }
      set { SetColumnValue(CustomerLast_FirstNameEntityColumn, value); }
    }

    public virtual string CustomerName
    {
      get { return GetColumnValue<string>(CustomerNameEntityColumn); }
      set { SetColumnValue(CustomerNameEntityColumn, value); }
    }

    public virtual long EmployeeId
    {
      get { return GetColumnValue<long>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    /// <summary>
    /// Returns a plain DateTime, matching the non-nullable descriptor.
    /// </summary>
    public virtual DateTime EstCompleteDate
    {
      get { return GetColumnValue<DateTime>(EstCompleteDateEntityColumn); }
      set { SetColumnValue(EstCompleteDateEntityColumn, value); }
    }

    public virtual int? EstimateHeaderId
    {
      get { return GetColumnValue<int?>(EstimateHeaderIdEntityColumn); }
      set { SetColumnValue(EstimateHeaderIdEntityColumn, value); }
    }

    public virtual long? InvGroupId
    {
      get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    /// <summary>
    /// A stored flag, not computed from CompleteDate or Status.
    /// </summary>
    public virtual bool IsComplete
    {
      get { return GetColumnValue<bool>(IsCompleteEntityColumn); }
      set { SetColumnValue(IsCompleteEntityColumn, value); }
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

    public virtual DateTime? ModifyDate
    {
      get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual decimal? ReceiptDiscAmt
    {
      get { return GetColumnValue<decimal?>(ReceiptDiscAmtEntityColumn); }
      set { SetColumnValue(ReceiptDiscAmtEntityColumn, value); }
    }

    public virtual string ServiceNum
    {
      get { return GetColumnValue<string>(ServiceNumEntityColumn); }
      set { SetColumnValue(ServiceNumEntityColumn, value); }
    }

    public virtual string ServiceNum_Wkst
    {
      get { return GetColumnValue<string>(ServiceNum_WkstEntityColumn); }
      set { SetColumnValue(ServiceNum_WkstEntityColumn, value); }
    }

    public virtual int? ServiceObjectId
    {
      get { return GetColumnValue<int?>(ServiceObjectIdEntityColumn); }
      set { SetColumnValue(ServiceObjectIdEntityColumn, value); }
    }

    public virtual DateTime? StartDate
    {
      get { return GetColumnValue<DateTime?>(StartDateEntityColumn); }
      set { SetColumnValue(StartDateEntityColumn, value); }
    }

    /// <summary>
    /// Status is free text at this level; no set of allowed values is enforced in this class.
    /// </summary>
    public virtual string Status
    {
      get { return GetColumnValue<string>(StatusEntityColumn); }
      set { SetColumnValue(StatusEntityColumn, value); }
    }

    public virtual DateTime? StatusModifyDate
    {
      get { return GetColumnValue<DateTime?>(StatusModifyDateEntityColumn); }
      set { SetColumnValue(StatusModifyDateEntityColumn, value); }
    }

    public virtual string StoreName
    {
      get { return GetColumnValue<string>(StoreNameEntityColumn); }
      set { SetColumnValue(StoreNameEntityColumn, value); }
    }

    /// <summary>
    /// Returns text because the descriptor is typeof(string). Any arithmetic with the decimal
    /// totals needs a conversion in the caller.
    /// </summary>
    public virtual string SubTotalActual
    {
      get { return GetColumnValue<string>(SubTotalActualEntityColumn); }
      set { SetColumnValue(SubTotalActualEntityColumn, value); }
    }

    public virtual decimal SubTotalActualAdj
    {
      get { return GetColumnValue<decimal>(SubTotalActualAdjEntityColumn); }
      set { SetColumnValue(SubTotalActualAdjEntityColumn, value); }
    }

    public virtual decimal? TaxActual
    {
      get { return GetColumnValue<decimal?>(TaxActualEntityColumn); }
      set { SetColumnValue(TaxActualEntityColumn, value); }
    }

    public virtual long TaxGroupId
    {
      get { return GetColumnValue<long>(TaxGroupIdEntityColumn); }
      set { SetColumnValue(TaxGroupIdEntityColumn, value); }
    }

    public virtual long TechnicianCode
    {
      get { return GetColumnValue<long>(TechnicianCodeEntityColumn); }
      set { SetColumnValue(TechnicianCodeEntityColumn, value); }
    }

    public virtual string TechnicianName
    {
      get { return GetColumnValue<string>(TechnicianNameEntityColumn); }
      set { SetColumnValue(TechnicianNameEntityColumn, value); }
    }

    /// <summary>
    /// Whole numbers or null only, as the int? descriptor requires.
    /// </summary>
    public virtual int? TotalActual
    {
      get { return GetColumnValue<int?>(TotalActualEntityColumn); }
      set { SetColumnValue(TotalActualEntityColumn, value); }
    }

    public virtual decimal TotalDue
    {
      get { return GetColumnValue<decimal>(TotalDueEntityColumn); }
      set { SetColumnValue(TotalDueEntityColumn, value); }
    }

    public virtual decimal TotalPayments
    {
      get { return GetColumnValue<decimal>(TotalPaymentsEntityColumn); }
      set { SetColumnValue(TotalPaymentsEntityColumn, value); }
    }

    public virtual string WkstName
    {
      get { return GetColumnValue<string>(WkstNameEntityColumn); }
      set { SetColumnValue(WkstNameEntityColumn, value); }
    }

    /// <summary>
    /// Navigation properties have no setters. Each returns the row linked by its named relation in
    /// EntityRelations and changes only through the columns that relation is built on.
    /// </summary>
    public CompanyInfo CompanyInfo
    {
      get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_ServiceHeader); }
    }

    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_ServiceHeader); }
    }

    public Customer Customer
    {
      get { return GetParent<Customer>(EntityRelations.Customer_ServiceHeader); }
    }

    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_ServiceHeader); }
    }

    public EstimateHeader EstimateHeader
    {
      get { return GetParent<EstimateHeader>(EntityRelations.EstimateHeader_ServiceHeader); }
    }

    public InvGroup InvGroup
    {
      get { return GetParent<InvGroup>(EntityRelations.InvGroup_ServiceHeader); }
    }

    /// <summary>
    /// The child list comes from the relation ServiceHeader_ServiceDetail, the same one
    /// ServiceDetailDataRow.ServiceHeader uses, so a detail in this list reports this header as its
    /// parent through that link.
    /// </summary>
    public RelatedEntityList<ServiceDetail> ServiceDetails
    {
      get { return GetChildren<ServiceDetail>(EntityRelations.ServiceHeader_ServiceDetail); }
    }

    public ServiceObject ServiceObject
    {
      get { return GetParent<ServiceObject>(EntityRelations.ServiceObject_ServiceHeader); }
    }

    /// <summary>
    /// ServiceCharge reaches its ServiceTender parent by a separate relation, so header, tender and
    /// charge form a chain.
    /// </summary>
    public RelatedEntityList<ServiceTender> ServiceTenders
    {
      get { return GetChildren<ServiceTender>(EntityRelations.ServiceHeader_ServiceTender); }
    }

    /// <summary>
    /// Like the other child lists, this returns a RelatedEntityList and is resolved on each get
    /// through the relation.
    /// </summary>
    public RelatedEntityList<ServiceWork> ServiceWorks
    {
      get { return GetChildren<ServiceWork>(EntityRelations.ServiceHeader_ServiceWork); }
    }

    /// <summary>The column names, for sorting and binding by name.</summary>
    public static class ColumnNames
    {
      /// <summary>
      /// Each constant must equal the name string passed to the matching EntityColumn constructor
      /// above. Renaming a column in one place without the other leaves a name that refers to no
      /// descriptor.
      /// </summary>
      public const string Id = "Id";
      public const string CompanyCode = "CompanyCode";
      public const string CompleteDate = "CompleteDate";
      public const string CustomerCode = "CustomerCode";
      public const string CustomerLast_FirstName = "CustomerLast_FirstName";
      public const string CustomerName = "CustomerName";
      public const string EmployeeId = "EmployeeId";
      public const string EstCompleteDate = "EstCompleteDate";
      public const string EstimateHeaderId = "EstimateHeaderId";
      public const string InvGroupId = "InvGroupId";
      public const string IsComplete = "IsComplete";
      public const string IsVoided = "IsVoided";
      public const string LocationId = "LocationId";
      public const string ModifyDate = "ModifyDate";
      public const string ReceiptDiscAmt = "ReceiptDiscAmt";
      public const string ServiceNum = "ServiceNum";
      public const string ServiceNum_Wkst = "ServiceNum_Wkst";
      public const string ServiceObjectId = "ServiceObjectId";
      public const string StartDate = "StartDate";
      public const string Status = "Status";
      public const string StatusModifyDate = "StatusModifyDate";
      public const string StoreName = "StoreName";
      /// <summary>
      /// The name only; the string type of this column is carried by the descriptor, not by the
      /// constant.
      /// </summary>
      public const string SubTotalActual = "SubTotalActual";
      public const string SubTotalActualAdj = "SubTotalActualAdj";
      public const string TaxActual = "TaxActual";
      public const string TaxGroupId = "TaxGroupId";
      public const string TechnicianCode = "TechnicianCode";
      public const string TechnicianName = "TechnicianName";
      public const string TotalActual = "TotalActual";
      public const string TotalDue = "TotalDue";
      public const string TotalPayments = "TotalPayments";
      /// <summary>
      /// The set matches the thirty-two descriptors one for one, in the same order.
      /// </summary>
      public const string WkstName = "WkstName";
    }

    /// <summary>The entity columns, by name.</summary>
    public static class Columns
    {
      /// <summary>
      /// These fields copy references to the outer class's descriptors, so ColumnsIdEntityColumn
      /// and ServiceHeaderDataRow.IdEntityColumn are one object. Reading the outer static field
      /// runs the outer type's static initializer first, so these are never null when read.
      /// </summary>
      public static readonly EntityColumn IdEntityColumn = ServiceHeaderDataRow.IdEntityColumn;
      public static readonly EntityColumn CompanyCodeEntityColumn = ServiceHeaderDataRow.CompanyCodeEntityColumn;
      public static readonly EntityColumn CompleteDateEntityColumn = ServiceHeaderDataRow.CompleteDateEntityColumn;
      public static readonly EntityColumn CustomerCodeEntityColumn = ServiceHeaderDataRow.CustomerCodeEntityColumn;
      public static readonly EntityColumn CustomerLast_FirstNameEntityColumn = ServiceHeaderDataRow.CustomerLast_FirstNameEntityColumn;
      public static readonly EntityColumn CustomerNameEntityColumn = ServiceHeaderDataRow.CustomerNameEntityColumn;
      public static readonly EntityColumn EmployeeIdEntityColumn = ServiceHeaderDataRow.EmployeeIdEntityColumn;
      public static readonly EntityColumn EstCompleteDateEntityColumn = ServiceHeaderDataRow.EstCompleteDateEntityColumn;
      public static readonly EntityColumn EstimateHeaderIdEntityColumn = ServiceHeaderDataRow.EstimateHeaderIdEntityColumn;
      public static readonly EntityColumn InvGroupIdEntityColumn = ServiceHeaderDataRow.InvGroupIdEntityColumn;
      public static readonly EntityColumn IsCompleteEntityColumn = ServiceHeaderDataRow.IsCompleteEntityColumn;
      public static readonly EntityColumn IsVoidedEntityColumn = ServiceHeaderDataRow.IsVoidedEntityColumn;
      public static readonly EntityColumn LocationIdEntityColumn = ServiceHeaderDataRow.LocationIdEntityColumn;
      public static readonly EntityColumn ModifyDateEntityColumn = ServiceHeaderDataRow.ModifyDateEntityColumn;
      public static readonly EntityColumn ReceiptDiscAmtEntityColumn = ServiceHeaderDataRow.ReceiptDiscAmtEntityColumn;
      public static readonly EntityColumn ServiceNumEntityColumn = ServiceHeaderDataRow.ServiceNumEntityColumn;
      public static readonly EntityColumn ServiceNum_WkstEntityColumn = ServiceHeaderDataRow.ServiceNum_WkstEntityColumn;
      public static readonly EntityColumn ServiceObjectIdEntityColumn = ServiceHeaderDataRow.ServiceObjectIdEntityColumn;
      public static readonly EntityColumn StartDateEntityColumn = ServiceHeaderDataRow.StartDateEntityColumn;
      public static readonly EntityColumn StatusEntityColumn = ServiceHeaderDataRow.StatusEntityColumn;
      public static readonly EntityColumn StatusModifyDateEntityColumn = ServiceHeaderDataRow.StatusModifyDateEntityColumn;
      public static readonly EntityColumn StoreNameEntityColumn = ServiceHeaderDataRow.StoreNameEntityColumn;
      public static readonly EntityColumn SubTotalActualEntityColumn = ServiceHeaderDataRow.SubTotalActualEntityColumn;
      public static readonly EntityColumn SubTotalActualAdjEntityColumn = ServiceHeaderDataRow.SubTotalActualAdjEntityColumn;
      public static readonly EntityColumn TaxActualEntityColumn = ServiceHeaderDataRow.TaxActualEntityColumn;
      public static readonly EntityColumn TaxGroupIdEntityColumn = ServiceHeaderDataRow.TaxGroupIdEntityColumn;
      public static readonly EntityColumn TechnicianCodeEntityColumn = ServiceHeaderDataRow.TechnicianCodeEntityColumn;
      public static readonly EntityColumn TechnicianNameEntityColumn = ServiceHeaderDataRow.TechnicianNameEntityColumn;
      public static readonly EntityColumn TotalActualEntityColumn = ServiceHeaderDataRow.TotalActualEntityColumn;
      public static readonly EntityColumn TotalDueEntityColumn = ServiceHeaderDataRow.TotalDueEntityColumn;
      public static readonly EntityColumn TotalPaymentsEntityColumn = ServiceHeaderDataRow.TotalPaymentsEntityColumn;
      /// <summary>
      /// Adding a column to the outer class means adding it here and to ColumnNames too, or callers
      /// using these lists will not see it.
      /// </summary>
      public static readonly EntityColumn WkstNameEntityColumn = ServiceHeaderDataRow.WkstNameEntityColumn;
    }
  }
}
