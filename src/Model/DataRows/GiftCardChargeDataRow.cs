// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class GiftCardChargeDataRow : Entity
  {
    /// <summary>
    /// The constructor is protected because the class is abstract. The DataRowBuilder is passed to
    /// Entity as is.
    /// </summary>
    protected GiftCardChargeDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(GiftCardCharge), "Id", typeof(int), true);
    /// <summary>
    /// ApprovalCode and MaskedCardNumber are plain strings. This class applies no format or
    /// masking; it stores what the caller assigns.
    /// </summary>
    public static readonly EntityColumn ApprovalCodeEntityColumn = new EntityColumn(typeof(GiftCardCharge), "ApprovalCode", typeof(string), false);
    public static readonly EntityColumn MaskedCardNumberEntityColumn = new EntityColumn(typeof(GiftCardCharge), "MaskedCardNumber", typeof(string), false);
    /// <summary>
    /// TenderId is long here but int? in GiftCardTenderDataRow. Copying this value there needs an
    /// explicit cast. A checked cast throws OverflowException above 2147483647, while an unchecked
    /// cast wraps around.
    /// </summary>
    public static readonly EntityColumn TenderIdEntityColumn = new EntityColumn(typeof(GiftCardCharge), "TenderId", typeof(long), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string ApprovalCode
    {
      get { return GetColumnValue<string>(ApprovalCodeEntityColumn); }
      set { SetColumnValue(ApprovalCodeEntityColumn, value); }
    }

    public virtual string MaskedCardNumber
    {
      get { return GetColumnValue<string>(MaskedCardNumberEntityColumn); }
      set { SetColumnValue(MaskedCardNumberEntityColumn, value); }
    }

    /// <summary>
    /// The class declares no navigation property, so any tender row linked by this key must be
    /// fetched by the caller.
    /// </summary>
    public virtual long TenderId
    {
      get { return GetColumnValue<long>(TenderIdEntityColumn); }
      set { SetColumnValue(TenderIdEntityColumn, value); }
    }
  }
}
