// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class AutoActionDataRow : Entity
  {
    /// <summary>
    /// The constructor only forwards the DataRowBuilder to Entity. Concrete rows are of the
    /// AutoAction type that owns every descriptor below.
    /// </summary>
    protected AutoActionDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is a long and is the only column flagged true; all others pass false.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(AutoAction), "Id", typeof(long), true);
    /// <summary>
    /// Action, PrintAction, ProgramName and TimeFrame are int columns. Each has a matching string
    /// column with the same name plus _s. The two are stored independently and nothing in this
    /// class derives one from the other, so they can disagree if only one is set.
    /// </summary>
    public static readonly EntityColumn ActionEntityColumn = new EntityColumn(typeof(AutoAction), "Action", typeof(int), false);
    public static readonly EntityColumn Action_sEntityColumn = new EntityColumn(typeof(AutoAction), "Action_s", typeof(string), false);
    /// <summary>
    /// ActionParams, PrintParams and TimeFrameVal are plain strings. This class never parses or
    /// checks them; whatever text is set is stored as is.
    /// </summary>
    public static readonly EntityColumn ActionParamsEntityColumn = new EntityColumn(typeof(AutoAction), "ActionParams", typeof(string), false);
    /// <summary>
    /// Active is a non-nullable bool, so every row reads as either true or false.
    /// </summary>
    public static readonly EntityColumn ActiveEntityColumn = new EntityColumn(typeof(AutoAction), "Active", typeof(bool), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(AutoAction), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// LastRunTime is DateTime? and may be null, while ModifyDate is a non-nullable DateTime.
    /// </summary>
    public static readonly EntityColumn LastRunTimeEntityColumn = new EntityColumn(typeof(AutoAction), "LastRunTime", typeof(DateTime?), false);
    /// <summary>
    /// LocationId, StoreName and WkstName are text columns. This class adds no relation to other
    /// entities for them.
    /// </summary>
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(AutoAction), "LocationId", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(AutoAction), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn PrintActionEntityColumn = new EntityColumn(typeof(AutoAction), "PrintAction", typeof(int), false);
    public static readonly EntityColumn PrintAction_sEntityColumn = new EntityColumn(typeof(AutoAction), "PrintAction_s", typeof(string), false);
    public static readonly EntityColumn PrintParamsEntityColumn = new EntityColumn(typeof(AutoAction), "PrintParams", typeof(string), false);
    public static readonly EntityColumn ProgramNameEntityColumn = new EntityColumn(typeof(AutoAction), "ProgramName", typeof(int), false);
    public static readonly EntityColumn ProgramName_sEntityColumn = new EntityColumn(typeof(AutoAction), "ProgramName_s", typeof(string), false);
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(AutoAction), "StoreName", typeof(string), false);
    public static readonly EntityColumn TimeFrameEntityColumn = new EntityColumn(typeof(AutoAction), "TimeFrame", typeof(int), false);
    public static readonly EntityColumn TimeFrame_sEntityColumn = new EntityColumn(typeof(AutoAction), "TimeFrame_s", typeof(string), false);
    public static readonly EntityColumn TimeFrameValEntityColumn = new EntityColumn(typeof(AutoAction), "TimeFrameVal", typeof(string), false);
    public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(AutoAction), "WkstName", typeof(string), false);

    /// <summary>
    /// Every property here is a thin virtual wrapper over GetColumnValue or SetColumnValue, using
    /// its own descriptor. The type argument repeats the CLR type declared for that column.
    /// </summary>
    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    /// <summary>
    /// Action returns the raw int with no enum conversion. The text column Action_s is read
    /// separately.
    /// </summary>
    public virtual int Action
    {
      get { return GetColumnValue<int>(ActionEntityColumn); }
      set { SetColumnValue(ActionEntityColumn, value); }
    }

    public virtual string Action_s
    {
      get { return GetColumnValue<string>(Action_sEntityColumn); }
      set { SetColumnValue(Action_sEntityColumn, value); }
    }

    public virtual string ActionParams
    {
      get { return GetColumnValue<string>(ActionParamsEntityColumn); }
      set { SetColumnValue(ActionParamsEntityColumn, value); }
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

    /// <summary>
    /// LastRunTime returns DateTime?, so reading .Value when it holds null throws
    /// InvalidOperationException. Test HasValue first.
    /// </summary>
    public virtual DateTime? LastRunTime
    {
      get { return GetColumnValue<DateTime?>(LastRunTimeEntityColumn); }
      set { SetColumnValue(LastRunTimeEntityColumn, value); }
    }

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual int PrintAction
    {
      get { return GetColumnValue<int>(PrintActionEntityColumn); }
      set { SetColumnValue(PrintActionEntityColumn, value); }
    }

    public virtual string PrintAction_s
    {
      get { return GetColumnValue<string>(PrintAction_sEntityColumn); }
      set { SetColumnValue(PrintAction_sEntityColumn, value); }
    }

    public virtual string PrintParams
    {
      get { return GetColumnValue<string>(PrintParamsEntityColumn); }
      set { SetColumnValue(PrintParamsEntityColumn, value); }
    }

    /// <summary>
    /// ProgramName holds an int, not text; the text sits in ProgramName_s.
    /// </summary>
    public virtual int ProgramName
    {
      get { return GetColumnValue<int>(ProgramNameEntityColumn); }
      set { SetColumnValue(ProgramNameEntityColumn, value); }
    }

    public virtual string ProgramName_s
    {
      get { return GetColumnValue<string>(ProgramName_sEntityColumn); }
      set { SetColumnValue(ProgramName_sEntityColumn, value); }
    }

    public virtual string StoreName
    {
      get { return GetColumnValue<string>(StoreNameEntityColumn); }
      set { SetColumnValue(StoreNameEntityColumn, value); }
    }

    /// <summary>
    /// TimeFrame is the int column. TimeFrame_s and TimeFrameVal are two separate strings, and none
    /// of the three is computed from the others here.
    /// </summary>
    public virtual int TimeFrame
    {
      get { return GetColumnValue<int>(TimeFrameEntityColumn); }
      set { SetColumnValue(TimeFrameEntityColumn, value); }
    }

    public virtual string TimeFrame_s
    {
      get { return GetColumnValue<string>(TimeFrame_sEntityColumn); }
      set { SetColumnValue(TimeFrame_sEntityColumn, value); }
    }

    public virtual string TimeFrameVal
    {
      get { return GetColumnValue<string>(TimeFrameValEntityColumn); }
      set { SetColumnValue(TimeFrameValEntityColumn, value); }
    }

    /// <summary>
    /// WkstName is stored as given, with no trimming or case change.
    /// </summary>
    public virtual string WkstName
    {
      get { return GetColumnValue<string>(WkstNameEntityColumn); }
      set { SetColumnValue(WkstNameEntityColumn, value); }
    }
  }
}
