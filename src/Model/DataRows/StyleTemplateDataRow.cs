// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class StyleTemplateDataRow : Entity
  {
    /// <summary>
    /// Protected because the class is abstract: only the concrete StyleTemplate type builds these
    /// rows. The builder goes straight to the Entity base, and this class adds no instance state of
    /// its own.
    /// </summary>
    protected StyleTemplateDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Column descriptors are static, so every StyleTemplate row shares one set. Each is registered
    /// against the concrete StyleTemplate type rather than this abstract base. Id is the only one
    /// built with the final flag set to true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(StyleTemplate), "Id", typeof(long), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(StyleTemplate), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn IsSizeEntityColumn = new EntityColumn(typeof(StyleTemplate), "IsSize", typeof(bool), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(StyleTemplate), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(StyleTemplate), "Name", typeof(string), false);

    public virtual long Id
    {
      // Each property reads and writes through its static column instead of a backing field, so
      // the value always lives in the underlying row.
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual bool IsSize
    {
      get { return GetColumnValue<bool>(IsSizeEntityColumn); }
      set { SetColumnValue(IsSizeEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual string Name
    {
      get { return GetColumnValue<string>(NameEntityColumn); }
      set { SetColumnValue(NameEntityColumn, value); }
    }

    /// <summary>
    /// There is no setter, so callers change the list's contents rather than replace the list. It
    /// is fetched through the relation on every read and is not cached here.
    /// </summary>
    public RelatedEntityList<StyleTemplateItem> StyleTemplateItems
    {
      get { return GetChildren<StyleTemplateItem>(EntityRelations.StyleTemplate_StyleTemplateItem); }
    }
  }
}
