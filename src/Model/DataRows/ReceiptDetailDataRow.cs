// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ReceiptDetailDataRow : Entity
  {
    /// <summary>
    /// Describes one ReceiptDetail line to the persistence library. Fifty-eight static EntityColumn
    /// descriptors are built once and keyed to the concrete ReceiptDetail type, and each backs one
    /// virtual property that reads or writes through GetColumnValue and SetColumnValue. Beyond the
    /// scalar columns, five read-only properties resolve parent rows and four return child lists
    /// through named EntityRelations, all looked up on each access. The nested ColumnNames class
    /// repeats every column name as a constant for code that works by name, so renaming a column
    /// means changing both its descriptor and its constant.
    /// </summary>
    protected ReceiptDetailDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is a long, matching ReceiptChargeDataRow, and it is the only column created with true as
    /// the final argument.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptDetail), "Id", typeof(long), true);
    public static readonly EntityColumn AttributeEntityColumn = new EntityColumn(typeof(ReceiptDetail), "Attribute", typeof(string), false);
    /// <summary>
    /// Barcode, ItemSku and Attribute are strings; nothing here ties them to ItemNum, which is a
    /// separate long? column.
    /// </summary>
    public static readonly EntityColumn BarcodeEntityColumn = new EntityColumn(typeof(ReceiptDetail), "Barcode", typeof(string), false);
    /// <summary>
    /// CategoryCode is a string, while DepartmentCode is a long?, so the two codes are not
    /// interchangeable in type.
    /// </summary>
    public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(ReceiptDetail), "CategoryCode", typeof(string), false);
    /// <summary>
    /// CategoryName, DepartmentName, VendorName and StoreName are columns stored on this row.
    /// Reading them never goes through a relation; they return whatever was written to this row.
    /// </summary>
    public static readonly EntityColumn CategoryNameEntityColumn = new EntityColumn(typeof(ReceiptDetail), "CategoryName", typeof(string), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReceiptDetail), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// Cost is a decimal?, so a line may have no cost. When adding costs, + yields null if any term
    /// is null (5m + null is null), while LINQ Sum over decimal? skips the nulls.
    /// </summary>
    public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(ReceiptDetail), "Cost", typeof(decimal?), false);
    public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(ReceiptDetail), "CreateDate", typeof(DateTime), false);
    public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(ReceiptDetail), "DepartmentCode", typeof(long?), false);
    public static readonly EntityColumn DepartmentNameEntityColumn = new EntityColumn(typeof(ReceiptDetail), "DepartmentName", typeof(string), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(ReceiptDetail), "Description", typeof(string), false);
    /// <summary>
    /// Description through Description4 are four independent string columns; none is built from
    /// another.
    /// </summary>
    public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(ReceiptDetail), "Description2", typeof(string), false);
    public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(ReceiptDetail), "Description3", typeof(string), false);
    public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(ReceiptDetail), "Description4", typeof(string), false);
    /// <summary>
    /// DiscAmount is a non-nullable decimal, while DiscPerc beside it is a decimal?. A line
    /// therefore always has an amount but may have no percentage, and nothing here computes one
    /// from the other.
    /// </summary>
    public static readonly EntityColumn DiscAmountEntityColumn = new EntityColumn(typeof(ReceiptDetail), "DiscAmount", typeof(decimal), false);
    public static readonly EntityColumn DiscPercEntityColumn = new EntityColumn(typeof(ReceiptDetail), "DiscPerc", typeof(decimal?), false);
    public static readonly EntityColumn DiscReasonEntityColumn = new EntityColumn(typeof(ReceiptDetail), "DiscReason", typeof(string), false);
    /// <summary>
    /// EmployeeId is a long? here, but RMAHeaderDataRow.EmployeeId is a non-nullable long. Moving a
    /// value from here to there needs .Value or a cast, which throws InvalidOperationException on
    /// null.
    /// </summary>
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ReceiptDetail), "EmployeeId", typeof(long?), false);
    /// <summary>
    /// ExtPrice is a decimal?, but ExtPriceAdj and OrigExtPrice are plain decimal. The three are
    /// separately stored values, and no property derives one from another.
    /// </summary>
    public static readonly EntityColumn ExtPriceEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ExtPrice", typeof(decimal?), false);
    public static readonly EntityColumn ExtPriceAdjEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ExtPriceAdj", typeof(decimal), false);
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(ReceiptDetail), "InvGroupId", typeof(long?), false);
    /// <summary>
    /// InvSNId is an int? column on this row, separate from the two InvSN child lists further down.
    /// </summary>
    public static readonly EntityColumn InvSNIdEntityColumn = new EntityColumn(typeof(ReceiptDetail), "InvSNId", typeof(int?), false);
    /// <summary>
    /// InvTaxId is an int?, while InvGroupId is a long?; the widths differ, so copying between them
    /// needs care.
    /// </summary>
    public static readonly EntityColumn InvTaxIdEntityColumn = new EntityColumn(typeof(ReceiptDetail), "InvTaxId", typeof(int?), false);
    /// <summary>
    /// IsARPayment is the only nullable flag on the row; the other Is flags are bool and always
    /// read true or false.
    /// </summary>
    public static readonly EntityColumn IsARPaymentEntityColumn = new EntityColumn(typeof(ReceiptDetail), "IsARPayment", typeof(bool?), false);
    public static readonly EntityColumn IsGCActivationEntityColumn = new EntityColumn(typeof(ReceiptDetail), "IsGCActivation", typeof(bool), false);
    public static readonly EntityColumn IsGiftItemEntityColumn = new EntityColumn(typeof(ReceiptDetail), "IsGiftItem", typeof(bool), false);
    public static readonly EntityColumn IsPriceLevelUsedEntityColumn = new EntityColumn(typeof(ReceiptDetail), "IsPriceLevelUsed", typeof(bool), false);
    public static readonly EntityColumn IsSplitEntityColumn = new EntityColumn(typeof(ReceiptDetail), "IsSplit", typeof(bool), false);
    /// <summary>
    /// IsTaxable is stored per line; nothing in this class relates it to Tax or InvTaxId.
    /// </summary>
    public static readonly EntityColumn IsTaxableEntityColumn = new EntityColumn(typeof(ReceiptDetail), "IsTaxable", typeof(bool), false);
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ItemNum", typeof(long?), false);
    public static readonly EntityColumn ItemSkuEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ItemSku", typeof(string), false);
    /// <summary>
    /// LocationId is a string here, as it is on the other row classes in this set.
    /// </summary>
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ReceiptDetail), "LocationId", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(ReceiptDetail), "Notes", typeof(string), false);
    public static readonly EntityColumn OrigExtPriceEntityColumn = new EntityColumn(typeof(ReceiptDetail), "OrigExtPrice", typeof(decimal), false);
    /// <summary>
    /// OrigPrice and Price are both decimal?, so arithmetic between them uses lifted operators:
    /// 9.99m - null is null, not 9.99m.
    /// </summary>
    public static readonly EntityColumn OrigPriceEntityColumn = new EntityColumn(typeof(ReceiptDetail), "OrigPrice", typeof(decimal?), false);
    public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(ReceiptDetail), "Price", typeof(decimal?), false);
    /// <summary>
    /// Quantity is a decimal? on this row but a non-nullable decimal on RMADetailDataRow. In C#,
    /// Price * Quantity gives 7.50m for 2.50m and 3m, but null when either side is null.
    /// </summary>
    public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(ReceiptDetail), "Quantity", typeof(decimal?), false);
    /// <summary>
    /// The Receipt columns (customer code and name, date-time, number, full number, type, username)
    /// are this row's own values. The ReceiptHeader property further down is a separate lookup, and
    /// these getters do not read it.
    /// </summary>
    public static readonly EntityColumn ReceiptCustomerCodeEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ReceiptCustomerCode", typeof(long?), false);
    public static readonly EntityColumn ReceiptCustomerNameEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ReceiptCustomerName", typeof(string), false);
    public static readonly EntityColumn ReceiptDateTimeEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ReceiptDateTime", typeof(DateTime), false);
    /// <summary>
    /// ReceiptNum is a long?, while ReceiptNumFull is a string; the class keeps both and does not
    /// convert between them.
    /// </summary>
    public static readonly EntityColumn ReceiptNumEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ReceiptNum", typeof(long?), false);
    public static readonly EntityColumn ReceiptNumFullEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ReceiptNumFull", typeof(string), false);
    public static readonly EntityColumn ReceiptTypeEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ReceiptType", typeof(long?), false);
    public static readonly EntityColumn ReceiptUsernameEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ReceiptUsername", typeof(string), false);
    /// <summary>
    /// ReturnDetailId is a long? and ReturnSoDetailId is an int?, so the two return links differ in
    /// width; ReturnQty beside them is a non-nullable decimal.
    /// </summary>
    public static readonly EntityColumn ReturnDetailIdEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ReturnDetailId", typeof(long?), false);
    public static readonly EntityColumn ReturnQtyEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ReturnQty", typeof(decimal), false);
    public static readonly EntityColumn ReturnSoDetailIdEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ReturnSoDetailId", typeof(int?), false);
    /// <summary>
    /// ReturnType is a free string; this class defines no set of allowed values for it.
    /// </summary>
    public static readonly EntityColumn ReturnTypeEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ReturnType", typeof(string), false);
    /// <summary>
    /// SaleCouponHeaderId is a long?. The SaleCouponHeader property further down resolves its
    /// parent through a relation rather than through this getter.
    /// </summary>
    public static readonly EntityColumn SaleCouponHeaderIdEntityColumn = new EntityColumn(typeof(ReceiptDetail), "SaleCouponHeaderId", typeof(long?), false);
    public static readonly EntityColumn SaleCouponNameEntityColumn = new EntityColumn(typeof(ReceiptDetail), "SaleCouponName", typeof(string), false);
    /// <summary>
    /// SaleDate is the only nullable date on the row; CreateDate, ModifyDate and ReceiptDateTime
    /// always hold a DateTime.
    /// </summary>
    public static readonly EntityColumn SaleDateEntityColumn = new EntityColumn(typeof(ReceiptDetail), "SaleDate", typeof(DateTime?), false);
    public static readonly EntityColumn SizeEntityColumn = new EntityColumn(typeof(ReceiptDetail), "Size", typeof(string), false);
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(ReceiptDetail), "StoreName", typeof(string), false);
    /// <summary>
    /// Tax is a decimal?, while TaxRateItems is a string column; this class does no parsing of
    /// TaxRateItems.
    /// </summary>
    public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(ReceiptDetail), "Tax", typeof(decimal?), false);
    public static readonly EntityColumn TaxRateItemsEntityColumn = new EntityColumn(typeof(ReceiptDetail), "TaxRateItems", typeof(string), false);
    public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(ReceiptDetail), "VendorName", typeof(string), false);
    /// <summary>
    /// WkstName is the last descriptor, and the property list below follows the same order, as does
    /// ColumnNames.
    /// </summary>
    public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(ReceiptDetail), "WkstName", typeof(string), false);

    /// <summary>
    /// Every scalar property below is a virtual pass-through whose type argument repeats the
    /// descriptor's declared type. An override in a subclass replaces both reading and writing for
    /// that column.
    /// </summary>
    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string Attribute
    {
      get { return GetColumnValue<string>(AttributeEntityColumn); }
      set { SetColumnValue(AttributeEntityColumn, value); }
    }

    public virtual string Barcode
    {
      get { return GetColumnValue<string>(BarcodeEntityColumn); }
      set { SetColumnValue(BarcodeEntityColumn, value); }
    }

    public virtual string CategoryCode
    {
      get { return GetColumnValue<string>(CategoryCodeEntityColumn); }
      set { SetColumnValue(CategoryCodeEntityColumn, value); }
    }

    public virtual string CategoryName
    {
      get { return GetColumnValue<string>(CategoryNameEntityColumn); }
      set { SetColumnValue(CategoryNameEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual decimal? Cost
    {
      get { return GetColumnValue<decimal?>(CostEntityColumn); }
      set { SetColumnValue(CostEntityColumn, value); }
    }

    public virtual DateTime CreateDate
    {
      get { return GetColumnValue<DateTime>(CreateDateEntityColumn); }
      set { SetColumnValue(CreateDateEntityColumn, value); }
    }

    public virtual long? DepartmentCode
    {
      get { return GetColumnValue<long?>(DepartmentCodeEntityColumn); }
      set { SetColumnValue(DepartmentCodeEntityColumn, value); }
    }

    public virtual string DepartmentName
    {
      get { return GetColumnValue<string>(DepartmentNameEntityColumn); }
      set { SetColumnValue(DepartmentNameEntityColumn, value); }
    }

    public virtual string Description
    {
      get { return GetColumnValue<string>(DescriptionEntityColumn); }
      set { SetColumnValue(DescriptionEntityColumn, value); }
    }

    public virtual string Description2
    {
      get { return GetColumnValue<string>(Description2EntityColumn); }
      set { SetColumnValue(Description2EntityColumn, value); }
    }

    public virtual string Description3
    {
      get { return GetColumnValue<string>(Description3EntityColumn); }
      set { SetColumnValue(Description3EntityColumn, value); }
    }

    public virtual string Description4
    {
      get { return GetColumnValue<string>(Description4EntityColumn); }
      set { SetColumnValue(Description4EntityColumn, value); }
    }

    /// <summary>
    /// Setting DiscAmount stores the value as given; DiscPerc, ExtPrice and ExtPriceAdj stay as
    /// they were.
    /// </summary>
    public virtual decimal DiscAmount
    {
      get { return GetColumnValue<decimal>(DiscAmountEntityColumn); }
      set { SetColumnValue(DiscAmountEntityColumn, value); }
    }

    public virtual decimal? DiscPerc
    {
      get { return GetColumnValue<decimal?>(DiscPercEntityColumn); }
      set { SetColumnValue(DiscPercEntityColumn, value); }
    }

    public virtual string DiscReason
    {
      get { return GetColumnValue<string>(DiscReasonEntityColumn); }
      set { SetColumnValue(DiscReasonEntityColumn, value); }
    }

    public virtual long? EmployeeId
    {
      get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public virtual decimal? ExtPrice
    {
      get { return GetColumnValue<decimal?>(ExtPriceEntityColumn); }
      set { SetColumnValue(ExtPriceEntityColumn, value); }
    }

    public virtual decimal ExtPriceAdj
    {
      get { return GetColumnValue<decimal>(ExtPriceAdjEntityColumn); }
      set { SetColumnValue(ExtPriceAdjEntityColumn, value); }
    }

    public virtual long? InvGroupId
    {
      get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public virtual int? InvSNId
    {
      get { return GetColumnValue<int?>(InvSNIdEntityColumn); }
      set { SetColumnValue(InvSNIdEntityColumn, value); }
    }

    public virtual int? InvTaxId
    {
      get { return GetColumnValue<int?>(InvTaxIdEntityColumn); }
      set { SetColumnValue(InvTaxIdEntityColumn, value); }
    }

    /// <summary>
    /// Because the type is bool?, callers test IsARPayment == true. if (IsARPayment) does not
    /// compile, and GetValueOrDefault() turns null into false.
    /// </summary>
    public virtual bool? IsARPayment
    {
      get { return GetColumnValue<bool?>(IsARPaymentEntityColumn); }
      set { SetColumnValue(IsARPaymentEntityColumn, value); }
    }

    public virtual bool IsGCActivation
    {
      get { return GetColumnValue<bool>(IsGCActivationEntityColumn); }
      set { SetColumnValue(IsGCActivationEntityColumn, value); }
    }

    public virtual bool IsGiftItem
    {
      get { return GetColumnValue<bool>(IsGiftItemEntityColumn); }
      set { SetColumnValue(IsGiftItemEntityColumn, value); }
    }

    public virtual bool IsPriceLevelUsed
    {
      get { return GetColumnValue<bool>(IsPriceLevelUsedEntityColumn); }
      set { SetColumnValue(IsPriceLevelUsedEntityColumn, value); }
    }

    public virtual bool IsSplit
    {
      get { return GetColumnValue<bool>(IsSplitEntityColumn); }
      set { SetColumnValue(IsSplitEntityColumn, value); }
    }

    public virtual bool IsTaxable
    {
      get { return GetColumnValue<bool>(IsTaxableEntityColumn); }
      set { SetColumnValue(IsTaxableEntityColumn, value); }
    }

    public virtual long? ItemNum
    {
      get { return GetColumnValue<long?>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    public virtual string ItemSku
    {
      get { return GetColumnValue<string>(ItemSkuEntityColumn); }
      set { SetColumnValue(ItemSkuEntityColumn, value); }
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

    public virtual string Notes
    {
      get { return GetColumnValue<string>(NotesEntityColumn); }
      set { SetColumnValue(NotesEntityColumn, value); }
    }

    public virtual decimal OrigExtPrice
    {
      get { return GetColumnValue<decimal>(OrigExtPriceEntityColumn); }
      set { SetColumnValue(OrigExtPriceEntityColumn, value); }
    }

    public virtual decimal? OrigPrice
    {
      get { return GetColumnValue<decimal?>(OrigPriceEntityColumn); }
      set { SetColumnValue(OrigPriceEntityColumn, value); }
    }

    /// <summary>
    /// Setting Price leaves ExtPrice, OrigPrice and Tax unchanged; no recalculation happens on
    /// write.
    /// </summary>
    public virtual decimal? Price
    {
      get { return GetColumnValue<decimal?>(PriceEntityColumn); }
      set { SetColumnValue(PriceEntityColumn, value); }
    }

    public virtual decimal? Quantity
    {
      get { return GetColumnValue<decimal?>(QuantityEntityColumn); }
      set { SetColumnValue(QuantityEntityColumn, value); }
    }

    public virtual long? ReceiptCustomerCode
    {
      get { return GetColumnValue<long?>(ReceiptCustomerCodeEntityColumn); }
      set { SetColumnValue(ReceiptCustomerCodeEntityColumn, value); }
    }

    public virtual string ReceiptCustomerName
    {
      get { return GetColumnValue<string>(ReceiptCustomerNameEntityColumn); }
      set { SetColumnValue(ReceiptCustomerNameEntityColumn, value); }
    }

    public virtual DateTime ReceiptDateTime
    {
      get { return GetColumnValue<DateTime>(ReceiptDateTimeEntityColumn); }
      set { SetColumnValue(ReceiptDateTimeEntityColumn, value); }
    }

    public virtual long? ReceiptNum
    {
      get { return GetColumnValue<long?>(ReceiptNumEntityColumn); }
      set { SetColumnValue(ReceiptNumEntityColumn, value); }
    }

    public virtual string ReceiptNumFull
    {
      get { return GetColumnValue<string>(ReceiptNumFullEntityColumn); }
      set { SetColumnValue(ReceiptNumFullEntityColumn, value); }
    }

    public virtual long? ReceiptType
    {
      get { return GetColumnValue<long?>(ReceiptTypeEntityColumn); }
      set { SetColumnValue(ReceiptTypeEntityColumn, value); }
    }

    public virtual string ReceiptUsername
    {
      get { return GetColumnValue<string>(ReceiptUsernameEntityColumn); }
      set { SetColumnValue(ReceiptUsernameEntityColumn, value); }
    }

    public virtual long? ReturnDetailId
    {
      get { return GetColumnValue<long?>(ReturnDetailIdEntityColumn); }
      set { SetColumnValue(ReturnDetailIdEntityColumn, value); }
    }

    public virtual decimal ReturnQty
    {
      get { return GetColumnValue<decimal>(ReturnQtyEntityColumn); }
      set { SetColumnValue(ReturnQtyEntityColumn, value); }
    }

    public virtual int? ReturnSoDetailId
    {
      get { return GetColumnValue<int?>(ReturnSoDetailIdEntityColumn); }
      set { SetColumnValue(ReturnSoDetailIdEntityColumn, value); }
    }

    public virtual string ReturnType
    {
      get { return GetColumnValue<string>(ReturnTypeEntityColumn); }
      set { SetColumnValue(ReturnTypeEntityColumn, value); }
    }

    public virtual long? SaleCouponHeaderId
    {
      get { return GetColumnValue<long?>(SaleCouponHeaderIdEntityColumn); }
      set { SetColumnValue(SaleCouponHeaderIdEntityColumn, value); }
    }

    public virtual string SaleCouponName
    {
      get { return GetColumnValue<string>(SaleCouponNameEntityColumn); }
      set { SetColumnValue(SaleCouponNameEntityColumn, value); }
    }

    /// <summary>
    /// The DateTime? return allows null, so check HasValue before reading .Value, which throws
    /// InvalidOperationException on null.
    /// </summary>
    public virtual DateTime? SaleDate
    {
      get { return GetColumnValue<DateTime?>(SaleDateEntityColumn); }
      set { SetColumnValue(SaleDateEntityColumn, value); }
    }

    public virtual string Size
    {
      get { return GetColumnValue<string>(SizeEntityColumn); }
      set { SetColumnValue(SizeEntityColumn, value); }
    }

    public virtual string StoreName
    {
      get { return GetColumnValue<string>(StoreNameEntityColumn); }
      set { SetColumnValue(StoreNameEntityColumn, value); }
    }

    public virtual decimal? Tax
    {
      get { return GetColumnValue<decimal?>(TaxEntityColumn); }
      set { SetColumnValue(TaxEntityColumn, value); }
    }

    public virtual string TaxRateItems
    {
      get { return GetColumnValue<string>(TaxRateItemsEntityColumn); }
      set { SetColumnValue(TaxRateItemsEntityColumn, value); }
    }

    public virtual string VendorName
    {
      get { return GetColumnValue<string>(VendorNameEntityColumn); }
      set { SetColumnValue(VendorNameEntityColumn, value); }
    }

    public virtual string WkstName
    {
      get { return GetColumnValue<string>(WkstNameEntityColumn); }
      set { SetColumnValue(WkstNameEntityColumn, value); }
    }

    /// <summary>
    /// Employee, InvGroup, Inventory, ReceiptHeader and SaleCouponHeader are read-only parent
    /// lookups, and each getter calls GetParent with its relation every time it is read.
    /// </summary>
    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_ReceiptDetail); }
    }

    /// <summary>
    /// InvGroup resolves through InvGroup_ReceiptDetail, and the InvGroupId column above is a
    /// long?, so a line may carry no group id.
    /// </summary>
    public InvGroup InvGroup
    {
      get { return GetParent<InvGroup>(EntityRelations.InvGroup_ReceiptDetail); }
    }

    /// <summary>
    /// InvSNs and InvSNs_1 both return InvSN children, but through two different relations,
    /// ReceiptDetail_InvSN and ReceiptDetail_InvSN_1. The two lists need not hold the same rows and
    /// are not interchangeable.
    /// </summary>
    public RelatedEntityList<InvSN> InvSNs
    {
      get { return GetChildren<InvSN>(EntityRelations.ReceiptDetail_InvSN); }
    }

    public RelatedEntityList<InvSN> InvSNs_1
    {
      get { return GetChildren<InvSN>(EntityRelations.ReceiptDetail_InvSN_1); }
    }

    /// <summary>
    /// Inventory is read-only here, unlike RMADetailDataRow.Inventory, whose setter is built on
    /// EntityParents.CopyKeys.
    /// </summary>
    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_ReceiptDetail); }
    }

    /// <summary>
    /// ReceiptGiftCards and ReceiptPackItems are child lists fetched with GetChildren on each
    /// access. Neither has a setter, so this property cannot replace the list.
    /// </summary>
    public RelatedEntityList<ReceiptGiftCard> ReceiptGiftCards
    {
      get { return GetChildren<ReceiptGiftCard>(EntityRelations.ReceiptDetail_ReceiptGiftCard); }
    }

    /// <summary>
    /// ReceiptHeader is resolved through ReceiptHeader_ReceiptDetail. ReceiptNum and the other
    /// Receipt columns above come from this row, not from the parent returned here.
    /// </summary>
    public ReceiptHeader ReceiptHeader
    {
      get { return GetParent<ReceiptHeader>(EntityRelations.ReceiptHeader_ReceiptDetail); }
    }

    public RelatedEntityList<ReceiptPackItem> ReceiptPackItems
    {
      get { return GetChildren<ReceiptPackItem>(EntityRelations.ReceiptDetail_ReceiptPackItem); }
    }

    /// <summary>
    /// SaleCouponHeader comes from the SaleCouponHeader_ReceiptDetail relation; SaleCouponName
    /// above is this row's own string and is not read from that parent.
    /// </summary>
    public SaleCouponHeader SaleCouponHeader
    {
      get { return GetParent<SaleCouponHeader>(EntityRelations.SaleCouponHeader_ReceiptDetail); }
    }

    /// <summary>The column names, for sorting and binding by name.</summary>
    public static class ColumnNames
    {
      /// <summary>
      /// Each constant equals the string passed to the matching EntityColumn above; for example, Id
      /// is "Id" for IdEntityColumn. The two must stay identical for a name given here to refer to
      /// the column registered there. Because these are const, their values are compiled into every
      /// assembly that uses them, so a change reaches other assemblies only after they are rebuilt.
      /// </summary>
      public const string Id = "Id";
      public const string Attribute = "Attribute";
      public const string Barcode = "Barcode";
      public const string CategoryCode = "CategoryCode";
      public const string CategoryName = "CategoryName";
      public const string CompanyCode = "CompanyCode";
      public const string Cost = "Cost";
      public const string CreateDate = "CreateDate";
      public const string DepartmentCode = "DepartmentCode";
      public const string DepartmentName = "DepartmentName";
      public const string Description = "Description";
      public const string Description2 = "Description2";
      public const string Description3 = "Description3";
      public const string Description4 = "Description4";
      public const string DiscAmount = "DiscAmount";
      public const string DiscPerc = "DiscPerc";
      public const string DiscReason = "DiscReason";
      public const string EmployeeId = "EmployeeId";
      public const string ExtPrice = "ExtPrice";
      public const string ExtPriceAdj = "ExtPriceAdj";
      public const string InvGroupId = "InvGroupId";
      public const string InvSNId = "InvSNId";
      public const string InvTaxId = "InvTaxId";
      public const string IsARPayment = "IsARPayment";
      public const string IsGCActivation = "IsGCActivation";
      public const string IsGiftItem = "IsGiftItem";
      public const string IsPriceLevelUsed = "IsPriceLevelUsed";
      public const string IsSplit = "IsSplit";
      public const string IsTaxable = "IsTaxable";
      public const string ItemNum = "ItemNum";
      public const string ItemSku = "ItemSku";
      public const string LocationId = "LocationId";
      public const string ModifyDate = "ModifyDate";
      public const string Notes = "Notes";
      public const string OrigExtPrice = "OrigExtPrice";
      public const string OrigPrice = "OrigPrice";
      public const string Price = "Price";
      public const string Quantity = "Quantity";
      public const string ReceiptCustomerCode = "ReceiptCustomerCode";
      public const string ReceiptCustomerName = "ReceiptCustomerName";
      public const string ReceiptDateTime = "ReceiptDateTime";
      public const string ReceiptNum = "ReceiptNum";
      /// <summary>
      /// ReceiptNumFull and ReceiptNum are different columns: one is a string, the other a long?.
      /// </summary>
      public const string ReceiptNumFull = "ReceiptNumFull";
      public const string ReceiptType = "ReceiptType";
      public const string ReceiptUsername = "ReceiptUsername";
      /// <summary>
      /// ReturnDetailId and ReturnSoDetailId differ only after the word Return, so use the exact
      /// constant when working by name.
      /// </summary>
      public const string ReturnDetailId = "ReturnDetailId";
      public const string ReturnQty = "ReturnQty";
      public const string ReturnSoDetailId = "ReturnSoDetailId";
      public const string ReturnType = "ReturnType";
      public const string SaleCouponHeaderId = "SaleCouponHeaderId";
      public const string SaleCouponName = "SaleCouponName";
      public const string SaleDate = "SaleDate";
      public const string Size = "Size";
      public const string StoreName = "StoreName";
      public const string Tax = "Tax";
      public const string TaxRateItems = "TaxRateItems";
      public const string VendorName = "VendorName";
      /// <summary>
      /// WkstName closes the list. A column added to the descriptors above also needs a constant
      /// here to be reachable by name through this class.
      /// </summary>
      public const string WkstName = "WkstName";
    }
  }
}
