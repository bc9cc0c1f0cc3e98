// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class InvWebFieldDataRow : Entity
  {
    /// <summary>
    /// Protected and reachable only from subclasses, since the class is abstract; it hands the
    /// DataRowBuilder from System.Data straight to Entity, which builds the row storage that every
    /// GetColumnValue and SetColumnValue call below reads and writes.
    /// </summary>
    protected InvWebFieldDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// The column descriptors are static readonly, so each is created once per type and shared by
    /// every row, and each property passes its own descriptor so the base class knows which column
    /// to touch. Id is the only one here with true as its last argument, and its long type matches
    /// the InvWebFieldId columns of InvWebMapping, InvWebPriceLevel and Inventory.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvWebField), "Id", typeof(long), true);
    /// <summary>
    /// Each descriptor pairs a column name string with a CLR type, and the getter's type argument
    /// must agree with it. For example, Api2CartProdIds is read as string because it is declared
    /// typeof(string). The value is kept as one string, and nothing here splits or checks its
    /// content.
    /// </summary>
    public static readonly EntityColumn Api2CartProdIdsEntityColumn = new EntityColumn(typeof(InvWebField), "Api2CartProdIds", typeof(string), false);
    /// <summary>
    /// CompanyCode is long? here and in the mapping, price level and Inventory rows, so values
    /// compare across them without conversion, and a row may carry no company at all.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvWebField), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// The three image hash columns are independent strings, and nothing here keeps them in step,
    /// so writing one size's hash leaves the other two as they were.
    /// </summary>
    public static readonly EntityColumn ImageIconHashEntityColumn = new EntityColumn(typeof(InvWebField), "ImageIconHash", typeof(string), false);
    public static readonly EntityColumn ImageLargeHashEntityColumn = new EntityColumn(typeof(InvWebField), "ImageLargeHash", typeof(string), false);
    public static readonly EntityColumn ImageMediumHashEntityColumn = new EntityColumn(typeof(InvWebField), "ImageMediumHash", typeof(string), false);
    /// <summary>
    /// The bool? flags such as Inactive, IsDropShip and IsFeatured have three states (true, false
    /// and null), so readers must treat null as its own case.
    /// </summary>
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(InvWebField), "Inactive", typeof(bool?), false);
    public static readonly EntityColumn IsDropShipEntityColumn = new EntityColumn(typeof(InvWebField), "IsDropShip", typeof(bool?), false);
    public static readonly EntityColumn IsFeaturedEntityColumn = new EntityColumn(typeof(InvWebField), "IsFeatured", typeof(bool?), false);
    /// <summary>
    /// Every ...Changed column is a plain bool, unlike the bool? or string value beside it, so the
    /// flag always reads true or false even when its value column holds null.
    /// </summary>
    public static readonly EntityColumn IsFeaturedChangedEntityColumn = new EntityColumn(typeof(InvWebField), "IsFeaturedChanged", typeof(bool), false);
    public static readonly EntityColumn IsPublishedEntityColumn = new EntityColumn(typeof(InvWebField), "IsPublished", typeof(bool?), false);
    public static readonly EntityColumn IsPublishedChangedEntityColumn = new EntityColumn(typeof(InvWebField), "IsPublishedChanged", typeof(bool), false);
    public static readonly EntityColumn IsShipSeparatelyEntityColumn = new EntityColumn(typeof(InvWebField), "IsShipSeparately", typeof(bool?), false);
    /// <summary>
    /// Pairs with IsShipSeparately although the two names are spelled differently, so a text search
    /// for one will not find the other.
    /// </summary>
    public static readonly EntityColumn IsShipSeperatelyChangedEntityColumn = new EntityColumn(typeof(InvWebField), "IsShipSeperatelyChanged", typeof(bool), false);
    /// <summary>
    /// ItemNum is long? here while Inventory.ItemNum is a non-null long, so moving a value into an
    /// Inventory row needs .Value or a default; .Value on a null throws InvalidOperationException.
    /// </summary>
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(InvWebField), "ItemNum", typeof(long?), false);
    public static readonly EntityColumn ManufacturerChangedEntityColumn = new EntityColumn(typeof(InvWebField), "ManufacturerChanged", typeof(bool), false);
    public static readonly EntityColumn ManufacturerIdEntityColumn = new EntityColumn(typeof(InvWebField), "ManufacturerId", typeof(string), false);
    /// <summary>
    /// ModifyDate is a non-null DateTime here but DateTime? on Inventory, and no setter in this
    /// class stamps it when another column changes.
    /// </summary>
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvWebField), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn RequiresRegistrationEntityColumn = new EntityColumn(typeof(InvWebField), "RequiresRegistration", typeof(bool?), false);
    public static readonly EntityColumn RequiresRegistrationChangedEntityColumn = new EntityColumn(typeof(InvWebField), "RequiresRegistrationChanged", typeof(bool), false);
    public static readonly EntityColumn SummaryEntityColumn = new EntityColumn(typeof(InvWebField), "Summary", typeof(string), false);
    public static readonly EntityColumn SummaryChangedEntityColumn = new EntityColumn(typeof(InvWebField), "SummaryChanged", typeof(bool), false);
    /// <summary>
    /// TempQty is decimal here and decimal? on Inventory, so the same-named quantity differs in
    /// nullability between the two rows.
    /// </summary>
    public static readonly EntityColumn TempQtyEntityColumn = new EntityColumn(typeof(InvWebField), "TempQty", typeof(decimal), false);
    public static readonly EntityColumn VariantChangedEntityColumn = new EntityColumn(typeof(InvWebField), "VariantChanged", typeof(bool), false);
    public static readonly EntityColumn VariantIdEntityColumn = new EntityColumn(typeof(InvWebField), "VariantId", typeof(string), false);
    public static readonly EntityColumn WebCategoryIdEntityColumn = new EntityColumn(typeof(InvWebField), "WebCategoryId", typeof(string), false);
    public static readonly EntityColumn WebCategoryIdChangedEntityColumn = new EntityColumn(typeof(InvWebField), "WebCategoryIdChanged", typeof(bool), false);
    public static readonly EntityColumn WebColorEntityColumn = new EntityColumn(typeof(InvWebField), "WebColor", typeof(string), false);
    public static readonly EntityColumn WebColorChangedEntityColumn = new EntityColumn(typeof(InvWebField), "WebColorChanged", typeof(bool), false);
    public static readonly EntityColumn WebDepartmentIdEntityColumn = new EntityColumn(typeof(InvWebField), "WebDepartmentId", typeof(string), false);
    public static readonly EntityColumn WebDepartmentIdChangedEntityColumn = new EntityColumn(typeof(InvWebField), "WebDepartmentIdChanged", typeof(bool), false);
    public static readonly EntityColumn WebDescriptionEntityColumn = new EntityColumn(typeof(InvWebField), "WebDescription", typeof(string), false);
    public static readonly EntityColumn WebDescriptionChangedEntityColumn = new EntityColumn(typeof(InvWebField), "WebDescriptionChanged", typeof(bool), false);
    public static readonly EntityColumn WebGUIDEntityColumn = new EntityColumn(typeof(InvWebField), "WebGUID", typeof(string), false);
    /// <summary>
    /// WebId is a string here, a long? on InvWebMapping and an int? on InvWebPriceLevel, so
    /// matching one against another needs parsing or conversion, such as the text "42" against the
    /// number 42.
    /// </summary>
    public static readonly EntityColumn WebIdEntityColumn = new EntityColumn(typeof(InvWebField), "WebId", typeof(string), false);
    public static readonly EntityColumn WebIsTaxableEntityColumn = new EntityColumn(typeof(InvWebField), "WebIsTaxable", typeof(bool?), false);
    public static readonly EntityColumn WebNameEntityColumn = new EntityColumn(typeof(InvWebField), "WebName", typeof(string), false);
    public static readonly EntityColumn WebNameChangedEntityColumn = new EntityColumn(typeof(InvWebField), "WebNameChanged", typeof(bool), false);
    /// <summary>
    /// WebPrice is decimal? and has its own WebPriceChanged partner; per-level prices live in
    /// InvWebPriceLevel rows, each with its own PriceChanged flag.
    /// </summary>
    public static readonly EntityColumn WebPriceEntityColumn = new EntityColumn(typeof(InvWebField), "WebPrice", typeof(decimal?), false);
    public static readonly EntityColumn WebPriceChangedEntityColumn = new EntityColumn(typeof(InvWebField), "WebPriceChanged", typeof(bool), false);
    /// <summary>
    /// The three quantity columns use different types: WebQty is decimal, while WebQtyOld and
    /// WebQtyOnOrder are long?. Copying WebQty into WebQtyOld needs an explicit cast, which in C#
    /// truncates toward zero, so 3.75 becomes 3 and -1.5 becomes -1.
    /// </summary>
    public static readonly EntityColumn WebQtyEntityColumn = new EntityColumn(typeof(InvWebField), "WebQty", typeof(decimal), false);
    public static readonly EntityColumn WebQtyOldEntityColumn = new EntityColumn(typeof(InvWebField), "WebQtyOld", typeof(long?), false);
    public static readonly EntityColumn WebQtyOnOrderEntityColumn = new EntityColumn(typeof(InvWebField), "WebQtyOnOrder", typeof(long?), false);
    public static readonly EntityColumn WebSizeEntityColumn = new EntityColumn(typeof(InvWebField), "WebSize", typeof(string), false);
    public static readonly EntityColumn WebSizeChangedEntityColumn = new EntityColumn(typeof(InvWebField), "WebSizeChanged", typeof(bool), false);
    public static readonly EntityColumn WebSkuEntityColumn = new EntityColumn(typeof(InvWebField), "WebSku", typeof(string), false);
    public static readonly EntityColumn WebSkuChangedEntityColumn = new EntityColumn(typeof(InvWebField), "WebSkuChanged", typeof(bool), false);

    /// <summary>
    /// Every property is virtual and does nothing beyond its single column call, so a subclass can
    /// override one to add checks or side effects while the stored column stays the same.
    /// </summary>
    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      // The key is written like any other column, and nothing in this class stops Id from being
      // reassigned.
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string Api2CartProdIds
    {
      get { return GetColumnValue<string>(Api2CartProdIdsEntityColumn); }
      set { SetColumnValue(Api2CartProdIdsEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual string ImageIconHash
    {
      get { return GetColumnValue<string>(ImageIconHashEntityColumn); }
      set { SetColumnValue(ImageIconHashEntityColumn, value); }
    }

    public virtual string ImageLargeHash
    {
      get { return GetColumnValue<string>(ImageLargeHashEntityColumn); }
      set { SetColumnValue(ImageLargeHashEntityColumn, value); }
    }

    public virtual string ImageMediumHash
    {
      get { return GetColumnValue<string>(ImageMediumHashEntityColumn); }
      set { SetColumnValue(ImageMediumHashEntityColumn, value); }
    }

    public virtual bool? Inactive
    {
      get { return GetColumnValue<bool?>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    public virtual bool? IsDropShip
    {
      get { return GetColumnValue<bool?>(IsDropShipEntityColumn); }
      set { SetColumnValue(IsDropShipEntityColumn, value); }
    }

    /// <summary>
    /// Because the type is bool?, code such as if (row.IsFeatured) does not compile. Callers write
    /// IsFeatured == true or GetValueOrDefault(), and both treat null as false.
    /// </summary>
    public virtual bool? IsFeatured
    {
      get { return GetColumnValue<bool?>(IsFeaturedEntityColumn); }
      set { SetColumnValue(IsFeaturedEntityColumn, value); }
    }

    /// <summary>
    /// Setting IsFeatured does not touch this flag, because each setter writes only its own column.
    /// Whoever changes a value must set the matching Changed flag as well, and nothing here resets
    /// the flag afterwards.
    /// </summary>
    public virtual bool IsFeaturedChanged
    {
      get { return GetColumnValue<bool>(IsFeaturedChangedEntityColumn); }
      set { SetColumnValue(IsFeaturedChangedEntityColumn, value); }
    }

    public virtual bool? IsPublished
    {
      get { return GetColumnValue<bool?>(IsPublishedEntityColumn); }
      set { SetColumnValue(IsPublishedEntityColumn, value); }
    }

    public virtual bool IsPublishedChanged
    {
      get { return GetColumnValue<bool>(IsPublishedChangedEntityColumn); }
      set { SetColumnValue(IsPublishedChangedEntityColumn, value); }
    }

    public virtual bool? IsShipSeparately
    {
      get { return GetColumnValue<bool?>(IsShipSeparatelyEntityColumn); }
      set { SetColumnValue(IsShipSeparatelyEntityColumn, value); }
    }

    public virtual bool IsShipSeperatelyChanged
    {
      get { return GetColumnValue<bool>(IsShipSeperatelyChangedEntityColumn); }
      set { SetColumnValue(IsShipSeperatelyChangedEntityColumn, value); }
    }

    public virtual long? ItemNum
    {
      get { return GetColumnValue<long?>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    /// <summary>
    /// Columns and properties are in alphabetical order, so a Changed flag can appear ahead of its
    /// value, as ManufacturerChanged does before ManufacturerId and VariantChanged before
    /// VariantId.
    /// </summary>
    public virtual bool ManufacturerChanged
    {
      get { return GetColumnValue<bool>(ManufacturerChangedEntityColumn); }
      set { SetColumnValue(ManufacturerChangedEntityColumn, value); }
    }

    public virtual string ManufacturerId
    {
      get { return GetColumnValue<string>(ManufacturerIdEntityColumn); }
      set { SetColumnValue(ManufacturerIdEntityColumn, value); }
    }

    /// <summary>
    /// Reading ModifyDate always yields a DateTime value, never null, unlike the nullable date on
    /// Inventory.
    /// </summary>
    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual bool? RequiresRegistration
    {
      get { return GetColumnValue<bool?>(RequiresRegistrationEntityColumn); }
      set { SetColumnValue(RequiresRegistrationEntityColumn, value); }
    }

    public virtual bool RequiresRegistrationChanged
    {
      get { return GetColumnValue<bool>(RequiresRegistrationChangedEntityColumn); }
      set { SetColumnValue(RequiresRegistrationChangedEntityColumn, value); }
    }

    public virtual string Summary
    {
      get { return GetColumnValue<string>(SummaryEntityColumn); }
      set { SetColumnValue(SummaryEntityColumn, value); }
    }

    public virtual bool SummaryChanged
    {
      get { return GetColumnValue<bool>(SummaryChangedEntityColumn); }
      set { SetColumnValue(SummaryChangedEntityColumn, value); }
    }

    public virtual decimal TempQty
    {
      get { return GetColumnValue<decimal>(TempQtyEntityColumn); }
      set { SetColumnValue(TempQtyEntityColumn, value); }
    }

    public virtual bool VariantChanged
    {
      get { return GetColumnValue<bool>(VariantChangedEntityColumn); }
      set { SetColumnValue(VariantChangedEntityColumn, value); }
    }

    public virtual string VariantId
    {
      get { return GetColumnValue<string>(VariantIdEntityColumn); }
      set { SetColumnValue(VariantIdEntityColumn, value); }
    }

    public virtual string WebCategoryId
    {
      get { return GetColumnValue<string>(WebCategoryIdEntityColumn); }
      set { SetColumnValue(WebCategoryIdEntityColumn, value); }
    }

    public virtual bool WebCategoryIdChanged
    {
      get { return GetColumnValue<bool>(WebCategoryIdChangedEntityColumn); }
      set { SetColumnValue(WebCategoryIdChangedEntityColumn, value); }
    }

    public virtual string WebColor
    {
      get { return GetColumnValue<string>(WebColorEntityColumn); }
      set { SetColumnValue(WebColorEntityColumn, value); }
    }

    public virtual bool WebColorChanged
    {
      get { return GetColumnValue<bool>(WebColorChangedEntityColumn); }
      set { SetColumnValue(WebColorChangedEntityColumn, value); }
    }

    public virtual string WebDepartmentId
    {
      get { return GetColumnValue<string>(WebDepartmentIdEntityColumn); }
      set { SetColumnValue(WebDepartmentIdEntityColumn, value); }
    }

    public virtual bool WebDepartmentIdChanged
    {
      get { return GetColumnValue<bool>(WebDepartmentIdChangedEntityColumn); }
      set { SetColumnValue(WebDepartmentIdChangedEntityColumn, value); }
    }

    public virtual string WebDescription
    {
      get { return GetColumnValue<string>(WebDescriptionEntityColumn); }
      set { SetColumnValue(WebDescriptionEntityColumn, value); }
    }

    public virtual bool WebDescriptionChanged
    {
      get { return GetColumnValue<bool>(WebDescriptionChangedEntityColumn); }
      set { SetColumnValue(WebDescriptionChangedEntityColumn, value); }
    }

    public virtual string WebGUID
    {
      get { return GetColumnValue<string>(WebGUIDEntityColumn); }
      set { SetColumnValue(WebGUIDEntityColumn, value); }
    }

    public virtual string WebId
    {
      get { return GetColumnValue<string>(WebIdEntityColumn); }
      set { SetColumnValue(WebIdEntityColumn, value); }
    }

    public virtual bool? WebIsTaxable
    {
      get { return GetColumnValue<bool?>(WebIsTaxableEntityColumn); }
      set { SetColumnValue(WebIsTaxableEntityColumn, value); }
    }

    public virtual string WebName
    {
      get { return GetColumnValue<string>(WebNameEntityColumn); }
      set { SetColumnValue(WebNameEntityColumn, value); }
    }

    public virtual bool WebNameChanged
    {
      get { return GetColumnValue<bool>(WebNameChangedEntityColumn); }
      set { SetColumnValue(WebNameChangedEntityColumn, value); }
    }

    /// <summary>
    /// A nullable decimal: arithmetic on it is lifted, so WebPrice * 2 gives null when no price is
    /// stored, and callers must pick a default before formatting or comparing it.
    /// </summary>
    public virtual decimal? WebPrice
    {
      get { return GetColumnValue<decimal?>(WebPriceEntityColumn); }
      set { SetColumnValue(WebPriceEntityColumn, value); }
    }

    public virtual bool WebPriceChanged
    {
      get { return GetColumnValue<bool>(WebPriceChangedEntityColumn); }
      set { SetColumnValue(WebPriceChangedEntityColumn, value); }
    }

    /// <summary>
    /// WebQty can hold fractions such as 2.5, which the long? columns WebQtyOld and WebQtyOnOrder
    /// below cannot store.
    /// </summary>
    public virtual decimal WebQty
    {
      get { return GetColumnValue<decimal>(WebQtyEntityColumn); }
      set { SetColumnValue(WebQtyEntityColumn, value); }
    }

    public virtual long? WebQtyOld
    {
      get { return GetColumnValue<long?>(WebQtyOldEntityColumn); }
      set { SetColumnValue(WebQtyOldEntityColumn, value); }
    }

    public virtual long? WebQtyOnOrder
    {
      get { return GetColumnValue<long?>(WebQtyOnOrderEntityColumn); }
      set { SetColumnValue(WebQtyOnOrderEntityColumn, value); }
    }

    public virtual string WebSize
    {
      get { return GetColumnValue<string>(WebSizeEntityColumn); }
      set { SetColumnValue(WebSizeEntityColumn, value); }
    }

    public virtual bool WebSizeChanged
    {
      get { return GetColumnValue<bool>(WebSizeChangedEntityColumn); }
      set { SetColumnValue(WebSizeChangedEntityColumn, value); }
    }

    public virtual string WebSku
    {
      get { return GetColumnValue<string>(WebSkuEntityColumn); }
      set { SetColumnValue(WebSkuEntityColumn, value); }
    }

    public virtual bool WebSkuChanged
    {
      get { return GetColumnValue<bool>(WebSkuChangedEntityColumn); }
      set { SetColumnValue(WebSkuChangedEntityColumn, value); }
    }

    /// <summary>
    /// Child lists come from the base class through relations named in EntityRelations. There is no
    /// setter, so the list itself cannot be replaced; Inventory.InvWebField shows the other way in,
    /// copying this row's key into the child.
    /// </summary>
    public RelatedEntityList<InvWebMapping> InvWebMappings
    {
      get { return GetChildren<InvWebMapping>(EntityRelations.InvWebField_InvWebMapping); }
    }

    /// <summary>
    /// InvWebPriceLevel.InvWebFieldId is a non-null long, so every price level row always carries
    /// some InvWebField key; InvWebMapping has the same rule.
    /// </summary>
    public RelatedEntityList<InvWebPriceLevel> InvWebPriceLevels
    {
      get { return GetChildren<InvWebPriceLevel>(EntityRelations.InvWebField_InvWebPriceLevel); }
    }

    /// <summary>
    /// Inventory.InvWebFieldId is long?, so unlike mappings and price levels, an Inventory row may
    /// hold no InvWebField key at all.
    /// </summary>
    public RelatedEntityList<Inventory> Inventories
    {
      get { return GetChildren<Inventory>(EntityRelations.InvWebField_Inventory); }
    }

    /// <summary>
    /// Like the other three lists, this is read-only and calls GetChildren on every get, so a loop
    /// that reads it many times can hold the result in a local.
    /// </summary>
    public RelatedEntityList<WebOrderDetail> WebOrderDetails
    {
      get { return GetChildren<WebOrderDetail>(EntityRelations.InvWebField_WebOrderDetail); }
    }
  }
}
