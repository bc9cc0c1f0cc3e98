// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class CustomerDataRow : Entity
  {
    /// <summary>
    /// Abstract with a protected constructor, so rows exist only as a derived type such as
    /// Customer, built from the DataRowBuilder passed to Entity.
    /// </summary>
    protected CustomerDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// CustomerCode is a non-nullable long and the only column here passing true as its last
    /// argument. CustomerAddress keeps a CustomerCode of the same type for the shared
    /// Customer_CustomerAddress relation.
    /// </summary>
    public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(Customer), "CustomerCode", typeof(long), true);
    public static readonly EntityColumn AccountNumberEntityColumn = new EntityColumn(typeof(Customer), "AccountNumber", typeof(string), false);
    public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(Customer), "Address1", typeof(string), false);
    public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(Customer), "Address2", typeof(string), false);
    public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(Customer), "AddressId", typeof(long?), false);
    /// <summary>
    /// AllowOnAccount and ArFinanceAllowed are bool?, so each can be null as well as true or false.
    /// </summary>
    public static readonly EntityColumn AllowOnAccountEntityColumn = new EntityColumn(typeof(Customer), "AllowOnAccount", typeof(bool?), false);
    public static readonly EntityColumn ArFinanceAllowedEntityColumn = new EntityColumn(typeof(Customer), "ArFinanceAllowed", typeof(bool?), false);
    public static readonly EntityColumn ArFirstDateEntityColumn = new EntityColumn(typeof(Customer), "ArFirstDate", typeof(DateTime?), false);
    public static readonly EntityColumn ArLastFinanceDateEntityColumn = new EntityColumn(typeof(Customer), "ArLastFinanceDate", typeof(DateTime?), false);
    public static readonly EntityColumn BillingTermsEntityColumn = new EntityColumn(typeof(Customer), "BillingTerms", typeof(string), false);
    public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(Customer), "City", typeof(string), false);
    public static readonly EntityColumn CompanyEntityColumn = new EntityColumn(typeof(Customer), "Company", typeof(string), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Customer), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn CountryEntityColumn = new EntityColumn(typeof(Customer), "Country", typeof(string), false);
    /// <summary>
    /// CreateDate is nullable but CreatedBy is a non-nullable long, so a row can carry a creator
    /// with no creation date.
    /// </summary>
    public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(Customer), "CreateDate", typeof(DateTime?), false);
    public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(Customer), "CreatedBy", typeof(long), false);
    /// <summary>
    /// CustomerDiscPerc is a non-nullable decimal while GlobalDiscPerc is decimal?. IsCatgDisc and
    /// IsGlobalDisc are separate bool columns, and nothing in this class links a flag to a
    /// percentage.
    /// </summary>
    public static readonly EntityColumn CustomerDiscPercEntityColumn = new EntityColumn(typeof(Customer), "CustomerDiscPerc", typeof(decimal), false);
    public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(Customer), "CustomerId", typeof(string), false);
    public static readonly EntityColumn CustPriceLevelEntityColumn = new EntityColumn(typeof(Customer), "CustPriceLevel", typeof(int), false);
    /// <summary>
    /// The four Disable columns are plain bool, so in code each one is always either true or false.
    /// </summary>
    public static readonly EntityColumn DisableCashEntityColumn = new EntityColumn(typeof(Customer), "DisableCash", typeof(bool), false);
    public static readonly EntityColumn DisableCheckEntityColumn = new EntityColumn(typeof(Customer), "DisableCheck", typeof(bool), false);
    public static readonly EntityColumn DisableCreditCardEntityColumn = new EntityColumn(typeof(Customer), "DisableCreditCard", typeof(bool), false);
    public static readonly EntityColumn DisableGiftCardEntityColumn = new EntityColumn(typeof(Customer), "DisableGiftCard", typeof(bool), false);
    public static readonly EntityColumn EmailEntityColumn = new EntityColumn(typeof(Customer), "Email", typeof(string), false);
    public static readonly EntityColumn FaxEntityColumn = new EntityColumn(typeof(Customer), "Fax", typeof(string), false);
    public static readonly EntityColumn FirstNameEntityColumn = new EntityColumn(typeof(Customer), "FirstName", typeof(string), false);
    /// <summary>
    /// FullName and Last_FirstName are stored columns beside FirstName and LastName. This class
    /// never builds them from the name parts.
    /// </summary>
    public static readonly EntityColumn FullNameEntityColumn = new EntityColumn(typeof(Customer), "FullName", typeof(string), false);
    public static readonly EntityColumn GlobalDiscPercEntityColumn = new EntityColumn(typeof(Customer), "GlobalDiscPerc", typeof(decimal?), false);
    /// <summary>
    /// Inactive is bool? on Customer, unlike the plain bool used by CompanyLocation and
    /// CustSearchView.
    /// </summary>
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(Customer), "Inactive", typeof(bool?), false);
    public static readonly EntityColumn InvGroupIdCreateEntityColumn = new EntityColumn(typeof(Customer), "InvGroupIdCreate", typeof(long?), false);
    public static readonly EntityColumn InvGroupIdLastEntityColumn = new EntityColumn(typeof(Customer), "InvGroupIdLast", typeof(long?), false);
    public static readonly EntityColumn IsCatgDiscEntityColumn = new EntityColumn(typeof(Customer), "IsCatgDisc", typeof(bool), false);
    public static readonly EntityColumn IsGlobalDiscEntityColumn = new EntityColumn(typeof(Customer), "IsGlobalDisc", typeof(bool), false);
    /// <summary>
    /// This column name starts lower-case, and the string must match the stored column exactly.
    /// </summary>
    public static readonly EntityColumn isSelectedEntityColumn = new EntityColumn(typeof(Customer), "isSelected", typeof(bool), false);
    public static readonly EntityColumn IsTaxExemptEntityColumn = new EntityColumn(typeof(Customer), "IsTaxExempt", typeof(bool), false);
    public static readonly EntityColumn Last_FirstNameEntityColumn = new EntityColumn(typeof(Customer), "Last_FirstName", typeof(string), false);
    public static readonly EntityColumn LastARPaymentEntityColumn = new EntityColumn(typeof(Customer), "LastARPayment", typeof(DateTime?), false);
    public static readonly EntityColumn LastNameEntityColumn = new EntityColumn(typeof(Customer), "LastName", typeof(string), false);
    public static readonly EntityColumn LastSaleDateEntityColumn = new EntityColumn(typeof(Customer), "LastSaleDate", typeof(DateTime?), false);
    /// <summary>
    /// Loyaltyid and ReferalTypeId are nullable ints, and ParentCustCode below is a nullable long,
    /// so a customer may have none of these set.
    /// </summary>
    public static readonly EntityColumn LoyaltyidEntityColumn = new EntityColumn(typeof(Customer), "Loyaltyid", typeof(int?), false);
    public static readonly EntityColumn MobileEntityColumn = new EntityColumn(typeof(Customer), "Mobile", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Customer), "ModifyDate", typeof(DateTime?), false);
    public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(Customer), "Notes", typeof(string), false);
    /// <summary>
    /// OnAccountBalance and OnAccountLimit are both decimal?, so either can be absent independently
    /// of the other.
    /// </summary>
    public static readonly EntityColumn OnAccountBalanceEntityColumn = new EntityColumn(typeof(Customer), "OnAccountBalance", typeof(decimal?), false);
    public static readonly EntityColumn OnAccountLimitEntityColumn = new EntityColumn(typeof(Customer), "OnAccountLimit", typeof(decimal?), false);
    public static readonly EntityColumn ParentCustCodeEntityColumn = new EntityColumn(typeof(Customer), "ParentCustCode", typeof(long?), false);
    public static readonly EntityColumn PhoneEntityColumn = new EntityColumn(typeof(Customer), "Phone", typeof(string), false);
    public static readonly EntityColumn ReferalNameEntityColumn = new EntityColumn(typeof(Customer), "ReferalName", typeof(string), false);
    public static readonly EntityColumn ReferalTypeIdEntityColumn = new EntityColumn(typeof(Customer), "ReferalTypeId", typeof(int?), false);
    public static readonly EntityColumn ResellerIdEntityColumn = new EntityColumn(typeof(Customer), "ResellerId", typeof(string), false);
    public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(Customer), "State", typeof(string), false);
    public static readonly EntityColumn StoreCreditEntityColumn = new EntityColumn(typeof(Customer), "StoreCredit", typeof(decimal?), false);
    public static readonly EntityColumn StoreNameCreateEntityColumn = new EntityColumn(typeof(Customer), "StoreNameCreate", typeof(string), false);
    public static readonly EntityColumn StoreNameLastEntityColumn = new EntityColumn(typeof(Customer), "StoreNameLast", typeof(string), false);
    /// <summary>
    /// TaxGroupId is a non-nullable long here but int? on CustomerAddress.
    /// </summary>
    public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(Customer), "TaxGroupId", typeof(long), false);
    public static readonly EntityColumn TaxOverrideReceiptEntityColumn = new EntityColumn(typeof(Customer), "TaxOverrideReceipt", typeof(bool), false);
    /// <summary>
    /// The totals mix types. TotalItemsReturned is a string; TotalItemsSold, TotalSales and the
    /// three Count columns are nullable; TotalReceipts and TotalReturns are plain decimal.
    /// </summary>
    public static readonly EntityColumn TotalItemsReturnedEntityColumn = new EntityColumn(typeof(Customer), "TotalItemsReturned", typeof(string), false);
    public static readonly EntityColumn TotalItemsSoldEntityColumn = new EntityColumn(typeof(Customer), "TotalItemsSold", typeof(decimal?), false);
    public static readonly EntityColumn TotalReceiptsEntityColumn = new EntityColumn(typeof(Customer), "TotalReceipts", typeof(decimal), false);
    public static readonly EntityColumn TotalReceiptsCountEntityColumn = new EntityColumn(typeof(Customer), "TotalReceiptsCount", typeof(long?), false);
    public static readonly EntityColumn TotalReturnsEntityColumn = new EntityColumn(typeof(Customer), "TotalReturns", typeof(decimal), false);
    public static readonly EntityColumn TotalReturnsCountEntityColumn = new EntityColumn(typeof(Customer), "TotalReturnsCount", typeof(long?), false);
    public static readonly EntityColumn TotalSalesEntityColumn = new EntityColumn(typeof(Customer), "TotalSales", typeof(decimal?), false);
    public static readonly EntityColumn TotalSalesCountEntityColumn = new EntityColumn(typeof(Customer), "TotalSalesCount", typeof(long?), false);
    /// <summary>
    /// TrackDate1 to TrackDate5 and Udf1 to Udf8 are numbered slots, and this class assigns no
    /// meaning to any of them.
    /// </summary>
    public static readonly EntityColumn TrackDate1EntityColumn = new EntityColumn(typeof(Customer), "TrackDate1", typeof(DateTime?), false);
    public static readonly EntityColumn TrackDate2EntityColumn = new EntityColumn(typeof(Customer), "TrackDate2", typeof(DateTime?), false);
    public static readonly EntityColumn TrackDate3EntityColumn = new EntityColumn(typeof(Customer), "TrackDate3", typeof(DateTime?), false);
    public static readonly EntityColumn TrackDate4EntityColumn = new EntityColumn(typeof(Customer), "TrackDate4", typeof(DateTime?), false);
    public static readonly EntityColumn TrackDate5EntityColumn = new EntityColumn(typeof(Customer), "TrackDate5", typeof(DateTime?), false);
    public static readonly EntityColumn Udf1EntityColumn = new EntityColumn(typeof(Customer), "Udf1", typeof(string), false);
    public static readonly EntityColumn Udf2EntityColumn = new EntityColumn(typeof(Customer), "Udf2", typeof(string), false);
    public static readonly EntityColumn Udf3EntityColumn = new EntityColumn(typeof(Customer), "Udf3", typeof(string), false);
    public static readonly EntityColumn Udf4EntityColumn = new EntityColumn(typeof(Customer), "Udf4", typeof(string), false);
    public static readonly EntityColumn Udf5EntityColumn = new EntityColumn(typeof(Customer), "Udf5", typeof(string), false);
    public static readonly EntityColumn Udf6EntityColumn = new EntityColumn(typeof(Customer), "Udf6", typeof(string), false);
    public static readonly EntityColumn Udf7EntityColumn = new EntityColumn(typeof(Customer), "Udf7", typeof(string), false);
    public static readonly EntityColumn Udf8EntityColumn = new EntityColumn(typeof(Customer), "Udf8", typeof(string), false);
    /// <summary>
    /// UsePriceLevel is bool? while CustPriceLevel is a non-nullable int. The two are stored
    /// separately and neither is derived from the other.
    /// </summary>
    public static readonly EntityColumn UsePriceLevelEntityColumn = new EntityColumn(typeof(Customer), "UsePriceLevel", typeof(bool?), false);
    public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(Customer), "Zip", typeof(string), false);
    public static readonly EntityColumn OccupationEntityColumn = new EntityColumn(typeof(Customer), "Occupation", typeof(string), false);
    public static readonly EntityColumn SpouseEntityColumn = new EntityColumn(typeof(Customer), "Spouse", typeof(string), false);
    public static readonly EntityColumn ChildrenEntityColumn = new EntityColumn(typeof(Customer), "Children", typeof(string), false);

    /// <summary>
    /// As with every property below, the getter reads the stored value typed to the column's
    /// declared type, and the virtual setter stores the given value without checks, so derived
    /// entities can override either side.
    /// </summary>
    public virtual long CustomerCode
    {
      get { return GetColumnValue<long>(CustomerCodeEntityColumn); }
      set { SetColumnValue(CustomerCodeEntityColumn, value); }
    }

    public virtual string AccountNumber
    {
      get { return GetColumnValue<string>(AccountNumberEntityColumn); }
      set { SetColumnValue(AccountNumberEntityColumn, value); }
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

    /// <summary>
    /// A test such as AllowOnAccount == true treats null and false alike, while
    /// AllowOnAccount.Value throws InvalidOperationException when the column is null.
    /// </summary>
    public virtual bool? AllowOnAccount
    {
      get { return GetColumnValue<bool?>(AllowOnAccountEntityColumn); }
      set { SetColumnValue(AllowOnAccountEntityColumn, value); }
    }

    public virtual string BillingTerms
    {
      get { return GetColumnValue<string>(BillingTermsEntityColumn); }
      set { SetColumnValue(BillingTermsEntityColumn, value); }
    }

    public virtual string City
    {
      get { return GetColumnValue<string>(CityEntityColumn); }
      set { SetColumnValue(CityEntityColumn, value); }
    }

    public virtual string Company
    {
      get { return GetColumnValue<string>(CompanyEntityColumn); }
      set { SetColumnValue(CompanyEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual string Country
    {
      get { return GetColumnValue<string>(CountryEntityColumn); }
      set { SetColumnValue(CountryEntityColumn, value); }
    }

    public virtual DateTime? CreateDate
    {
      get { return GetColumnValue<DateTime?>(CreateDateEntityColumn); }
      set { SetColumnValue(CreateDateEntityColumn, value); }
    }

    public virtual long CreatedBy
    {
      get { return GetColumnValue<long>(CreatedByEntityColumn); }
      set { SetColumnValue(CreatedByEntityColumn, value); }
    }

    /// <summary>
    /// Stored as given. This class applies no range check, so negative values or values above 100
    /// pass straight through.
    /// </summary>
    public virtual decimal CustomerDiscPerc
    {
      get { return GetColumnValue<decimal>(CustomerDiscPercEntityColumn); }
      set { SetColumnValue(CustomerDiscPercEntityColumn, value); }
    }

    public virtual string CustomerId
    {
      get { return GetColumnValue<string>(CustomerIdEntityColumn); }
      set { SetColumnValue(CustomerIdEntityColumn, value); }
    }

    /// <summary>
    /// Any int is accepted; this class does not limit which price levels exist.
    /// </summary>
    public virtual int CustPriceLevel
    {
      get { return GetColumnValue<int>(CustPriceLevelEntityColumn); }
      set { SetColumnValue(CustPriceLevelEntityColumn, value); }
    }

    /// <summary>
    /// Each Disable flag is read and written on its own, and this class does not stop all four from
    /// being true at once.
    /// </summary>
    public virtual bool DisableCash
    {
      get { return GetColumnValue<bool>(DisableCashEntityColumn); }
      set { SetColumnValue(DisableCashEntityColumn, value); }
    }

    public virtual bool DisableCheck
    {
      get { return GetColumnValue<bool>(DisableCheckEntityColumn); }
      set { SetColumnValue(DisableCheckEntityColumn, value); }
    }

    public virtual bool DisableCreditCard
    {
      get { return GetColumnValue<bool>(DisableCreditCardEntityColumn); }
      set { SetColumnValue(DisableCreditCardEntityColumn, value); }
    }

    public virtual bool DisableGiftCard
    {
      get { return GetColumnValue<bool>(DisableGiftCardEntityColumn); }
      set { SetColumnValue(DisableGiftCardEntityColumn, value); }
    }

    public virtual string Email
    {
      get { return GetColumnValue<string>(EmailEntityColumn); }
      set { SetColumnValue(EmailEntityColumn, value); }
    }

    public virtual string Fax
    {
      get { return GetColumnValue<string>(FaxEntityColumn); }
      set { SetColumnValue(FaxEntityColumn, value); }
    }

    public virtual string FirstName
    {
      get { return GetColumnValue<string>(FirstNameEntityColumn); }
      set { SetColumnValue(FirstNameEntityColumn, value); }
    }

    /// <summary>
    /// Setting FullName leaves FirstName, LastName and Last_FirstName unchanged, and setting a name
    /// part leaves FullName as it was.
    /// </summary>
    public virtual string FullName
    {
      get { return GetColumnValue<string>(FullNameEntityColumn); }
      set { SetColumnValue(FullNameEntityColumn, value); }
    }

    /// <summary>
    /// Null and 0 are different values here. A caller wanting no discount to mean zero must use
    /// GetValueOrDefault.
    /// </summary>
    public virtual decimal? GlobalDiscPerc
    {
      get { return GetColumnValue<decimal?>(GlobalDiscPercEntityColumn); }
      set { SetColumnValue(GlobalDiscPercEntityColumn, value); }
    }

    /// <summary>
    /// Because this is bool?, if (!c.Inactive.Value) throws for null, while c.Inactive != true
    /// treats null the same as false.
    /// </summary>
    public virtual bool? Inactive
    {
      get { return GetColumnValue<bool?>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    public virtual bool IsCatgDisc
    {
      get { return GetColumnValue<bool>(IsCatgDiscEntityColumn); }
      set { SetColumnValue(IsCatgDiscEntityColumn, value); }
    }

    public virtual bool IsGlobalDisc
    {
      get { return GetColumnValue<bool>(IsGlobalDiscEntityColumn); }
      set { SetColumnValue(IsGlobalDiscEntityColumn, value); }
    }

    /// <summary>
    /// The property keeps the lower-case spelling of its column and is stored like any other bool
    /// column.
    /// </summary>
    public virtual bool isSelected
    {
      get { return GetColumnValue<bool>(isSelectedEntityColumn); }
      set { SetColumnValue(isSelectedEntityColumn, value); }
    }

    public virtual bool IsTaxExempt
    {
      get { return GetColumnValue<bool>(IsTaxExemptEntityColumn); }
      set { SetColumnValue(IsTaxExemptEntityColumn, value); }
    }

    /// <summary>
    /// Stored on its own, not computed from LastName and FirstName.
    /// </summary>
    public virtual string Last_FirstName
    {
      get { return GetColumnValue<string>(Last_FirstNameEntityColumn); }
      set { SetColumnValue(Last_FirstNameEntityColumn, value); }
    }

    public virtual DateTime? LastARPayment
    {
      get { return GetColumnValue<DateTime?>(LastARPaymentEntityColumn); }
      set { SetColumnValue(LastARPaymentEntityColumn, value); }
    }

    public virtual string LastName
    {
      get { return GetColumnValue<string>(LastNameEntityColumn); }
      set { SetColumnValue(LastNameEntityColumn, value); }
    }

    public virtual DateTime? LastSaleDate
    {
      get { return GetColumnValue<DateTime?>(LastSaleDateEntityColumn); }
      set { SetColumnValue(LastSaleDateEntityColumn, value); }
    }

    /// <summary>
    /// Nullable, so a customer may have no loyalty id. The Loyalty parent getter below resolves
    /// through the Loyalty_Customer relation, not through this property.
    /// </summary>
    public virtual int? Loyaltyid
    {
      get { return GetColumnValue<int?>(LoyaltyidEntityColumn); }
      set { SetColumnValue(LoyaltyidEntityColumn, value); }
    }

    public virtual string Mobile
    {
      get { return GetColumnValue<string>(MobileEntityColumn); }
      set { SetColumnValue(MobileEntityColumn, value); }
    }

    public virtual DateTime? ModifyDate
    {
      get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual string Notes
    {
      get { return GetColumnValue<string>(NotesEntityColumn); }
      set { SetColumnValue(NotesEntityColumn, value); }
    }

    /// <summary>
    /// Both account values are decimal?. For example, with balance 120 and limit 100,
    /// OnAccountBalance &gt; OnAccountLimit is true, but if either is null the lifted comparison
    /// yields false, so a missing limit never reads as exceeded.
    /// </summary>
    public virtual decimal? OnAccountBalance
    {
      get { return GetColumnValue<decimal?>(OnAccountBalanceEntityColumn); }
      set { SetColumnValue(OnAccountBalanceEntityColumn, value); }
    }

    public virtual decimal? OnAccountLimit
    {
      get { return GetColumnValue<decimal?>(OnAccountLimitEntityColumn); }
      set { SetColumnValue(OnAccountLimitEntityColumn, value); }
    }

    /// <summary>
    /// Nothing in this class checks that the value names an existing customer or differs from this
    /// row's own CustomerCode.
    /// </summary>
    public virtual long? ParentCustCode
    {
      get { return GetColumnValue<long?>(ParentCustCodeEntityColumn); }
      set { SetColumnValue(ParentCustCodeEntityColumn, value); }
    }

    public virtual string Phone
    {
      get { return GetColumnValue<string>(PhoneEntityColumn); }
      set { SetColumnValue(PhoneEntityColumn, value); }
    }

    public virtual string ReferalName
    {
      get { return GetColumnValue<string>(ReferalNameEntityColumn); }
      set { SetColumnValue(ReferalNameEntityColumn, value); }
    }

    /// <summary>
    /// Nullable, so the ReferalType parent getter below may have no matching parent to find.
    /// </summary>
    public virtual int? ReferalTypeId
    {
      get { return GetColumnValue<int?>(ReferalTypeIdEntityColumn); }
      set { SetColumnValue(ReferalTypeIdEntityColumn, value); }
    }

    public virtual string ResellerId
    {
      get { return GetColumnValue<string>(ResellerIdEntityColumn); }
      set { SetColumnValue(ResellerIdEntityColumn, value); }
    }

    public virtual string State
    {
      get { return GetColumnValue<string>(StateEntityColumn); }
      set { SetColumnValue(StateEntityColumn, value); }
    }

    /// <summary>
    /// A missing credit reads as null rather than 0.
    /// </summary>
    public virtual decimal? StoreCredit
    {
      get { return GetColumnValue<decimal?>(StoreCreditEntityColumn); }
      set { SetColumnValue(StoreCreditEntityColumn, value); }
    }

    /// <summary>
    /// StoreNameCreate and StoreNameLast are separate text columns, set independently of each
    /// other.
    /// </summary>
    public virtual string StoreNameCreate
    {
      get { return GetColumnValue<string>(StoreNameCreateEntityColumn); }
      set { SetColumnValue(StoreNameCreateEntityColumn, value); }
    }

    public virtual string StoreNameLast
    {
      get { return GetColumnValue<string>(StoreNameLastEntityColumn); }
      set { SetColumnValue(StoreNameLastEntityColumn, value); }
    }

    /// <summary>
    /// A non-nullable long. Assigning a CustomerAddress.TaxGroupId (int?) to it needs .Value or
    /// GetValueOrDefault first, because int? does not convert implicitly to long.
    /// </summary>
    public virtual long TaxGroupId
    {
      get { return GetColumnValue<long>(TaxGroupIdEntityColumn); }
      set { SetColumnValue(TaxGroupIdEntityColumn, value); }
    }

    /// <summary>
    /// Independent of IsTaxExempt; this class does not make one imply the other.
    /// </summary>
    public virtual bool TaxOverrideReceipt
    {
      get { return GetColumnValue<bool>(TaxOverrideReceiptEntityColumn); }
      set { SetColumnValue(TaxOverrideReceiptEntityColumn, value); }
    }

    /// <summary>
    /// Returned as text, unlike the numeric TotalItemsSold below.
    /// </summary>
    public virtual string TotalItemsReturned
    {
      get { return GetColumnValue<string>(TotalItemsReturnedEntityColumn); }
      set { SetColumnValue(TotalItemsReturnedEntityColumn, value); }
    }

    public virtual decimal? TotalItemsSold
    {
      get { return GetColumnValue<decimal?>(TotalItemsSoldEntityColumn); }
      set { SetColumnValue(TotalItemsSoldEntityColumn, value); }
    }

    /// <summary>
    /// Plain decimal, while TotalReceiptsCount is long?. For example, TotalReceipts 250 divided by
    /// a count of 5 gives 50; a null count yields a null decimal? result, and a count of 0 throws
    /// DivideByZeroException.
    /// </summary>
    public virtual decimal TotalReceipts
    {
      get { return GetColumnValue<decimal>(TotalReceiptsEntityColumn); }
      set { SetColumnValue(TotalReceiptsEntityColumn, value); }
    }

    public virtual long? TotalReceiptsCount
    {
      get { return GetColumnValue<long?>(TotalReceiptsCountEntityColumn); }
      set { SetColumnValue(TotalReceiptsCountEntityColumn, value); }
    }

    public virtual decimal TotalReturns
    {
      get { return GetColumnValue<decimal>(TotalReturnsEntityColumn); }
      set { SetColumnValue(TotalReturnsEntityColumn, value); }
    }

    public virtual long? TotalReturnsCount
    {
      get { return GetColumnValue<long?>(TotalReturnsCountEntityColumn); }
      set { SetColumnValue(TotalReturnsCountEntityColumn, value); }
    }

    /// <summary>
    /// Nullable, unlike TotalReceipts and TotalReturns, so sums over customers must handle null.
    /// </summary>
    public virtual decimal? TotalSales
    {
      get { return GetColumnValue<decimal?>(TotalSalesEntityColumn); }
      set { SetColumnValue(TotalSalesEntityColumn, value); }
    }

    public virtual long? TotalSalesCount
    {
      get { return GetColumnValue<long?>(TotalSalesCountEntityColumn); }
      set { SetColumnValue(TotalSalesCountEntityColumn, value); }
    }

    /// <summary>
    /// Nullable date slot; an unset slot reads as null.
    /// </summary>
    public virtual DateTime? TrackDate1
    {
      get { return GetColumnValue<DateTime?>(TrackDate1EntityColumn); }
      set { SetColumnValue(TrackDate1EntityColumn, value); }
    }

    public virtual DateTime? TrackDate2
    {
      get { return GetColumnValue<DateTime?>(TrackDate2EntityColumn); }
      set { SetColumnValue(TrackDate2EntityColumn, value); }
    }

    public virtual DateTime? TrackDate3
    {
      get { return GetColumnValue<DateTime?>(TrackDate3EntityColumn); }
      set { SetColumnValue(TrackDate3EntityColumn, value); }
    }

    public virtual DateTime? TrackDate4
    {
      get { return GetColumnValue<DateTime?>(TrackDate4EntityColumn); }
      set { SetColumnValue(TrackDate4EntityColumn, value); }
    }

    public virtual DateTime? TrackDate5
    {
      get { return GetColumnValue<DateTime?>(TrackDate5EntityColumn); }
      set { SetColumnValue(TrackDate5EntityColumn, value); }
    }

    /// <summary>
    /// Free text slot, stored exactly as given.
    /// </summary>
    public virtual string Udf1
    {
      get { return GetColumnValue<string>(Udf1EntityColumn); }
      set { SetColumnValue(Udf1EntityColumn, value); }
    }

    public virtual string Udf2
    {
      get { return GetColumnValue<string>(Udf2EntityColumn); }
      set { SetColumnValue(Udf2EntityColumn, value); }
    }

    public virtual string Udf3
    {
      get { return GetColumnValue<string>(Udf3EntityColumn); }
      set { SetColumnValue(Udf3EntityColumn, value); }
    }

    public virtual string Udf4
    {
      get { return GetColumnValue<string>(Udf4EntityColumn); }
      set { SetColumnValue(Udf4EntityColumn, value); }
    }

    public virtual string Udf5
    {
      get { return GetColumnValue<string>(Udf5EntityColumn); }
      set { SetColumnValue(Udf5EntityColumn, value); }
    }

    public virtual string Udf6
    {
      get { return GetColumnValue<string>(Udf6EntityColumn); }
      set { SetColumnValue(Udf6EntityColumn, value); }
    }

    public virtual string Udf7
    {
      get { return GetColumnValue<string>(Udf7EntityColumn); }
      set { SetColumnValue(Udf7EntityColumn, value); }
    }

    public virtual string Udf8
    {
      get { return GetColumnValue<string>(Udf8EntityColumn); }
      set { SetColumnValue(Udf8EntityColumn, value); }
    }

    /// <summary>
    /// A null value is distinct from false, so callers must decide how to treat it.
    /// </summary>
    public virtual bool? UsePriceLevel
    {
      get { return GetColumnValue<bool?>(UsePriceLevelEntityColumn); }
      set { SetColumnValue(UsePriceLevelEntityColumn, value); }
    }

    public virtual string Zip
    {
      get { return GetColumnValue<string>(ZipEntityColumn); }
      set { SetColumnValue(ZipEntityColumn, value); }
    }

    public virtual string Occupation
    {
      get { return GetColumnValue<string>(OccupationEntityColumn); }
      set { SetColumnValue(OccupationEntityColumn, value); }
    }

    public virtual string Spouse
    {
      get { return GetColumnValue<string>(SpouseEntityColumn); }
      set { SetColumnValue(SpouseEntityColumn, value); }
    }

    public virtual string Children
    {
      get { return GetColumnValue<string>(ChildrenEntityColumn); }
      set { SetColumnValue(ChildrenEntityColumn, value); }
    }

    /// <summary>
    /// Read-only parent lookup through the Addresses_Customer relation, repeated on each access.
    /// </summary>
    public Addresses Addresses
    {
      get { return GetParent<Addresses>(EntityRelations.Addresses_Customer); }
    }

    /// <summary>
    /// Calls GetChildren on the Customer_CustomerAddress relation on every access. This is the
    /// reverse side of CustomerAddress.Customer, which uses the same relation.
    /// </summary>
    public RelatedEntityList<CustomerAddress> CustomerAddresses
    {
      get { return GetChildren<CustomerAddress>(EntityRelations.Customer_CustomerAddress); }
    }

    /// <summary>
    /// Read-only parent lookup through the Loyalty_Customer relation in EntityRelations.
    /// </summary>
    public Loyalty Loyalty
    {
      get { return GetParent<Loyalty>(EntityRelations.Loyalty_Customer); }
    }

    /// <summary>
    /// Child list of ReceiptHeader rows, fetched on each access through the Customer_ReceiptHeader
    /// relation.
    /// </summary>
    public RelatedEntityList<ReceiptHeader> ReceiptHeaders
    {
      get { return GetChildren<ReceiptHeader>(EntityRelations.Customer_ReceiptHeader); }
    }

    /// <summary>
    /// Read-only parent lookup through the ReferalType_Customer relation.
    /// </summary>
    public ReferalType ReferalType
    {
      get { return GetParent<ReferalType>(EntityRelations.ReferalType_Customer); }
    }

    /// <summary>
    /// Child list of SOHeader rows, fetched on each access through the Customer_SOHeader relation.
    /// </summary>
    public RelatedEntityList<SOHeader> SOHeaders
    {
      get { return GetChildren<SOHeader>(EntityRelations.Customer_SOHeader); }
    }
  }
}
