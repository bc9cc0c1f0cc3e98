// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ReceivingDetailDataRow : Entity
  {
    /// <summary>
    /// The protected constructor passes the row builder unchanged to Entity, so only derived
    /// classes create detail rows.
    /// </summary>
    protected ReceivingDetailDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// The columns are declared against ReceivingDetail and shared by every row as static objects.
    /// Within this class, Id is the only column that passes true as the last argument.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceivingDetail), "Id", typeof(long), true);
    public static readonly EntityColumn AttributeEntityColumn = new EntityColumn(typeof(ReceivingDetail), "Attribute", typeof(string), false);
    public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(ReceivingDetail), "Cost", typeof(decimal?), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(ReceivingDetail), "Description", typeof(string), false);
    public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(ReceivingDetail), "Description2", typeof(string), false);
    /// <summary>
    /// ExtCost is a nullable decimal and ExtCost_calc a non-nullable one. They are separate
    /// columns, and nothing in this class computes either from Cost or Quantity.
    /// </summary>
    public static readonly EntityColumn ExtCostEntityColumn = new EntityColumn(typeof(ReceivingDetail), "ExtCost", typeof(decimal?), false);
    public static readonly EntityColumn ExtCost_calcEntityColumn = new EntityColumn(typeof(ReceivingDetail), "ExtCost_calc", typeof(decimal), false);
    public static readonly EntityColumn FreightEntityColumn = new EntityColumn(typeof(ReceivingDetail), "Freight", typeof(decimal?), false);
    /// <summary>
    /// InvGroupId is long? here, while ReceiptTender declares a non-nullable long with the same
    /// column name.
    /// </summary>
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(ReceivingDetail), "InvGroupId", typeof(long?), false);
    /// <summary>
    /// IsReversed is a non-nullable bool, just like the IsReversed column on ReceivingHeader. The
    /// two are separate columns and no code here keeps them in step.
    /// </summary>
    public static readonly EntityColumn IsReversedEntityColumn = new EntityColumn(typeof(ReceivingDetail), "IsReversed", typeof(bool), false);
    /// <summary>
    /// ItemNum is a long? and ItemNumber is a string. Each is stored on its own column, and setting
    /// one leaves the other unchanged.
    /// </summary>
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(ReceivingDetail), "ItemNum", typeof(long?), false);
    public static readonly EntityColumn ItemNumberEntityColumn = new EntityColumn(typeof(ReceivingDetail), "ItemNumber", typeof(string), false);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ReceivingDetail), "LocationId", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ReceivingDetail), "ModifyDate", typeof(DateTime?), false);
    /// <summary>
    /// OldLastCost is a plain decimal, while Cost is nullable.
    /// </summary>
    public static readonly EntityColumn OldLastCostEntityColumn = new EntityColumn(typeof(ReceivingDetail), "OldLastCost", typeof(decimal), false);
    /// <summary>
    /// printLabel and printPickTicket start with a lowercase letter in both the column name string
    /// and the property name. Name strings must match exactly, so a case change has to be made
    /// everywhere that name is used.
    /// </summary>
    public static readonly EntityColumn printLabelEntityColumn = new EntityColumn(typeof(ReceivingDetail), "printLabel", typeof(bool), false);
    public static readonly EntityColumn printPickTicketEntityColumn = new EntityColumn(typeof(ReceivingDetail), "printPickTicket", typeof(bool), false);
    public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(ReceivingDetail), "Quantity", typeof(decimal?), false);
    public static readonly EntityColumn ReceiveDateTimeEntityColumn = new EntityColumn(typeof(ReceivingDetail), "ReceiveDateTime", typeof(DateTime?), false);
    /// <summary>
    /// ReceivingNum is a non-nullable long, like the ReceivingNum column on ReceivingHeader.
    /// </summary>
    public static readonly EntityColumn ReceivingNumEntityColumn = new EntityColumn(typeof(ReceivingDetail), "ReceivingNum", typeof(long), false);
    public static readonly EntityColumn SizeEntityColumn = new EntityColumn(typeof(ReceivingDetail), "Size", typeof(string), false);
    public static readonly EntityColumn VendorItemNumberEntityColumn = new EntityColumn(typeof(ReceivingDetail), "VendorItemNumber", typeof(string), false);

    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string Attribute
    {
      get { return GetColumnValue<string>(AttributeEntityColumn); }
      set { SetColumnValue(AttributeEntityColumn, value); }
    }

    public virtual decimal? Cost
    {
      get { return GetColumnValue<decimal?>(CostEntityColumn); }
      set { SetColumnValue(CostEntityColumn, value); }
    }

    public virtual string Description
    {
      get { return GetColumnValue<string>(DescriptionEntityColumn); }
      set { SetColumnValue(DescriptionEntityColumn, value); }
    }

    public virtual string Description2
    {
      get { return GetColumnValue<string>(Description2EntityColumn); }
      set { SetColumnValue(Description2EntityColumn, value); }
    }

    public virtual decimal? ExtCost
    {
      get { return GetColumnValue<decimal?>(ExtCostEntityColumn); }
      set { SetColumnValue(ExtCostEntityColumn, value); }
    }

    /// <summary>
    /// ExtCost_calc has an ordinary setter, so a caller's write is stored as given.
    /// </summary>
    public virtual decimal ExtCost_calc
    {
      get { return GetColumnValue<decimal>(ExtCost_calcEntityColumn); }
      set { SetColumnValue(ExtCost_calcEntityColumn, value); }
    }

    public virtual decimal? Freight
    {
      get { return GetColumnValue<decimal?>(FreightEntityColumn); }
      set { SetColumnValue(FreightEntityColumn, value); }
    }

    public virtual long? InvGroupId
    {
      get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public virtual bool IsReversed
    {
      get { return GetColumnValue<bool>(IsReversedEntityColumn); }
      set { SetColumnValue(IsReversedEntityColumn, value); }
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

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual DateTime? ModifyDate
    {
      get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual decimal OldLastCost
    {
      get { return GetColumnValue<decimal>(OldLastCostEntityColumn); }
      set { SetColumnValue(OldLastCostEntityColumn, value); }
    }

    /// <summary>
    /// Callers bind by this exact lowercase property name.
    /// </summary>
    public virtual bool printLabel
    {
      get { return GetColumnValue<bool>(printLabelEntityColumn); }
      set { SetColumnValue(printLabelEntityColumn, value); }
    }

    public virtual bool printPickTicket
    {
      get { return GetColumnValue<bool>(printPickTicketEntityColumn); }
      set { SetColumnValue(printPickTicketEntityColumn, value); }
    }

    /// <summary>
    /// Quantity is nullable, so reading it can give null even though IsReversed and the print flags
    /// never do.
    /// </summary>
    public virtual decimal? Quantity
    {
      get { return GetColumnValue<decimal?>(QuantityEntityColumn); }
      set { SetColumnValue(QuantityEntityColumn, value); }
    }

    public virtual DateTime? ReceiveDateTime
    {
      get { return GetColumnValue<DateTime?>(ReceiveDateTimeEntityColumn); }
      set { SetColumnValue(ReceiveDateTimeEntityColumn, value); }
    }

    public virtual long ReceivingNum
    {
      get { return GetColumnValue<long>(ReceivingNumEntityColumn); }
      set { SetColumnValue(ReceivingNumEntityColumn, value); }
    }

    public virtual string Size
    {
      get { return GetColumnValue<string>(SizeEntityColumn); }
      set { SetColumnValue(SizeEntityColumn, value); }
    }

    public virtual string VendorItemNumber
    {
      get { return GetColumnValue<string>(VendorItemNumberEntityColumn); }
      set { SetColumnValue(VendorItemNumberEntityColumn, value); }
    }

    /// <summary>
    /// InvGroup is found through the InvGroup_ReceivingDetail relation each time it is read, and it
    /// has no setter.
    /// </summary>
    public InvGroup InvGroup
    {
      get { return GetParent<InvGroup>(EntityRelations.InvGroup_ReceivingDetail); }
    }

    /// <summary>
    /// No column here is named after Inventory. Which value links the two is defined by the
    /// Inventory_ReceivingDetail relation in EntityRelations.
    /// </summary>
    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_ReceivingDetail); }
    }

    /// <summary>
    /// This parent lookup uses the same relation object as ReceivingHeader.ReceivingDetails, so the
    /// two properties are the two ends of one link.
    /// </summary>
    public ReceivingHeader ReceivingHeader
    {
      get { return GetParent<ReceivingHeader>(EntityRelations.ReceivingHeader_ReceivingDetail); }
    }
  }
}
