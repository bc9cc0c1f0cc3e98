// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class InvMapTemplateDataRow : Entity
  {
    protected InvMapTemplateDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is long and is the only column in this class whose trailing flag is true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvMapTemplate), "Id", typeof(long), true);
    /// <summary>
    /// Active is plain bool, the opposite sense of InvPiTemplate's nullable Inactive; a row here is
    /// always either active or not, never null.
    /// </summary>
    public static readonly EntityColumn ActiveEntityColumn = new EntityColumn(typeof(InvMapTemplate), "Active", typeof(bool), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvMapTemplate), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// CreateDate and ModifyDate are both non-nullable DateTime and are independent of each other;
    /// setting one does not change the other.
    /// </summary>
    public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(InvMapTemplate), "CreateDate", typeof(DateTime), false);
    /// <summary>
    /// Mappings and TemplateIdList are each stored as a single string. This class does no splitting
    /// or validation, so any structure inside them depends entirely on the code that writes them.
    /// </summary>
    public static readonly EntityColumn MappingsEntityColumn = new EntityColumn(typeof(InvMapTemplate), "Mappings", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvMapTemplate), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(InvMapTemplate), "Name", typeof(string), false);
    public static readonly EntityColumn TemplateIdListEntityColumn = new EntityColumn(typeof(InvMapTemplate), "TemplateIdList", typeof(string), false);

    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual bool Active
    {
      get { return GetColumnValue<bool>(ActiveEntityColumn); }
      set { SetColumnValue(ActiveEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual DateTime CreateDate
    {
      get { return GetColumnValue<DateTime>(CreateDateEntityColumn); }
      set { SetColumnValue(CreateDateEntityColumn, value); }
    }

    public virtual string Mappings
    {
      get { return GetColumnValue<string>(MappingsEntityColumn); }
      set { SetColumnValue(MappingsEntityColumn, value); }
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

    public virtual string TemplateIdList
    {
      get { return GetColumnValue<string>(TemplateIdListEntityColumn); }
      set { SetColumnValue(TemplateIdListEntityColumn, value); }
    }
  }
}
