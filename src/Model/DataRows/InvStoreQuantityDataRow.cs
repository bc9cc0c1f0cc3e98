// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class InvStoreQuantityDataRow : Entity
  {
    /// <summary>
    /// Protected, so only a derived entity type can build one. The builder is passed unchanged to
    /// the Entity base. The class declares no instance fields, so every per-row value it exposes
    /// lives in the base and is reached only through GetColumnValue and SetColumnValue.
    /// </summary>
    protected InvStoreQuantityDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// The column descriptors are static and readonly, so one set is shared by every row and is not
    /// part of an instance's serialized state. Each names the entity type, the column name and the
    /// value's CLR type. Id is the only one built with true as the last argument. Each property
    /// below passes to GetColumnValue the same type its descriptor declares here, so change both
    /// together when a column's type changes.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "Id", typeof(long), true);
    /// <summary>
    /// The descriptors are registered under typeof(InvStoreQuantity) rather than under this
    /// abstract class, so they describe the concrete entity type.
    /// </summary>
    public static readonly EntityColumn AttributeEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "Attribute", typeof(string), false);
    public static readonly EntityColumn BarcodeEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "Barcode", typeof(string), false);
    public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "Category", typeof(string), false);
    /// <summary>
    /// CompanyCode is declared long?, so it can hold no value; compare ItemNum, which is a plain
    /// long.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// Cost, Max, Min, Price and StorePrice are declared decimal and not nullable, so their
    /// properties always return a number; in InvView the same names are declared decimal?.
    /// </summary>
    public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "Cost", typeof(decimal), false);
    /// <summary>
    /// DefectiveQty, DemoQty, InTransitDefective, LastRcvdQty, QtyRec and TotalQty are plain long.
    /// Among the quantity columns, only LocationOHQty and OnOrderQty are long? and so can be empty.
    /// </summary>
    public static readonly EntityColumn DefectiveQtyEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "DefectiveQty", typeof(long), false);
    public static readonly EntityColumn DemoQtyEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "DemoQty", typeof(long), false);
    public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "Department", typeof(string), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "Description", typeof(string), false);
    public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(InvStoreQuantity), "Description2", typeof(string), false);
    public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(InvStoreQuantity), "Description3", typeof(string), false);
    public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(InvStoreQuantity), "Description4", typeof(string), false);
    /// <summary>
    /// Inactive and IsWebOnly are plain bool here but bool? in InvView, so code shared between the
    /// two rows must allow for null on the InvView side.
    /// </summary>
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "Inactive", typeof(bool), false);
    public static readonly EntityColumn InTransitDefectiveEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "InTransitDefective", typeof(long), false);
    /// <summary>
    /// InvGroupId is nullable. It sits alongside the InvGroup relation property near the end, whose
    /// setter writes parent keys into this row's columns.
    /// </summary>
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "InvGroupId", typeof(long?), false);
    public static readonly EntityColumn ItemLoc1EntityColumn = new EntityColumn(typeof(InvStoreQuantity), "ItemLoc1", typeof(string), false);
    public static readonly EntityColumn ItemLoc2EntityColumn = new EntityColumn(typeof(InvStoreQuantity), "ItemLoc2", typeof(string), false);
    public static readonly EntityColumn ItemLoc3EntityColumn = new EntityColumn(typeof(InvStoreQuantity), "ItemLoc3", typeof(string), false);
    public static readonly EntityColumn ItemLoc4EntityColumn = new EntityColumn(typeof(InvStoreQuantity), "ItemLoc4", typeof(string), false);
    public static readonly EntityColumn ItemLoc5EntityColumn = new EntityColumn(typeof(InvStoreQuantity), "ItemLoc5", typeof(string), false);
    public static readonly EntityColumn ItemLoc6EntityColumn = new EntityColumn(typeof(InvStoreQuantity), "ItemLoc6", typeof(string), false);
    /// <summary>
    /// ItemNum is a plain long. InvVend declares a column of the same name and type, while InvView
    /// has no ItemNum column at all.
    /// </summary>
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "ItemNum", typeof(long), false);
    public static readonly EntityColumn IsWebOnlyEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "IsWebOnly", typeof(bool), false);
    public static readonly EntityColumn ItemNum_DescriptionEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "ItemNum_Description", typeof(string), false);
    /// <summary>
    /// LastRcvd and LastSold are non-nullable DateTime, so these properties cannot return null,
    /// whereas InvView declares its matching columns as DateTime?.
    /// </summary>
    public static readonly EntityColumn LastRcvdEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "LastRcvd", typeof(DateTime), false);
    public static readonly EntityColumn LastRcvdQtyEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "LastRcvdQty", typeof(long), false);
    public static readonly EntityColumn LastSoldEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "LastSold", typeof(DateTime), false);
    /// <summary>
    /// LocationId is declared string, unlike the numeric CompanyCode and InvGroupId.
    /// </summary>
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "LocationId", typeof(string), false);
    public static readonly EntityColumn LocationOHQtyEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "LocationOHQty", typeof(long?), false);
    public static readonly EntityColumn MaxEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "Max", typeof(decimal), false);
    public static readonly EntityColumn MinEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "Min", typeof(decimal), false);
    /// <summary>
    /// ModifyDate is a plain DateTime column that no setter in this class touches, so writing any
    /// other column leaves it unchanged.
    /// </summary>
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn OnOrderQtyEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "OnOrderQty", typeof(long?), false);
    public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "Price", typeof(decimal), false);
    public static readonly EntityColumn QtyRecEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "QtyRec", typeof(long), false);
    public static readonly EntityColumn SizeEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "Size", typeof(string), false);
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "StoreName", typeof(string), false);
    public static readonly EntityColumn StorePriceEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "StorePrice", typeof(decimal), false);
    public static readonly EntityColumn TotalQtyEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "TotalQty", typeof(long), false);
    public static readonly EntityColumn VendorAbvNameEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "VendorAbvName", typeof(string), false);
    public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(InvStoreQuantity), "VendorName", typeof(string), false);

    /// <summary>
    /// Every property follows one pattern: the getter reads its column through GetColumnValue with
    /// the declared type, and the setter passes the value to SetColumnValue as given, with no
    /// rounding, range check or cache in this class. All are virtual, so a derived entity can
    /// override either accessor.
    /// </summary>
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

    public virtual string Barcode
    {
      get { return GetColumnValue<string>(BarcodeEntityColumn); }
      set { SetColumnValue(BarcodeEntityColumn, value); }
    }

    public virtual string Category
    {
      get { return GetColumnValue<string>(CategoryEntityColumn); }
      set { SetColumnValue(CategoryEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual decimal Cost
    {
      get { return GetColumnValue<decimal>(CostEntityColumn); }
      set { SetColumnValue(CostEntityColumn, value); }
    }

    public virtual long DefectiveQty
    {
      get { return GetColumnValue<long>(DefectiveQtyEntityColumn); }
      set { SetColumnValue(DefectiveQtyEntityColumn, value); }
    }

    public virtual long DemoQty
    {
      get { return GetColumnValue<long>(DemoQtyEntityColumn); }
      set { SetColumnValue(DemoQtyEntityColumn, value); }
    }

    public virtual string Department
    {
      get { return GetColumnValue<string>(DepartmentEntityColumn); }
      set { SetColumnValue(DepartmentEntityColumn, value); }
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

    public virtual string Description3
    {
      get { return GetColumnValue<string>(Description3EntityColumn); }
      set { SetColumnValue(Description3EntityColumn, value); }
    }

    public virtual string Description4
    {
      get { return GetColumnValue<string>(Description4EntityColumn); }
      set { SetColumnValue(Description4EntityColumn, value); }
    }

    public virtual bool Inactive
    {
      get { return GetColumnValue<bool>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    public virtual long InTransitDefective
    {
      get { return GetColumnValue<long>(InTransitDefectiveEntityColumn); }
      set { SetColumnValue(InTransitDefectiveEntityColumn, value); }
    }

    public virtual long? InvGroupId
    {
      get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public virtual string ItemLoc1
    {
      get { return GetColumnValue<string>(ItemLoc1EntityColumn); }
      set { SetColumnValue(ItemLoc1EntityColumn, value); }
    }

    public virtual string ItemLoc2
    {
      get { return GetColumnValue<string>(ItemLoc2EntityColumn); }
      set { SetColumnValue(ItemLoc2EntityColumn, value); }
    }

    public virtual string ItemLoc3
    {
      get { return GetColumnValue<string>(ItemLoc3EntityColumn); }
      set { SetColumnValue(ItemLoc3EntityColumn, value); }
    }

    public virtual string ItemLoc4
    {
      get { return GetColumnValue<string>(ItemLoc4EntityColumn); }
      set { SetColumnValue(ItemLoc4EntityColumn, value); }
    }

    public virtual string ItemLoc5
    {
      get { return GetColumnValue<string>(ItemLoc5EntityColumn); }
      set { SetColumnValue(ItemLoc5EntityColumn, value); }
    }

    public virtual string ItemLoc6
    {
      get { return GetColumnValue<string>(ItemLoc6EntityColumn); }
      set { SetColumnValue(ItemLoc6EntityColumn, value); }
    }

    public virtual long ItemNum
    {
      get { return GetColumnValue<long>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    public virtual bool IsWebOnly
    {
      get { return GetColumnValue<bool>(IsWebOnlyEntityColumn); }
      set { SetColumnValue(IsWebOnlyEntityColumn, value); }
    }

    /// <summary>
    /// ItemNum_Description is a separate string column with its own descriptor. Nothing here builds
    /// it from ItemNum and Description, so setting either of those leaves it unchanged.
    /// </summary>
    public virtual string ItemNum_Description
    {
      get { return GetColumnValue<string>(ItemNum_DescriptionEntityColumn); }
      set { SetColumnValue(ItemNum_DescriptionEntityColumn, value); }
    }

    public virtual DateTime LastRcvd
    {
      get { return GetColumnValue<DateTime>(LastRcvdEntityColumn); }
      set { SetColumnValue(LastRcvdEntityColumn, value); }
    }

    public virtual long LastRcvdQty
    {
      get { return GetColumnValue<long>(LastRcvdQtyEntityColumn); }
      set { SetColumnValue(LastRcvdQtyEntityColumn, value); }
    }

    public virtual DateTime LastSold
    {
      get { return GetColumnValue<DateTime>(LastSoldEntityColumn); }
      set { SetColumnValue(LastSoldEntityColumn, value); }
    }

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual long? LocationOHQty
    {
      get { return GetColumnValue<long?>(LocationOHQtyEntityColumn); }
      set { SetColumnValue(LocationOHQtyEntityColumn, value); }
    }

    /// <summary>
    /// Max and Min are written independently, and nothing in this class checks that Min does not
    /// exceed Max.
    /// </summary>
    public virtual decimal Max
    {
      get { return GetColumnValue<decimal>(MaxEntityColumn); }
      set { SetColumnValue(MaxEntityColumn, value); }
    }

    public virtual decimal Min
    {
      get { return GetColumnValue<decimal>(MinEntityColumn); }
      set { SetColumnValue(MinEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual long? OnOrderQty
    {
      get { return GetColumnValue<long?>(OnOrderQtyEntityColumn); }
      set { SetColumnValue(OnOrderQtyEntityColumn, value); }
    }

    public virtual decimal Price
    {
      get { return GetColumnValue<decimal>(PriceEntityColumn); }
      set { SetColumnValue(PriceEntityColumn, value); }
    }

    public virtual long QtyRec
    {
      get { return GetColumnValue<long>(QtyRecEntityColumn); }
      set { SetColumnValue(QtyRecEntityColumn, value); }
    }

    public virtual string Size
    {
      get { return GetColumnValue<string>(SizeEntityColumn); }
      set { SetColumnValue(SizeEntityColumn, value); }
    }

    public virtual string StoreName
    {
      get { return GetColumnValue<string>(StoreNameEntityColumn); }
      set { SetColumnValue(StoreNameEntityColumn, value); }
    }

    public virtual decimal StorePrice
    {
      get { return GetColumnValue<decimal>(StorePriceEntityColumn); }
      set { SetColumnValue(StorePriceEntityColumn, value); }
    }

    /// <summary>
    /// TotalQty is stored as its own column. This class does not compute it from DefectiveQty,
    /// DemoQty or the other counts, so setting those leaves TotalQty as it was.
    /// </summary>
    public virtual long TotalQty
    {
      get { return GetColumnValue<long>(TotalQtyEntityColumn); }
      set { SetColumnValue(TotalQtyEntityColumn, value); }
    }

    /// <summary>
    /// VendorAbvName and VendorName are plain strings on this row; the class declares no relation
    /// property to a vendor entity.
    /// </summary>
    public virtual string VendorAbvName
    {
      get { return GetColumnValue<string>(VendorAbvNameEntityColumn); }
      set { SetColumnValue(VendorAbvNameEntityColumn, value); }
    }

    public virtual string VendorName
    {
      get { return GetColumnValue<string>(VendorNameEntityColumn); }
      set { SetColumnValue(VendorNameEntityColumn, value); }
    }

    /// <summary>
    /// Read-only: the parent is looked up through GetParent on the CompanyLocation_InvStoreQuantity
    /// relation on every read, and nothing is stored in this class. With no setter, callers cannot
    /// assign a location object through this property.
    /// </summary>
    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_InvStoreQuantity); }
    }

    /// <summary>
    /// Reading resolves the parent through GetParent on the InvGroup_InvStoreQuantity relation.
    /// Writing does not keep the object: EntityParents.CopyKeys copies the given parent's key
    /// values into this row's own columns through SetColumnValue, so the assignment takes effect as
    /// column writes on this row.
    /// </summary>
    public InvGroup InvGroup
    {
      get { return GetParent<InvGroup>(EntityRelations.InvGroup_InvStoreQuantity); }
      set { EntityParents.CopyKeys(EntityRelations.InvGroup_InvStoreQuantity, value, SetColumnValue); }
    }

    /// <summary>
    /// The child list comes from GetChildren on the InvStoreQuantity_InvQtyAudit relation each time
    /// it is read. There is no setter, so the list itself cannot be replaced through this property.
    /// </summary>
    public RelatedEntityList<InvQtyAudit> InvQtyAudits
    {
      get { return GetChildren<InvQtyAudit>(EntityRelations.InvStoreQuantity_InvQtyAudit); }
    }

    /// <summary>
    /// This has the same shape as InvGroup: the getter resolves through GetParent on
    /// Inventory_InvStoreQuantity, and the setter copies the assigned parent's keys into this row's
    /// columns with EntityParents.CopyKeys rather than storing the object.
    /// </summary>
    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_InvStoreQuantity); }
      set { EntityParents.CopyKeys(EntityRelations.Inventory_InvStoreQuantity, value, SetColumnValue); }
    }
  }
}
