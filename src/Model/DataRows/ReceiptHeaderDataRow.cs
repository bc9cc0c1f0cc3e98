// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ReceiptHeaderDataRow : Entity
  {
    /// <summary>
    /// Protected like the gift-card row: only a derived class can construct one. The DataRowBuilder
    /// passes unchanged to the Entity base, and this class adds no instance state, only static
    /// column objects and accessors over them.
    /// </summary>
    protected ReceiptHeaderDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Columns are registered against the ReceiptHeader type, not this abstract class. Id is a long
    /// here, whereas the gift-card row keys on an int. Its final flag is true, while every other
    /// column in this list passes false.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptHeader), "Id", typeof(long), true);
    /// <summary>
    /// Address1, CustomerName and StoreName are plain string columns stored on the receipt row
    /// itself, apart from the Customer and CompanyLocation relation properties further down.
    /// </summary>
    public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(ReceiptHeader), "Address1", typeof(string), false);
    /// <summary>
    /// Archived and HasBeenHeld are plain bool, so they always read as true or false.
    /// IsTaxInclusive further down is bool? and can also read as null, giving three states a caller
    /// must handle.
    /// </summary>
    public static readonly EntityColumn ArchivedEntityColumn = new EntityColumn(typeof(ReceiptHeader), "Archived", typeof(bool), false);
    /// <summary>
    /// CashierUserName is kept as text alongside the numeric CreatedBy and VoidBy columns, and this
    /// class does not check that they refer to the same person.
    /// </summary>
    public static readonly EntityColumn CashierUserNameEntityColumn = new EntityColumn(typeof(ReceiptHeader), "CashierUserName", typeof(string), false);
    /// <summary>
    /// ChangeDue, SubTotalAdj, Total and TotalItemCount are the only non-nullable decimals; every
    /// other decimal column here is decimal? and may read as null.
    /// </summary>
    public static readonly EntityColumn ChangeDueEntityColumn = new EntityColumn(typeof(ReceiptHeader), "ChangeDue", typeof(decimal), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReceiptHeader), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// CreateDate is a non-nullable DateTime, while ModifyDate, ReceiptDateTime and VoidTime are
    /// DateTime? and may read as null. Nothing in this class sets or compares any of them.
    /// </summary>
    public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(ReceiptHeader), "CreateDate", typeof(DateTime), false);
    public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(ReceiptHeader), "CreatedBy", typeof(long?), false);
    public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(ReceiptHeader), "CustomerCode", typeof(long?), false);
    public static readonly EntityColumn CustomerNameEntityColumn = new EntityColumn(typeof(ReceiptHeader), "CustomerName", typeof(string), false);
    /// <summary>
    /// DiscPerc is stored as a string rather than a number, as are LoyaltyPointsEarned and
    /// ShippingCharge. Any arithmetic on them needs a conversion by the caller, because this class
    /// does no parsing or validation.
    /// </summary>
    public static readonly EntityColumn DiscPercEntityColumn = new EntityColumn(typeof(ReceiptHeader), "DiscPerc", typeof(string), false);
    public static readonly EntityColumn DiscReasonEntityColumn = new EntityColumn(typeof(ReceiptHeader), "DiscReason", typeof(string), false);
    /// <summary>
    /// EstimateHeaderId, LoyaltyId and TaxGroupId are int?, while the other numeric id and code
    /// columns are long or long?, so a value copied between them needs the matching type.
    /// </summary>
    public static readonly EntityColumn EstimateHeaderIdEntityColumn = new EntityColumn(typeof(ReceiptHeader), "EstimateHeaderId", typeof(int?), false);
    public static readonly EntityColumn HasBeenHeldEntityColumn = new EntityColumn(typeof(ReceiptHeader), "HasBeenHeld", typeof(bool), false);
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(ReceiptHeader), "InvGroupId", typeof(long?), false);
    public static readonly EntityColumn IsTaxInclusiveEntityColumn = new EntityColumn(typeof(ReceiptHeader), "IsTaxInclusive", typeof(bool?), false);
    /// <summary>
    /// LocationId is a string, unlike the numeric id columns; the gift-card row declares its own
    /// LocationId with the same type.
    /// </summary>
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ReceiptHeader), "LocationId", typeof(string), false);
    public static readonly EntityColumn LoyaltyIdEntityColumn = new EntityColumn(typeof(ReceiptHeader), "LoyaltyId", typeof(int?), false);
    public static readonly EntityColumn LoyaltyPointsEarnedEntityColumn = new EntityColumn(typeof(ReceiptHeader), "LoyaltyPointsEarned", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ReceiptHeader), "ModifyDate", typeof(DateTime?), false);
    /// <summary>
    /// Notes1 to Notes4 and NotesLong are five independent string columns, and nothing here joins
    /// or limits them.
    /// </summary>
    public static readonly EntityColumn Notes1EntityColumn = new EntityColumn(typeof(ReceiptHeader), "Notes1", typeof(string), false);
    public static readonly EntityColumn Notes2EntityColumn = new EntityColumn(typeof(ReceiptHeader), "Notes2", typeof(string), false);
    public static readonly EntityColumn Notes3EntityColumn = new EntityColumn(typeof(ReceiptHeader), "Notes3", typeof(string), false);
    public static readonly EntityColumn Notes4EntityColumn = new EntityColumn(typeof(ReceiptHeader), "Notes4", typeof(string), false);
    public static readonly EntityColumn NotesLongEntityColumn = new EntityColumn(typeof(ReceiptHeader), "NotesLong", typeof(string), false);
    /// <summary>
    /// OrigRecId and OrigSoId are both nullable, so a receipt can carry neither, one or both. No
    /// rule here ties them to each other.
    /// </summary>
    public static readonly EntityColumn OrigRecIdEntityColumn = new EntityColumn(typeof(ReceiptHeader), "OrigRecId", typeof(long?), false);
    public static readonly EntityColumn OrigSoIdEntityColumn = new EntityColumn(typeof(ReceiptHeader), "OrigSoId", typeof(long?), false);
    public static readonly EntityColumn ReceiptDateTimeEntityColumn = new EntityColumn(typeof(ReceiptHeader), "ReceiptDateTime", typeof(DateTime?), false);
    public static readonly EntityColumn ReceiptDiscAmtEntityColumn = new EntityColumn(typeof(ReceiptHeader), "ReceiptDiscAmt", typeof(decimal?), false);
    /// <summary>
    /// ReceiptNum is a required long and ReceiptNumFull a separate string. Neither is derived from
    /// the other in this class, so a caller that changes one must keep the other in step itself.
    /// </summary>
    public static readonly EntityColumn ReceiptNumEntityColumn = new EntityColumn(typeof(ReceiptHeader), "ReceiptNum", typeof(long), false);
    public static readonly EntityColumn ReceiptNumFullEntityColumn = new EntityColumn(typeof(ReceiptHeader), "ReceiptNumFull", typeof(string), false);
    /// <summary>
    /// ReceiptType is a bare long with no enum or range check, so any value is accepted on write.
    /// </summary>
    public static readonly EntityColumn ReceiptTypeEntityColumn = new EntityColumn(typeof(ReceiptHeader), "ReceiptType", typeof(long), false);
    public static readonly EntityColumn ReferalNameEntityColumn = new EntityColumn(typeof(ReceiptHeader), "ReferalName", typeof(string), false);
    public static readonly EntityColumn ReferalTypeIdEntityColumn = new EntityColumn(typeof(ReceiptHeader), "ReferalTypeId", typeof(long?), false);
    public static readonly EntityColumn RestockingFeeEntityColumn = new EntityColumn(typeof(ReceiptHeader), "RestockingFee", typeof(decimal?), false);
    public static readonly EntityColumn SaleCouponIdEntityColumn = new EntityColumn(typeof(ReceiptHeader), "SaleCouponId", typeof(long?), false);
    public static readonly EntityColumn SaleCouponNameEntityColumn = new EntityColumn(typeof(ReceiptHeader), "SaleCouponName", typeof(string), false);
    public static readonly EntityColumn ShippingChargeEntityColumn = new EntityColumn(typeof(ReceiptHeader), "ShippingCharge", typeof(string), false);
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(ReceiptHeader), "StoreName", typeof(string), false);
    /// <summary>
    /// SubTotal is nullable but SubTotalAdj is not, so an adjustment always reads as a number even
    /// when SubTotal reads as null.
    /// </summary>
    public static readonly EntityColumn SubTotalEntityColumn = new EntityColumn(typeof(ReceiptHeader), "SubTotal", typeof(decimal?), false);
    public static readonly EntityColumn SubTotalAdjEntityColumn = new EntityColumn(typeof(ReceiptHeader), "SubTotalAdj", typeof(decimal), false);
    public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(ReceiptHeader), "Tax", typeof(decimal?), false);
    public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(ReceiptHeader), "TaxGroupId", typeof(int?), false);
    /// <summary>
    /// TaxRateItems is a single string column, and any structure inside it is not parsed here.
    /// </summary>
    public static readonly EntityColumn TaxRateItemsEntityColumn = new EntityColumn(typeof(ReceiptHeader), "TaxRateItems", typeof(string), false);
    public static readonly EntityColumn TenderAmountEntityColumn = new EntityColumn(typeof(ReceiptHeader), "TenderAmount", typeof(decimal?), false);
    public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(ReceiptHeader), "Total", typeof(decimal), false);
    public static readonly EntityColumn TotalARPaymentsEntityColumn = new EntityColumn(typeof(ReceiptHeader), "TotalARPayments", typeof(decimal?), false);
    /// <summary>
    /// TotalItemCount and TotalRecQty are decimals, so counts can hold fractions such as 1.5.
    /// </summary>
    public static readonly EntityColumn TotalItemCountEntityColumn = new EntityColumn(typeof(ReceiptHeader), "TotalItemCount", typeof(decimal), false);
    public static readonly EntityColumn TotalRecQtyEntityColumn = new EntityColumn(typeof(ReceiptHeader), "TotalRecQty", typeof(decimal?), false);
    public static readonly EntityColumn TotalSalesEntityColumn = new EntityColumn(typeof(ReceiptHeader), "TotalSales", typeof(decimal?), false);
    /// <summary>
    /// VoidBy, VoidReason and VoidTime are three separate nullable columns. Setting one does not
    /// set the others, so keeping a void consistent is up to the caller.
    /// </summary>
    public static readonly EntityColumn VoidByEntityColumn = new EntityColumn(typeof(ReceiptHeader), "VoidBy", typeof(long?), false);
    public static readonly EntityColumn VoidReasonEntityColumn = new EntityColumn(typeof(ReceiptHeader), "VoidReason", typeof(string), false);
    public static readonly EntityColumn VoidTimeEntityColumn = new EntityColumn(typeof(ReceiptHeader), "VoidTime", typeof(DateTime?), false);
    /// <summary>
    /// WkstName is the last column declared, and the ColumnNames list below declares its constants
    /// in the same order.
    /// </summary>
    public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(ReceiptHeader), "WkstName", typeof(string), false);

    /// <summary>
    /// Every accessor below goes through the base class with its static column, so the type
    /// argument to GetColumnValue must equal the typeof in that column's declaration; change both
    /// together. All of them are virtual, so a derived class can override them.
    /// </summary>
    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string Address1
    {
      get { return GetColumnValue<string>(Address1EntityColumn); }
      set { SetColumnValue(Address1EntityColumn, value); }
    }

    public virtual bool Archived
    {
      get { return GetColumnValue<bool>(ArchivedEntityColumn); }
      set { SetColumnValue(ArchivedEntityColumn, value); }
    }

    public virtual string CashierUserName
    {
      get { return GetColumnValue<string>(CashierUserNameEntityColumn); }
      set { SetColumnValue(CashierUserNameEntityColumn, value); }
    }

    public virtual decimal ChangeDue
    {
      get { return GetColumnValue<decimal>(ChangeDueEntityColumn); }
      set { SetColumnValue(ChangeDueEntityColumn, value); }
    }

    /// <summary>
    /// Reading CompanyCode gives a long? that is null when no code is held. Comparing it to a long
    /// with == then gives false rather than an exception.
    /// </summary>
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

    public virtual long? CreatedBy
    {
      get { return GetColumnValue<long?>(CreatedByEntityColumn); }
      set { SetColumnValue(CreatedByEntityColumn, value); }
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

    public virtual string DiscPerc
    {
      get { return GetColumnValue<string>(DiscPercEntityColumn); }
      set { SetColumnValue(DiscPercEntityColumn, value); }
    }

    public virtual string DiscReason
    {
      get { return GetColumnValue<string>(DiscReasonEntityColumn); }
      set { SetColumnValue(DiscReasonEntityColumn, value); }
    }

    public virtual int? EstimateHeaderId
    {
      get { return GetColumnValue<int?>(EstimateHeaderIdEntityColumn); }
      set { SetColumnValue(EstimateHeaderIdEntityColumn, value); }
    }

    public virtual bool HasBeenHeld
    {
      get { return GetColumnValue<bool>(HasBeenHeldEntityColumn); }
      set { SetColumnValue(HasBeenHeldEntityColumn, value); }
    }

    public virtual long? InvGroupId
    {
      get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    /// <summary>
    /// Because the type is bool?, a test such as IsTaxInclusive == true treats null the same as
    /// false, while reading .Value on null throws InvalidOperationException.
    /// </summary>
    public virtual bool? IsTaxInclusive
    {
      get { return GetColumnValue<bool?>(IsTaxInclusiveEntityColumn); }
      set { SetColumnValue(IsTaxInclusiveEntityColumn, value); }
    }

    /// <summary>
    /// LocationId is held as text, so comparing it with another location value using the default ==
    /// is an ordinal, case-sensitive string comparison.
    /// </summary>
    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual int? LoyaltyId
    {
      get { return GetColumnValue<int?>(LoyaltyIdEntityColumn); }
      set { SetColumnValue(LoyaltyIdEntityColumn, value); }
    }

    public virtual string LoyaltyPointsEarned
    {
      get { return GetColumnValue<string>(LoyaltyPointsEarnedEntityColumn); }
      set { SetColumnValue(LoyaltyPointsEarnedEntityColumn, value); }
    }

    public virtual DateTime? ModifyDate
    {
      get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); }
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

    public virtual long? OrigRecId
    {
      get { return GetColumnValue<long?>(OrigRecIdEntityColumn); }
      set { SetColumnValue(OrigRecIdEntityColumn, value); }
    }

    public virtual long? OrigSoId
    {
      get { return GetColumnValue<long?>(OrigSoIdEntityColumn); }
      set { SetColumnValue(OrigSoIdEntityColumn, value); }
    }

    public virtual DateTime? ReceiptDateTime
    {
      get { return GetColumnValue<DateTime?>(ReceiptDateTimeEntityColumn); }
      set { SetColumnValue(ReceiptDateTimeEntityColumn, value); }
    }

    /// <summary>
    /// A null ReceiptDiscAmt is a different stored value from zero. Writing ReceiptDiscAmt ?? 0
    /// turns null into 0 for arithmetic, but a row holding null still reads back as null.
    /// </summary>
    public virtual decimal? ReceiptDiscAmt
    {
      get { return GetColumnValue<decimal?>(ReceiptDiscAmtEntityColumn); }
      set { SetColumnValue(ReceiptDiscAmtEntityColumn, value); }
    }

    public virtual long ReceiptNum
    {
      get { return GetColumnValue<long>(ReceiptNumEntityColumn); }
      set { SetColumnValue(ReceiptNumEntityColumn, value); }
    }

    public virtual string ReceiptNumFull
    {
      get { return GetColumnValue<string>(ReceiptNumFullEntityColumn); }
      set { SetColumnValue(ReceiptNumFullEntityColumn, value); }
    }

    public virtual long ReceiptType
    {
      get { return GetColumnValue<long>(ReceiptTypeEntityColumn); }
      set { SetColumnValue(ReceiptTypeEntityColumn, value); }
    }

    public virtual string ReferalName
    {
      get { return GetColumnValue<string>(ReferalNameEntityColumn); }
      set { SetColumnValue(ReferalNameEntityColumn, value); }
    }

    public virtual long? ReferalTypeId
    {
      get { return GetColumnValue<long?>(ReferalTypeIdEntityColumn); }
      set { SetColumnValue(ReferalTypeIdEntityColumn, value); }
    }

    public virtual decimal? RestockingFee
    {
      get { return GetColumnValue<decimal?>(RestockingFeeEntityColumn); }
      set { SetColumnValue(RestockingFeeEntityColumn, value); }
    }

    public virtual long? SaleCouponId
    {
      get { return GetColumnValue<long?>(SaleCouponIdEntityColumn); }
      set { SetColumnValue(SaleCouponIdEntityColumn, value); }
    }

    public virtual string SaleCouponName
    {
      get { return GetColumnValue<string>(SaleCouponNameEntityColumn); }
      set { SetColumnValue(SaleCouponNameEntityColumn, value); }
    }

    /// <summary>
    /// ShippingCharge returns text, so a caller adding it to Total must first convert it. For
    /// example, decimal.Parse throws on null or on non-numeric input.
    /// </summary>
    public virtual string ShippingCharge
    {
      get { return GetColumnValue<string>(ShippingChargeEntityColumn); }
      set { SetColumnValue(ShippingChargeEntityColumn, value); }
    }

    public virtual string StoreName
    {
      get { return GetColumnValue<string>(StoreNameEntityColumn); }
      set { SetColumnValue(StoreNameEntityColumn, value); }
    }

    /// <summary>
    /// SubTotal is decimal?, so lifted arithmetic passes null through. With SubTotal = 10.00 and
    /// Tax = null, SubTotal + Tax is null, not 10.00, so callers needing a number must supply a
    /// default such as 0 first.
    /// </summary>
    public virtual decimal? SubTotal
    {
      get { return GetColumnValue<decimal?>(SubTotalEntityColumn); }
      set { SetColumnValue(SubTotalEntityColumn, value); }
    }

    public virtual decimal SubTotalAdj
    {
      get { return GetColumnValue<decimal>(SubTotalAdjEntityColumn); }
      set { SetColumnValue(SubTotalAdjEntityColumn, value); }
    }

    public virtual decimal? Tax
    {
      get { return GetColumnValue<decimal?>(TaxEntityColumn); }
      set { SetColumnValue(TaxEntityColumn, value); }
    }

    public virtual int? TaxGroupId
    {
      get { return GetColumnValue<int?>(TaxGroupIdEntityColumn); }
      set { SetColumnValue(TaxGroupIdEntityColumn, value); }
    }

    public virtual string TaxRateItems
    {
      get { return GetColumnValue<string>(TaxRateItemsEntityColumn); }
      set { SetColumnValue(TaxRateItemsEntityColumn, value); }
    }

    /// <summary>
    /// TenderAmount and ChangeDue are stored independently, and nothing here keeps ChangeDue equal
    /// to TenderAmount minus Total.
    /// </summary>
    public virtual decimal? TenderAmount
    {
      get { return GetColumnValue<decimal?>(TenderAmountEntityColumn); }
      set { SetColumnValue(TenderAmountEntityColumn, value); }
    }

    /// <summary>
    /// Total is non-nullable, so unlike SubTotal and Tax it always reads as a number. It is stored
    /// on its own and is not computed here from the other totals.
    /// </summary>
    public virtual decimal Total
    {
      get { return GetColumnValue<decimal>(TotalEntityColumn); }
      set { SetColumnValue(TotalEntityColumn, value); }
    }

    public virtual decimal? TotalARPayments
    {
      get { return GetColumnValue<decimal?>(TotalARPaymentsEntityColumn); }
      set { SetColumnValue(TotalARPaymentsEntityColumn, value); }
    }

    public virtual decimal TotalItemCount
    {
      get { return GetColumnValue<decimal>(TotalItemCountEntityColumn); }
      set { SetColumnValue(TotalItemCountEntityColumn, value); }
    }

    public virtual decimal? TotalRecQty
    {
      get { return GetColumnValue<decimal?>(TotalRecQtyEntityColumn); }
      set { SetColumnValue(TotalRecQtyEntityColumn, value); }
    }

    public virtual decimal? TotalSales
    {
      get { return GetColumnValue<decimal?>(TotalSalesEntityColumn); }
      set { SetColumnValue(TotalSalesEntityColumn, value); }
    }

    public virtual long? VoidBy
    {
      get { return GetColumnValue<long?>(VoidByEntityColumn); }
      set { SetColumnValue(VoidByEntityColumn, value); }
    }

    public virtual string VoidReason
    {
      get { return GetColumnValue<string>(VoidReasonEntityColumn); }
      set { SetColumnValue(VoidReasonEntityColumn, value); }
    }

    public virtual DateTime? VoidTime
    {
      get { return GetColumnValue<DateTime?>(VoidTimeEntityColumn); }
      set { SetColumnValue(VoidTimeEntityColumn, value); }
    }

    public virtual string WkstName
    {
      get { return GetColumnValue<string>(WkstNameEntityColumn); }
      set { SetColumnValue(WkstNameEntityColumn, value); }
    }

    /// <summary>
    /// The navigation properties from here on have only a getter and ask the base for the related
    /// entity through a named relation in EntityRelations. Which columns link the two entities is
    /// defined by that relation, not in this class. CompanyLocation, Customer and Employee each
    /// return a single parent.
    /// </summary>
    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_ReceiptHeader); }
    }

    public Customer Customer
    {
      get { return GetParent<Customer>(EntityRelations.Customer_ReceiptHeader); }
    }

    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_ReceiptHeader); }
    }

    /// <summary>
    /// ReceiptDetails returns the child rows as a RelatedEntityList rather than a single entity,
    /// and ReceiptTenders below does the same.
    /// </summary>
    public RelatedEntityList<ReceiptDetail> ReceiptDetails
    {
      get { return GetChildren<ReceiptDetail>(EntityRelations.ReceiptHeader_ReceiptDetail); }
    }

    /// <summary>
    /// This relation links a ReceiptHeader to another ReceiptHeader as its parent, so one receipt
    /// row can point to another of the same type.
    /// </summary>
    public ReceiptHeader ReceiptHeader
    {
      get { return GetParent<ReceiptHeader>(EntityRelations.ReceiptHeader_ReceiptHeader); }
    }

    public RelatedEntityList<ReceiptTender> ReceiptTenders
    {
      get { return GetChildren<ReceiptTender>(EntityRelations.ReceiptHeader_ReceiptTender); }
    }

    /// <summary>
    /// Like the other parent lookups, SaleCouponHeader has no setter, so it cannot be assigned
    /// through this property.
    /// </summary>
    public SaleCouponHeader SaleCouponHeader
    {
      get { return GetParent<SaleCouponHeader>(EntityRelations.SaleCouponHeader_ReceiptHeader); }
    }

    /// <summary>The column names, for sorting and binding by name.</summary>
    public static class ColumnNames
    {
      /// <summary>
      /// Each constant equals the name string passed to the matching EntityColumn above. A rename
      /// has to change both, or code that sorts or binds by name will no longer match the column.
      /// </summary>
      public const string Id = "Id";
      public const string Address1 = "Address1";
      public const string Archived = "Archived";
      public const string CashierUserName = "CashierUserName";
      public const string ChangeDue = "ChangeDue";
      public const string CompanyCode = "CompanyCode";
      public const string CreateDate = "CreateDate";
      public const string CreatedBy = "CreatedBy";
      public const string CustomerCode = "CustomerCode";
      public const string CustomerName = "CustomerName";
      public const string DiscPerc = "DiscPerc";
      public const string DiscReason = "DiscReason";
      public const string EstimateHeaderId = "EstimateHeaderId";
      public const string HasBeenHeld = "HasBeenHeld";
      public const string InvGroupId = "InvGroupId";
      public const string IsTaxInclusive = "IsTaxInclusive";
      public const string LocationId = "LocationId";
      public const string LoyaltyId = "LoyaltyId";
      public const string LoyaltyPointsEarned = "LoyaltyPointsEarned";
      public const string ModifyDate = "ModifyDate";
      public const string Notes1 = "Notes1";
      public const string Notes2 = "Notes2";
      public const string Notes3 = "Notes3";
      public const string Notes4 = "Notes4";
      public const string NotesLong = "NotesLong";
      public const string OrigRecId = "OrigRecId";
      public const string OrigSoId = "OrigSoId";
      public const string ReceiptDateTime = "ReceiptDateTime";
      public const string ReceiptDiscAmt = "ReceiptDiscAmt";
      public const string ReceiptNum = "ReceiptNum";
      public const string ReceiptNumFull = "ReceiptNumFull";
      public const string ReceiptType = "ReceiptType";
      public const string ReferalName = "ReferalName";
      public const string ReferalTypeId = "ReferalTypeId";
      public const string RestockingFee = "RestockingFee";
      public const string SaleCouponId = "SaleCouponId";
      public const string SaleCouponName = "SaleCouponName";
      public const string ShippingCharge = "ShippingCharge";
      public const string StoreName = "StoreName";
      public const string SubTotal = "SubTotal";
      public const string SubTotalAdj = "SubTotalAdj";
      public const string Tax = "Tax";
      public const string TaxGroupId = "TaxGroupId";
      public const string TaxRateItems = "TaxRateItems";
      public const string TenderAmount = "TenderAmount";
      public const string Total = "Total";
      public const string TotalARPayments = "TotalARPayments";
      public const string TotalItemCount = "TotalItemCount";
      public const string TotalRecQty = "TotalRecQty";
      public const string TotalSales = "TotalSales";
      public const string VoidBy = "VoidBy";
      public const string VoidReason = "VoidReason";
      public const string VoidTime = "VoidTime";
      /// <summary>
      /// The list ends with WkstName, the last column declared above, so the constants cover every
      /// column and none of the relation properties.
      /// </summary>
      public const string WkstName = "WkstName";
    }
  }
}
