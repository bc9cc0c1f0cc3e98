// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class GiftCardHeaderDataRow : Entity
  {
    /// <summary>
    /// The constructor is protected because the class is abstract. Its DataRowBuilder goes straight
    /// to Entity.
    /// </summary>
    protected GiftCardHeaderDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is an int. GiftCardTender has two columns of that type, int GiftCardHeaderId and int?
    /// GCHeaderId.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(GiftCardHeader), "Id", typeof(int), true);
    /// <summary>
    /// Amount is a non-nullable decimal here, while GiftCardTender.Amount is decimal?. In C#,
    /// adding the two with a null tender amount gives null: 20m + (decimal?)null is null. Using
    /// GetValueOrDefault() gives 20m instead.
    /// </summary>
    public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(GiftCardHeader), "Amount", typeof(decimal), false);
    public static readonly EntityColumn AuthorizationCodeEntityColumn = new EntityColumn(typeof(GiftCardHeader), "AuthorizationCode", typeof(string), false);
    public static readonly EntityColumn CardNumberEntityColumn = new EntityColumn(typeof(GiftCardHeader), "CardNumber", typeof(string), false);
    /// <summary>
    /// This nullable key may be empty. The InvGroup property below reads the parent through a
    /// relation rather than through this value.
    /// </summary>
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(GiftCardHeader), "InvGroupId", typeof(long?), false);
    /// <summary>
    /// SaleDate is nullable, unlike the non-nullable ModifyDate and TimeStamp columns of other rows
    /// here. A header can therefore be stored with no sale date.
    /// </summary>
    public static readonly EntityColumn SaleDateEntityColumn = new EntityColumn(typeof(GiftCardHeader), "SaleDate", typeof(DateTime?), false);
    /// <summary>
    /// TransType is free text. No allowed values are enforced in this class.
    /// </summary>
    public static readonly EntityColumn TransTypeEntityColumn = new EntityColumn(typeof(GiftCardHeader), "TransType", typeof(string), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual decimal Amount
    {
      get { return GetColumnValue<decimal>(AmountEntityColumn); }
      set { SetColumnValue(AmountEntityColumn, value); }
    }

    public virtual string AuthorizationCode
    {
      get { return GetColumnValue<string>(AuthorizationCodeEntityColumn); }
      set { SetColumnValue(AuthorizationCodeEntityColumn, value); }
    }

    public virtual string CardNumber
    {
      get { return GetColumnValue<string>(CardNumberEntityColumn); }
      set { SetColumnValue(CardNumberEntityColumn, value); }
    }

    public virtual long? InvGroupId
    {
      get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public virtual DateTime? SaleDate
    {
      get { return GetColumnValue<DateTime?>(SaleDateEntityColumn); }
      set { SetColumnValue(SaleDateEntityColumn, value); }
    }

    public virtual string TransType
    {
      get { return GetColumnValue<string>(TransTypeEntityColumn); }
      set { SetColumnValue(TransTypeEntityColumn, value); }
    }

    /// <summary>
    /// This is a read-only parent lookup through the InvGroup_GiftCardHeader relation. GetParent is
    /// called on every read.
    /// </summary>
    public InvGroup InvGroup
    {
      get { return GetParent<InvGroup>(EntityRelations.InvGroup_GiftCardHeader); }
    }
  }
}
