// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class EpsSignatureDataRow : Entity
  {
    /// <summary>
    /// The builder is passed straight to the Entity base. The class adds no construction logic of
    /// its own.
    /// </summary>
    protected EpsSignatureDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Except for Signature, every column here uses a non-nullable value type, so those properties
    /// always return a value. Signature is a byte[] reference and can be null.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EpsSignature), "Id", typeof(int), true);
    /// <summary>
    /// AccountAuditId is a plain int with no parent property declared in this class.
    /// </summary>
    public static readonly EntityColumn AccountAuditIdEntityColumn = new EntityColumn(typeof(EpsSignature), "AccountAuditId", typeof(int), false);
    /// <summary>
    /// CompanyCode, InvGroupId and ReceiptChargeId are non-nullable longs. Each has a matching
    /// parent property below that is resolved through its own relation.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(EpsSignature), "CompanyCode", typeof(long), false);
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(EpsSignature), "InvGroupId", typeof(long), false);
    public static readonly EntityColumn ReceiptChargeIdEntityColumn = new EntityColumn(typeof(EpsSignature), "ReceiptChargeId", typeof(long), false);
    /// <summary>
    /// The signature is stored as raw bytes. Nothing in this class checks its length or format.
    /// </summary>
    public static readonly EntityColumn SignatureEntityColumn = new EntityColumn(typeof(EpsSignature), "Signature", typeof(byte[]), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual int AccountAuditId
    {
      get { return GetColumnValue<int>(AccountAuditIdEntityColumn); }
      set { SetColumnValue(AccountAuditIdEntityColumn, value); }
    }

    public virtual long CompanyCode
    {
      get { return GetColumnValue<long>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual long InvGroupId
    {
      get { return GetColumnValue<long>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public virtual long ReceiptChargeId
    {
      get { return GetColumnValue<long>(ReceiptChargeIdEntityColumn); }
      set { SetColumnValue(ReceiptChargeIdEntityColumn, value); }
    }

    /// <summary>
    /// The getter returns the array read from the column. To change the stored value, a caller sets
    /// a whole array through the setter.
    /// </summary>
    public virtual byte[] Signature
    {
      get { return GetColumnValue<byte[]>(SignatureEntityColumn); }
      set { SetColumnValue(SignatureEntityColumn, value); }
    }

    /// <summary>
    /// Each parent comes from GetParent with its own parent-first relation name, so the three
    /// lookups are independent of one another.
    /// </summary>
    public CompanyInfo CompanyInfo
    {
      get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_EpsSignature); }
    }

    /// <summary>
    /// InvGroup is resolved through InvGroup_EpsSignature. The InvGroupId column above is declared
    /// as long.
    /// </summary>
    public InvGroup InvGroup
    {
      get { return GetParent<InvGroup>(EntityRelations.InvGroup_EpsSignature); }
    }

    /// <summary>
    /// ReceiptCharge is resolved through ReceiptCharge_EpsSignature, separately from the other two
    /// parents.
    /// </summary>
    public ReceiptCharge ReceiptCharge
    {
      get { return GetParent<ReceiptCharge>(EntityRelations.ReceiptCharge_EpsSignature); }
    }
  }
}
