// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ReceiptGiftCardDataRow : Entity
  {
    /// <summary>
    /// Protected, so only a derived class can construct a row. The DataRowBuilder is handed
    /// straight to the Entity base, and this class keeps no instance state of its own beyond what
    /// the base holds.
    /// </summary>
    protected ReceiptGiftCardDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Each column is registered against the ReceiptGiftCard type rather than this abstract class,
    /// with the name and CLR type it stores. The final flag is true here and false for every other
    /// column in this class.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptGiftCard), "Id", typeof(int), true);
    public static readonly EntityColumn AuthorizationCodeEntityColumn = new EntityColumn(typeof(ReceiptGiftCard), "AuthorizationCode", typeof(string), false);
    public static readonly EntityColumn BalanceEntityColumn = new EntityColumn(typeof(ReceiptGiftCard), "Balance", typeof(decimal), false);
    /// <summary>
    /// CompanyCode is the only nullable column here, so reading it can yield null, where the other
    /// value-type columns always yield a value.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReceiptGiftCard), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ReceiptGiftCard), "LocationId", typeof(string), false);
    public static readonly EntityColumn MaskedCardNumEntityColumn = new EntityColumn(typeof(ReceiptGiftCard), "MaskedCardNum", typeof(string), false);
    public static readonly EntityColumn ReceiptDetailIdEntityColumn = new EntityColumn(typeof(ReceiptGiftCard), "ReceiptDetailId", typeof(long), false);
    public static readonly EntityColumn TenderIdEntityColumn = new EntityColumn(typeof(ReceiptGiftCard), "TenderId", typeof(long), false);
    public static readonly EntityColumn TransTimeEntityColumn = new EntityColumn(typeof(ReceiptGiftCard), "TransTime", typeof(DateTime), false);

    /// <summary>
    /// Every property reads and writes through its static column object, so the type argument to
    /// GetColumnValue must match the typeof given in that column's declaration; changing one
    /// without the other puts them out of step. The properties are virtual so a derived class can
    /// override them.
    /// </summary>
    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string AuthorizationCode
    {
      get { return GetColumnValue<string>(AuthorizationCodeEntityColumn); }
      set { SetColumnValue(AuthorizationCodeEntityColumn, value); }
    }

    public virtual decimal Balance
    {
      get { return GetColumnValue<decimal>(BalanceEntityColumn); }
      set { SetColumnValue(BalanceEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual string MaskedCardNum
    {
      get { return GetColumnValue<string>(MaskedCardNumEntityColumn); }
      set { SetColumnValue(MaskedCardNumEntityColumn, value); }
    }

    public virtual long ReceiptDetailId
    {
      get { return GetColumnValue<long>(ReceiptDetailIdEntityColumn); }
      set { SetColumnValue(ReceiptDetailIdEntityColumn, value); }
    }

    public virtual long TenderId
    {
      get { return GetColumnValue<long>(TenderIdEntityColumn); }
      set { SetColumnValue(TenderIdEntityColumn, value); }
    }

    public virtual DateTime TransTime
    {
      get { return GetColumnValue<DateTime>(TransTimeEntityColumn); }
      set { SetColumnValue(TransTimeEntityColumn, value); }
    }
  }
}
