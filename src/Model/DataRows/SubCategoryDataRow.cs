// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class SubCategoryDataRow : Entity
  {
    /// <summary>
    /// The builder goes straight to the Entity base. The class is abstract, so only the concrete
    /// SubCategory type constructs it.
    /// </summary>
    protected SubCategoryDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// The columns are static and registered against SubCategory. Id is the only one with the final
    /// flag set to true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SubCategory), "Id", typeof(int), true);
    /// <summary>
    /// CategoryCode is held as a string and is not typed as a number, so any comparison with other
    /// codes is done on text.
    /// </summary>
    public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(SubCategory), "CategoryCode", typeof(string), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SubCategory), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(SubCategory), "Description", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SubCategory), "ModifyDate", typeof(DateTime), false);

    public virtual int Id
    {
      // Get and set go through the shared static column, so the value is read from and written to
      // the row itself.
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string CategoryCode
    {
      get { return GetColumnValue<string>(CategoryCodeEntityColumn); }
      set { SetColumnValue(CategoryCodeEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual string Description
    {
      get { return GetColumnValue<string>(DescriptionEntityColumn); }
      set { SetColumnValue(DescriptionEntityColumn, value); }
    }

    /// <summary>
    /// ModifyDate is non-nullable DateTime. Callers always receive a DateTime value, and nothing in
    /// this class fills it in automatically.
    /// </summary>
    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }
  }
}
