// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class POHeaderDataRow : Entity
  {
    /// <summary>
    /// Only a concrete POHeader reaches this constructor. It passes the builder to Entity unchanged
    /// and sets no column itself.
    /// </summary>
    protected POHeaderDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Descriptors are bound to typeof(POHeader), and Id, a long, is the only one with true as its
    /// last argument. POHeaderId further down is a separate long column, not this key.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(POHeader), "Id", typeof(long), true);
    /// <summary>
    /// Address1 and Address2 are strings stored on the header itself. They are separate from
    /// AddressId, from the Addresses parent and from VendorAddress1 and VendorAddress2. Each setter
    /// writes only its own column, so changing one does not update the others.
    /// </summary>
    public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(POHeader), "Address1", typeof(string), false);
    public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(POHeader), "Address2", typeof(string), false);
    public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(POHeader), "AddressId", typeof(long?), false);
    /// <summary>
    /// CancelDate, CreateDate, OrderDateTime and ShipByDate are DateTime?, while ModifyDate is a
    /// plain DateTime.
    /// </summary>
    public static readonly EntityColumn CancelDateEntityColumn = new EntityColumn(typeof(POHeader), "CancelDate", typeof(DateTime?), false);
    public static readonly EntityColumn CommentEntityColumn = new EntityColumn(typeof(POHeader), "Comment", typeof(string), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(POHeader), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn ConfirmationNumEntityColumn = new EntityColumn(typeof(POHeader), "ConfirmationNum", typeof(string), false);
    public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(POHeader), "CreateDate", typeof(DateTime?), false);
    /// <summary>
    /// EmployeeId is a non-nullable long here but long? on LoyaltyAudit. Assigning from there needs
    /// .Value or a default value.
    /// </summary>
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(POHeader), "EmployeeId", typeof(long), false);
    public static readonly EntityColumn FobEntityColumn = new EntityColumn(typeof(POHeader), "Fob", typeof(string), false);
    /// <summary>
    /// Freight and ItemCost are non-nullable decimal while Total is decimal?. For example, Freight
    /// 5 plus a null Total evaluates to null under C# lifted arithmetic.
    /// </summary>
    public static readonly EntityColumn FreightEntityColumn = new EntityColumn(typeof(POHeader), "Freight", typeof(decimal), false);
    /// <summary>
    /// Inactive, Paid, Printed and PrintPo are plain bool columns, so their properties return true
    /// or false and never null.
    /// </summary>
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(POHeader), "Inactive", typeof(bool), false);
    public static readonly EntityColumn ItemCostEntityColumn = new EntityColumn(typeof(POHeader), "ItemCost", typeof(decimal), false);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(POHeader), "LocationId", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(POHeader), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn OrderDateTimeEntityColumn = new EntityColumn(typeof(POHeader), "OrderDateTime", typeof(DateTime?), false);
    public static readonly EntityColumn PaidEntityColumn = new EntityColumn(typeof(POHeader), "Paid", typeof(bool), false);
    /// <summary>
    /// POHeaderId is a long stored on the header's own row alongside Id. The POHeaders list below
    /// relates headers to other headers through POHeader_POHeader, and that relation decides which
    /// column it matches on.
    /// </summary>
    public static readonly EntityColumn POHeaderIdEntityColumn = new EntityColumn(typeof(POHeader), "POHeaderId", typeof(long), false);
    public static readonly EntityColumn PoMessageEntityColumn = new EntityColumn(typeof(POHeader), "PoMessage", typeof(string), false);
    /// <summary>
    /// PONum is a long and PoNumFull a string. They are stored independently, so setting PONum
    /// leaves PoNumFull as it was.
    /// </summary>
    public static readonly EntityColumn PONumEntityColumn = new EntityColumn(typeof(POHeader), "PONum", typeof(long), false);
    public static readonly EntityColumn PoNumFullEntityColumn = new EntityColumn(typeof(POHeader), "PoNumFull", typeof(string), false);
    public static readonly EntityColumn PrintedEntityColumn = new EntityColumn(typeof(POHeader), "Printed", typeof(bool), false);
    public static readonly EntityColumn PrintPoEntityColumn = new EntityColumn(typeof(POHeader), "PrintPo", typeof(bool), false);
    /// <summary>
    /// QtyDue and QtyTotal are decimal, and QtyDuePerc is decimal?. Nothing in this class computes
    /// one from another, so code that changes QtyDue must set QtyDuePerc itself if the two are to
    /// agree.
    /// </summary>
    public static readonly EntityColumn QtyDueEntityColumn = new EntityColumn(typeof(POHeader), "QtyDue", typeof(decimal), false);
    public static readonly EntityColumn QtyDuePercEntityColumn = new EntityColumn(typeof(POHeader), "QtyDuePerc", typeof(decimal?), false);
    public static readonly EntityColumn QtyTotalEntityColumn = new EntityColumn(typeof(POHeader), "QtyTotal", typeof(decimal), false);
    public static readonly EntityColumn ShipByDateEntityColumn = new EntityColumn(typeof(POHeader), "ShipByDate", typeof(DateTime?), false);
    public static readonly EntityColumn SOFromTextEntityColumn = new EntityColumn(typeof(POHeader), "SOFromText", typeof(string), false);
    /// <summary>
    /// SOId is long?, and SONum and SOFromText are strings. The SOHeader parent comes through
    /// SOHeader_POHeader, and nothing here keeps these text columns in step with it.
    /// </summary>
    public static readonly EntityColumn SOIdEntityColumn = new EntityColumn(typeof(POHeader), "SOId", typeof(long?), false);
    public static readonly EntityColumn SONumEntityColumn = new EntityColumn(typeof(POHeader), "SONum", typeof(string), false);
    public static readonly EntityColumn StationNameEntityColumn = new EntityColumn(typeof(POHeader), "StationName", typeof(string), false);
    public static readonly EntityColumn StatusEntityColumn = new EntityColumn(typeof(POHeader), "Status", typeof(string), false);
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(POHeader), "StoreName", typeof(string), false);
    /// <summary>
    /// Terms, Fob, Status, Comment and PoMessage have no validation in this class. The setters pass
    /// whatever string they receive to SetColumnValue.
    /// </summary>
    public static readonly EntityColumn TermsEntityColumn = new EntityColumn(typeof(POHeader), "Terms", typeof(string), false);
    public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(POHeader), "Total", typeof(decimal?), false);
    public static readonly EntityColumn VendorAddress1EntityColumn = new EntityColumn(typeof(POHeader), "VendorAddress1", typeof(string), false);
    public static readonly EntityColumn VendorAddress2EntityColumn = new EntityColumn(typeof(POHeader), "VendorAddress2", typeof(string), false);
    public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(POHeader), "VendorCode", typeof(string), false);
    public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(POHeader), "VendorName", typeof(string), false);
    public static readonly EntityColumn VendorPhoneEntityColumn = new EntityColumn(typeof(POHeader), "VendorPhone", typeof(string), false);
    /// <summary>
    /// WebOrderId is the last descriptor and a non-nullable long, so its property never returns
    /// null.
    /// </summary>
    public static readonly EntityColumn WebOrderIdEntityColumn = new EntityColumn(typeof(POHeader), "WebOrderId", typeof(long), false);

    /// <summary>
    /// A subclass that overrides one of these virtual properties should call base, so the value is
    /// still written to the row's column through the descriptor.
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

    public virtual string Address2
    {
      get { return GetColumnValue<string>(Address2EntityColumn); }
      set { SetColumnValue(Address2EntityColumn, value); }
    }

    public virtual long? AddressId
    {
      get { return GetColumnValue<long?>(AddressIdEntityColumn); }
      set { SetColumnValue(AddressIdEntityColumn, value); }
    }

    public virtual DateTime? CancelDate
    {
      get { return GetColumnValue<DateTime?>(CancelDateEntityColumn); }
      set { SetColumnValue(CancelDateEntityColumn, value); }
    }

    public virtual string Comment
    {
      get { return GetColumnValue<string>(CommentEntityColumn); }
      set { SetColumnValue(CommentEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual string ConfirmationNum
    {
      get { return GetColumnValue<string>(ConfirmationNumEntityColumn); }
      set { SetColumnValue(ConfirmationNumEntityColumn, value); }
    }

    public virtual DateTime? CreateDate
    {
      get { return GetColumnValue<DateTime?>(CreateDateEntityColumn); }
      set { SetColumnValue(CreateDateEntityColumn, value); }
    }

    public virtual long EmployeeId
    {
      get { return GetColumnValue<long>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public virtual string Fob
    {
      get { return GetColumnValue<string>(FobEntityColumn); }
      set { SetColumnValue(FobEntityColumn, value); }
    }

    public virtual decimal Freight
    {
      get { return GetColumnValue<decimal>(FreightEntityColumn); }
      set { SetColumnValue(FreightEntityColumn, value); }
    }

    public virtual bool Inactive
    {
      get { return GetColumnValue<bool>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    public virtual decimal ItemCost
    {
      get { return GetColumnValue<decimal>(ItemCostEntityColumn); }
      set { SetColumnValue(ItemCostEntityColumn, value); }
    }

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    /// <summary>
    /// ModifyDate is not nullable here, unlike on PODetail and Loyalty, so readers get a DateTime
    /// directly.
    /// </summary>
    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual DateTime? OrderDateTime
    {
      get { return GetColumnValue<DateTime?>(OrderDateTimeEntityColumn); }
      set { SetColumnValue(OrderDateTimeEntityColumn, value); }
    }

    public virtual bool Paid
    {
      get { return GetColumnValue<bool>(PaidEntityColumn); }
      set { SetColumnValue(PaidEntityColumn, value); }
    }

    public virtual long POHeaderId
    {
      get { return GetColumnValue<long>(POHeaderIdEntityColumn); }
      set { SetColumnValue(POHeaderIdEntityColumn, value); }
    }

    public virtual string PoMessage
    {
      get { return GetColumnValue<string>(PoMessageEntityColumn); }
      set { SetColumnValue(PoMessageEntityColumn, value); }
    }

    /// <summary>
    /// PONum shares its name and long type with POAddress.PONum. PODetail.PONum is long? instead.
    /// </summary>
    public virtual long PONum
    {
      get { return GetColumnValue<long>(PONumEntityColumn); }
      set { SetColumnValue(PONumEntityColumn, value); }
    }

    public virtual string PoNumFull
    {
      get { return GetColumnValue<string>(PoNumFullEntityColumn); }
      set { SetColumnValue(PoNumFullEntityColumn, value); }
    }

    public virtual bool Printed
    {
      get { return GetColumnValue<bool>(PrintedEntityColumn); }
      set { SetColumnValue(PrintedEntityColumn, value); }
    }

    public virtual bool PrintPo
    {
      get { return GetColumnValue<bool>(PrintPoEntityColumn); }
      set { SetColumnValue(PrintPoEntityColumn, value); }
    }

    public virtual decimal QtyDue
    {
      get { return GetColumnValue<decimal>(QtyDueEntityColumn); }
      set { SetColumnValue(QtyDueEntityColumn, value); }
    }

    public virtual decimal? QtyDuePerc
    {
      get { return GetColumnValue<decimal?>(QtyDuePercEntityColumn); }
      set { SetColumnValue(QtyDuePercEntityColumn, value); }
    }

    public virtual decimal QtyTotal
    {
      get { return GetColumnValue<decimal>(QtyTotalEntityColumn); }
      set { SetColumnValue(QtyTotalEntityColumn, value); }
    }

    public virtual DateTime? ShipByDate
    {
      get { return GetColumnValue<DateTime?>(ShipByDateEntityColumn); }
      set { SetColumnValue(ShipByDateEntityColumn, value); }
    }

    public virtual string SOFromText
    {
      get { return GetColumnValue<string>(SOFromTextEntityColumn); }
      set { SetColumnValue(SOFromTextEntityColumn, value); }
    }

    /// <summary>
    /// SOId can be null, so code comparing it with an SOHeader key should test HasValue first.
    /// </summary>
    public virtual long? SOId
    {
      get { return GetColumnValue<long?>(SOIdEntityColumn); }
      set { SetColumnValue(SOIdEntityColumn, value); }
    }

    public virtual string SONum
    {
      get { return GetColumnValue<string>(SONumEntityColumn); }
      set { SetColumnValue(SONumEntityColumn, value); }
    }

    public virtual string StationName
    {
      get { return GetColumnValue<string>(StationNameEntityColumn); }
      set { SetColumnValue(StationNameEntityColumn, value); }
    }

    public virtual string Status
    {
      get { return GetColumnValue<string>(StatusEntityColumn); }
      set { SetColumnValue(StatusEntityColumn, value); }
    }

    public virtual string StoreName
    {
      get { return GetColumnValue<string>(StoreNameEntityColumn); }
      set { SetColumnValue(StoreNameEntityColumn, value); }
    }

    public virtual string Terms
    {
      get { return GetColumnValue<string>(TermsEntityColumn); }
      set { SetColumnValue(TermsEntityColumn, value); }
    }

    public virtual decimal? Total
    {
      get { return GetColumnValue<decimal?>(TotalEntityColumn); }
      set { SetColumnValue(TotalEntityColumn, value); }
    }

    public virtual string VendorAddress1
    {
      get { return GetColumnValue<string>(VendorAddress1EntityColumn); }
      set { SetColumnValue(VendorAddress1EntityColumn, value); }
    }

    public virtual string VendorAddress2
    {
      get { return GetColumnValue<string>(VendorAddress2EntityColumn); }
      set { SetColumnValue(VendorAddress2EntityColumn, value); }
    }

    public virtual string VendorCode
    {
      get { return GetColumnValue<string>(VendorCodeEntityColumn); }
      set { SetColumnValue(VendorCodeEntityColumn, value); }
    }

    public virtual string VendorName
    {
      get { return GetColumnValue<string>(VendorNameEntityColumn); }
      set { SetColumnValue(VendorNameEntityColumn, value); }
    }

    public virtual string VendorPhone
    {
      get { return GetColumnValue<string>(VendorPhoneEntityColumn); }
      set { SetColumnValue(VendorPhoneEntityColumn, value); }
    }

    public virtual long WebOrderId
    {
      get { return GetColumnValue<long>(WebOrderIdEntityColumn); }
      set { SetColumnValue(WebOrderIdEntityColumn, value); }
    }

    /// <summary>
    /// The parent lookups below are read-only and call GetParent with their named relation on each
    /// access. None has a setter, so links are changed through the row's own columns.
    /// </summary>
    public Addresses Addresses
    {
      get { return GetParent<Addresses>(EntityRelations.Addresses_POHeader); }
    }

    /// <summary>
    /// CompanyLocation is resolved through CompanyLocation_POHeader. The header's LocationId and
    /// StoreName strings stay as stored, whatever this getter returns.
    /// </summary>
    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_POHeader); }
    }

    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_POHeader); }
    }

    /// <summary>
    /// POAddresses returns the POAddress rows related through POHeader_POAddress. Those rows carry
    /// POHeaderId and PONum but declare no navigation back to the header.
    /// </summary>
    public RelatedEntityList<POAddress> POAddresses
    {
      get { return GetChildren<POAddress>(EntityRelations.POHeader_POAddress); }
    }

    /// <summary>
    /// PODetails and PODetails_1 come from two separate relations to the same PODetail type and are
    /// not merged. PODetail.POHeader follows only POHeader_PODetail.
    /// </summary>
    public RelatedEntityList<PODetail> PODetails
    {
      get { return GetChildren<PODetail>(EntityRelations.POHeader_PODetail); }
    }

    public RelatedEntityList<PODetail> PODetails_1
    {
      get { return GetChildren<PODetail>(EntityRelations.POHeader_PODetail_1); }
    }

    /// <summary>
    /// This is a self relation: POHeaders lists other POHeader rows through POHeader_POHeader. This
    /// class declares no matching parent property, so only the child direction is available.
    /// </summary>
    public RelatedEntityList<POHeader> POHeaders
    {
      get { return GetChildren<POHeader>(EntityRelations.POHeader_POHeader); }
    }

    /// <summary>
    /// SOHeader and Vendor, like the other parents, are resolved through their own relations.
    /// VendorCode, VendorName, VendorPhone and the vendor address columns are separate stored
    /// values that these getters never change.
    /// </summary>
    public SOHeader SOHeader
    {
      get { return GetParent<SOHeader>(EntityRelations.SOHeader_POHeader); }
    }

    public Vendor Vendor
    {
      get { return GetParent<Vendor>(EntityRelations.Vendor_POHeader); }
    }
  }
}
