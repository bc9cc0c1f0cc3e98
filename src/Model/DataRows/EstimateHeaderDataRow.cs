// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class EstimateHeaderDataRow : Entity
  {
    /// <summary>
    /// The builder is passed straight to the Entity base. The constructor is protected, so only
    /// derived types like EstimateHeader build rows.
    /// </summary>
    protected EstimateHeaderDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is the only column flagged true. Its int type is the type EstimateDetail uses, as int?,
    /// in its EstimateHeaderId.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EstimateHeader), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(EstimateHeader), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// CustomerCode is nullable, so an estimate may carry no customer code. The Customer parent is
    /// resolved through Customer_EstimateHeader.
    /// </summary>
    public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(EstimateHeader), "CustomerCode", typeof(long?), false);
    /// <summary>
    /// CustomerLast_FirstName is a stored string, set separately from CustomerCode. Nothing in this
    /// class keeps the two in step.
    /// </summary>
    public static readonly EntityColumn CustomerLast_FirstNameEntityColumn = new EntityColumn(typeof(EstimateHeader), "CustomerLast_FirstName", typeof(string), false);
    /// <summary>
    /// EmployeeId is a non-nullable long, so every row holds some employee value. It has the same
    /// type as Employee.EmployeeId.
    /// </summary>
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(EstimateHeader), "EmployeeId", typeof(long), false);
    /// <summary>
    /// EmployeeUserName is a stored copy. Changing Employee.UserName does not rewrite it.
    /// </summary>
    public static readonly EntityColumn EmployeeUserNameEntityColumn = new EntityColumn(typeof(EstimateHeader), "EmployeeUserName", typeof(string), false);
    /// <summary>
    /// EstimateDate and ExpireDate are both plain DateTime. Nothing here enforces that ExpireDate
    /// falls after EstimateDate.
    /// </summary>
    public static readonly EntityColumn EstimateDateEntityColumn = new EntityColumn(typeof(EstimateHeader), "EstimateDate", typeof(DateTime), false);
    /// <summary>
    /// EstimateNum and EstimateNum_Full are separate columns, and neither setter derives or updates
    /// the other.
    /// </summary>
    public static readonly EntityColumn EstimateNumEntityColumn = new EntityColumn(typeof(EstimateHeader), "EstimateNum", typeof(string), false);
    public static readonly EntityColumn EstimateNum_FullEntityColumn = new EntityColumn(typeof(EstimateHeader), "EstimateNum_Full", typeof(string), false);
    public static readonly EntityColumn ExpireDateEntityColumn = new EntityColumn(typeof(EstimateHeader), "ExpireDate", typeof(DateTime), false);
    /// <summary>
    /// InvGroupId and LocationId are plain ints with no parent property declared in this class.
    /// </summary>
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(EstimateHeader), "InvGroupId", typeof(int), false);
    /// <summary>
    /// IsConverted is a plain bool with two states, unlike the bool? flags on Employee and
    /// EmployeeRole.
    /// </summary>
    public static readonly EntityColumn IsConvertedEntityColumn = new EntityColumn(typeof(EstimateHeader), "IsConverted", typeof(bool), false);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(EstimateHeader), "LocationId", typeof(int), false);
    /// <summary>
    /// ServiceObjectId is int?, so an estimate may have no service object. The ServiceObject parent
    /// below uses its own relation.
    /// </summary>
    public static readonly EntityColumn ServiceObjectIdEntityColumn = new EntityColumn(typeof(EstimateHeader), "ServiceObjectId", typeof(int?), false);
    /// <summary>
    /// SubTotal, Tax and Total are independent decimal columns. For example, setting SubTotal to
    /// 100.00 and Tax to 8.25 leaves Total unchanged until 108.25 is set explicitly.
    /// </summary>
    public static readonly EntityColumn SubTotalEntityColumn = new EntityColumn(typeof(EstimateHeader), "SubTotal", typeof(decimal), false);
    public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(EstimateHeader), "Tax", typeof(decimal), false);
    public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(EstimateHeader), "Total", typeof(decimal), false);

    /// <summary>
    /// Like every property here, this reads and writes through the Entity base by column object,
    /// and the type argument matches the column's declared type.
    /// </summary>
    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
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

    public virtual long EmployeeId
    {
      get { return GetColumnValue<long>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public virtual string EmployeeUserName
    {
      get { return GetColumnValue<string>(EmployeeUserNameEntityColumn); }
      set { SetColumnValue(EmployeeUserNameEntityColumn, value); }
    }

    public virtual DateTime EstimateDate
    {
      get { return GetColumnValue<DateTime>(EstimateDateEntityColumn); }
      set { SetColumnValue(EstimateDateEntityColumn, value); }
    }

    public virtual string EstimateNum
    {
      get { return GetColumnValue<string>(EstimateNumEntityColumn); }
      set { SetColumnValue(EstimateNumEntityColumn, value); }
    }

    public virtual string EstimateNum_Full
    {
      get { return GetColumnValue<string>(EstimateNum_FullEntityColumn); }
      set { SetColumnValue(EstimateNum_FullEntityColumn, value); }
    }

    public virtual DateTime ExpireDate
    {
      get { return GetColumnValue<DateTime>(ExpireDateEntityColumn); }
      set { SetColumnValue(ExpireDateEntityColumn, value); }
    }

    public virtual int InvGroupId
    {
      get { return GetColumnValue<int>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    /// <summary>
    /// The getter reads only the stored column, so it is not derived from whether ReceiptHeaders,
    /// SOHeaders or ServiceHeaders contain rows.
    /// </summary>
    public virtual bool IsConverted
    {
      get { return GetColumnValue<bool>(IsConvertedEntityColumn); }
      set { SetColumnValue(IsConvertedEntityColumn, value); }
    }

    public virtual int LocationId
    {
      get { return GetColumnValue<int>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual int? ServiceObjectId
    {
      get { return GetColumnValue<int?>(ServiceObjectIdEntityColumn); }
      set { SetColumnValue(ServiceObjectIdEntityColumn, value); }
    }

    public virtual decimal SubTotal
    {
      get { return GetColumnValue<decimal>(SubTotalEntityColumn); }
      set { SetColumnValue(SubTotalEntityColumn, value); }
    }

    public virtual decimal Tax
    {
      get { return GetColumnValue<decimal>(TaxEntityColumn); }
      set { SetColumnValue(TaxEntityColumn, value); }
    }

    /// <summary>
    /// The getter returns the stored value and does not recompute it from SubTotal and Tax.
    /// </summary>
    public virtual decimal Total
    {
      get { return GetColumnValue<decimal>(TotalEntityColumn); }
      set { SetColumnValue(TotalEntityColumn, value); }
    }

    /// <summary>
    /// Customer is a single parent resolved through Customer_EstimateHeader.
    /// </summary>
    public Customer Customer
    {
      get { return GetParent<Customer>(EntityRelations.Customer_EstimateHeader); }
    }

    /// <summary>
    /// This uses the same relation key as EmployeeDataRow.EstimateHeaders, read from the child
    /// side.
    /// </summary>
    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_EstimateHeader); }
    }

    /// <summary>
    /// This is the same relation as EstimateDetailDataRow.EstimateHeader, read from the parent end.
    /// </summary>
    public RelatedEntityList<EstimateDetail> EstimateDetails
    {
      get { return GetChildren<EstimateDetail>(EntityRelations.EstimateHeader_EstimateDetail); }
    }

    public RelatedEntityList<EstimateWork> EstimateWorks
    {
      get { return GetChildren<EstimateWork>(EntityRelations.EstimateHeader_EstimateWork); }
    }

    /// <summary>
    /// ReceiptHeaders, SOHeaders and ServiceHeaders each use their own EstimateHeader_X relation,
    /// so the three lists are fetched independently.
    /// </summary>
    public RelatedEntityList<ReceiptHeader> ReceiptHeaders
    {
      get { return GetChildren<ReceiptHeader>(EntityRelations.EstimateHeader_ReceiptHeader); }
    }

    public RelatedEntityList<SOHeader> SOHeaders
    {
      get { return GetChildren<SOHeader>(EntityRelations.EstimateHeader_SOHeader); }
    }

    public RelatedEntityList<ServiceHeader> ServiceHeaders
    {
      get { return GetChildren<ServiceHeader>(EntityRelations.EstimateHeader_ServiceHeader); }
    }

    /// <summary>
    /// ServiceObject is resolved through ServiceObject_EstimateHeader, separately from
    /// ServiceObjectId in this class.
    /// </summary>
    public ServiceObject ServiceObject
    {
      get { return GetParent<ServiceObject>(EntityRelations.ServiceObject_EstimateHeader); }
    }

    /// <summary>The entity columns, by name.</summary>
    public static class Columns
    {
      /// <summary>
      /// Each field holds the same EntityColumn reference as the outer field. Reading an outer
      /// static field runs that class's static initialization first, so these values are never
      /// null. A column added to the outer class appears here only if a matching line is added.
      /// </summary>
      public static readonly EntityColumn IdEntityColumn = EstimateHeaderDataRow.IdEntityColumn;
      public static readonly EntityColumn CompanyCodeEntityColumn = EstimateHeaderDataRow.CompanyCodeEntityColumn;
      public static readonly EntityColumn CustomerCodeEntityColumn = EstimateHeaderDataRow.CustomerCodeEntityColumn;
      public static readonly EntityColumn CustomerLast_FirstNameEntityColumn = EstimateHeaderDataRow.CustomerLast_FirstNameEntityColumn;
      public static readonly EntityColumn EmployeeIdEntityColumn = EstimateHeaderDataRow.EmployeeIdEntityColumn;
      public static readonly EntityColumn EmployeeUserNameEntityColumn = EstimateHeaderDataRow.EmployeeUserNameEntityColumn;
      public static readonly EntityColumn EstimateDateEntityColumn = EstimateHeaderDataRow.EstimateDateEntityColumn;
      public static readonly EntityColumn EstimateNumEntityColumn = EstimateHeaderDataRow.EstimateNumEntityColumn;
      public static readonly EntityColumn EstimateNum_FullEntityColumn = EstimateHeaderDataRow.EstimateNum_FullEntityColumn;
      public static readonly EntityColumn ExpireDateEntityColumn = EstimateHeaderDataRow.ExpireDateEntityColumn;
      public static readonly EntityColumn InvGroupIdEntityColumn = EstimateHeaderDataRow.InvGroupIdEntityColumn;
      public static readonly EntityColumn IsConvertedEntityColumn = EstimateHeaderDataRow.IsConvertedEntityColumn;
      public static readonly EntityColumn LocationIdEntityColumn = EstimateHeaderDataRow.LocationIdEntityColumn;
      public static readonly EntityColumn ServiceObjectIdEntityColumn = EstimateHeaderDataRow.ServiceObjectIdEntityColumn;
      public static readonly EntityColumn SubTotalEntityColumn = EstimateHeaderDataRow.SubTotalEntityColumn;
      public static readonly EntityColumn TaxEntityColumn = EstimateHeaderDataRow.TaxEntityColumn;
      /// <summary>
      /// This list ends with Total, which matches the outer column list one for one and in the same
      /// order.
      /// </summary>
      public static readonly EntityColumn TotalEntityColumn = EstimateHeaderDataRow.TotalEntityColumn;
    }
  }
}
