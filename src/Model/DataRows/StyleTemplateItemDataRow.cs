// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class StyleTemplateItemDataRow : Entity
  {
    /// <summary>
    /// The builder goes straight to the Entity base. The class is abstract, so only the concrete
    /// StyleTemplateItem type constructs it.
    /// </summary>
    protected StyleTemplateItemDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is the only column here built with the final flag set to true. It is typed int, while the
    /// StyleTemplate rows' Id is long.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(StyleTemplateItem), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(StyleTemplateItem), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(StyleTemplateItem), "Description", typeof(string), false);
    /// <summary>
    /// StyleTemplateId is long, the same type as StyleTemplate.Id, so it can hold any value of that
    /// column.
    /// </summary>
    public static readonly EntityColumn StyleTemplateIdEntityColumn = new EntityColumn(typeof(StyleTemplateItem), "StyleTemplateId", typeof(long), false);
    /// <summary>
    /// TemplateId is a separate long column from StyleTemplateId. The two are stored and set
    /// independently, and nothing here keeps them in step.
    /// </summary>
    public static readonly EntityColumn TemplateIdEntityColumn = new EntityColumn(typeof(StyleTemplateItem), "TemplateId", typeof(long), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    /// <summary>
    /// Nullable, so null is an allowed value for CompanyCode on these rows.
    /// </summary>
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

    public virtual long StyleTemplateId
    {
      get { return GetColumnValue<long>(StyleTemplateIdEntityColumn); }
      set { SetColumnValue(StyleTemplateIdEntityColumn, value); }
    }

    public virtual long TemplateId
    {
      get { return GetColumnValue<long>(TemplateIdEntityColumn); }
      set { SetColumnValue(TemplateIdEntityColumn, value); }
    }
  }
}
