// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class InvGroupDataRow : Entity
  {
    /// <summary>
    /// Protected, and the class is abstract, so only a derived entity type can build a row; the
    /// DataRowBuilder is handed straight to the Entity base, whose data every property below reads
    /// and writes.
    /// </summary>
    protected InvGroupDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Each static column descriptor names the concrete InvGroup type rather than this abstract
    /// class, along with the column name string and the CLR type its property exposes. The trailing
    /// flag is true only on this InvGroupId column and false on every other column in the class.
    /// Because the descriptors are static readonly, one instance of each is shared by every
    /// InvGroup row for the life of the process.
    /// </summary>
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(InvGroup), "InvGroupId", typeof(long), true);
    public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(InvGroup), "Address1", typeof(string), false);
    public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(InvGroup), "Address2", typeof(string), false);
    public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(InvGroup), "AddressId", typeof(long?), false);
    /// <summary>
    /// The Allow* flags are declared bool? rather than bool, so each gives callers three values:
    /// true, false or null. Code reading them must decide how to treat null, because nothing in
    /// this class maps null to a default.
    /// </summary>
    public static readonly EntityColumn AllowCashEntityColumn = new EntityColumn(typeof(InvGroup), "AllowCash", typeof(bool?), false);
    public static readonly EntityColumn AllowCheckEntityColumn = new EntityColumn(typeof(InvGroup), "AllowCheck", typeof(bool?), false);
    public static readonly EntityColumn AllowCreditEntityColumn = new EntityColumn(typeof(InvGroup), "AllowCredit", typeof(bool?), false);
    public static readonly EntityColumn AllowGiftCardEntityColumn = new EntityColumn(typeof(InvGroup), "AllowGiftCard", typeof(bool?), false);
    /// <summary>
    /// Api2CartData is a plain string column; this class stores and returns whatever text it is
    /// given and applies no parsing, length check or format.
    /// </summary>
    public static readonly EntityColumn Api2CartDataEntityColumn = new EntityColumn(typeof(InvGroup), "Api2CartData", typeof(string), false);
    public static readonly EntityColumn CanHandleWebOrdersEntityColumn = new EntityColumn(typeof(InvGroup), "CanHandleWebOrders", typeof(bool?), false);
    public static readonly EntityColumn CanReceiveDefectiveTransfersEntityColumn = new EntityColumn(typeof(InvGroup), "CanReceiveDefectiveTransfers", typeof(bool?), false);
    public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(InvGroup), "City", typeof(string), false);
    /// <summary>
    /// CityStateZip is a column of its own, separate from City, State and Zip. Each setter here
    /// writes exactly one column, so changing City alone leaves CityStateZip holding its old text.
    /// </summary>
    public static readonly EntityColumn CityStateZipEntityColumn = new EntityColumn(typeof(InvGroup), "CityStateZip", typeof(string), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvGroup), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// decimal? keeps the DepositMinPerc value exact in base ten, so a stored 12.5 comes back as
    /// 12.5 rather than as a binary approximation. Null is a value distinct from zero.
    /// </summary>
    public static readonly EntityColumn DepositMinPercEntityColumn = new EntityColumn(typeof(InvGroup), "DepositMinPerc", typeof(decimal?), false);
    public static readonly EntityColumn DisallowCashReturnEntityColumn = new EntityColumn(typeof(InvGroup), "DisallowCashReturn", typeof(bool?), false);
    public static readonly EntityColumn DisallowCreditReturnEntityColumn = new EntityColumn(typeof(InvGroup), "DisallowCreditReturn", typeof(bool?), false);
    public static readonly EntityColumn DisallowStoreCreditEntityColumn = new EntityColumn(typeof(InvGroup), "DisallowStoreCredit", typeof(bool?), false);
    public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(InvGroup), "DisplayName", typeof(string), false);
    /// <summary>
    /// EnableSimpleReturns and IsWarehouse are the only flags in this class declared as plain bool,
    /// so their properties hold only true or false, unlike the bool? flags around them.
    /// </summary>
    public static readonly EntityColumn EnableSimpleReturnsEntityColumn = new EntityColumn(typeof(InvGroup), "EnableSimpleReturns", typeof(bool), false);
    public static readonly EntityColumn IsWarehouseEntityColumn = new EntityColumn(typeof(InvGroup), "IsWarehouse", typeof(bool), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvGroup), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn PhoneEntityColumn = new EntityColumn(typeof(InvGroup), "Phone", typeof(string), false);
    public static readonly EntityColumn RegionNameEntityColumn = new EntityColumn(typeof(InvGroup), "RegionName", typeof(string), false);
    public static readonly EntityColumn ShowMasterItemListEntityColumn = new EntityColumn(typeof(InvGroup), "ShowMasterItemList", typeof(bool?), false);
    public static readonly EntityColumn SmtpHostNameEntityColumn = new EntityColumn(typeof(InvGroup), "SmtpHostName", typeof(string), false);
    public static readonly EntityColumn SmtpPasswordEntityColumn = new EntityColumn(typeof(InvGroup), "SmtpPassword", typeof(string), false);
    /// <summary>
    /// SmtpPort is int?, while the id-like columns are long?; a port number assigned here must fit
    /// in Int32, and null means no value rather than port zero.
    /// </summary>
    public static readonly EntityColumn SmtpPortEntityColumn = new EntityColumn(typeof(InvGroup), "SmtpPort", typeof(int?), false);
    public static readonly EntityColumn SmtpServerEntityColumn = new EntityColumn(typeof(InvGroup), "SmtpServer", typeof(string), false);
    public static readonly EntityColumn SmtpSslEnabledEntityColumn = new EntityColumn(typeof(InvGroup), "SmtpSslEnabled", typeof(bool?), false);
    public static readonly EntityColumn SmtpUsernameEntityColumn = new EntityColumn(typeof(InvGroup), "SmtpUsername", typeof(string), false);
    public static readonly EntityColumn SpeedMenuIdEntityColumn = new EntityColumn(typeof(InvGroup), "SpeedMenuId", typeof(long?), false);
    public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(InvGroup), "State", typeof(string), false);
    public static readonly EntityColumn TaxAfterDiscountEntityColumn = new EntityColumn(typeof(InvGroup), "TaxAfterDiscount", typeof(bool?), false);
    public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(InvGroup), "TaxGroupId", typeof(long?), false);
    public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(InvGroup), "Zip", typeof(string), false);

    /// <summary>
    /// Every column property follows the same pattern: the getter's type argument and the setter's
    /// value type match the CLR type declared in the paired static column. When changing a column's
    /// type, change the descriptor and both accessors together, for example long to long? here, so
    /// they stay in step. The properties are virtual, so a derived entity class can override them.
    /// </summary>
    public virtual long InvGroupId
    {
      get { return GetColumnValue<long>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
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
    /// Returns bool?, so a caller testing row.AllowCash == true treats both false and null as not
    /// allowed. Reading row.AllowCash.Value throws InvalidOperationException whenever the returned
    /// value is null.
    /// </summary>
    public virtual bool? AllowCash
    {
      get { return GetColumnValue<bool?>(AllowCashEntityColumn); }
      set { SetColumnValue(AllowCashEntityColumn, value); }
    }

    public virtual bool? AllowCheck
    {
      get { return GetColumnValue<bool?>(AllowCheckEntityColumn); }
      set { SetColumnValue(AllowCheckEntityColumn, value); }
    }

    public virtual bool? AllowCredit
    {
      get { return GetColumnValue<bool?>(AllowCreditEntityColumn); }
      set { SetColumnValue(AllowCreditEntityColumn, value); }
    }

    public virtual bool? AllowGiftCard
    {
      get { return GetColumnValue<bool?>(AllowGiftCardEntityColumn); }
      set { SetColumnValue(AllowGiftCardEntityColumn, value); }
    }

    public virtual string Api2CartData
    {
      get { return GetColumnValue<string>(Api2CartDataEntityColumn); }
      set { SetColumnValue(Api2CartDataEntityColumn, value); }
    }

    public virtual bool? CanHandleWebOrders
    {
      get { return GetColumnValue<bool?>(CanHandleWebOrdersEntityColumn); }
      set { SetColumnValue(CanHandleWebOrdersEntityColumn, value); }
    }

    public virtual bool? CanReceiveDefectiveTransfers
    {
      get { return GetColumnValue<bool?>(CanReceiveDefectiveTransfersEntityColumn); }
      set { SetColumnValue(CanReceiveDefectiveTransfersEntityColumn, value); }
    }

    public virtual string City
    {
      get { return GetColumnValue<string>(CityEntityColumn); }
      set { SetColumnValue(CityEntityColumn, value); }
    }

    public virtual string CityStateZip
    {
      get { return GetColumnValue<string>(CityStateZipEntityColumn); }
      set { SetColumnValue(CityStateZipEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    /// <summary>
    /// A caller computing with DepositMinPerc must handle null. DepositMinPerc ?? 0m turns a
    /// missing value into zero, whereas DepositMinPerc * total yields null when either operand is
    /// null, following C# lifted operator rules.
    /// </summary>
    public virtual decimal? DepositMinPerc
    {
      get { return GetColumnValue<decimal?>(DepositMinPercEntityColumn); }
      set { SetColumnValue(DepositMinPercEntityColumn, value); }
    }

    public virtual bool? DisallowCashReturn
    {
      get { return GetColumnValue<bool?>(DisallowCashReturnEntityColumn); }
      set { SetColumnValue(DisallowCashReturnEntityColumn, value); }
    }

    public virtual bool? DisallowCreditReturn
    {
      get { return GetColumnValue<bool?>(DisallowCreditReturnEntityColumn); }
      set { SetColumnValue(DisallowCreditReturnEntityColumn, value); }
    }

    public virtual bool? DisallowStoreCredit
    {
      get { return GetColumnValue<bool?>(DisallowStoreCreditEntityColumn); }
      set { SetColumnValue(DisallowStoreCreditEntityColumn, value); }
    }

    public virtual string DisplayName
    {
      get { return GetColumnValue<string>(DisplayNameEntityColumn); }
      set { SetColumnValue(DisplayNameEntityColumn, value); }
    }

    /// <summary>
    /// Non-nullable, so reading it yields true or false, and the setter takes only bool, so null
    /// cannot be assigned from C#.
    /// </summary>
    public virtual bool EnableSimpleReturns
    {
      get { return GetColumnValue<bool>(EnableSimpleReturnsEntityColumn); }
      set { SetColumnValue(EnableSimpleReturnsEntityColumn, value); }
    }

    public virtual bool IsWarehouse
    {
      get { return GetColumnValue<bool>(IsWarehouseEntityColumn); }
      set { SetColumnValue(IsWarehouseEntityColumn, value); }
    }

    /// <summary>
    /// The setter writes only this column; no other accessor here updates ModifyDate when another
    /// column changes, so it moves only when a caller assigns it.
    /// </summary>
    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual string Phone
    {
      get { return GetColumnValue<string>(PhoneEntityColumn); }
      set { SetColumnValue(PhoneEntityColumn, value); }
    }

    public virtual string RegionName
    {
      get { return GetColumnValue<string>(RegionNameEntityColumn); }
      set { SetColumnValue(RegionNameEntityColumn, value); }
    }

    public virtual bool? ShowMasterItemList
    {
      get { return GetColumnValue<bool?>(ShowMasterItemListEntityColumn); }
      set { SetColumnValue(ShowMasterItemListEntityColumn, value); }
    }

    public virtual string SmtpHostName
    {
      get { return GetColumnValue<string>(SmtpHostNameEntityColumn); }
      set { SetColumnValue(SmtpHostNameEntityColumn, value); }
    }

    public virtual string SmtpPassword
    {
      get { return GetColumnValue<string>(SmtpPasswordEntityColumn); }
      set { SetColumnValue(SmtpPasswordEntityColumn, value); }
    }

    public virtual int? SmtpPort
    {
      get { return GetColumnValue<int?>(SmtpPortEntityColumn); }
      set { SetColumnValue(SmtpPortEntityColumn, value); }
    }

    public virtual string SmtpServer
    {
      get { return GetColumnValue<string>(SmtpServerEntityColumn); }
      set { SetColumnValue(SmtpServerEntityColumn, value); }
    }

    public virtual bool? SmtpSslEnabled
    {
      get { return GetColumnValue<bool?>(SmtpSslEnabledEntityColumn); }
      set { SetColumnValue(SmtpSslEnabledEntityColumn, value); }
    }

    public virtual string SmtpUsername
    {
      get { return GetColumnValue<string>(SmtpUsernameEntityColumn); }
      set { SetColumnValue(SmtpUsernameEntityColumn, value); }
    }

    public virtual long? SpeedMenuId
    {
      get { return GetColumnValue<long?>(SpeedMenuIdEntityColumn); }
      set { SetColumnValue(SpeedMenuIdEntityColumn, value); }
    }

    public virtual string State
    {
      get { return GetColumnValue<string>(StateEntityColumn); }
      set { SetColumnValue(StateEntityColumn, value); }
    }

    public virtual bool? TaxAfterDiscount
    {
      get { return GetColumnValue<bool?>(TaxAfterDiscountEntityColumn); }
      set { SetColumnValue(TaxAfterDiscountEntityColumn, value); }
    }

    public virtual long? TaxGroupId
    {
      get { return GetColumnValue<long?>(TaxGroupIdEntityColumn); }
      set { SetColumnValue(TaxGroupIdEntityColumn, value); }
    }

    public virtual string Zip
    {
      get { return GetColumnValue<string>(ZipEntityColumn); }
      set { SetColumnValue(ZipEntityColumn, value); }
    }

    /// <summary>
    /// Read-only navigation with no setter, so the parent link cannot be changed through this
    /// property. Each get resolves the related Addresses entity through the
    /// EntityRelations.Addresses_InvGroup relation, and the property returns a single entity
    /// because the lookup is to a parent.
    /// </summary>
    public Addresses Addresses
    {
      get { return GetParent<Addresses>(EntityRelations.Addresses_InvGroup); }
    }

    /// <summary>
    /// GetChildren returns a RelatedEntityList of the CompanyLocation rows linked through
    /// InvGroup_CompanyLocation. There is no setter, so callers cannot replace the list and can
    /// work only with the one returned.
    /// </summary>
    public RelatedEntityList<CompanyLocation> CompanyLocations
    {
      get { return GetChildren<CompanyLocation>(EntityRelations.InvGroup_CompanyLocation); }
    }

    /// <summary>
    /// Uses the same child-lookup pattern as CompanyLocations, via InvGroup_InvStoreQuantity.
    /// Unlike the column properties, these navigation properties are not virtual, so derived
    /// classes cannot override them.
    /// </summary>
    public RelatedEntityList<InvStoreQuantity> InvStoreQuantities
    {
      get { return GetChildren<InvStoreQuantity>(EntityRelations.InvGroup_InvStoreQuantity); }
    }
  }
}
