// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class SOPaymentDataRow : Entity
  {
    /// <summary>
    /// The constructor is protected and the class is abstract, so a row can only be built as a
    /// derived type such as SOPayment. The DataRowBuilder goes unchanged to the Entity base. This
    /// class declares no instance fields, so every value below is held behind GetColumnValue and
    /// SetColumnValue.
    /// </summary>
    protected SOPaymentDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Each descriptor names the concrete SOPayment type, a column name and a CLR type. The fourth
    /// argument is true for Id and false for every other column here. The type given here must
    /// match the type argument in the matching property: Id is declared long and read with
    /// GetColumnValue&lt;long&gt;, so changing one without the other makes them disagree.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SOPayment), "Id", typeof(long), true);
    /// <summary>
    /// Nullable value types such as decimal? mark the columns whose property can return null.
    /// Amount and Tax need a null check before arithmetic, while non-nullable columns like
    /// CreateDate or SOId are read as plain values.
    /// </summary>
    public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(SOPayment), "Amount", typeof(decimal?), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SOPayment), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(SOPayment), "CreateDate", typeof(DateTime), false);
    /// <summary>
    /// DocCustomerCode is long?, but DocEmployeeId and DocInvGroupId below are plain long, so of
    /// the three only the customer code can come back as null from this row.
    /// </summary>
    public static readonly EntityColumn DocCustomerCodeEntityColumn = new EntityColumn(typeof(SOPayment), "DocCustomerCode", typeof(long?), false);
    public static readonly EntityColumn DocCustomerNameEntityColumn = new EntityColumn(typeof(SOPayment), "DocCustomerName", typeof(string), false);
    public static readonly EntityColumn DocEmployeeIdEntityColumn = new EntityColumn(typeof(SOPayment), "DocEmployeeId", typeof(long), false);
    public static readonly EntityColumn DocInvGroupIdEntityColumn = new EntityColumn(typeof(SOPayment), "DocInvGroupId", typeof(long), false);
    public static readonly EntityColumn DocNameFullEntityColumn = new EntityColumn(typeof(SOPayment), "DocNameFull", typeof(string), false);
    public static readonly EntityColumn DocUsernameEntityColumn = new EntityColumn(typeof(SOPayment), "DocUsername", typeof(string), false);
    /// <summary>
    /// IsVoided is a plain bool, so a row gives only true or false. It has no null third state,
    /// unlike the bool? flags in SaleCouponFilter.
    /// </summary>
    public static readonly EntityColumn IsVoidedEntityColumn = new EntityColumn(typeof(SOPayment), "IsVoided", typeof(bool), false);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(SOPayment), "LocationId", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SOPayment), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn OfflineCardTypeEntityColumn = new EntityColumn(typeof(SOPayment), "OfflineCardType", typeof(string), false);
    public static readonly EntityColumn PaymentDateEntityColumn = new EntityColumn(typeof(SOPayment), "PaymentDate", typeof(DateTime?), false);
    public static readonly EntityColumn SOIdEntityColumn = new EntityColumn(typeof(SOPayment), "SOId", typeof(long), false);
    public static readonly EntityColumn SONumEntityColumn = new EntityColumn(typeof(SOPayment), "SONum", typeof(string), false);
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(SOPayment), "StoreName", typeof(string), false);
    public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(SOPayment), "Tax", typeof(decimal?), false);
    public static readonly EntityColumn TenderIdEntityColumn = new EntityColumn(typeof(SOPayment), "TenderId", typeof(long), false);
    public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(SOPayment), "TenderType", typeof(string), false);
    public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(SOPayment), "WkstName", typeof(string), false);

    /// <summary>
    /// Each property is virtual and forwards directly to the column store using its own
    /// EntityColumn. This class adds no validation, conversion or caching, and a derived type may
    /// override any property.
    /// </summary>
    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    /// <summary>
    /// Amount is decimal?, so totals over payments need GetValueOrDefault or a null check. For
    /// example, rows holding 10.00 and null add to null under the lifted + operator, not to 10.00.
    /// </summary>
    public virtual decimal? Amount
    {
      get { return GetColumnValue<decimal?>(AmountEntityColumn); }
      set { SetColumnValue(AmountEntityColumn, value); }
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

    public virtual long? DocCustomerCode
    {
      get { return GetColumnValue<long?>(DocCustomerCodeEntityColumn); }
      set { SetColumnValue(DocCustomerCodeEntityColumn, value); }
    }

    public virtual string DocCustomerName
    {
      get { return GetColumnValue<string>(DocCustomerNameEntityColumn); }
      set { SetColumnValue(DocCustomerNameEntityColumn, value); }
    }

    public virtual long DocEmployeeId
    {
      get { return GetColumnValue<long>(DocEmployeeIdEntityColumn); }
      set { SetColumnValue(DocEmployeeIdEntityColumn, value); }
    }

    public virtual long DocInvGroupId
    {
      get { return GetColumnValue<long>(DocInvGroupIdEntityColumn); }
      set { SetColumnValue(DocInvGroupIdEntityColumn, value); }
    }

    public virtual string DocNameFull
    {
      get { return GetColumnValue<string>(DocNameFullEntityColumn); }
      set { SetColumnValue(DocNameFullEntityColumn, value); }
    }

    public virtual string DocUsername
    {
      get { return GetColumnValue<string>(DocUsernameEntityColumn); }
      set { SetColumnValue(DocUsernameEntityColumn, value); }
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

    public virtual string OfflineCardType
    {
      get { return GetColumnValue<string>(OfflineCardTypeEntityColumn); }
      set { SetColumnValue(OfflineCardTypeEntityColumn, value); }
    }

    /// <summary>
    /// PaymentDate is nullable, unlike CreateDate and ModifyDate. Code that sorts or filters
    /// payments by it must decide where rows without a value go.
    /// </summary>
    public virtual DateTime? PaymentDate
    {
      get { return GetColumnValue<DateTime?>(PaymentDateEntityColumn); }
      set { SetColumnValue(PaymentDateEntityColumn, value); }
    }

    /// <summary>
    /// SOId is a non-nullable long, so the getter always yields a number. SONum below is a string
    /// and can be null.
    /// </summary>
    public virtual long SOId
    {
      get { return GetColumnValue<long>(SOIdEntityColumn); }
      set { SetColumnValue(SOIdEntityColumn, value); }
    }

    public virtual string SONum
    {
      get { return GetColumnValue<string>(SONumEntityColumn); }
      set { SetColumnValue(SONumEntityColumn, value); }
    }

    public virtual string StoreName
    {
      get { return GetColumnValue<string>(StoreNameEntityColumn); }
      set { SetColumnValue(StoreNameEntityColumn, value); }
    }

    /// <summary>
    /// Tax is decimal? like Amount. Adding Tax to Amount gives null when either is null, so each
    /// needs its own null handling.
    /// </summary>
    public virtual decimal? Tax
    {
      get { return GetColumnValue<decimal?>(TaxEntityColumn); }
      set { SetColumnValue(TaxEntityColumn, value); }
    }

    public virtual long TenderId
    {
      get { return GetColumnValue<long>(TenderIdEntityColumn); }
      set { SetColumnValue(TenderIdEntityColumn, value); }
    }

    public virtual string TenderType
    {
      get { return GetColumnValue<string>(TenderTypeEntityColumn); }
      set { SetColumnValue(TenderTypeEntityColumn, value); }
    }

    public virtual string WkstName
    {
      get { return GetColumnValue<string>(WkstNameEntityColumn); }
      set { SetColumnValue(WkstNameEntityColumn, value); }
    }

    /// <summary>
    /// Returns the ReceiptCharge children found through EntityRelations.SOPayment_ReceiptCharge,
    /// looked up again on each get. No list is held in this class, and there is no setter, so the
    /// property cannot be replaced.
    /// </summary>
    public RelatedEntityList<ReceiptCharge> ReceiptCharges
    {
      get { return GetChildren<ReceiptCharge>(EntityRelations.SOPayment_ReceiptCharge); }
    }

    /// <summary>
    /// Returns the parent SOHeader through EntityRelations.SOHeader_SOPayment on every get. Which
    /// column links the two is set by that relation, not by this class, and with no setter the
    /// parent cannot be reassigned through this property.
    /// </summary>
    public SOHeader SOHeader
    {
      get { return GetParent<SOHeader>(EntityRelations.SOHeader_SOPayment); }
    }
  }
}
