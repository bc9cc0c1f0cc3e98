// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class WebOrderHeaderDataRow : Entity
  {
    /// <summary>
    /// Gives typed, named access to one web order header row. Each static EntityColumn names a
    /// column and its CLR type, and each virtual property reads or writes that column through
    /// GetColumnValue and SetColumnValue on the Entity base, so all values live in the underlying
    /// row and none in fields. Parent properties resolve one related row and, when assigned, copy
    /// its keys into this row's columns; child properties return lists of related rows. The class
    /// is abstract and its descriptors are registered against WebOrderHeader, so every instance is
    /// a subclass built from a DataRowBuilder by the row machinery, not by plain construction.
    /// </summary>
    protected WebOrderHeaderDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Each descriptor is static and built once per type, so every row shares it. The string is the
    /// column name the row is looked up by, and the third argument is the CLR type that the
    /// matching property's generic argument must repeat. Id is the only column here whose last
    /// argument is true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WebOrderHeader), "Id", typeof(long), true);
    /// <summary>
    /// The column type and the property type move together: changing long? to long here needs the
    /// same change in BillingAddressId's GetColumnValue&lt;long?&gt; call and property signature,
    /// or reads and writes will use a type that differs from the column's.
    /// </summary>
    public static readonly EntityColumn BillingAddressIdEntityColumn = new EntityColumn(typeof(WebOrderHeader), "BillingAddressId", typeof(long?), false);
    public static readonly EntityColumn BillingCustomerNameEntityColumn = new EntityColumn(typeof(WebOrderHeader), "BillingCustomerName", typeof(string), false);
    public static readonly EntityColumn BillingPhoneEntityColumn = new EntityColumn(typeof(WebOrderHeader), "BillingPhone", typeof(string), false);
    /// <summary>
    /// Kept as a string, not a number, so leading zeros survive: "0042" stays four characters,
    /// where an integer would shrink it to 42.
    /// </summary>
    public static readonly EntityColumn CardNumberLast4EntityColumn = new EntityColumn(typeof(WebOrderHeader), "CardNumberLast4", typeof(string), false);
    public static readonly EntityColumn CardTypeEntityColumn = new EntityColumn(typeof(WebOrderHeader), "CardType", typeof(string), false);
    /// <summary>
    /// CompanyCode, CustomerCode, EmployeeId and InvGroupId are all long?, so a row can hold no
    /// value for any of them; code that reads them needs to handle null before using .Value.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(WebOrderHeader), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn CurrencyEntityColumn = new EntityColumn(typeof(WebOrderHeader), "Currency", typeof(string), false);
    public static readonly EntityColumn CustomerAddress1EntityColumn = new EntityColumn(typeof(WebOrderHeader), "CustomerAddress1", typeof(string), false);
    public static readonly EntityColumn CustomerAddress2EntityColumn = new EntityColumn(typeof(WebOrderHeader), "CustomerAddress2", typeof(string), false);
    public static readonly EntityColumn CustomerCityEntityColumn = new EntityColumn(typeof(WebOrderHeader), "CustomerCity", typeof(string), false);
    public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(WebOrderHeader), "CustomerCode", typeof(long?), false);
    public static readonly EntityColumn CustomerCountryEntityColumn = new EntityColumn(typeof(WebOrderHeader), "CustomerCountry", typeof(string), false);
    public static readonly EntityColumn CustomerEmailEntityColumn = new EntityColumn(typeof(WebOrderHeader), "CustomerEmail", typeof(string), false);
    public static readonly EntityColumn CustomerNameEntityColumn = new EntityColumn(typeof(WebOrderHeader), "CustomerName", typeof(string), false);
    public static readonly EntityColumn CustomerPhoneEntityColumn = new EntityColumn(typeof(WebOrderHeader), "CustomerPhone", typeof(string), false);
    public static readonly EntityColumn CustomerStateEntityColumn = new EntityColumn(typeof(WebOrderHeader), "CustomerState", typeof(string), false);
    /// <summary>
    /// CustomerWebID and WebCustomerId are both strings while CustomerCode is long?, so these
    /// identifiers cannot be compared to CustomerCode without a conversion.
    /// </summary>
    public static readonly EntityColumn CustomerWebIDEntityColumn = new EntityColumn(typeof(WebOrderHeader), "CustomerWebID", typeof(string), false);
    public static readonly EntityColumn CustomerZipEntityColumn = new EntityColumn(typeof(WebOrderHeader), "CustomerZip", typeof(string), false);
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(WebOrderHeader), "EmployeeId", typeof(long?), false);
    /// <summary>
    /// EnoughStock is declared bool, not bool?, unlike IsAssigned, IsShipDirect, IsShipped,
    /// PickTicketPrinted and ReadyToShip, so its property hands callers a plain true or false and
    /// has no third, unset state.
    /// </summary>
    public static readonly EntityColumn EnoughStockEntityColumn = new EntityColumn(typeof(WebOrderHeader), "EnoughStock", typeof(bool), false);
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(WebOrderHeader), "InvGroupId", typeof(long?), false);
    /// <summary>
    /// The bool? flags give three states: true, false and null. A test such as `if (row.IsShipped
    /// == true)` treats null as not shipped, while `!= false` treats null as shipped, so pick the
    /// comparison with that in mind.
    /// </summary>
    public static readonly EntityColumn IsAssignedEntityColumn = new EntityColumn(typeof(WebOrderHeader), "IsAssigned", typeof(bool?), false);
    public static readonly EntityColumn IsShipDirectEntityColumn = new EntityColumn(typeof(WebOrderHeader), "IsShipDirect", typeof(bool?), false);
    public static readonly EntityColumn IsShippedEntityColumn = new EntityColumn(typeof(WebOrderHeader), "IsShipped", typeof(bool?), false);
    public static readonly EntityColumn LocaleEntityColumn = new EntityColumn(typeof(WebOrderHeader), "Locale", typeof(string), false);
    /// <summary>
    /// ModifyDate is the only non-nullable DateTime here; OrderDate and ShippedOn are DateTime?, so
    /// only they can read back as null.
    /// </summary>
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(WebOrderHeader), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn NameOnCardEntityColumn = new EntityColumn(typeof(WebOrderHeader), "NameOnCard", typeof(string), false);
    public static readonly EntityColumn OrderDateEntityColumn = new EntityColumn(typeof(WebOrderHeader), "OrderDate", typeof(DateTime?), false);
    /// <summary>
    /// OrderGUID is stored as text, not as a Guid, so equality is string equality: with ==, two
    /// spellings of one value that differ only in letter case compare unequal.
    /// </summary>
    public static readonly EntityColumn OrderGUIDEntityColumn = new EntityColumn(typeof(WebOrderHeader), "OrderGUID", typeof(string), false);
    public static readonly EntityColumn OrderNotesEntityColumn = new EntityColumn(typeof(WebOrderHeader), "OrderNotes", typeof(string), false);
    public static readonly EntityColumn OrderNumberEntityColumn = new EntityColumn(typeof(WebOrderHeader), "OrderNumber", typeof(string), false);
    public static readonly EntityColumn PaymentMethodEntityColumn = new EntityColumn(typeof(WebOrderHeader), "PaymentMethod", typeof(string), false);
    public static readonly EntityColumn PickTicketPrintedEntityColumn = new EntityColumn(typeof(WebOrderHeader), "PickTicketPrinted", typeof(bool?), false);
    public static readonly EntityColumn ReadyToShipEntityColumn = new EntityColumn(typeof(WebOrderHeader), "ReadyToShip", typeof(bool?), false);
    public static readonly EntityColumn ShippedOnEntityColumn = new EntityColumn(typeof(WebOrderHeader), "ShippedOn", typeof(DateTime?), false);
    public static readonly EntityColumn ShippedViaEntityColumn = new EntityColumn(typeof(WebOrderHeader), "ShippedVia", typeof(string), false);
    public static readonly EntityColumn ShippingAddressIdEntityColumn = new EntityColumn(typeof(WebOrderHeader), "ShippingAddressId", typeof(long?), false);
    /// <summary>
    /// The money columns are decimal?, which keeps base-10 amounts exact (0.10m + 0.20m is exactly
    /// 0.30m, where double gives 0.30000000000000004), and null marks an amount that was never set,
    /// distinct from zero.
    /// </summary>
    public static readonly EntityColumn ShippingCostEntityColumn = new EntityColumn(typeof(WebOrderHeader), "ShippingCost", typeof(decimal?), false);
    public static readonly EntityColumn ShippingCustomerNameEntityColumn = new EntityColumn(typeof(WebOrderHeader), "ShippingCustomerName", typeof(string), false);
    public static readonly EntityColumn ShippingMethodEntityColumn = new EntityColumn(typeof(WebOrderHeader), "ShippingMethod", typeof(string), false);
    public static readonly EntityColumn ShippingPhoneEntityColumn = new EntityColumn(typeof(WebOrderHeader), "ShippingPhone", typeof(string), false);
    public static readonly EntityColumn ShippingTrackingNumberEntityColumn = new EntityColumn(typeof(WebOrderHeader), "ShippingTrackingNumber", typeof(string), false);
    /// <summary>
    /// SubTotal, Tax and Total are stored as given; nothing in this class derives Total from the
    /// other two, so code that changes one has to keep the rest in step itself.
    /// </summary>
    public static readonly EntityColumn SubTotalEntityColumn = new EntityColumn(typeof(WebOrderHeader), "SubTotal", typeof(decimal?), false);
    public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(WebOrderHeader), "Tax", typeof(decimal?), false);
    public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(WebOrderHeader), "Total", typeof(decimal?), false);
    public static readonly EntityColumn WebCustomerIdEntityColumn = new EntityColumn(typeof(WebOrderHeader), "WebCustomerId", typeof(string), false);

    /// <summary>
    /// The properties are virtual, so a subclass may override them. Each getter reads the current
    /// column value on every call and caches nothing, so a value written through SetColumnValue
    /// anywhere shows up on the next read.
    /// </summary>
    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long? BillingAddressId
    {
      get { return GetColumnValue<long?>(BillingAddressIdEntityColumn); }
      set { SetColumnValue(BillingAddressIdEntityColumn, value); }
    }

    public virtual string BillingCustomerName
    {
      get { return GetColumnValue<string>(BillingCustomerNameEntityColumn); }
      set { SetColumnValue(BillingCustomerNameEntityColumn, value); }
    }

    public virtual string BillingPhone
    {
      get { return GetColumnValue<string>(BillingPhoneEntityColumn); }
      set { SetColumnValue(BillingPhoneEntityColumn, value); }
    }

    public virtual string CardNumberLast4
    {
      get { return GetColumnValue<string>(CardNumberLast4EntityColumn); }
      set { SetColumnValue(CardNumberLast4EntityColumn, value); }
    }

    public virtual string CardType
    {
      get { return GetColumnValue<string>(CardTypeEntityColumn); }
      set { SetColumnValue(CardTypeEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual string Currency
    {
      get { return GetColumnValue<string>(CurrencyEntityColumn); }
      set { SetColumnValue(CurrencyEntityColumn, value); }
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

    public virtual string CustomerCity
    {
      get { return GetColumnValue<string>(CustomerCityEntityColumn); }
      set { SetColumnValue(CustomerCityEntityColumn, value); }
    }

    public virtual long? CustomerCode
    {
      get { return GetColumnValue<long?>(CustomerCodeEntityColumn); }
      set { SetColumnValue(CustomerCodeEntityColumn, value); }
    }

    public virtual string CustomerCountry
    {
      get { return GetColumnValue<string>(CustomerCountryEntityColumn); }
      set { SetColumnValue(CustomerCountryEntityColumn, value); }
    }

    public virtual string CustomerEmail
    {
      get { return GetColumnValue<string>(CustomerEmailEntityColumn); }
      set { SetColumnValue(CustomerEmailEntityColumn, value); }
    }

    public virtual string CustomerName
    {
      get { return GetColumnValue<string>(CustomerNameEntityColumn); }
      set { SetColumnValue(CustomerNameEntityColumn, value); }
    }

    public virtual string CustomerPhone
    {
      get { return GetColumnValue<string>(CustomerPhoneEntityColumn); }
      set { SetColumnValue(CustomerPhoneEntityColumn, value); }
    }

    public virtual string CustomerState
    {
      get { return GetColumnValue<string>(CustomerStateEntityColumn); }
      set { SetColumnValue(CustomerStateEntityColumn, value); }
    }

    public virtual string CustomerWebID
    {
      get { return GetColumnValue<string>(CustomerWebIDEntityColumn); }
      set { SetColumnValue(CustomerWebIDEntityColumn, value); }
    }

    public virtual string CustomerZip
    {
      get { return GetColumnValue<string>(CustomerZipEntityColumn); }
      set { SetColumnValue(CustomerZipEntityColumn, value); }
    }

    public virtual long? EmployeeId
    {
      get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    /// <summary>
    /// Getter and setter both use bool to match the descriptor's typeof(bool); keep all three the
    /// same if the type changes.
    /// </summary>
    public virtual bool EnoughStock
    {
      get { return GetColumnValue<bool>(EnoughStockEntityColumn); }
      set { SetColumnValue(EnoughStockEntityColumn, value); }
    }

    public virtual long? InvGroupId
    {
      get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public virtual bool? IsAssigned
    {
      get { return GetColumnValue<bool?>(IsAssignedEntityColumn); }
      set { SetColumnValue(IsAssignedEntityColumn, value); }
    }

    public virtual bool? IsShipDirect
    {
      get { return GetColumnValue<bool?>(IsShipDirectEntityColumn); }
      set { SetColumnValue(IsShipDirectEntityColumn, value); }
    }

    public virtual bool? IsShipped
    {
      get { return GetColumnValue<bool?>(IsShippedEntityColumn); }
      set { SetColumnValue(IsShippedEntityColumn, value); }
    }

    public virtual string Locale
    {
      get { return GetColumnValue<string>(LocaleEntityColumn); }
      set { SetColumnValue(LocaleEntityColumn, value); }
    }

    /// <summary>
    /// ModifyDate is non-nullable, so its getter always yields a DateTime value rather than null.
    /// </summary>
    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual string NameOnCard
    {
      get { return GetColumnValue<string>(NameOnCardEntityColumn); }
      set { SetColumnValue(NameOnCardEntityColumn, value); }
    }

    public virtual DateTime? OrderDate
    {
      get { return GetColumnValue<DateTime?>(OrderDateEntityColumn); }
      set { SetColumnValue(OrderDateEntityColumn, value); }
    }

    public virtual string OrderGUID
    {
      get { return GetColumnValue<string>(OrderGUIDEntityColumn); }
      set { SetColumnValue(OrderGUIDEntityColumn, value); }
    }

    public virtual string OrderNotes
    {
      get { return GetColumnValue<string>(OrderNotesEntityColumn); }
      set { SetColumnValue(OrderNotesEntityColumn, value); }
    }

    public virtual string OrderNumber
    {
      get { return GetColumnValue<string>(OrderNumberEntityColumn); }
      set { SetColumnValue(OrderNumberEntityColumn, value); }
    }

    public virtual string PaymentMethod
    {
      get { return GetColumnValue<string>(PaymentMethodEntityColumn); }
      set { SetColumnValue(PaymentMethodEntityColumn, value); }
    }

    public virtual bool? PickTicketPrinted
    {
      get { return GetColumnValue<bool?>(PickTicketPrintedEntityColumn); }
      set { SetColumnValue(PickTicketPrintedEntityColumn, value); }
    }

    public virtual bool? ReadyToShip
    {
      get { return GetColumnValue<bool?>(ReadyToShipEntityColumn); }
      set { SetColumnValue(ReadyToShipEntityColumn, value); }
    }

    public virtual DateTime? ShippedOn
    {
      get { return GetColumnValue<DateTime?>(ShippedOnEntityColumn); }
      set { SetColumnValue(ShippedOnEntityColumn, value); }
    }

    public virtual string ShippedVia
    {
      get { return GetColumnValue<string>(ShippedViaEntityColumn); }
      set { SetColumnValue(ShippedViaEntityColumn, value); }
    }

    public virtual long? ShippingAddressId
    {
      get { return GetColumnValue<long?>(ShippingAddressIdEntityColumn); }
      set { SetColumnValue(ShippingAddressIdEntityColumn, value); }
    }

    public virtual decimal? ShippingCost
    {
      get { return GetColumnValue<decimal?>(ShippingCostEntityColumn); }
      set { SetColumnValue(ShippingCostEntityColumn, value); }
    }

    public virtual string ShippingCustomerName
    {
      get { return GetColumnValue<string>(ShippingCustomerNameEntityColumn); }
      set { SetColumnValue(ShippingCustomerNameEntityColumn, value); }
    }

    public virtual string ShippingMethod
    {
      get { return GetColumnValue<string>(ShippingMethodEntityColumn); }
      set { SetColumnValue(ShippingMethodEntityColumn, value); }
    }

    public virtual string ShippingPhone
    {
      get { return GetColumnValue<string>(ShippingPhoneEntityColumn); }
      set { SetColumnValue(ShippingPhoneEntityColumn, value); }
    }

    public virtual string ShippingTrackingNumber
    {
      get { return GetColumnValue<string>(ShippingTrackingNumberEntityColumn); }
      set { SetColumnValue(ShippingTrackingNumberEntityColumn, value); }
    }

    public virtual decimal? SubTotal
    {
      get { return GetColumnValue<decimal?>(SubTotalEntityColumn); }
      set { SetColumnValue(SubTotalEntityColumn, value); }
    }

    public virtual decimal? Tax
    {
      get { return GetColumnValue<decimal?>(TaxEntityColumn); }
      set { SetColumnValue(TaxEntityColumn, value); }
    }

    public virtual decimal? Total
    {
      get { return GetColumnValue<decimal?>(TotalEntityColumn); }
      set { SetColumnValue(TotalEntityColumn, value); }
    }

    public virtual string WebCustomerId
    {
      get { return GetColumnValue<string>(WebCustomerIdEntityColumn); }
      set { SetColumnValue(WebCustomerIdEntityColumn, value); }
    }

    /// <summary>
    /// The getter looks up the parent through the Addresses_WebOrderHeader relation on every read.
    /// The setter keeps no reference to the object; it copies the parent's key values into this
    /// row's columns, writing them through SetColumnValue, so the next get resolves the parent from
    /// those columns.
    /// </summary>
    public Addresses Addresses
    {
      get { return GetParent<Addresses>(EntityRelations.Addresses_WebOrderHeader); }
      set { EntityParents.CopyKeys(EntityRelations.Addresses_WebOrderHeader, value, SetColumnValue); }
    }

    /// <summary>
    /// Addresses_1 goes through a separate relation to the same Addresses type, so it and Addresses
    /// can return different rows. Which key column each relation reads and writes is set in
    /// EntityRelations, not in this class, so check there before assigning either one.
    /// </summary>
    public Addresses Addresses_1
    {
      get { return GetParent<Addresses>(EntityRelations.Addresses_WebOrderHeader_1); }
      set { EntityParents.CopyKeys(EntityRelations.Addresses_WebOrderHeader_1, value, SetColumnValue); }
    }

    /// <summary>
    /// Setting InvGroup works like setting Addresses: the parent's keys are copied into this row's
    /// columns through SetColumnValue, so afterwards InvGroupId and the InvGroup getter can both
    /// reflect the new parent, depending on how the relation is keyed.
    /// </summary>
    public InvGroup InvGroup
    {
      get { return GetParent<InvGroup>(EntityRelations.InvGroup_WebOrderHeader); }
      set { EntityParents.CopyKeys(EntityRelations.InvGroup_WebOrderHeader, value, SetColumnValue); }
    }

    /// <summary>
    /// Child lists have no setter, so the list object cannot be replaced. Its contents are the
    /// POHeader rows linked to this header through the WebOrderHeader_POHeader relation.
    /// </summary>
    public RelatedEntityList<POHeader> POHeaders
    {
      get { return GetChildren<POHeader>(EntityRelations.WebOrderHeader_POHeader); }
    }

    /// <summary>
    /// TransferHeaders is fetched through its own relation in the same way; each access calls
    /// GetChildren again.
    /// </summary>
    public RelatedEntityList<TransferHeader> TransferHeaders
    {
      get { return GetChildren<TransferHeader>(EntityRelations.WebOrderHeader_TransferHeader); }
    }

    /// <summary>
    /// WebOrderDetails returns the detail rows tied to this header through
    /// WebOrderHeader_WebOrderDetail.
    /// </summary>
    public RelatedEntityList<WebOrderDetail> WebOrderDetails
    {
      get { return GetChildren<WebOrderDetail>(EntityRelations.WebOrderHeader_WebOrderDetail); }
    }
  }
}
