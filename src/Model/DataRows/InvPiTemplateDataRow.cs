// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class InvPiTemplateDataRow : Entity
  {
    protected InvPiTemplateDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is long and is the only column in this class whose trailing flag is true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvPiTemplate), "Id", typeof(long), true);
    /// <summary>
    /// The five ColNum* columns are independent long? values. Each may be null on its own, and
    /// nothing here checks that two of them differ or that a value is positive.
    /// </summary>
    public static readonly EntityColumn ColNumBarcodeEntityColumn = new EntityColumn(typeof(InvPiTemplate), "ColNumBarcode", typeof(long?), false);
    public static readonly EntityColumn ColNumDateEntityColumn = new EntityColumn(typeof(InvPiTemplate), "ColNumDate", typeof(long?), false);
    public static readonly EntityColumn ColNumDateTimeEntityColumn = new EntityColumn(typeof(InvPiTemplate), "ColNumDateTime", typeof(long?), false);
    public static readonly EntityColumn ColNumQtyEntityColumn = new EntityColumn(typeof(InvPiTemplate), "ColNumQty", typeof(long?), false);
    public static readonly EntityColumn ColNumTimeEntityColumn = new EntityColumn(typeof(InvPiTemplate), "ColNumTime", typeof(long?), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvPiTemplate), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// Inactive is bool?, so a caller filtering with Inactive != true keeps both the false rows and
    /// the null rows, while Inactive == false drops the null ones.
    /// </summary>
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(InvPiTemplate), "Inactive", typeof(bool?), false);
    public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(InvPiTemplate), "Name", typeof(string), false);

    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    /// <summary>
    /// ColNumBarcode reads back exactly the long? that was stored. A caller turning it into an int
    /// index must handle null and any value above Int32.MaxValue.
    /// </summary>
    public virtual long? ColNumBarcode
    {
      get { return GetColumnValue<long?>(ColNumBarcodeEntityColumn); }
      set { SetColumnValue(ColNumBarcodeEntityColumn, value); }
    }

    public virtual long? ColNumDate
    {
      get { return GetColumnValue<long?>(ColNumDateEntityColumn); }
      set { SetColumnValue(ColNumDateEntityColumn, value); }
    }

    public virtual long? ColNumDateTime
    {
      get { return GetColumnValue<long?>(ColNumDateTimeEntityColumn); }
      set { SetColumnValue(ColNumDateTimeEntityColumn, value); }
    }

    public virtual long? ColNumQty
    {
      get { return GetColumnValue<long?>(ColNumQtyEntityColumn); }
      set { SetColumnValue(ColNumQtyEntityColumn, value); }
    }

    public virtual long? ColNumTime
    {
      get { return GetColumnValue<long?>(ColNumTimeEntityColumn); }
      set { SetColumnValue(ColNumTimeEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual bool? Inactive
    {
      get { return GetColumnValue<bool?>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    public virtual string Name
    {
      get { return GetColumnValue<string>(NameEntityColumn); }
      set { SetColumnValue(NameEntityColumn, value); }
    }
  }
}
