// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class InvSNDataRow : Entity
  {
    /// <summary>
    /// The constructor is protected because the class is abstract. A derived type calls it with its
    /// DataRowBuilder, and that builder goes to the Entity base unchanged. Nothing here sets a
    /// column value, so every column starts with whatever the base builds from that builder.
    /// </summary>
    protected InvSNDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Each descriptor names the concrete InvSN type, not this abstract row, together with the
    /// column name and the CLR type the value is read and written as. This is the only column built
    /// with true as its last argument; every other column passes false. The properties below find
    /// their values through these shared static instances, so renaming or retyping a column means
    /// changing its descriptor and its property together.
    /// </summary>
    public static readonly EntityColumn InvSNIdEntityColumn = new EntityColumn(typeof(InvSN), "InvSNId", typeof(long), true);
    /// <summary>
    /// The nullable columns (long?, int?, bool?, DateTime?) can hand callers null. The non-nullable
    /// ones (InvSNId, InvStoreQuantityId, ReceivingDetailId, PIVerifyDate, ReceiveDate and
    /// SaleDate) are read as value types that have no null case.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvSN), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(InvSN), "CustomerCode", typeof(long?), false);
    public static readonly EntityColumn CustomerNameEntityColumn = new EntityColumn(typeof(InvSN), "CustomerName", typeof(string), false);
    public static readonly EntityColumn InTransitEntityColumn = new EntityColumn(typeof(InvSN), "InTransit", typeof(bool?), false);
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(InvSN), "InvGroupId", typeof(long?), false);
    public static readonly EntityColumn InvQtyIdEntityColumn = new EntityColumn(typeof(InvSN), "InvQtyId", typeof(int?), false);
    /// <summary>
    /// InvStoreQuantityId is a plain long, unlike the long? group and detail ids around it.
    /// ReceivingDetailId is the only other id column here declared that way.
    /// </summary>
    public static readonly EntityColumn InvStoreQuantityIdEntityColumn = new EntityColumn(typeof(InvSN), "InvStoreQuantityId", typeof(long), false);
    public static readonly EntityColumn IsSoldEntityColumn = new EntityColumn(typeof(InvSN), "IsSold", typeof(bool?), false);
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(InvSN), "ItemNum", typeof(long?), false);
    public static readonly EntityColumn ItemNumberEntityColumn = new EntityColumn(typeof(InvSN), "ItemNumber", typeof(string), false);
    /// <summary>
    /// ModifyDate is DateTime?, so a row can hold no modify date. PIVerifyDate, ReceiveDate and
    /// SaleDate are plain DateTime and always return some date.
    /// </summary>
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvSN), "ModifyDate", typeof(DateTime?), false);
    public static readonly EntityColumn PIVerifyDateEntityColumn = new EntityColumn(typeof(InvSN), "PIVerifyDate", typeof(DateTime), false);
    public static readonly EntityColumn ReceiptDetailIdEntityColumn = new EntityColumn(typeof(InvSN), "ReceiptDetailId", typeof(long?), false);
    /// <summary>
    /// ReceiptDetailIdReturn is a second nullable receipt-detail id beside ReceiptDetailId, so one
    /// row can carry two different receipt-detail ids at once.
    /// </summary>
    public static readonly EntityColumn ReceiptDetailIdReturnEntityColumn = new EntityColumn(typeof(InvSN), "ReceiptDetailIdReturn", typeof(long?), false);
    public static readonly EntityColumn ReceiveDateEntityColumn = new EntityColumn(typeof(InvSN), "ReceiveDate", typeof(DateTime), false);
    /// <summary>
    /// ReceiveDetailId (long?) and ReceivingDetailId (long) are separate columns with different
    /// nullability, and their names differ by only a few letters. Pick them by exact name.
    /// </summary>
    public static readonly EntityColumn ReceiveDetailIdEntityColumn = new EntityColumn(typeof(InvSN), "ReceiveDetailId", typeof(long?), false);
    public static readonly EntityColumn ReceivingDetailIdEntityColumn = new EntityColumn(typeof(InvSN), "ReceivingDetailId", typeof(long), false);
    public static readonly EntityColumn SaleDateEntityColumn = new EntityColumn(typeof(InvSN), "SaleDate", typeof(DateTime), false);
    public static readonly EntityColumn ServiceObjectIdEntityColumn = new EntityColumn(typeof(InvSN), "ServiceObjectId", typeof(int?), false);
    public static readonly EntityColumn SnEntityColumn = new EntityColumn(typeof(InvSN), "Sn", typeof(string), false);
    public static readonly EntityColumn SODetailIdEntityColumn = new EntityColumn(typeof(InvSN), "SODetailId", typeof(long?), false);
    public static readonly EntityColumn TransferDetailIdEntityColumn = new EntityColumn(typeof(InvSN), "TransferDetailId", typeof(long?), false);

    /// <summary>
    /// Every column property follows the same pattern. The getter asks the Entity base for the
    /// value of its descriptor, using a type argument equal to the type declared in that
    /// descriptor. The setter passes the value to SetColumnValue for the same descriptor. Keep the
    /// two types identical: for example, CompanyCode uses long? in both its descriptor and its
    /// getter.
    /// </summary>
    public virtual long InvSNId
    {
      get { return GetColumnValue<long>(InvSNIdEntityColumn); }
      set { SetColumnValue(InvSNIdEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual long? CustomerCode
    {
      get { return GetColumnValue<long?>(CustomerCodeEntityColumn); }
      set { SetColumnValue(CustomerCodeEntityColumn, value); }
    }

    public virtual string CustomerName
    {
      get { return GetColumnValue<string>(CustomerNameEntityColumn); }
      set { SetColumnValue(CustomerNameEntityColumn, value); }
    }

    public virtual bool? InTransit
    {
      get { return GetColumnValue<bool?>(InTransitEntityColumn); }
      set { SetColumnValue(InTransitEntityColumn, value); }
    }

    public virtual long? InvGroupId
    {
      get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public virtual int? InvQtyId
    {
      get { return GetColumnValue<int?>(InvQtyIdEntityColumn); }
      set { SetColumnValue(InvQtyIdEntityColumn, value); }
    }

    /// <summary>
    /// This getter returns long rather than long?, so callers get a number with no null check to
    /// make.
    /// </summary>
    public virtual long InvStoreQuantityId
    {
      get { return GetColumnValue<long>(InvStoreQuantityIdEntityColumn); }
      set { SetColumnValue(InvStoreQuantityIdEntityColumn, value); }
    }

    public virtual bool? IsSold
    {
      get { return GetColumnValue<bool?>(IsSoldEntityColumn); }
      set { SetColumnValue(IsSoldEntityColumn, value); }
    }

    public virtual long? ItemNum
    {
      get { return GetColumnValue<long?>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    public virtual string ItemNumber
    {
      get { return GetColumnValue<string>(ItemNumberEntityColumn); }
      set { SetColumnValue(ItemNumberEntityColumn, value); }
    }

    public virtual DateTime? ModifyDate
    {
      get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    /// <summary>
    /// Like ReceiveDate and SaleDate, this getter is typed DateTime, so code that tests for an
    /// absent date cannot compare it with null.
    /// </summary>
    public virtual DateTime PIVerifyDate
    {
      get { return GetColumnValue<DateTime>(PIVerifyDateEntityColumn); }
      set { SetColumnValue(PIVerifyDateEntityColumn, value); }
    }

    public virtual long? ReceiptDetailId
    {
      get { return GetColumnValue<long?>(ReceiptDetailIdEntityColumn); }
      set { SetColumnValue(ReceiptDetailIdEntityColumn, value); }
    }

    public virtual long? ReceiptDetailIdReturn
    {
      get { return GetColumnValue<long?>(ReceiptDetailIdReturnEntityColumn); }
      set { SetColumnValue(ReceiptDetailIdReturnEntityColumn, value); }
    }

    public virtual DateTime ReceiveDate
    {
      get { return GetColumnValue<DateTime>(ReceiveDateEntityColumn); }
      set { SetColumnValue(ReceiveDateEntityColumn, value); }
    }

    public virtual long? ReceiveDetailId
    {
      get { return GetColumnValue<long?>(ReceiveDetailIdEntityColumn); }
      set { SetColumnValue(ReceiveDetailIdEntityColumn, value); }
    }

    public virtual long ReceivingDetailId
    {
      get { return GetColumnValue<long>(ReceivingDetailIdEntityColumn); }
      set { SetColumnValue(ReceivingDetailIdEntityColumn, value); }
    }

    public virtual DateTime SaleDate
    {
      get { return GetColumnValue<DateTime>(SaleDateEntityColumn); }
      set { SetColumnValue(SaleDateEntityColumn, value); }
    }

    public virtual int? ServiceObjectId
    {
      get { return GetColumnValue<int?>(ServiceObjectIdEntityColumn); }
      set { SetColumnValue(ServiceObjectIdEntityColumn, value); }
    }

    /// <summary>
    /// Sn is a string column like CustomerName and ItemNumber. Its type carries no rule about
    /// format or length.
    /// </summary>
    public virtual string Sn
    {
      get { return GetColumnValue<string>(SnEntityColumn); }
      set { SetColumnValue(SnEntityColumn, value); }
    }

    public virtual long? SODetailId
    {
      get { return GetColumnValue<long?>(SODetailIdEntityColumn); }
      set { SetColumnValue(SODetailIdEntityColumn, value); }
    }

    /// <summary>
    /// This is the last of the column properties. The properties below return related parent rows
    /// instead of column values.
    /// </summary>
    public virtual long? TransferDetailId
    {
      get { return GetColumnValue<long?>(TransferDetailIdEntityColumn); }
      set { SetColumnValue(TransferDetailIdEntityColumn, value); }
    }

    /// <summary>
    /// Each parent property calls GetParent with a named relation from EntityRelations. Customer,
    /// Inventory, both ReceiptDetail properties, ReceivingDetail, SODetail and ServiceObject have
    /// no setter. Only InvStoreQuantity and TransferDetail can be assigned through a property.
    /// </summary>
    public Customer Customer
    {
      get { return GetParent<Customer>(EntityRelations.Customer_InvSN); }
    }

    public InvStoreQuantity InvStoreQuantity
    {
      get { return GetParent<InvStoreQuantity>(EntityRelations.InvStoreQuantity_InvSN); }
      // The setter does not keep the object it is given. It passes the InvStoreQuantity_InvSN
      // relation and the new parent to EntityParents.CopyKeys, along with SetColumnValue as the
      // writer. Key values therefore land in this row's columns through the same path the column
      // setters use, and the getter later finds the parent again by relation.
      set { EntityParents.CopyKeys(EntityRelations.InvStoreQuantity_InvSN, value, SetColumnValue); }
    }

    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_InvSN); }
    }

    public ReceiptDetail ReceiptDetail
    {
      get { return GetParent<ReceiptDetail>(EntityRelations.ReceiptDetail_InvSN); }
    }

    /// <summary>
    /// ReceiptDetail_1 uses a second relation, ReceiptDetail_InvSN_1, to the same parent type. It
    /// and ReceiptDetail can therefore return two different ReceiptDetail rows for one InvSN.
    /// </summary>
    public ReceiptDetail ReceiptDetail_1
    {
      get { return GetParent<ReceiptDetail>(EntityRelations.ReceiptDetail_InvSN_1); }
    }

    public ReceivingDetail ReceivingDetail
    {
      get { return GetParent<ReceivingDetail>(EntityRelations.ReceivingDetail_InvSN); }
    }

    public SODetail SODetail
    {
      get { return GetParent<SODetail>(EntityRelations.SODetail_InvSN); }
    }

    public ServiceObject ServiceObject
    {
      get { return GetParent<ServiceObject>(EntityRelations.ServiceObject_InvSN); }
    }

    public TransferDetail TransferDetail
    {
      get { return GetParent<TransferDetail>(EntityRelations.TransferDetail_InvSN); }
      // This follows the same pattern as InvStoreQuantity: the keys of the given TransferDetail
      // are copied into this row through the TransferDetail_InvSN relation with SetColumnValue.
      set { EntityParents.CopyKeys(EntityRelations.TransferDetail_InvSN, value, SetColumnValue); }
    }

    /// <summary>The entity columns, by name.</summary>
    public static class Columns
    {
      /// <summary>
      /// Columns exposes the same EntityColumn instances, not copies. Each field takes the
      /// reference held by the outer class, and reading an outer static field first runs
      /// InvSNDataRow's static initializer. None of these fields is therefore null when read, and
      /// Columns.InvSNIdEntityColumn is reference-equal to InvSNDataRow.InvSNIdEntityColumn.
      /// </summary>
      public static readonly EntityColumn InvSNIdEntityColumn = InvSNDataRow.InvSNIdEntityColumn;
      public static readonly EntityColumn CompanyCodeEntityColumn = InvSNDataRow.CompanyCodeEntityColumn;
      public static readonly EntityColumn CustomerCodeEntityColumn = InvSNDataRow.CustomerCodeEntityColumn;
      public static readonly EntityColumn CustomerNameEntityColumn = InvSNDataRow.CustomerNameEntityColumn;
      public static readonly EntityColumn InTransitEntityColumn = InvSNDataRow.InTransitEntityColumn;
      public static readonly EntityColumn InvGroupIdEntityColumn = InvSNDataRow.InvGroupIdEntityColumn;
      public static readonly EntityColumn InvQtyIdEntityColumn = InvSNDataRow.InvQtyIdEntityColumn;
      public static readonly EntityColumn InvStoreQuantityIdEntityColumn = InvSNDataRow.InvStoreQuantityIdEntityColumn;
      public static readonly EntityColumn IsSoldEntityColumn = InvSNDataRow.IsSoldEntityColumn;
      public static readonly EntityColumn ItemNumEntityColumn = InvSNDataRow.ItemNumEntityColumn;
      public static readonly EntityColumn ItemNumberEntityColumn = InvSNDataRow.ItemNumberEntityColumn;
      public static readonly EntityColumn ModifyDateEntityColumn = InvSNDataRow.ModifyDateEntityColumn;
      public static readonly EntityColumn PIVerifyDateEntityColumn = InvSNDataRow.PIVerifyDateEntityColumn;
      public static readonly EntityColumn ReceiptDetailIdEntityColumn = InvSNDataRow.ReceiptDetailIdEntityColumn;
      public static readonly EntityColumn ReceiptDetailIdReturnEntityColumn = InvSNDataRow.ReceiptDetailIdReturnEntityColumn;
      public static readonly EntityColumn ReceiveDateEntityColumn = InvSNDataRow.ReceiveDateEntityColumn;
      public static readonly EntityColumn ReceiveDetailIdEntityColumn = InvSNDataRow.ReceiveDetailIdEntityColumn;
      public static readonly EntityColumn ReceivingDetailIdEntityColumn = InvSNDataRow.ReceivingDetailIdEntityColumn;
      public static readonly EntityColumn SaleDateEntityColumn = InvSNDataRow.SaleDateEntityColumn;
      public static readonly EntityColumn ServiceObjectIdEntityColumn = InvSNDataRow.ServiceObjectIdEntityColumn;
      public static readonly EntityColumn SnEntityColumn = InvSNDataRow.SnEntityColumn;
      public static readonly EntityColumn SODetailIdEntityColumn = InvSNDataRow.SODetailIdEntityColumn;
      /// <summary>
      /// This list is written out by hand. A column added to the outer class needs a matching line
      /// here too, or it can only be reached through InvSNDataRow directly.
      /// </summary>
      public static readonly EntityColumn TransferDetailIdEntityColumn = InvSNDataRow.TransferDetailIdEntityColumn;
    }
  }
}
