// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class SOHeaderDataRow : Entity
  {
    /// <summary>
    /// The table hands in a DataRowBuilder when it creates the row; the constructor does nothing
    /// more than pass it to Entity.
    /// </summary>
    protected SOHeaderDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is long and carries the true flag; SODetail.SOId has the same type.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SOHeader), "Id", typeof(long), true);
    /// <summary>
    /// CashierId is a non-nullable long and CashierUsername a string, both held apart from the
    /// long? EmployeeId. Writing one of the three leaves the others as they were.
    /// </summary>
    public static readonly EntityColumn CashierIdEntityColumn = new EntityColumn(typeof(SOHeader), "CashierId", typeof(long), false);
    public static readonly EntityColumn CashierUsernameEntityColumn = new EntityColumn(typeof(SOHeader), "CashierUsername", typeof(string), false);
    /// <summary>
    /// CompanyCode is long?, so an order may have no company code recorded.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SOHeader), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// CreateDate and ModifyDate are plain DateTime, while OrderDate and OrderCompleteDate below
    /// are DateTime? and can be null.
    /// </summary>
    public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(SOHeader), "CreateDate", typeof(DateTime), false);
    /// <summary>
    /// The customer's address lines and name are kept as text on the header itself, beside the
    /// long? CustomerCode. Nothing in this class refreshes them from the Customer parent.
    /// </summary>
    public static readonly EntityColumn CustomerAddress1EntityColumn = new EntityColumn(typeof(SOHeader), "CustomerAddress1", typeof(string), false);
    public static readonly EntityColumn CustomerAddress2EntityColumn = new EntityColumn(typeof(SOHeader), "CustomerAddress2", typeof(string), false);
    public static readonly EntityColumn CustomerCityStateZipEntityColumn = new EntityColumn(typeof(SOHeader), "CustomerCityStateZip", typeof(string), false);
    public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(SOHeader), "CustomerCode", typeof(long?), false);
    public static readonly EntityColumn CustomerNameEntityColumn = new EntityColumn(typeof(SOHeader), "CustomerName", typeof(string), false);
    /// <summary>
    /// DropShip is typed string, not bool, so any test of it is a string comparison done by the
    /// caller.
    /// </summary>
    public static readonly EntityColumn DropShipEntityColumn = new EntityColumn(typeof(SOHeader), "DropShip", typeof(string), false);
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(SOHeader), "EmployeeId", typeof(long?), false);
    /// <summary>
    /// EstimateHeaderId and ShipToAddressId are int?, unlike the long ids elsewhere on this row,
    /// and either may be null.
    /// </summary>
    public static readonly EntityColumn EstimateHeaderIdEntityColumn = new EntityColumn(typeof(SOHeader), "EstimateHeaderId", typeof(int?), false);
    /// <summary>
    /// InvGroupId is long? and InvGroupName a separate string. The InvGroup parent below is reached
    /// through its own relation object.
    /// </summary>
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(SOHeader), "InvGroupId", typeof(long?), false);
    public static readonly EntityColumn InvGroupNameEntityColumn = new EntityColumn(typeof(SOHeader), "InvGroupName", typeof(string), false);
    /// <summary>
    /// IsVoided is a non-nullable bool. Setting it changes only this column; details and totals
    /// stay as they were.
    /// </summary>
    public static readonly EntityColumn IsVoidedEntityColumn = new EntityColumn(typeof(SOHeader), "IsVoided", typeof(bool), false);
    /// <summary>
    /// LocationId is a string, and the CompanyLocation parent is reached through
    /// EntityRelations.CompanyLocation_SOHeader.
    /// </summary>
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(SOHeader), "LocationId", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SOHeader), "ModifyDate", typeof(DateTime), false);
    /// <summary>
    /// Notes1 to Notes4 and NotesLong are five independent string columns, and none is built from
    /// the others.
    /// </summary>
    public static readonly EntityColumn Notes1EntityColumn = new EntityColumn(typeof(SOHeader), "Notes1", typeof(string), false);
    public static readonly EntityColumn Notes2EntityColumn = new EntityColumn(typeof(SOHeader), "Notes2", typeof(string), false);
    public static readonly EntityColumn Notes3EntityColumn = new EntityColumn(typeof(SOHeader), "Notes3", typeof(string), false);
    public static readonly EntityColumn Notes4EntityColumn = new EntityColumn(typeof(SOHeader), "Notes4", typeof(string), false);
    public static readonly EntityColumn NotesLongEntityColumn = new EntityColumn(typeof(SOHeader), "NotesLong", typeof(string), false);
    /// <summary>
    /// OrderComplete and OrderCompleteDate are separate. Setting OrderComplete to true does not
    /// fill in the date, so a caller sets both to keep them in step.
    /// </summary>
    public static readonly EntityColumn OrderCompleteEntityColumn = new EntityColumn(typeof(SOHeader), "OrderComplete", typeof(bool), false);
    public static readonly EntityColumn OrderCompleteDateEntityColumn = new EntityColumn(typeof(SOHeader), "OrderCompleteDate", typeof(DateTime?), false);
    /// <summary>
    /// OrderDate is DateTime?, so an order may carry no order date, while CreateDate is typed as a
    /// plain DateTime.
    /// </summary>
    public static readonly EntityColumn OrderDateEntityColumn = new EntityColumn(typeof(SOHeader), "OrderDate", typeof(DateTime?), false);
    /// <summary>
    /// ReceiptDiscAmt is decimal? and independent of TotalDiscounts, which is a plain decimal.
    /// </summary>
    public static readonly EntityColumn ReceiptDiscAmtEntityColumn = new EntityColumn(typeof(SOHeader), "ReceiptDiscAmt", typeof(decimal?), false);
    /// <summary>
    /// SaleCouponHeaderId is a non-nullable long, so the property cannot return null for an order
    /// without a coupon header.
    /// </summary>
    public static readonly EntityColumn SaleCouponHeaderIdEntityColumn = new EntityColumn(typeof(SOHeader), "SaleCouponHeaderId", typeof(long), false);
    public static readonly EntityColumn ShipToAddressIdEntityColumn = new EntityColumn(typeof(SOHeader), "ShipToAddressId", typeof(int?), false);
    /// <summary>
    /// SONum is a long and SoNumFull a string; they are separate columns, and writing one leaves
    /// the other unchanged.
    /// </summary>
    public static readonly EntityColumn SONumEntityColumn = new EntityColumn(typeof(SOHeader), "SONum", typeof(long), false);
    public static readonly EntityColumn SoNumFullEntityColumn = new EntityColumn(typeof(SOHeader), "SoNumFull", typeof(string), false);
    /// <summary>
    /// SubTotal and SubTotalAdj are plain decimal; no code here derives one from the other or from
    /// the details.
    /// </summary>
    public static readonly EntityColumn SubTotalEntityColumn = new EntityColumn(typeof(SOHeader), "SubTotal", typeof(decimal), false);
    public static readonly EntityColumn SubTotalAdjEntityColumn = new EntityColumn(typeof(SOHeader), "SubTotalAdj", typeof(decimal), false);
    /// <summary>
    /// Tax and Total are decimal?, and Total is not computed here. With SubTotal 100 and Tax 8,
    /// Total keeps its old value until a caller writes 108.
    /// </summary>
    public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(SOHeader), "Tax", typeof(decimal?), false);
    public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(SOHeader), "TaxGroupId", typeof(long), false);
    public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(SOHeader), "Total", typeof(decimal?), false);
    /// <summary>
    /// TotalDeposits and TotalDiscounts are plain decimal, separate from ReceiptDiscAmt and from
    /// the SOPayments children; nothing here sums them.
    /// </summary>
    public static readonly EntityColumn TotalDepositsEntityColumn = new EntityColumn(typeof(SOHeader), "TotalDeposits", typeof(decimal), false);
    public static readonly EntityColumn TotalDiscountsEntityColumn = new EntityColumn(typeof(SOHeader), "TotalDiscounts", typeof(decimal), false);
    /// <summary>
    /// UseReserved is a non-nullable bool, and nothing in this class reads it.
    /// </summary>
    public static readonly EntityColumn UseReservedEntityColumn = new EntityColumn(typeof(SOHeader), "UseReserved", typeof(bool), false);
    public static readonly EntityColumn WorkstationEntityColumn = new EntityColumn(typeof(SOHeader), "Workstation", typeof(string), false);

    /// <summary>
    /// Each property below passes through to its descriptor, so the value lives only in the row.
    /// Being virtual lets a subclass override the accessors.
    /// </summary>
    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long CashierId
    {
      get { return GetColumnValue<long>(CashierIdEntityColumn); }
      set { SetColumnValue(CashierIdEntityColumn, value); }
    }

    public virtual string CashierUsername
    {
      get { return GetColumnValue<string>(CashierUsernameEntityColumn); }
      set { SetColumnValue(CashierUsernameEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual DateTime CreateDate
    {
      get { return GetColumnValue<DateTime>(CreateDateEntityColumn); }
      set { SetColumnValue(CreateDateEntityColumn, value); }
    }

    public virtual string CustomerAddress1
    {
      get { return GetColumnValue<string>(CustomerAddress1EntityColumn); }
      set { SetColumnValue(CustomerAddress1EntityColumn, value); }
    }

    public virtual string CustomerAddress2
    {
      get { return GetColumnValue<string>(CustomerAddress2EntityColumn); }
      set { SetColumnValue(CustomerAddress2EntityColumn, value); }
    }

    public virtual string CustomerCityStateZip
    {
      get { return GetColumnValue<string>(CustomerCityStateZipEntityColumn); }
      set { SetColumnValue(CustomerCityStateZipEntityColumn, value); }
    }

    public virtual long? CustomerCode
    {
      get { return GetColumnValue<long?>(CustomerCodeEntityColumn); }
      set { SetColumnValue(CustomerCodeEntityColumn, value); }
    }

    public virtual string CustomerName
    {
      get { return GetColumnValue<string>(CustomerNameEntityColumn); }
      set { SetColumnValue(CustomerNameEntityColumn, value); }
    }

    public virtual string DropShip
    {
      get { return GetColumnValue<string>(DropShipEntityColumn); }
      set { SetColumnValue(DropShipEntityColumn, value); }
    }

    public virtual long? EmployeeId
    {
      get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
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

    public virtual string InvGroupName
    {
      get { return GetColumnValue<string>(InvGroupNameEntityColumn); }
      set { SetColumnValue(InvGroupNameEntityColumn, value); }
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

    public virtual string Notes1
    {
      get { return GetColumnValue<string>(Notes1EntityColumn); }
      set { SetColumnValue(Notes1EntityColumn, value); }
    }

    public virtual string Notes2
    {
      get { return GetColumnValue<string>(Notes2EntityColumn); }
      set { SetColumnValue(Notes2EntityColumn, value); }
    }

    public virtual string Notes3
    {
      get { return GetColumnValue<string>(Notes3EntityColumn); }
      set { SetColumnValue(Notes3EntityColumn, value); }
    }

    public virtual string Notes4
    {
      get { return GetColumnValue<string>(Notes4EntityColumn); }
      set { SetColumnValue(Notes4EntityColumn, value); }
    }

    public virtual string NotesLong
    {
      get { return GetColumnValue<string>(NotesLongEntityColumn); }
      set { SetColumnValue(NotesLongEntityColumn, value); }
    }

    public virtual bool OrderComplete
    {
      get { return GetColumnValue<bool>(OrderCompleteEntityColumn); }
      set { SetColumnValue(OrderCompleteEntityColumn, value); }
    }

    public virtual DateTime? OrderCompleteDate
    {
      get { return GetColumnValue<DateTime?>(OrderCompleteDateEntityColumn); }
      set { SetColumnValue(OrderCompleteDateEntityColumn, value); }
    }

    public virtual DateTime? OrderDate
    {
      get { return GetColumnValue<DateTime?>(OrderDateEntityColumn); }
      set { SetColumnValue(OrderDateEntityColumn, value); }
    }

    public virtual decimal? ReceiptDiscAmt
    {
      get { return GetColumnValue<decimal?>(ReceiptDiscAmtEntityColumn); }
      set { SetColumnValue(ReceiptDiscAmtEntityColumn, value); }
    }

    public virtual long SaleCouponHeaderId
    {
      get { return GetColumnValue<long>(SaleCouponHeaderIdEntityColumn); }
      set { SetColumnValue(SaleCouponHeaderIdEntityColumn, value); }
    }

    public virtual int? ShipToAddressId
    {
      get { return GetColumnValue<int?>(ShipToAddressIdEntityColumn); }
      set { SetColumnValue(ShipToAddressIdEntityColumn, value); }
    }

    public virtual long SONum
    {
      get { return GetColumnValue<long>(SONumEntityColumn); }
      set { SetColumnValue(SONumEntityColumn, value); }
    }

    public virtual string SoNumFull
    {
      get { return GetColumnValue<string>(SoNumFullEntityColumn); }
      set { SetColumnValue(SoNumFullEntityColumn, value); }
    }

    public virtual decimal SubTotal
    {
      get { return GetColumnValue<decimal>(SubTotalEntityColumn); }
      set { SetColumnValue(SubTotalEntityColumn, value); }
    }

    public virtual decimal SubTotalAdj
    {
      get { return GetColumnValue<decimal>(SubTotalAdjEntityColumn); }
      set { SetColumnValue(SubTotalAdjEntityColumn, value); }
    }

    /// <summary>
    /// Adding Tax to SubTotal gives a decimal? result: 100 + null is null. A missing tax makes the
    /// whole sum null unless the caller supplies a default such as Tax ?? 0.
    /// </summary>
    public virtual decimal? Tax
    {
      get { return GetColumnValue<decimal?>(TaxEntityColumn); }
      set { SetColumnValue(TaxEntityColumn, value); }
    }

    public virtual long TaxGroupId
    {
      get { return GetColumnValue<long>(TaxGroupIdEntityColumn); }
      set { SetColumnValue(TaxGroupIdEntityColumn, value); }
    }

    /// <summary>
    /// Total may be null, so callers that show or add it handle that case;
    /// Total.GetValueOrDefault() gives 0 for null.
    /// </summary>
    public virtual decimal? Total
    {
      get { return GetColumnValue<decimal?>(TotalEntityColumn); }
      set { SetColumnValue(TotalEntityColumn, value); }
    }

    public virtual decimal TotalDeposits
    {
      get { return GetColumnValue<decimal>(TotalDepositsEntityColumn); }
      set { SetColumnValue(TotalDepositsEntityColumn, value); }
    }

    public virtual decimal TotalDiscounts
    {
      get { return GetColumnValue<decimal>(TotalDiscountsEntityColumn); }
      set { SetColumnValue(TotalDiscountsEntityColumn, value); }
    }

    public virtual bool UseReserved
    {
      get { return GetColumnValue<bool>(UseReservedEntityColumn); }
      set { SetColumnValue(UseReservedEntityColumn, value); }
    }

    public virtual string Workstation
    {
      get { return GetColumnValue<string>(WorkstationEntityColumn); }
      set { SetColumnValue(WorkstationEntityColumn, value); }
    }

    /// <summary>
    /// CompanyLocation, Customer, Employee and InvGroup are parents, each read through its own
    /// EntityRelations entry. None has a setter, so they cannot be assigned through these
    /// properties.
    /// </summary>
    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_SOHeader); }
    }

    /// <summary>
    /// The Customer parent is read apart from the customer text columns above, and nothing here
    /// keeps CustomerName in step with it.
    /// </summary>
    public Customer Customer
    {
      get { return GetParent<Customer>(EntityRelations.Customer_SOHeader); }
    }

    /// <summary>
    /// SODetailDataRow has its own Employee parent, through Employee_SODetail, so a detail's
    /// employee is read separately from the order's.
    /// </summary>
    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_SOHeader); }
    }

    public InvGroup InvGroup
    {
      get { return GetParent<InvGroup>(EntityRelations.InvGroup_SOHeader); }
    }

    /// <summary>
    /// POHeaders treats this order as the parent of POHeader rows, through
    /// EntityRelations.SOHeader_POHeader.
    /// </summary>
    public RelatedEntityList<POHeader> POHeaders
    {
      get { return GetChildren<POHeader>(EntityRelations.SOHeader_POHeader); }
    }

    /// <summary>
    /// SODetails pairs with SODetailDataRow.SOHeader on EntityRelations.SOHeader_SODetail, so a
    /// detail listed here reports this header as its SOHeader.
    /// </summary>
    public RelatedEntityList<SODetail> SODetails
    {
      get { return GetChildren<SODetail>(EntityRelations.SOHeader_SODetail); }
    }

    /// <summary>
    /// SOPayments lists payment rows through EntityRelations.SOHeader_SOPayment. TotalDeposits is a
    /// stored column and is not summed from this list here.
    /// </summary>
    public RelatedEntityList<SOPayment> SOPayments
    {
      get { return GetChildren<SOPayment>(EntityRelations.SOHeader_SOPayment); }
    }

    /// <summary>
    /// The order's coupon header is read through EntityRelations.SaleCouponHeader_SOHeader, a
    /// different relation from the one SODetail uses for its own SaleCouponHeader.
    /// </summary>
    public SaleCouponHeader SaleCouponHeader
    {
      get { return GetParent<SaleCouponHeader>(EntityRelations.SaleCouponHeader_SOHeader); }
    }

    /// <summary>The column names, for sorting and binding by name.</summary>
    public static class ColumnNames
    {
      /// <summary>
      /// Each constant equals the name string given to the matching descriptor above, in the same
      /// order, with 40 of each. The compiler does not link a constant to its descriptor, so
      /// renaming a column means editing both.
      /// </summary>
      public const string Id = "Id";
      public const string CashierId = "CashierId";
      public const string CashierUsername = "CashierUsername";
      public const string CompanyCode = "CompanyCode";
      public const string CreateDate = "CreateDate";
      public const string CustomerAddress1 = "CustomerAddress1";
      public const string CustomerAddress2 = "CustomerAddress2";
      public const string CustomerCityStateZip = "CustomerCityStateZip";
      public const string CustomerCode = "CustomerCode";
      public const string CustomerName = "CustomerName";
      public const string DropShip = "DropShip";
      public const string EmployeeId = "EmployeeId";
      public const string EstimateHeaderId = "EstimateHeaderId";
      public const string InvGroupId = "InvGroupId";
      public const string InvGroupName = "InvGroupName";
      public const string IsVoided = "IsVoided";
      /// <summary>
      /// The constants cover columns only; relation properties such as Customer and SODetails have
      /// no entry.
      /// </summary>
      public const string LocationId = "LocationId";
      public const string ModifyDate = "ModifyDate";
      public const string Notes1 = "Notes1";
      public const string Notes2 = "Notes2";
      public const string Notes3 = "Notes3";
      public const string Notes4 = "Notes4";
      public const string NotesLong = "NotesLong";
      public const string OrderComplete = "OrderComplete";
      public const string OrderCompleteDate = "OrderCompleteDate";
      public const string OrderDate = "OrderDate";
      public const string ReceiptDiscAmt = "ReceiptDiscAmt";
      public const string SaleCouponHeaderId = "SaleCouponHeaderId";
      public const string ShipToAddressId = "ShipToAddressId";
      /// <summary>
      /// SONum and SoNumFull keep their different capitals ("SO" and "So"), matching the descriptor
      /// strings exactly, and a lookup by name uses each spelling as written.
      /// </summary>
      public const string SONum = "SONum";
      public const string SoNumFull = "SoNumFull";
      public const string SubTotal = "SubTotal";
      public const string SubTotalAdj = "SubTotalAdj";
      public const string Tax = "Tax";
      public const string TaxGroupId = "TaxGroupId";
      public const string Total = "Total";
      public const string TotalDeposits = "TotalDeposits";
      public const string TotalDiscounts = "TotalDiscounts";
      public const string UseReserved = "UseReserved";
      /// <summary>
      /// Workstation is the last of the 40 names. A new column added above needs its own constant
      /// here as well for name-based use to find it.
      /// </summary>
      public const string Workstation = "Workstation";
    }
  }
}
