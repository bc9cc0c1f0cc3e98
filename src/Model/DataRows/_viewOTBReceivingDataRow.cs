// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class _viewOTBReceivingDataRow : Entity
  {
    /// <summary>
    /// Rows of this abstract type are created only through a subclass. The DataRowBuilder is handed
    /// to the Entity base, which holds the column storage behind every getter and setter.
    /// </summary>
    protected _viewOTBReceivingDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// These descriptors are keyed to _viewOTBReceiving. They share the layout of _viewOTBReceipts,
    /// except that Cost and ReceiveDateTime take the place of ExtPrice and SaleDate. Only Id passes
    /// true as the trailing flag.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(_viewOTBReceiving), "Id", typeof(int), true);
    public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(_viewOTBReceiving), "Category", typeof(string), false);
    public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(_viewOTBReceiving), "CategoryCode", typeof(string), false);
    public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(_viewOTBReceiving), "Cost", typeof(decimal?), false);
    public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(_viewOTBReceiving), "Department", typeof(string), false);
    public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(_viewOTBReceiving), "DepartmentCode", typeof(int?), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(_viewOTBReceiving), "Description", typeof(string), false);
    public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(_viewOTBReceiving), "Description2", typeof(string), false);
    public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(_viewOTBReceiving), "Description3", typeof(string), false);
    public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(_viewOTBReceiving), "Description4", typeof(string), false);
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(_viewOTBReceiving), "ItemNum", typeof(int?), false);
    public static readonly EntityColumn ReceiveDateTimeEntityColumn = new EntityColumn(typeof(_viewOTBReceiving), "ReceiveDateTime", typeof(DateTime?), false);
    public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(_viewOTBReceiving), "Sku", typeof(string), false);
    public static readonly EntityColumn SubCategoryEntityColumn = new EntityColumn(typeof(_viewOTBReceiving), "SubCategory", typeof(string), false);
    public static readonly EntityColumn SubCategoryIdEntityColumn = new EntityColumn(typeof(_viewOTBReceiving), "SubCategoryId", typeof(int?), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string Category
    {
      get { return GetColumnValue<string>(CategoryEntityColumn); }
      set { SetColumnValue(CategoryEntityColumn, value); }
    }

    public virtual string CategoryCode
    {
      get { return GetColumnValue<string>(CategoryCodeEntityColumn); }
      set { SetColumnValue(CategoryCodeEntityColumn, value); }
    }

    /// <summary>
    /// Cost is decimal? here but plain decimal in _viewInventory. Assigning an inventory Cost to
    /// this property converts implicitly. Going the other way needs .Value, which throws on null,
    /// or GetValueOrDefault(), which turns null into 0.
    /// </summary>
    public virtual decimal? Cost
    {
      get { return GetColumnValue<decimal?>(CostEntityColumn); }
      set { SetColumnValue(CostEntityColumn, value); }
    }

    public virtual string Department
    {
      get { return GetColumnValue<string>(DepartmentEntityColumn); }
      set { SetColumnValue(DepartmentEntityColumn, value); }
    }

    /// <summary>
    /// DepartmentCode is int? in this view, so grouping rows by department puts all the null codes
    /// together in one group with a null key.
    /// </summary>
    public virtual int? DepartmentCode
    {
      get { return GetColumnValue<int?>(DepartmentCodeEntityColumn); }
      set { SetColumnValue(DepartmentCodeEntityColumn, value); }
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

    /// <summary>
    /// ItemNum is int?, so joining these rows to _viewInventory on its long ItemNum needs a
    /// widening conversion, and rows with a null ItemNum drop out of the join.
    /// </summary>
    public virtual int? ItemNum
    {
      get { return GetColumnValue<int?>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    /// <summary>
    /// ReceiveDateTime is DateTime?. A row with no value compares false against any date bound, so
    /// it is left out of every range filter unless nulls are handled on their own.
    /// </summary>
    public virtual DateTime? ReceiveDateTime
    {
      get { return GetColumnValue<DateTime?>(ReceiveDateTimeEntityColumn); }
      set { SetColumnValue(ReceiveDateTimeEntityColumn, value); }
    }

    public virtual string Sku
    {
      get { return GetColumnValue<string>(SkuEntityColumn); }
      set { SetColumnValue(SkuEntityColumn, value); }
    }

    public virtual string SubCategory
    {
      get { return GetColumnValue<string>(SubCategoryEntityColumn); }
      set { SetColumnValue(SubCategoryEntityColumn, value); }
    }

    /// <summary>
    /// SubCategoryId is int? here, whereas _viewReceiptsView names the matching column SubCatgId
    /// and types it as long.
    /// </summary>
    public virtual int? SubCategoryId
    {
      get { return GetColumnValue<int?>(SubCategoryIdEntityColumn); }
      set { SetColumnValue(SubCategoryIdEntityColumn, value); }
    }
  }
}
