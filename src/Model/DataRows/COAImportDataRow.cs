// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class COAImportDataRow : Entity
  {
    /// <summary>
    /// The constructor only hands the DataRowBuilder to Entity. Concrete rows are of the COAImport
    /// type named in the descriptors.
    /// </summary>
    protected COAImportDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is an int and is the only column flagged true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(COAImport), "Id", typeof(int), true);
    public static readonly EntityColumn AccountNameEntityColumn = new EntityColumn(typeof(COAImport), "AccountName", typeof(string), false);
    /// <summary>
    /// AccountNumber is a string, so it is stored as text and never parsed as a number in this
    /// class.
    /// </summary>
    public static readonly EntityColumn AccountNumberEntityColumn = new EntityColumn(typeof(COAImport), "AccountNumber", typeof(string), false);
    /// <summary>
    /// ExportSetId is a non-nullable long here, while COAExport declares its ExportSetId as long?.
    /// This class exposes no ExportSet navigation property.
    /// </summary>
    public static readonly EntityColumn ExportSetIdEntityColumn = new EntityColumn(typeof(COAImport), "ExportSetId", typeof(long), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(COAImport), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(COAImport), "ModifyDate", typeof(DateTime), false);

    /// <summary>
    /// Each virtual property reads and writes through its descriptor with the same type the
    /// descriptor declares.
    /// </summary>
    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string AccountName
    {
      get { return GetColumnValue<string>(AccountNameEntityColumn); }
      set { SetColumnValue(AccountNameEntityColumn, value); }
    }

    public virtual string AccountNumber
    {
      get { return GetColumnValue<string>(AccountNumberEntityColumn); }
      set { SetColumnValue(AccountNumberEntityColumn, value); }
    }

    public virtual long ExportSetId
    {
      get { return GetColumnValue<long>(ExportSetIdEntityColumn); }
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
  }
}
