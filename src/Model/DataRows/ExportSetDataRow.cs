// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ExportSetDataRow : Entity
  {
    /// <summary>
    /// The constructor is protected because the class is abstract. The DataRowBuilder goes directly
    /// to the base Entity.
    /// </summary>
    protected ExportSetDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// This Id is long, while most other rows here use int Ids. The ExportSetId columns of
    /// ExportFieldOrder, ExportHistory, ExportLog, ExportStores and ExportVendor are all long to
    /// match it.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ExportSet), "Id", typeof(long), true);
    /// <summary>
    /// CompanyCode is nullable here, but ExportStores and ExportVendor declare it as a plain long.
    /// Copying this value into them needs .Value, which throws InvalidOperationException when it
    /// holds null.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ExportSet), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ExportSet), "EmployeeId", typeof(long), false);
    /// <summary>
    /// This class does no length or content check. Whatever string the caller assigns is what
    /// SetColumnValue receives.
    /// </summary>
    public static readonly EntityColumn FieldDelimiterEntityColumn = new EntityColumn(typeof(ExportSet), "FieldDelimiter", typeof(string), false);
    public static readonly EntityColumn IsInternalAREntityColumn = new EntityColumn(typeof(ExportSet), "IsInternalAR", typeof(bool), false);
    /// <summary>
    /// ModifyDate is a non-nullable DateTime. Nothing in this class sets it on its own; it changes
    /// only when a caller assigns it.
    /// </summary>
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ExportSet), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(ExportSet), "Name", typeof(string), false);

    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual long EmployeeId
    {
      get { return GetColumnValue<long>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public virtual string FieldDelimiter
    {
      get { return GetColumnValue<string>(FieldDelimiterEntityColumn); }
      set { SetColumnValue(FieldDelimiterEntityColumn, value); }
    }

    public virtual bool IsInternalAR
    {
      get { return GetColumnValue<bool>(IsInternalAREntityColumn); }
      set { SetColumnValue(IsInternalAREntityColumn, value); }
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
    /// The child lists are obtained by calling GetChildren with the named relation on every read.
    /// They are not stored in fields of this class, and the properties have no setters.
    /// </summary>
    public RelatedEntityList<COAExport> COAExports
    {
      get { return GetChildren<COAExport>(EntityRelations.ExportSet_COAExport); }
    }

    public RelatedEntityList<COAImport> COAImports
    {
      get { return GetChildren<COAImport>(EntityRelations.ExportSet_COAImport); }
    }

    /// <summary>
    /// This list pairs with ExportStoresDataRow, whose long ExportSetId matches this row's long Id.
    /// </summary>
    public RelatedEntityList<ExportStores> ExportStoreses
    {
      get { return GetChildren<ExportStores>(EntityRelations.ExportSet_ExportStores); }
    }
  }
}
