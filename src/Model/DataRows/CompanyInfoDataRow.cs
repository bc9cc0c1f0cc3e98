// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class CompanyInfoDataRow : Entity
  {
    /// <summary>
    /// The constructor is protected and hands the builder to Entity untouched. The columns in both
    /// partial files of this class read and write the row that Entity keeps.
    /// </summary>
    protected CompanyInfoDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is the only column in either partial file built with true as the last argument. Every
    /// other CompanyInfo column passes false.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CompanyInfo), "Id", typeof(int), true);
    /// <summary>
    /// Each descriptor is created once, when the type initializes, and is shared by all rows. The
    /// second argument names the column and is independent of the property name, so renaming a
    /// property does not rename its column.
    /// </summary>
    public static readonly EntityColumn AllowCashReturnEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowCashReturn", typeof(bool), false);
    public static readonly EntityColumn AllowCreditReturnEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowCreditReturn", typeof(bool), false);
    public static readonly EntityColumn AllowMultiPOEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowMultiPO", typeof(bool), false);
    public static readonly EntityColumn AllowMultiVendorEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowMultiVendor", typeof(bool), false);
    /// <summary>
    /// AllowRtLoyalty and the other Allow columns are non-nullable bool, so each row always has a
    /// definite yes or no for them.
    /// </summary>
    public static readonly EntityColumn AllowRtLoyaltyEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowRtLoyalty", typeof(bool), false);
    public static readonly EntityColumn AllowStoreCreditEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowStoreCredit", typeof(bool), false);
    /// <summary>
    /// ArStatementTrailer, SalesOrderTrailer, EstimateDisclaimer and ServiceDisclaimer are plain
    /// string columns. Their length and content are not limited here.
    /// </summary>
    public static readonly EntityColumn ArStatementTrailerEntityColumn = new EntityColumn(typeof(CompanyInfo), "ArStatementTrailer", typeof(string), false);
    /// <summary>
    /// Attr2Label and AttrLabel are separate columns. ShowAttr2 further down is a bool of its own,
    /// and this class does not tie it to Attr2Label.
    /// </summary>
    public static readonly EntityColumn Attr2LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "Attr2Label", typeof(string), false);
    public static readonly EntityColumn AttrLabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "AttrLabel", typeof(string), false);
    /// <summary>
    /// CompanyCode is long?, the same type as the CompanyCode column on CommissionLevels rows, so
    /// values pass between them without conversion.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CompanyInfo), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn CompanyNameEntityColumn = new EntityColumn(typeof(CompanyInfo), "CompanyName", typeof(string), false);
    /// <summary>
    /// CustEmailReq and CustPhoneReq are separate bools, so a company may require either one, both
    /// or neither.
    /// </summary>
    public static readonly EntityColumn CustEmailReqEntityColumn = new EntityColumn(typeof(CompanyInfo), "CustEmailReq", typeof(bool), false);
    public static readonly EntityColumn CustPhoneReqEntityColumn = new EntityColumn(typeof(CompanyInfo), "CustPhoneReq", typeof(bool), false);
    /// <summary>
    /// D2Label, D3Label and D4Label are three separate string columns following the same label
    /// pattern as the numbered groups below.
    /// </summary>
    public static readonly EntityColumn D2LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "D2Label", typeof(string), false);
    public static readonly EntityColumn D3LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "D3Label", typeof(string), false);
    public static readonly EntityColumn D4LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "D4Label", typeof(string), false);
    /// <summary>
    /// The six Enable flags are all bool. Each turns on independently of the others as far as this
    /// class goes.
    /// </summary>
    public static readonly EntityColumn EnableBiEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableBi", typeof(bool), false);
    public static readonly EntityColumn EnableEstimatesEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableEstimates", typeof(bool), false);
    public static readonly EntityColumn EnableSalesOrdersEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableSalesOrders", typeof(bool), false);
    public static readonly EntityColumn EnableServiceOrdersEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableServiceOrders", typeof(bool), false);
    public static readonly EntityColumn EnableTransfersEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableTransfers", typeof(bool), false);
    public static readonly EntityColumn EnableVouchersEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableVouchers", typeof(bool), false);
    public static readonly EntityColumn EstimateDisclaimerEntityColumn = new EntityColumn(typeof(CompanyInfo), "EstimateDisclaimer", typeof(string), false);
    /// <summary>
    /// InvUDF labels run from 1 to 5. The CustUDF labels at the end of this list run from 1 to 8.
    /// </summary>
    public static readonly EntityColumn InvUDF1LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "InvUDF1Label", typeof(string), false);
    public static readonly EntityColumn InvUDF2LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "InvUDF2Label", typeof(string), false);
    public static readonly EntityColumn InvUDF3LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "InvUDF3Label", typeof(string), false);
    public static readonly EntityColumn InvUDF4LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "InvUDF4Label", typeof(string), false);
    public static readonly EntityColumn InvUDF5LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "InvUDF5Label", typeof(string), false);
    /// <summary>
    /// ItemLoc labels run from 1 to 6, one string column each.
    /// </summary>
    public static readonly EntityColumn ItemLoc1LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ItemLoc1Label", typeof(string), false);
    public static readonly EntityColumn ItemLoc2LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ItemLoc2Label", typeof(string), false);
    public static readonly EntityColumn ItemLoc3LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ItemLoc3Label", typeof(string), false);
    public static readonly EntityColumn ItemLoc4LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ItemLoc4Label", typeof(string), false);
    public static readonly EntityColumn ItemLoc5LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ItemLoc5Label", typeof(string), false);
    public static readonly EntityColumn ItemLoc6LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ItemLoc6Label", typeof(string), false);
    /// <summary>
    /// MaintenanceThrough is a string, unlike ModifyDate, which is a DateTime. Any ordering or
    /// comparison on it follows string rules, not calendar ones.
    /// </summary>
    public static readonly EntityColumn MaintenanceThroughEntityColumn = new EntityColumn(typeof(CompanyInfo), "MaintenanceThrough", typeof(string), false);
    public static readonly EntityColumn MottoEntityColumn = new EntityColumn(typeof(CompanyInfo), "Motto", typeof(string), false);
    /// <summary>
    /// PingIpAddress is stored as plain text. This class does not parse it or check its format.
    /// </summary>
    public static readonly EntityColumn PingIpAddressEntityColumn = new EntityColumn(typeof(CompanyInfo), "PingIpAddress", typeof(string), false);
    public static readonly EntityColumn PoRemarkEntityColumn = new EntityColumn(typeof(CompanyInfo), "PoRemark", typeof(string), false);
    /// <summary>
    /// Receipt-note labels cover 1, 2 and 4, plus a long label. The third is named
    /// ReceitpNotes3Label, in both its column string and its property, so a search for
    /// ReceiptNotes3 will not find it.
    /// </summary>
    public static readonly EntityColumn ReceiptNotes1LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ReceiptNotes1Label", typeof(string), false);
    public static readonly EntityColumn ReceiptNotes2LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ReceiptNotes2Label", typeof(string), false);
    public static readonly EntityColumn ReceiptNotes4LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ReceiptNotes4Label", typeof(string), false);
    public static readonly EntityColumn ReceiptNotesLongLabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ReceiptNotesLongLabel", typeof(string), false);
    /// <summary>
    /// The column string here must stay exactly ReceitpNotes3Label, because the name string is what
    /// identifies the column.
    /// </summary>
    public static readonly EntityColumn ReceitpNotes3LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ReceitpNotes3Label", typeof(string), false);
    /// <summary>
    /// ReturnRequiresCustomer and SaleRequiresCustomer are independent bools. A company may require
    /// a customer for one kind of transaction and not the other.
    /// </summary>
    public static readonly EntityColumn ReturnRequiresCustomerEntityColumn = new EntityColumn(typeof(CompanyInfo), "ReturnRequiresCustomer", typeof(bool), false);
    public static readonly EntityColumn SaleRequiresCustomerEntityColumn = new EntityColumn(typeof(CompanyInfo), "SaleRequiresCustomer", typeof(bool), false);
    public static readonly EntityColumn SalesOrderTrailerEntityColumn = new EntityColumn(typeof(CompanyInfo), "SalesOrderTrailer", typeof(string), false);
    public static readonly EntityColumn ServiceDisclaimerEntityColumn = new EntityColumn(typeof(CompanyInfo), "ServiceDisclaimer", typeof(string), false);
    /// <summary>
    /// ShipStationApiKey and ShipStationApiSecret are plain string columns with the same
    /// pass-through accessors as every other column.
    /// </summary>
    public static readonly EntityColumn ShipStationApiKeyEntityColumn = new EntityColumn(typeof(CompanyInfo), "ShipStationApiKey", typeof(string), false);
    public static readonly EntityColumn ShipStationApiSecretEntityColumn = new EntityColumn(typeof(CompanyInfo), "ShipStationApiSecret", typeof(string), false);
    public static readonly EntityColumn ShowAttr2EntityColumn = new EntityColumn(typeof(CompanyInfo), "ShowAttr2", typeof(bool), false);
    /// <summary>
    /// StartDayOfWeek is a string, not System.DayOfWeek. No conversion to or from the enum happens
    /// in this class.
    /// </summary>
    public static readonly EntityColumn StartDayOfWeekEntityColumn = new EntityColumn(typeof(CompanyInfo), "StartDayOfWeek", typeof(string), false);
    /// <summary>
    /// WebOrderAllowed is a string, although the other Allow columns are bool. Its values are
    /// neither parsed nor limited here.
    /// </summary>
    public static readonly EntityColumn WebOrderAllowedEntityColumn = new EntityColumn(typeof(CompanyInfo), "WebOrderAllowed", typeof(string), false);
    /// <summary>
    /// ModifyDate is a non-nullable DateTime, so every row carries a value for it.
    /// </summary>
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(CompanyInfo), "ModifyDate", typeof(DateTime), false);
    /// <summary>
    /// The CustUDF label descriptors are declared after ModifyDate. Declaration order here has no
    /// bearing on the property order or on the column names.
    /// </summary>
    public static readonly EntityColumn CustUDF1LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "CustUDF1Label", typeof(string), false);
    public static readonly EntityColumn CustUDF2LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "CustUDF2Label", typeof(string), false);
    public static readonly EntityColumn CustUDF3LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "CustUDF3Label", typeof(string), false);
    public static readonly EntityColumn CustUDF4LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "CustUDF4Label", typeof(string), false);
    public static readonly EntityColumn CustUDF5LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "CustUDF5Label", typeof(string), false);
    public static readonly EntityColumn CustUDF6LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "CustUDF6Label", typeof(string), false);
    public static readonly EntityColumn CustUDF7LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "CustUDF7Label", typeof(string), false);
    public static readonly EntityColumn CustUDF8LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "CustUDF8Label", typeof(string), false);

    /// <summary>
    /// Id reads and writes the one column built with true. Like the rest, the property is virtual
    /// and has no checks of its own.
    /// </summary>
    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    /// <summary>
    /// Every column property from here on has the same two-line form: the getter calls
    /// GetColumnValue with the property's own descriptor, and the setter calls SetColumnValue with
    /// it. The type argument always equals the typeof in the descriptor.
    /// </summary>
    public virtual bool AllowCashReturn
    {
      get { return GetColumnValue<bool>(AllowCashReturnEntityColumn); }
      set { SetColumnValue(AllowCashReturnEntityColumn, value); }
    }

    public virtual bool AllowCreditReturn
    {
      get { return GetColumnValue<bool>(AllowCreditReturnEntityColumn); }
      set { SetColumnValue(AllowCreditReturnEntityColumn, value); }
    }

    /// <summary>
    /// AllowMultiPO and AllowMultiVendor are read separately. Each getter returns only its own
    /// column's bool.
    /// </summary>
    public virtual bool AllowMultiPO
    {
      get { return GetColumnValue<bool>(AllowMultiPOEntityColumn); }
      set { SetColumnValue(AllowMultiPOEntityColumn, value); }
    }

    public virtual bool AllowMultiVendor
    {
      get { return GetColumnValue<bool>(AllowMultiVendorEntityColumn); }
      set { SetColumnValue(AllowMultiVendorEntityColumn, value); }
    }

    public virtual bool AllowRtLoyalty
    {
      get { return GetColumnValue<bool>(AllowRtLoyaltyEntityColumn); }
      set { SetColumnValue(AllowRtLoyaltyEntityColumn, value); }
    }

    public virtual bool AllowStoreCredit
    {
      get { return GetColumnValue<bool>(AllowStoreCreditEntityColumn); }
      set { SetColumnValue(AllowStoreCreditEntityColumn, value); }
    }

    /// <summary>
    /// String accessors return whatever text the row holds. This layer adds no trimming or default
    /// text.
    /// </summary>
    public virtual string ArStatementTrailer
    {
      get { return GetColumnValue<string>(ArStatementTrailerEntityColumn); }
      set { SetColumnValue(ArStatementTrailerEntityColumn, value); }
    }

    public virtual string Attr2Label
    {
      get { return GetColumnValue<string>(Attr2LabelEntityColumn); }
      set { SetColumnValue(Attr2LabelEntityColumn, value); }
    }

    public virtual string AttrLabel
    {
      get { return GetColumnValue<string>(AttrLabelEntityColumn); }
      set { SetColumnValue(AttrLabelEntityColumn, value); }
    }

    /// <summary>
    /// CompanyCode comes back as long?, so callers must handle a missing code before using it as a
    /// number.
    /// </summary>
    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    /// <summary>
    /// CompanyName is a plain string accessor. Length and emptiness are not checked here.
    /// </summary>
    public virtual string CompanyName
    {
      get { return GetColumnValue<string>(CompanyNameEntityColumn); }
      set { SetColumnValue(CompanyNameEntityColumn, value); }
    }

    public virtual bool CustEmailReq
    {
      get { return GetColumnValue<bool>(CustEmailReqEntityColumn); }
      set { SetColumnValue(CustEmailReqEntityColumn, value); }
    }

    public virtual bool CustPhoneReq
    {
      get { return GetColumnValue<bool>(CustPhoneReqEntityColumn); }
      set { SetColumnValue(CustPhoneReqEntityColumn, value); }
    }

    /// <summary>
    /// D2Label through D4Label each bind to their own descriptor. A copy-paste slip between them
    /// would silently cross columns.
    /// </summary>
    public virtual string D2Label
    {
      get { return GetColumnValue<string>(D2LabelEntityColumn); }
      set { SetColumnValue(D2LabelEntityColumn, value); }
    }

    public virtual string D3Label
    {
      get { return GetColumnValue<string>(D3LabelEntityColumn); }
      set { SetColumnValue(D3LabelEntityColumn, value); }
    }

    public virtual string D4Label
    {
      get { return GetColumnValue<string>(D4LabelEntityColumn); }
      set { SetColumnValue(D4LabelEntityColumn, value); }
    }

    /// <summary>
    /// EnableBi and the other Enable accessors are virtual. A derived entity may override one to
    /// change how the flag is read or written.
    /// </summary>
    public virtual bool EnableBi
    {
      get { return GetColumnValue<bool>(EnableBiEntityColumn); }
      set { SetColumnValue(EnableBiEntityColumn, value); }
    }

    public virtual bool EnableEstimates
    {
      get { return GetColumnValue<bool>(EnableEstimatesEntityColumn); }
      set { SetColumnValue(EnableEstimatesEntityColumn, value); }
    }

    public virtual bool EnableSalesOrders
    {
      get { return GetColumnValue<bool>(EnableSalesOrdersEntityColumn); }
      set { SetColumnValue(EnableSalesOrdersEntityColumn, value); }
    }

    public virtual bool EnableServiceOrders
    {
      get { return GetColumnValue<bool>(EnableServiceOrdersEntityColumn); }
      set { SetColumnValue(EnableServiceOrdersEntityColumn, value); }
    }

    public virtual bool EnableTransfers
    {
      get { return GetColumnValue<bool>(EnableTransfersEntityColumn); }
      set { SetColumnValue(EnableTransfersEntityColumn, value); }
    }

    public virtual bool EnableVouchers
    {
      get { return GetColumnValue<bool>(EnableVouchersEntityColumn); }
      set { SetColumnValue(EnableVouchersEntityColumn, value); }
    }

    /// <summary>
    /// EstimateDisclaimer is returned as stored, with no merging with ServiceDisclaimer or any
    /// other text column.
    /// </summary>
    public virtual string EstimateDisclaimer
    {
      get { return GetColumnValue<string>(EstimateDisclaimerEntityColumn); }
      set { SetColumnValue(EstimateDisclaimerEntityColumn, value); }
    }

    /// <summary>
    /// The five InvUDF label properties repeat the same pattern, each one bound to the descriptor
    /// with the same number.
    /// </summary>
    public virtual string InvUDF1Label
    {
      get { return GetColumnValue<string>(InvUDF1LabelEntityColumn); }
      set { SetColumnValue(InvUDF1LabelEntityColumn, value); }
    }

    public virtual string InvUDF2Label
    {
      get { return GetColumnValue<string>(InvUDF2LabelEntityColumn); }
      set { SetColumnValue(InvUDF2LabelEntityColumn, value); }
    }

    public virtual string InvUDF3Label
    {
      get { return GetColumnValue<string>(InvUDF3LabelEntityColumn); }
      set { SetColumnValue(InvUDF3LabelEntityColumn, value); }
    }

    public virtual string InvUDF4Label
    {
      get { return GetColumnValue<string>(InvUDF4LabelEntityColumn); }
      set { SetColumnValue(InvUDF4LabelEntityColumn, value); }
    }

    public virtual string InvUDF5Label
    {
      get { return GetColumnValue<string>(InvUDF5LabelEntityColumn); }
      set { SetColumnValue(InvUDF5LabelEntityColumn, value); }
    }

    /// <summary>
    /// The six ItemLoc label properties follow the same pattern. Adding a seventh needs a new
    /// static descriptor as well as a new property.
    /// </summary>
    public virtual string ItemLoc1Label
    {
      get { return GetColumnValue<string>(ItemLoc1LabelEntityColumn); }
      set { SetColumnValue(ItemLoc1LabelEntityColumn, value); }
    }

    public virtual string ItemLoc2Label
    {
      get { return GetColumnValue<string>(ItemLoc2LabelEntityColumn); }
      set { SetColumnValue(ItemLoc2LabelEntityColumn, value); }
    }

    public virtual string ItemLoc3Label
    {
      get { return GetColumnValue<string>(ItemLoc3LabelEntityColumn); }
      set { SetColumnValue(ItemLoc3LabelEntityColumn, value); }
    }

    public virtual string ItemLoc4Label
    {
      get { return GetColumnValue<string>(ItemLoc4LabelEntityColumn); }
      set { SetColumnValue(ItemLoc4LabelEntityColumn, value); }
    }

    public virtual string ItemLoc5Label
    {
      get { return GetColumnValue<string>(ItemLoc5LabelEntityColumn); }
      set { SetColumnValue(ItemLoc5LabelEntityColumn, value); }
    }

    public virtual string ItemLoc6Label
    {
      get { return GetColumnValue<string>(ItemLoc6LabelEntityColumn); }
      set { SetColumnValue(ItemLoc6LabelEntityColumn, value); }
    }

    /// <summary>
    /// The getter returns the raw string. Any date meaning is left to callers, who must parse it
    /// themselves.
    /// </summary>
    public virtual string MaintenanceThrough
    {
      get { return GetColumnValue<string>(MaintenanceThroughEntityColumn); }
      set { SetColumnValue(MaintenanceThroughEntityColumn, value); }
    }

    public virtual string Motto
    {
      get { return GetColumnValue<string>(MottoEntityColumn); }
      set { SetColumnValue(MottoEntityColumn, value); }
    }

    /// <summary>
    /// PingIpAddress is returned unchanged. This class neither resolves nor pings the address.
    /// </summary>
    public virtual string PingIpAddress
    {
      get { return GetColumnValue<string>(PingIpAddressEntityColumn); }
      set { SetColumnValue(PingIpAddressEntityColumn, value); }
    }

    public virtual string PoRemark
    {
      get { return GetColumnValue<string>(PoRemarkEntityColumn); }
      set { SetColumnValue(PoRemarkEntityColumn, value); }
    }

    public virtual string ReceiptNotes1Label
    {
      get { return GetColumnValue<string>(ReceiptNotes1LabelEntityColumn); }
      set { SetColumnValue(ReceiptNotes1LabelEntityColumn, value); }
    }

    public virtual string ReceiptNotes2Label
    {
      get { return GetColumnValue<string>(ReceiptNotes2LabelEntityColumn); }
      set { SetColumnValue(ReceiptNotes2LabelEntityColumn, value); }
    }

    public virtual string ReceiptNotes4Label
    {
      get { return GetColumnValue<string>(ReceiptNotes4LabelEntityColumn); }
      set { SetColumnValue(ReceiptNotes4LabelEntityColumn, value); }
    }

    public virtual string ReceiptNotesLongLabel
    {
      get { return GetColumnValue<string>(ReceiptNotesLongLabelEntityColumn); }
      set { SetColumnValue(ReceiptNotesLongLabelEntityColumn, value); }
    }

    /// <summary>
    /// The property name matches its column string exactly, spelling included, like every other
    /// property in this class.
    /// </summary>
    public virtual string ReceitpNotes3Label
    {
      get { return GetColumnValue<string>(ReceitpNotes3LabelEntityColumn); }
      set { SetColumnValue(ReceitpNotes3LabelEntityColumn, value); }
    }

    /// <summary>
    /// ReturnRequiresCustomer and SaleRequiresCustomer are read independently, so code checking a
    /// sale should read SaleRequiresCustomer and code checking a return should read
    /// ReturnRequiresCustomer.
    /// </summary>
    public virtual bool ReturnRequiresCustomer
    {
      get { return GetColumnValue<bool>(ReturnRequiresCustomerEntityColumn); }
      set { SetColumnValue(ReturnRequiresCustomerEntityColumn, value); }
    }

    public virtual bool SaleRequiresCustomer
    {
      get { return GetColumnValue<bool>(SaleRequiresCustomerEntityColumn); }
      set { SetColumnValue(SaleRequiresCustomerEntityColumn, value); }
    }

    public virtual string SalesOrderTrailer
    {
      get { return GetColumnValue<string>(SalesOrderTrailerEntityColumn); }
      set { SetColumnValue(SalesOrderTrailerEntityColumn, value); }
    }

    public virtual string ServiceDisclaimer
    {
      get { return GetColumnValue<string>(ServiceDisclaimerEntityColumn); }
      set { SetColumnValue(ServiceDisclaimerEntityColumn, value); }
    }

    /// <summary>
    /// Both ShipStation accessors pass values through without transformation. What the getter
    /// returns is exactly what was last set or loaded.
    /// </summary>
    public virtual string ShipStationApiKey
    {
      get { return GetColumnValue<string>(ShipStationApiKeyEntityColumn); }
      set { SetColumnValue(ShipStationApiKeyEntityColumn, value); }
    }

    public virtual string ShipStationApiSecret
    {
      get { return GetColumnValue<string>(ShipStationApiSecretEntityColumn); }
      set { SetColumnValue(ShipStationApiSecretEntityColumn, value); }
    }

    /// <summary>
    /// ShowAttr2 is a bool of its own. Reading it says nothing about whether Attr2Label holds text.
    /// </summary>
    public virtual bool ShowAttr2
    {
      get { return GetColumnValue<bool>(ShowAttr2EntityColumn); }
      set { SetColumnValue(ShowAttr2EntityColumn, value); }
    }

    /// <summary>
    /// StartDayOfWeek returns a string. Turning it into a day needs a parse step outside this
    /// class.
    /// </summary>
    public virtual string StartDayOfWeek
    {
      get { return GetColumnValue<string>(StartDayOfWeekEntityColumn); }
      set { SetColumnValue(StartDayOfWeekEntityColumn, value); }
    }

    /// <summary>
    /// WebOrderAllowed returns a string, so testing it as a flag means comparing text, not reading
    /// a bool.
    /// </summary>
    public virtual string WebOrderAllowed
    {
      get { return GetColumnValue<string>(WebOrderAllowedEntityColumn); }
      set { SetColumnValue(WebOrderAllowedEntityColumn, value); }
    }

    /// <summary>
    /// ModifyDate returns a non-nullable DateTime. The setter does not update it by itself when
    /// other columns change.
    /// </summary>
    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    /// <summary>
    /// The eight CustUDF label properties are the last column accessors. Each getter and setter
    /// pair names the same numbered descriptor.
    /// </summary>
    public virtual string CustUDF1Label
    {
      get { return GetColumnValue<string>(CustUDF1LabelEntityColumn); }
      set { SetColumnValue(CustUDF1LabelEntityColumn, value); }
    }

    public virtual string CustUDF2Label
    {
      get { return GetColumnValue<string>(CustUDF2LabelEntityColumn); }
      set { SetColumnValue(CustUDF2LabelEntityColumn, value); }
    }

    public virtual string CustUDF3Label
    {
      get { return GetColumnValue<string>(CustUDF3LabelEntityColumn); }
      set { SetColumnValue(CustUDF3LabelEntityColumn, value); }
    }

    public virtual string CustUDF4Label
    {
      get { return GetColumnValue<string>(CustUDF4LabelEntityColumn); }
      set { SetColumnValue(CustUDF4LabelEntityColumn, value); }
    }

    public virtual string CustUDF5Label
    {
      get { return GetColumnValue<string>(CustUDF5LabelEntityColumn); }
      set { SetColumnValue(CustUDF5LabelEntityColumn, value); }
    }

    public virtual string CustUDF6Label
    {
      get { return GetColumnValue<string>(CustUDF6LabelEntityColumn); }
      set { SetColumnValue(CustUDF6LabelEntityColumn, value); }
    }

    public virtual string CustUDF7Label
    {
      get { return GetColumnValue<string>(CustUDF7LabelEntityColumn); }
      set { SetColumnValue(CustUDF7LabelEntityColumn, value); }
    }

    public virtual string CustUDF8Label
    {
      get { return GetColumnValue<string>(CustUDF8LabelEntityColumn); }
      set { SetColumnValue(CustUDF8LabelEntityColumn, value); }
    }

    /// <summary>
    /// This property has only a getter and is not virtual, unlike the column properties. Each read
    /// asks GetChildren for the CompanyLocation rows linked to this row through
    /// EntityRelations.CompanyInfo_CompanyLocation.
    /// </summary>
    public RelatedEntityList<CompanyLocation> CompanyLocations
    {
      get { return GetChildren<CompanyLocation>(EntityRelations.CompanyInfo_CompanyLocation); }
    }

    /// <summary>
    /// InvGroups has the same read-only shape through EntityRelations.CompanyInfo_InvGroup. The
    /// generic argument and the relation must name the same child type.
    /// </summary>
    public RelatedEntityList<InvGroup> InvGroups
    {
      get { return GetChildren<InvGroup>(EntityRelations.CompanyInfo_InvGroup); }
    }
  }
}
