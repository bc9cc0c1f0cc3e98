// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ZoutDataRow : Entity
  {
    /// <summary>
    /// The constructor is protected on an abstract class, so a row is only ever a Zout instance.
    /// The builder passes to the Entity base, which stores the values behind every column below.
    /// </summary>
    protected ZoutDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// These columns are shared static objects owned by the Zout type. Id, an int, is the only one
    /// passed true as the last argument.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Zout), "Id", typeof(int), true);
    /// <summary>
    /// The per-card counts such as AmexCount are nullable longs, but the matching totals such as
    /// AmexTotal are plain decimals. A count can therefore read null while its total always reads a
    /// value.
    /// </summary>
    public static readonly EntityColumn AmexCountEntityColumn = new EntityColumn(typeof(Zout), "AmexCount", typeof(long?), false);
    public static readonly EntityColumn AmexTotalEntityColumn = new EntityColumn(typeof(Zout), "AmexTotal", typeof(decimal), false);
    /// <summary>
    /// ArChargeTotal is a non-nullable decimal, so its getter always returns a value.
    /// </summary>
    public static readonly EntityColumn ArChargeTotalEntityColumn = new EntityColumn(typeof(Zout), "ArChargeTotal", typeof(decimal), false);
    /// <summary>
    /// AvgPricePerUnit and AvgUnitsSold are stored columns. Nothing here derives them, so setting
    /// UnitsSold to 40 leaves both averages unchanged until they are set themselves.
    /// </summary>
    public static readonly EntityColumn AvgPricePerUnitEntityColumn = new EntityColumn(typeof(Zout), "AvgPricePerUnit", typeof(decimal), false);
    public static readonly EntityColumn AvgUnitsSoldEntityColumn = new EntityColumn(typeof(Zout), "AvgUnitsSold", typeof(decimal), false);
    /// <summary>
    /// CashDiscrepency is stored as given. This class does not compute it from CashTotal,
    /// DrawerOpenAmount or CashDrop, so keeping it consistent with them is up to the caller.
    /// </summary>
    public static readonly EntityColumn CashDiscrepencyEntityColumn = new EntityColumn(typeof(Zout), "CashDiscrepency", typeof(decimal), false);
    /// <summary>
    /// CashDrop, CashTotal and CheckTotal are nullable decimals, unlike the card totals above.
    /// Treat null separately before adding, since null plus any amount is null in C#.
    /// </summary>
    public static readonly EntityColumn CashDropEntityColumn = new EntityColumn(typeof(Zout), "CashDrop", typeof(decimal?), false);
    public static readonly EntityColumn CashTotalEntityColumn = new EntityColumn(typeof(Zout), "CashTotal", typeof(decimal?), false);
    public static readonly EntityColumn CheckTotalEntityColumn = new EntityColumn(typeof(Zout), "CheckTotal", typeof(decimal?), false);
    /// <summary>
    /// CompanyCode is a nullable long, and the CompanyInfo parent is reached through its own
    /// relation further down.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Zout), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// CreditCardTotal is its own nullable column. It is not added up from the card totals, so a
    /// VisaTotal of 100 and a MasterTotal of 50 leave it unchanged.
    /// </summary>
    public static readonly EntityColumn CreditCardTotalEntityColumn = new EntityColumn(typeof(Zout), "CreditCardTotal", typeof(decimal?), false);
    public static readonly EntityColumn CreditOtherCountEntityColumn = new EntityColumn(typeof(Zout), "CreditOtherCount", typeof(long?), false);
    /// <summary>
    /// CreditOtherTotal is non-nullable while CreditOtherCount is nullable, the same split as the
    /// named cards.
    /// </summary>
    public static readonly EntityColumn CreditOtherTotalEntityColumn = new EntityColumn(typeof(Zout), "CreditOtherTotal", typeof(decimal), false);
    /// <summary>
    /// CustomTender is free text, with no type or length check in this class.
    /// </summary>
    public static readonly EntityColumn CustomTenderEntityColumn = new EntityColumn(typeof(Zout), "CustomTender", typeof(string), false);
    public static readonly EntityColumn DiscoverCountEntityColumn = new EntityColumn(typeof(Zout), "DiscoverCount", typeof(long?), false);
    public static readonly EntityColumn DiscoverTotalEntityColumn = new EntityColumn(typeof(Zout), "DiscoverTotal", typeof(decimal), false);
    /// <summary>
    /// Both drawer amounts are non-nullable decimals, so they always read as a value, never null.
    /// </summary>
    public static readonly EntityColumn DrawerCarryOverAmountEntityColumn = new EntityColumn(typeof(Zout), "DrawerCarryOverAmount", typeof(decimal), false);
    public static readonly EntityColumn DrawerOpenAmountEntityColumn = new EntityColumn(typeof(Zout), "DrawerOpenAmount", typeof(decimal), false);
    /// <summary>
    /// EmployeeId is a nullable long here, while ZoutStore declares it as a non-nullable long.
    /// </summary>
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(Zout), "EmployeeId", typeof(long?), false);
    /// <summary>
    /// EmployeeName is stored beside EmployeeId, and setting one does not update the other.
    /// </summary>
    public static readonly EntityColumn EmployeeNameEntityColumn = new EntityColumn(typeof(Zout), "EmployeeName", typeof(string), false);
    /// <summary>
    /// Every denomination count is a string, not a number. Parse it before doing arithmetic,
    /// because "12" + "3" joins into "123" rather than adding to 15.
    /// </summary>
    public static readonly EntityColumn FiftyDollarCountEntityColumn = new EntityColumn(typeof(Zout), "FiftyDollarCount", typeof(string), false);
    public static readonly EntityColumn FiveCentCountEntityColumn = new EntityColumn(typeof(Zout), "FiveCentCount", typeof(string), false);
    public static readonly EntityColumn FiveDollarCountEntityColumn = new EntityColumn(typeof(Zout), "FiveDollarCount", typeof(string), false);
    /// <summary>
    /// GiftCardTotal is nullable, like CashTotal and CheckTotal.
    /// </summary>
    public static readonly EntityColumn GiftCardTotalEntityColumn = new EntityColumn(typeof(Zout), "GiftCardTotal", typeof(decimal?), false);
    /// <summary>
    /// InvGroupId is a non-nullable int here, while the weekly total and daily sales rows use a
    /// nullable long. Convert explicitly when comparing across them. InvGroupName is kept as
    /// separate text.
    /// </summary>
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(Zout), "InvGroupId", typeof(int), false);
    public static readonly EntityColumn InvGroupNameEntityColumn = new EntityColumn(typeof(Zout), "InvGroupName", typeof(string), false);
    /// <summary>
    /// InvValue is a non-nullable decimal, stored rather than computed.
    /// </summary>
    public static readonly EntityColumn InvValueEntityColumn = new EntityColumn(typeof(Zout), "InvValue", typeof(decimal), false);
    /// <summary>
    /// LocationId is a string, and the CompanyLocation parent is read through its own relation
    /// further down.
    /// </summary>
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(Zout), "LocationId", typeof(string), false);
    public static readonly EntityColumn MasterCountEntityColumn = new EntityColumn(typeof(Zout), "MasterCount", typeof(long?), false);
    public static readonly EntityColumn MasterTotalEntityColumn = new EntityColumn(typeof(Zout), "MasterTotal", typeof(decimal), false);
    /// <summary>
    /// ModifyDate is non-nullable, while StartTime and TimeStamp further on are nullable.
    /// </summary>
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Zout), "ModifyDate", typeof(DateTime), false);
    /// <summary>
    /// OneCentCount follows the same rule as the other denomination counts: it is text and must be
    /// parsed before use as a number.
    /// </summary>
    public static readonly EntityColumn OneCentCountEntityColumn = new EntityColumn(typeof(Zout), "OneCentCount", typeof(string), false);
    public static readonly EntityColumn OneDollarCountEntityColumn = new EntityColumn(typeof(Zout), "OneDollarCount", typeof(string), false);
    public static readonly EntityColumn OneHundredDollarCountEntityColumn = new EntityColumn(typeof(Zout), "OneHundredDollarCount", typeof(string), false);
    /// <summary>
    /// OtherDenomCount is also a string, with no fixed denomination attached to it in this class.
    /// </summary>
    public static readonly EntityColumn OtherDenomCountEntityColumn = new EntityColumn(typeof(Zout), "OtherDenomCount", typeof(string), false);
    /// <summary>
    /// PaidIn and PaidOut are nullable decimals, so a shift with neither can read null for both.
    /// </summary>
    public static readonly EntityColumn PaidInEntityColumn = new EntityColumn(typeof(Zout), "PaidIn", typeof(decimal?), false);
    public static readonly EntityColumn PaidOutEntityColumn = new EntityColumn(typeof(Zout), "PaidOut", typeof(decimal?), false);
    /// <summary>
    /// ReceiptCount and ReceiptsTotal are both nullable, so either can be missing on its own.
    /// </summary>
    public static readonly EntityColumn ReceiptCountEntityColumn = new EntityColumn(typeof(Zout), "ReceiptCount", typeof(long?), false);
    public static readonly EntityColumn ReceiptsTotalEntityColumn = new EntityColumn(typeof(Zout), "ReceiptsTotal", typeof(decimal?), false);
    /// <summary>
    /// ReturnCount is nullable but ReturnTotal is not, the same split as the card columns.
    /// </summary>
    public static readonly EntityColumn ReturnCountEntityColumn = new EntityColumn(typeof(Zout), "ReturnCount", typeof(long?), false);
    public static readonly EntityColumn ReturnTotalEntityColumn = new EntityColumn(typeof(Zout), "ReturnTotal", typeof(decimal), false);
    /// <summary>
    /// StartTime is a nullable DateTime, so a row may have no start time.
    /// </summary>
    public static readonly EntityColumn StartTimeEntityColumn = new EntityColumn(typeof(Zout), "StartTime", typeof(DateTime?), false);
    /// <summary>
    /// StoreCredit is a non-nullable decimal, and StoreName is plain text kept on the row itself.
    /// </summary>
    public static readonly EntityColumn StoreCreditEntityColumn = new EntityColumn(typeof(Zout), "StoreCredit", typeof(decimal), false);
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(Zout), "StoreName", typeof(string), false);
    /// <summary>
    /// TaxTotal is nullable and is stored rather than worked out from other columns.
    /// </summary>
    public static readonly EntityColumn TaxTotalEntityColumn = new EntityColumn(typeof(Zout), "TaxTotal", typeof(decimal?), false);
    public static readonly EntityColumn TenCentCountEntityColumn = new EntityColumn(typeof(Zout), "TenCentCount", typeof(string), false);
    public static readonly EntityColumn TenDollarCountEntityColumn = new EntityColumn(typeof(Zout), "TenDollarCount", typeof(string), false);
    /// <summary>
    /// TillAdjust is text and TillAdjustAmount is a non-nullable decimal. The two are separate
    /// columns, so changing one leaves the other as it was.
    /// </summary>
    public static readonly EntityColumn TillAdjustEntityColumn = new EntityColumn(typeof(Zout), "TillAdjust", typeof(string), false);
    public static readonly EntityColumn TillAdjustAmountEntityColumn = new EntityColumn(typeof(Zout), "TillAdjustAmount", typeof(decimal), false);
    /// <summary>
    /// TimeStamp is a nullable DateTime, independent of ModifyDate. Setting either one does not
    /// touch the other.
    /// </summary>
    public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(Zout), "TimeStamp", typeof(DateTime?), false);
    public static readonly EntityColumn TwentyDollarCountEntityColumn = new EntityColumn(typeof(Zout), "TwentyDollarCount", typeof(string), false);
    public static readonly EntityColumn TwentyFiveCentCountEntityColumn = new EntityColumn(typeof(Zout), "TwentyFiveCentCount", typeof(string), false);
    /// <summary>
    /// UnitsSold is a nullable decimal, so it can hold fractional quantities such as 2.5.
    /// </summary>
    public static readonly EntityColumn UnitsSoldEntityColumn = new EntityColumn(typeof(Zout), "UnitsSold", typeof(decimal?), false);
    public static readonly EntityColumn VisaCountEntityColumn = new EntityColumn(typeof(Zout), "VisaCount", typeof(long?), false);
    public static readonly EntityColumn VisaTotalEntityColumn = new EntityColumn(typeof(Zout), "VisaTotal", typeof(decimal), false);
    /// <summary>
    /// VoidCount is nullable, but VoidSubTotal, VoidTax and VoidTotal are not. The three amounts
    /// are not tied together here, so a sub-total of 10 and tax of 0.80 do not make VoidTotal 10.80
    /// unless a caller sets it.
    /// </summary>
    public static readonly EntityColumn VoidCountEntityColumn = new EntityColumn(typeof(Zout), "VoidCount", typeof(long?), false);
    public static readonly EntityColumn VoidSubTotalEntityColumn = new EntityColumn(typeof(Zout), "VoidSubTotal", typeof(decimal), false);
    public static readonly EntityColumn VoidTaxEntityColumn = new EntityColumn(typeof(Zout), "VoidTax", typeof(decimal), false);
    public static readonly EntityColumn VoidTotalEntityColumn = new EntityColumn(typeof(Zout), "VoidTotal", typeof(decimal), false);
    /// <summary>
    /// WkstName and WorkStation are two independent string columns.
    /// </summary>
    public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(Zout), "WkstName", typeof(string), false);
    public static readonly EntityColumn WorkStationEntityColumn = new EntityColumn(typeof(Zout), "WorkStation", typeof(string), false);

    /// <summary>
    /// Each property holds no field of its own and routes get and set through its shared column in
    /// the base. Because the properties are virtual, a subclass can override either side.
    /// </summary>
    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    /// <summary>
    /// The getter reads a nullable long, so an unset count comes back as null.
    /// </summary>
    public virtual long? AmexCount
    {
      get { return GetColumnValue<long?>(AmexCountEntityColumn); }
      set { SetColumnValue(AmexCountEntityColumn, value); }
    }

    /// <summary>
    /// The getter reads a non-nullable decimal, so it always returns a value.
    /// </summary>
    public virtual decimal AmexTotal
    {
      get { return GetColumnValue<decimal>(AmexTotalEntityColumn); }
      set { SetColumnValue(AmexTotalEntityColumn, value); }
    }

    public virtual decimal ArChargeTotal
    {
      get { return GetColumnValue<decimal>(ArChargeTotalEntityColumn); }
      set { SetColumnValue(ArChargeTotalEntityColumn, value); }
    }

    public virtual decimal AvgPricePerUnit
    {
      get { return GetColumnValue<decimal>(AvgPricePerUnitEntityColumn); }
      set { SetColumnValue(AvgPricePerUnitEntityColumn, value); }
    }

    public virtual decimal AvgUnitsSold
    {
      get { return GetColumnValue<decimal>(AvgUnitsSoldEntityColumn); }
      set { SetColumnValue(AvgUnitsSoldEntityColumn, value); }
    }

    public virtual decimal CashDiscrepency
    {
      get { return GetColumnValue<decimal>(CashDiscrepencyEntityColumn); }
      set { SetColumnValue(CashDiscrepencyEntityColumn, value); }
    }

    public virtual decimal? CashDrop
    {
      get { return GetColumnValue<decimal?>(CashDropEntityColumn); }
      set { SetColumnValue(CashDropEntityColumn, value); }
    }

    public virtual decimal? CashTotal
    {
      get { return GetColumnValue<decimal?>(CashTotalEntityColumn); }
      set { SetColumnValue(CashTotalEntityColumn, value); }
    }

    public virtual decimal? CheckTotal
    {
      get { return GetColumnValue<decimal?>(CheckTotalEntityColumn); }
      set { SetColumnValue(CheckTotalEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual decimal? CreditCardTotal
    {
      get { return GetColumnValue<decimal?>(CreditCardTotalEntityColumn); }
      set { SetColumnValue(CreditCardTotalEntityColumn, value); }
    }

    public virtual long? CreditOtherCount
    {
      get { return GetColumnValue<long?>(CreditOtherCountEntityColumn); }
      set { SetColumnValue(CreditOtherCountEntityColumn, value); }
    }

    public virtual decimal CreditOtherTotal
    {
      get { return GetColumnValue<decimal>(CreditOtherTotalEntityColumn); }
      set { SetColumnValue(CreditOtherTotalEntityColumn, value); }
    }

    public virtual string CustomTender
    {
      get { return GetColumnValue<string>(CustomTenderEntityColumn); }
      set { SetColumnValue(CustomTenderEntityColumn, value); }
    }

    public virtual long? DiscoverCount
    {
      get { return GetColumnValue<long?>(DiscoverCountEntityColumn); }
      set { SetColumnValue(DiscoverCountEntityColumn, value); }
    }

    public virtual decimal DiscoverTotal
    {
      get { return GetColumnValue<decimal>(DiscoverTotalEntityColumn); }
      set { SetColumnValue(DiscoverTotalEntityColumn, value); }
    }

    public virtual decimal DrawerCarryOverAmount
    {
      get { return GetColumnValue<decimal>(DrawerCarryOverAmountEntityColumn); }
      set { SetColumnValue(DrawerCarryOverAmountEntityColumn, value); }
    }

    public virtual decimal DrawerOpenAmount
    {
      get { return GetColumnValue<decimal>(DrawerOpenAmountEntityColumn); }
      set { SetColumnValue(DrawerOpenAmountEntityColumn, value); }
    }

    public virtual long? EmployeeId
    {
      get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public virtual string EmployeeName
    {
      get { return GetColumnValue<string>(EmployeeNameEntityColumn); }
      set { SetColumnValue(EmployeeNameEntityColumn, value); }
    }

    /// <summary>
    /// This property returns the count as text exactly as stored, with no parsing or validation on
    /// get or set.
    /// </summary>
    public virtual string FiftyDollarCount
    {
      get { return GetColumnValue<string>(FiftyDollarCountEntityColumn); }
      set { SetColumnValue(FiftyDollarCountEntityColumn, value); }
    }

    public virtual string FiveCentCount
    {
      get { return GetColumnValue<string>(FiveCentCountEntityColumn); }
      set { SetColumnValue(FiveCentCountEntityColumn, value); }
    }

    public virtual string FiveDollarCount
    {
      get { return GetColumnValue<string>(FiveDollarCountEntityColumn); }
      set { SetColumnValue(FiveDollarCountEntityColumn, value); }
    }

    public virtual decimal? GiftCardTotal
    {
      get { return GetColumnValue<decimal?>(GiftCardTotalEntityColumn); }
      set { SetColumnValue(GiftCardTotalEntityColumn, value); }
    }

    /// <summary>
    /// The getter reads an int, matching the int type on InvGroupIdEntityColumn. Change both
    /// together if the column type ever changes.
    /// </summary>
    public virtual int InvGroupId
    {
      get { return GetColumnValue<int>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public virtual string InvGroupName
    {
      get { return GetColumnValue<string>(InvGroupNameEntityColumn); }
      set { SetColumnValue(InvGroupNameEntityColumn, value); }
    }

    public virtual decimal InvValue
    {
      get { return GetColumnValue<decimal>(InvValueEntityColumn); }
      set { SetColumnValue(InvValueEntityColumn, value); }
    }

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual long? MasterCount
    {
      get { return GetColumnValue<long?>(MasterCountEntityColumn); }
      set { SetColumnValue(MasterCountEntityColumn, value); }
    }

    public virtual decimal MasterTotal
    {
      get { return GetColumnValue<decimal>(MasterTotalEntityColumn); }
      set { SetColumnValue(MasterTotalEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual string OneCentCount
    {
      get { return GetColumnValue<string>(OneCentCountEntityColumn); }
      set { SetColumnValue(OneCentCountEntityColumn, value); }
    }

    public virtual string OneDollarCount
    {
      get { return GetColumnValue<string>(OneDollarCountEntityColumn); }
      set { SetColumnValue(OneDollarCountEntityColumn, value); }
    }

    public virtual string OneHundredDollarCount
    {
      get { return GetColumnValue<string>(OneHundredDollarCountEntityColumn); }
      set { SetColumnValue(OneHundredDollarCountEntityColumn, value); }
    }

    public virtual string OtherDenomCount
    {
      get { return GetColumnValue<string>(OtherDenomCountEntityColumn); }
      set { SetColumnValue(OtherDenomCountEntityColumn, value); }
    }

    public virtual decimal? PaidIn
    {
      get { return GetColumnValue<decimal?>(PaidInEntityColumn); }
      set { SetColumnValue(PaidInEntityColumn, value); }
    }

    public virtual decimal? PaidOut
    {
      get { return GetColumnValue<decimal?>(PaidOutEntityColumn); }
      set { SetColumnValue(PaidOutEntityColumn, value); }
    }

    public virtual long? ReceiptCount
    {
      get { return GetColumnValue<long?>(ReceiptCountEntityColumn); }
      set { SetColumnValue(ReceiptCountEntityColumn, value); }
    }

    public virtual decimal? ReceiptsTotal
    {
      get { return GetColumnValue<decimal?>(ReceiptsTotalEntityColumn); }
      set { SetColumnValue(ReceiptsTotalEntityColumn, value); }
    }

    public virtual long? ReturnCount
    {
      get { return GetColumnValue<long?>(ReturnCountEntityColumn); }
      set { SetColumnValue(ReturnCountEntityColumn, value); }
    }

    public virtual decimal ReturnTotal
    {
      get { return GetColumnValue<decimal>(ReturnTotalEntityColumn); }
      set { SetColumnValue(ReturnTotalEntityColumn, value); }
    }

    public virtual DateTime? StartTime
    {
      get { return GetColumnValue<DateTime?>(StartTimeEntityColumn); }
      set { SetColumnValue(StartTimeEntityColumn, value); }
    }

    public virtual decimal StoreCredit
    {
      get { return GetColumnValue<decimal>(StoreCreditEntityColumn); }
      set { SetColumnValue(StoreCreditEntityColumn, value); }
    }

    public virtual string StoreName
    {
      get { return GetColumnValue<string>(StoreNameEntityColumn); }
      set { SetColumnValue(StoreNameEntityColumn, value); }
    }

    public virtual decimal? TaxTotal
    {
      get { return GetColumnValue<decimal?>(TaxTotalEntityColumn); }
      set { SetColumnValue(TaxTotalEntityColumn, value); }
    }

    public virtual string TenCentCount
    {
      get { return GetColumnValue<string>(TenCentCountEntityColumn); }
      set { SetColumnValue(TenCentCountEntityColumn, value); }
    }

    public virtual string TenDollarCount
    {
      get { return GetColumnValue<string>(TenDollarCountEntityColumn); }
      set { SetColumnValue(TenDollarCountEntityColumn, value); }
    }

    public virtual string TillAdjust
    {
      get { return GetColumnValue<string>(TillAdjustEntityColumn); }
      set { SetColumnValue(TillAdjustEntityColumn, value); }
    }

    /// <summary>
    /// The getter is a non-nullable decimal read, while TillAdjust beside it is text.
    /// </summary>
    public virtual decimal TillAdjustAmount
    {
      get { return GetColumnValue<decimal>(TillAdjustAmountEntityColumn); }
      set { SetColumnValue(TillAdjustAmountEntityColumn, value); }
    }

    public virtual DateTime? TimeStamp
    {
      get { return GetColumnValue<DateTime?>(TimeStampEntityColumn); }
      set { SetColumnValue(TimeStampEntityColumn, value); }
    }

    public virtual string TwentyDollarCount
    {
      get { return GetColumnValue<string>(TwentyDollarCountEntityColumn); }
      set { SetColumnValue(TwentyDollarCountEntityColumn, value); }
    }

    public virtual string TwentyFiveCentCount
    {
      get { return GetColumnValue<string>(TwentyFiveCentCountEntityColumn); }
      set { SetColumnValue(TwentyFiveCentCountEntityColumn, value); }
    }

    public virtual decimal? UnitsSold
    {
      get { return GetColumnValue<decimal?>(UnitsSoldEntityColumn); }
      set { SetColumnValue(UnitsSoldEntityColumn, value); }
    }

    public virtual long? VisaCount
    {
      get { return GetColumnValue<long?>(VisaCountEntityColumn); }
      set { SetColumnValue(VisaCountEntityColumn, value); }
    }

    public virtual decimal VisaTotal
    {
      get { return GetColumnValue<decimal>(VisaTotalEntityColumn); }
      set { SetColumnValue(VisaTotalEntityColumn, value); }
    }

    public virtual long? VoidCount
    {
      get { return GetColumnValue<long?>(VoidCountEntityColumn); }
      set { SetColumnValue(VoidCountEntityColumn, value); }
    }

    public virtual decimal VoidSubTotal
    {
      get { return GetColumnValue<decimal>(VoidSubTotalEntityColumn); }
      set { SetColumnValue(VoidSubTotalEntityColumn, value); }
    }

    public virtual decimal VoidTax
    {
      get { return GetColumnValue<decimal>(VoidTaxEntityColumn); }
      set { SetColumnValue(VoidTaxEntityColumn, value); }
    }

    /// <summary>
    /// VoidTotal is read and written as stored and is not recalculated from VoidSubTotal and
    /// VoidTax.
    /// </summary>
    public virtual decimal VoidTotal
    {
      get { return GetColumnValue<decimal>(VoidTotalEntityColumn); }
      set { SetColumnValue(VoidTotalEntityColumn, value); }
    }

    public virtual string WkstName
    {
      get { return GetColumnValue<string>(WkstNameEntityColumn); }
      set { SetColumnValue(WkstNameEntityColumn, value); }
    }

    public virtual string WorkStation
    {
      get { return GetColumnValue<string>(WorkStationEntityColumn); }
      set { SetColumnValue(WorkStationEntityColumn, value); }
    }

    /// <summary>
    /// This property is read-only with no backing field, so every read asks the base for the
    /// CompanyInfo parent through the CompanyInfo_Zout relation.
    /// </summary>
    public CompanyInfo CompanyInfo
    {
      get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_Zout); }
    }

    /// <summary>
    /// This property is also read-only, fetching the CompanyLocation parent through
    /// CompanyLocation_Zout on every read.
    /// </summary>
    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_Zout); }
    }
  }
}
