// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class GiftCardTenderDataRow : Entity
  {
    /// <summary>
    /// The constructor is protected because the class is abstract. The DataRowBuilder is passed
    /// through to Entity.
    /// </summary>
    protected GiftCardTenderDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(GiftCardTender), "Id", typeof(int), true);
    /// <summary>
    /// Amount is nullable here but a plain decimal in GiftCardHeader. Code that moves values
    /// between them must decide what a null amount becomes, for example 0m via GetValueOrDefault().
    /// </summary>
    public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(GiftCardTender), "Amount", typeof(decimal?), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(GiftCardTender), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// EmployeeId is a non-nullable long, so every tender holds an employee value, while
    /// CompanyCode above may be null.
    /// </summary>
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(GiftCardTender), "EmployeeId", typeof(long), false);
    /// <summary>
    /// GCHeaderId and GiftCardHeaderId are separate columns with different nullability. Each setter
    /// writes only its own column, so setting one leaves the other unchanged.
    /// </summary>
    public static readonly EntityColumn GCHeaderIdEntityColumn = new EntityColumn(typeof(GiftCardTender), "GCHeaderId", typeof(int?), false);
    public static readonly EntityColumn GiftCardHeaderIdEntityColumn = new EntityColumn(typeof(GiftCardTender), "GiftCardHeaderId", typeof(int), false);
    /// <summary>
    /// TenderId is int? here but long in GiftCardChargeDataRow. Moving a value across needs an
    /// explicit conversion in one direction and a null check in the other.
    /// </summary>
    public static readonly EntityColumn TenderIdEntityColumn = new EntityColumn(typeof(GiftCardTender), "TenderId", typeof(int?), false);
    /// <summary>
    /// TenderType is free text, with no allowed values checked in this class.
    /// </summary>
    public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(GiftCardTender), "TenderType", typeof(string), false);
    /// <summary>
    /// TimeStamp is a non-nullable DateTime, and only the setter writes it.
    /// </summary>
    public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(GiftCardTender), "TimeStamp", typeof(DateTime), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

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

    public virtual long EmployeeId
    {
      get { return GetColumnValue<long>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public virtual int? GCHeaderId
    {
      get { return GetColumnValue<int?>(GCHeaderIdEntityColumn); }
      set { SetColumnValue(GCHeaderIdEntityColumn, value); }
    }

    public virtual int GiftCardHeaderId
    {
      get { return GetColumnValue<int>(GiftCardHeaderIdEntityColumn); }
      set { SetColumnValue(GiftCardHeaderIdEntityColumn, value); }
    }

    public virtual int? TenderId
    {
      get { return GetColumnValue<int?>(TenderIdEntityColumn); }
      set { SetColumnValue(TenderIdEntityColumn, value); }
    }

    public virtual string TenderType
    {
      get { return GetColumnValue<string>(TenderTypeEntityColumn); }
      set { SetColumnValue(TenderTypeEntityColumn, value); }
    }

    public virtual DateTime TimeStamp
    {
      get { return GetColumnValue<DateTime>(TimeStampEntityColumn); }
      set { SetColumnValue(TimeStampEntityColumn, value); }
    }

    /// <summary>
    /// This is a read-only parent lookup through the GiftCardHeader_GiftCardTender relation.
    /// GetParent runs on every read.
    /// </summary>
    public GiftCardHeader GiftCardHeader
    {
      get { return GetParent<GiftCardHeader>(EntityRelations.GiftCardHeader_GiftCardTender); }
    }

    /// <summary>
    /// The ReceiptCharge children come from GetChildren on each read. There is no setter, so the
    /// list is not replaced from this class.
    /// </summary>
    public RelatedEntityList<ReceiptCharge> ReceiptCharges
    {
      get { return GetChildren<ReceiptCharge>(EntityRelations.GiftCardTender_ReceiptCharge); }
    }
  }
}
