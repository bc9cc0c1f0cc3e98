// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ReceiptChargeDataRow : Entity
  {
    /// <summary>
    /// Describes one ReceiptCharge row to the persistence library. Thirty-seven static EntityColumn
    /// descriptors are created once, keyed to the concrete ReceiptCharge type, and each names a
    /// column and its CLR type. They back the same number of virtual properties, which read and
    /// write through GetColumnValue and SetColumnValue. Five read-only properties then resolve
    /// parent rows through named EntityRelations: CompanyLocation, GiftCardTender, ReceiptTender,
    /// SOPayment and ServiceTender. No property computes or checks anything, so every value passes
    /// straight between the caller and the underlying row.
    /// </summary>
    protected ReceiptChargeDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is a long here, where the RMA rows use int, and it is the only column created with true
    /// as the final argument.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptCharge), "Id", typeof(long), true);
    public static readonly EntityColumn AcqRefDataEntityColumn = new EntityColumn(typeof(ReceiptCharge), "AcqRefData", typeof(string), false);
    /// <summary>
    /// AID is a non-nullable int, while most of the card fields around it are strings, so reading
    /// it never yields null.
    /// </summary>
    public static readonly EntityColumn AIDEntityColumn = new EntityColumn(typeof(ReceiptCharge), "AID", typeof(int), false);
    /// <summary>
    /// Amount is a non-nullable decimal, and decimal keeps exact base-ten values: 0.10m + 0.20m is
    /// exactly 0.30m, with no binary rounding drift.
    /// </summary>
    public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(ReceiptCharge), "Amount", typeof(decimal), false);
    public static readonly EntityColumn AppLabelEntityColumn = new EntityColumn(typeof(ReceiptCharge), "AppLabel", typeof(string), false);
    public static readonly EntityColumn ApprovalCodeEntityColumn = new EntityColumn(typeof(ReceiptCharge), "ApprovalCode", typeof(string), false);
    public static readonly EntityColumn ArcEntityColumn = new EntityColumn(typeof(ReceiptCharge), "Arc", typeof(string), false);
    public static readonly EntityColumn CardHolderNameEntityColumn = new EntityColumn(typeof(ReceiptCharge), "CardHolderName", typeof(string), false);
    public static readonly EntityColumn CardTypeEntityColumn = new EntityColumn(typeof(ReceiptCharge), "CardType", typeof(string), false);
    /// <summary>
    /// CompanyCode is long?, the same nullable type that CompanyCode has on every row class in this
    /// set.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReceiptCharge), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn CVMEntityColumn = new EntityColumn(typeof(ReceiptCharge), "CVM", typeof(string), false);
    /// <summary>
    /// Date, Time, TimeStamp, TimeStampUTC and ModifyDate are all non-nullable DateTime columns,
    /// stored separately; none is derived from another here.
    /// </summary>
    public static readonly EntityColumn DateEntityColumn = new EntityColumn(typeof(ReceiptCharge), "Date", typeof(DateTime), false);
    public static readonly EntityColumn DocumentNumEntityColumn = new EntityColumn(typeof(ReceiptCharge), "DocumentNum", typeof(string), false);
    public static readonly EntityColumn EntryMethodEntityColumn = new EntityColumn(typeof(ReceiptCharge), "EntryMethod", typeof(string), false);
    /// <summary>
    /// GCTenderId, ServiceTenderId and SOPaymentId are nullable id columns, so any of them may be
    /// unset on a charge. They also differ in width: int?, int? and long?.
    /// </summary>
    public static readonly EntityColumn GCTenderIdEntityColumn = new EntityColumn(typeof(ReceiptCharge), "GCTenderId", typeof(int?), false);
    public static readonly EntityColumn IADEntityColumn = new EntityColumn(typeof(ReceiptCharge), "IAD", typeof(string), false);
    public static readonly EntityColumn InvoiceNumberEntityColumn = new EntityColumn(typeof(ReceiptCharge), "InvoiceNumber", typeof(string), false);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ReceiptCharge), "LocationId", typeof(string), false);
    /// <summary>
    /// MaskedCardNumber, CardHolderName, CardType and EntryMethod are plain strings that their
    /// properties pass in and out unchanged.
    /// </summary>
    public static readonly EntityColumn MaskedCardNumberEntityColumn = new EntityColumn(typeof(ReceiptCharge), "MaskedCardNumber", typeof(string), false);
    public static readonly EntityColumn MerchantIdEntityColumn = new EntityColumn(typeof(ReceiptCharge), "MerchantId", typeof(int), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ReceiptCharge), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn ProcessDataEntityColumn = new EntityColumn(typeof(ReceiptCharge), "ProcessData", typeof(string), false);
    public static readonly EntityColumn ServiceTenderIdEntityColumn = new EntityColumn(typeof(ReceiptCharge), "ServiceTenderId", typeof(int?), false);
    public static readonly EntityColumn SOPaymentIdEntityColumn = new EntityColumn(typeof(ReceiptCharge), "SOPaymentId", typeof(long?), false);
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(ReceiptCharge), "StoreName", typeof(string), false);
    /// <summary>
    /// TenderId and the next column, TenderID, are two distinct columns whose names differ only in
    /// the case of the last letter. This one is a long and never null; the other is a long?. Lookup
    /// or binding by name must use the exact case to reach the intended column.
    /// </summary>
    public static readonly EntityColumn TenderIdEntityColumn = new EntityColumn(typeof(ReceiptCharge), "TenderId", typeof(long), false);
    /// <summary>
    /// Note the capital D: this descriptor, not TenderIdEntityColumn, backs the nullable TenderID
    /// property.
    /// </summary>
    public static readonly EntityColumn TenderIDEntityColumn = new EntityColumn(typeof(ReceiptCharge), "TenderID", typeof(long?), false);
    /// <summary>
    /// TerminalId and MerchantId are non-nullable int columns, so the return type of their getters
    /// cannot carry null.
    /// </summary>
    public static readonly EntityColumn TerminalIdEntityColumn = new EntityColumn(typeof(ReceiptCharge), "TerminalId", typeof(int), false);
    public static readonly EntityColumn TextResponseEntityColumn = new EntityColumn(typeof(ReceiptCharge), "TextResponse", typeof(string), false);
    public static readonly EntityColumn TimeEntityColumn = new EntityColumn(typeof(ReceiptCharge), "Time", typeof(DateTime), false);
    public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(ReceiptCharge), "TimeStamp", typeof(DateTime), false);
    public static readonly EntityColumn TimeStampUTCEntityColumn = new EntityColumn(typeof(ReceiptCharge), "TimeStampUTC", typeof(DateTime), false);
    public static readonly EntityColumn TokenEntityColumn = new EntityColumn(typeof(ReceiptCharge), "Token", typeof(string), false);
    public static readonly EntityColumn TransNumEntityColumn = new EntityColumn(typeof(ReceiptCharge), "TransNum", typeof(string), false);
    public static readonly EntityColumn TSIEntityColumn = new EntityColumn(typeof(ReceiptCharge), "TSI", typeof(string), false);
    public static readonly EntityColumn TVREntityColumn = new EntityColumn(typeof(ReceiptCharge), "TVR", typeof(string), false);
    /// <summary>
    /// Voided is a bool?, so it has three states; a C# test must be written as Voided == true,
    /// because a bool? cannot stand alone as an if condition.
    /// </summary>
    public static readonly EntityColumn VoidedEntityColumn = new EntityColumn(typeof(ReceiptCharge), "Voided", typeof(bool?), false);

    /// <summary>
    /// Each property is virtual, so a subclass can override it. The base bodies only forward to
    /// column storage, with a type argument that repeats the descriptor's declared type.
    /// </summary>
    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string AcqRefData
    {
      get { return GetColumnValue<string>(AcqRefDataEntityColumn); }
      set { SetColumnValue(AcqRefDataEntityColumn, value); }
    }

    public virtual int AID
    {
      get { return GetColumnValue<int>(AIDEntityColumn); }
      set { SetColumnValue(AIDEntityColumn, value); }
    }

    /// <summary>
    /// The property applies no scaling or rounding: a value set as 12.34m reaches SetColumnValue as
    /// 12.34m.
    /// </summary>
    public virtual decimal Amount
    {
      get { return GetColumnValue<decimal>(AmountEntityColumn); }
      set { SetColumnValue(AmountEntityColumn, value); }
    }

    public virtual string AppLabel
    {
      get { return GetColumnValue<string>(AppLabelEntityColumn); }
      set { SetColumnValue(AppLabelEntityColumn, value); }
    }

    public virtual string ApprovalCode
    {
      get { return GetColumnValue<string>(ApprovalCodeEntityColumn); }
      set { SetColumnValue(ApprovalCodeEntityColumn, value); }
    }

    public virtual string Arc
    {
      get { return GetColumnValue<string>(ArcEntityColumn); }
      set { SetColumnValue(ArcEntityColumn, value); }
    }

    public virtual string CardHolderName
    {
      get { return GetColumnValue<string>(CardHolderNameEntityColumn); }
      set { SetColumnValue(CardHolderNameEntityColumn, value); }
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

    public virtual string CVM
    {
      get { return GetColumnValue<string>(CVMEntityColumn); }
      set { SetColumnValue(CVMEntityColumn, value); }
    }

    public virtual DateTime Date
    {
      get { return GetColumnValue<DateTime>(DateEntityColumn); }
      set { SetColumnValue(DateEntityColumn, value); }
    }

    public virtual string DocumentNum
    {
      get { return GetColumnValue<string>(DocumentNumEntityColumn); }
      set { SetColumnValue(DocumentNumEntityColumn, value); }
    }

    public virtual string EntryMethod
    {
      get { return GetColumnValue<string>(EntryMethodEntityColumn); }
      set { SetColumnValue(EntryMethodEntityColumn, value); }
    }

    public virtual int? GCTenderId
    {
      get { return GetColumnValue<int?>(GCTenderIdEntityColumn); }
      set { SetColumnValue(GCTenderIdEntityColumn, value); }
    }

    public virtual string IAD
    {
      get { return GetColumnValue<string>(IADEntityColumn); }
      set { SetColumnValue(IADEntityColumn, value); }
    }

    public virtual string InvoiceNumber
    {
      get { return GetColumnValue<string>(InvoiceNumberEntityColumn); }
      set { SetColumnValue(InvoiceNumberEntityColumn, value); }
    }

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual string MaskedCardNumber
    {
      get { return GetColumnValue<string>(MaskedCardNumberEntityColumn); }
      set { SetColumnValue(MaskedCardNumberEntityColumn, value); }
    }

    public virtual int MerchantId
    {
      get { return GetColumnValue<int>(MerchantIdEntityColumn); }
      set { SetColumnValue(MerchantIdEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual string ProcessData
    {
      get { return GetColumnValue<string>(ProcessDataEntityColumn); }
      set { SetColumnValue(ProcessDataEntityColumn, value); }
    }

    public virtual int? ServiceTenderId
    {
      get { return GetColumnValue<int?>(ServiceTenderIdEntityColumn); }
      set { SetColumnValue(ServiceTenderIdEntityColumn, value); }
    }

    public virtual long? SOPaymentId
    {
      get { return GetColumnValue<long?>(SOPaymentIdEntityColumn); }
      set { SetColumnValue(SOPaymentIdEntityColumn, value); }
    }

    public virtual string StoreName
    {
      get { return GetColumnValue<string>(StoreNameEntityColumn); }
      set { SetColumnValue(StoreNameEntityColumn, value); }
    }

    /// <summary>
    /// Reads TenderIdEntityColumn as a long. It is separate storage from TenderID, so it returns
    /// its own value whatever TenderID holds.
    /// </summary>
    public virtual long TenderId
    {
      get { return GetColumnValue<long>(TenderIdEntityColumn); }
      set { SetColumnValue(TenderIdEntityColumn, value); }
    }

    /// <summary>
    /// This member shares its name with TenderId except for case. C# treats them as separate
    /// members, so a slip in casing compiles and quietly selects the other column and type.
    /// </summary>
    public virtual long? TenderID
    {
      get { return GetColumnValue<long?>(TenderIDEntityColumn); }
      set { SetColumnValue(TenderIDEntityColumn, value); }
    }

    public virtual int TerminalId
    {
      get { return GetColumnValue<int>(TerminalIdEntityColumn); }
      set { SetColumnValue(TerminalIdEntityColumn, value); }
    }

    public virtual string TextResponse
    {
      get { return GetColumnValue<string>(TextResponseEntityColumn); }
      set { SetColumnValue(TextResponseEntityColumn, value); }
    }

    /// <summary>
    /// Time is a full DateTime, not a TimeSpan, so it carries a date part as well as a time of day.
    /// </summary>
    public virtual DateTime Time
    {
      get { return GetColumnValue<DateTime>(TimeEntityColumn); }
      set { SetColumnValue(TimeEntityColumn, value); }
    }

    public virtual DateTime TimeStamp
    {
      get { return GetColumnValue<DateTime>(TimeStampEntityColumn); }
      set { SetColumnValue(TimeStampEntityColumn, value); }
    }

    public virtual DateTime TimeStampUTC
    {
      get { return GetColumnValue<DateTime>(TimeStampUTCEntityColumn); }
      set { SetColumnValue(TimeStampUTCEntityColumn, value); }
    }

    /// <summary>
    /// Token is stored and returned as an opaque string; this class does no formatting or checking
    /// on it.
    /// </summary>
    public virtual string Token
    {
      get { return GetColumnValue<string>(TokenEntityColumn); }
      set { SetColumnValue(TokenEntityColumn, value); }
    }

    public virtual string TransNum
    {
      get { return GetColumnValue<string>(TransNumEntityColumn); }
      set { SetColumnValue(TransNumEntityColumn, value); }
    }

    public virtual string TSI
    {
      get { return GetColumnValue<string>(TSIEntityColumn); }
      set { SetColumnValue(TSIEntityColumn, value); }
    }

    public virtual string TVR
    {
      get { return GetColumnValue<string>(TVREntityColumn); }
      set { SetColumnValue(TVREntityColumn, value); }
    }

    public virtual bool? Voided
    {
      get { return GetColumnValue<bool?>(VoidedEntityColumn); }
      set { SetColumnValue(VoidedEntityColumn, value); }
    }

    /// <summary>
    /// These five getters are read-only parent lookups. Each calls GetParent with its own named
    /// relation on every access, and none has a setter, so the parents cannot be assigned through
    /// these properties.
    /// </summary>
    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_ReceiptCharge); }
    }

    public GiftCardTender GiftCardTender
    {
      get { return GetParent<GiftCardTender>(EntityRelations.GiftCardTender_ReceiptCharge); }
    }

    /// <summary>
    /// ReceiptTender is resolved through ReceiptTender_ReceiptCharge. How that relation pairs its
    /// keys with TenderId or TenderID is settled by the relation, not by this class.
    /// </summary>
    public ReceiptTender ReceiptTender
    {
      get { return GetParent<ReceiptTender>(EntityRelations.ReceiptTender_ReceiptCharge); }
    }

    /// <summary>
    /// SOPayment_ReceiptCharge is the only link this class gives to the SOPayment parent.
    /// </summary>
    public SOPayment SOPayment
    {
      get { return GetParent<SOPayment>(EntityRelations.SOPayment_ReceiptCharge); }
    }

    public ServiceTender ServiceTender
    {
      get { return GetParent<ServiceTender>(EntityRelations.ServiceTender_ReceiptCharge); }
    }
  }
}
