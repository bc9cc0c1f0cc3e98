// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class COAExportDataRow : Entity
  {
    /// <summary>
    /// The constructor only forwards the DataRowBuilder to Entity. Concrete rows are of the
    /// COAExport type that owns the descriptors.
    /// </summary>
    protected COAExportDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is an int and is the only column flagged true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(COAExport), "Id", typeof(int), true);
    public static readonly EntityColumn AccountNameEntityColumn = new EntityColumn(typeof(COAExport), "AccountName", typeof(string), false);
    /// <summary>
    /// COAId, COAImportId, ExportSetId and ExportVendorId are all nullable. A row can exist with
    /// any of them unset, and their properties return null in that case.
    /// </summary>
    public static readonly EntityColumn COAIdEntityColumn = new EntityColumn(typeof(COAExport), "COAId", typeof(int?), false);
    public static readonly EntityColumn COAImportIdEntityColumn = new EntityColumn(typeof(COAExport), "COAImportId", typeof(int?), false);
    public static readonly EntityColumn ExportSetIdEntityColumn = new EntityColumn(typeof(COAExport), "ExportSetId", typeof(long?), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(COAExport), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(COAExport), "ModifyDate", typeof(DateTime), false);
    /// <summary>
    /// ExportVendorId is stored as a bare int? and has no navigation property in this class.
    /// </summary>
    public static readonly EntityColumn ExportVendorIdEntityColumn = new EntityColumn(typeof(COAExport), "ExportVendorId", typeof(int?), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    /// <summary>
    /// AccountName is this row's own text column. No setter in this class copies it from COAImport
    /// or ChartOfAccounts.
    /// </summary>
    public virtual string AccountName
    {
      get { return GetColumnValue<string>(AccountNameEntityColumn); }
      set { SetColumnValue(AccountNameEntityColumn, value); }
    }

    public virtual int? COAId
    {
      get { return GetColumnValue<int?>(COAIdEntityColumn); }
      set { SetColumnValue(COAIdEntityColumn, value); }
    }

    public virtual int? COAImportId
    {
      get { return GetColumnValue<int?>(COAImportIdEntityColumn); }
      set { SetColumnValue(COAImportIdEntityColumn, value); }
    }

    public virtual long? ExportSetId
    {
      get { return GetColumnValue<long?>(ExportSetIdEntityColumn); }
      set { SetColumnValue(ExportSetIdEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual int? ExportVendorId
    {
      get { return GetColumnValue<int?>(ExportVendorIdEntityColumn); }
      set { SetColumnValue(ExportVendorIdEntityColumn, value); }
    }

    /// <summary>
    /// Each of the three parent properties is read-only and asks Entity for the parent through its
    /// own relation every time it is read. None has a setter.
    /// </summary>
    public COAImport COAImport
    {
      get { return GetParent<COAImport>(EntityRelations.COAImport_COAExport); }
    }

    public ChartOfAccounts ChartOfAccounts
    {
      get { return GetParent<ChartOfAccounts>(EntityRelations.ChartOfAccounts_COAExport); }
    }

    /// <summary>
    /// ExportSet is reached through the ExportSet_COAExport relation, next to the nullable
    /// ExportSetId column on this row.
    /// </summary>
    public ExportSet ExportSet
    {
      get { return GetParent<ExportSet>(EntityRelations.ExportSet_COAExport); }
    }
  }
}
