// Generated from the model; do not edit by hand.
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

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvPiTemplate), "Id", typeof(long), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvPiTemplate), "CompanyCode", typeof(string), false);
    public static readonly EntityColumn ColNumBarcodeEntityColumn = new EntityColumn(typeof(InvPiTemplate), "ColNumBarcode", typeof(int?), false);
    public static readonly EntityColumn ColNumQtyEntityColumn = new EntityColumn(typeof(InvPiTemplate), "ColNumQty", typeof(decimal?), false);
    public static readonly EntityColumn ColNumDateEntityColumn = new EntityColumn(typeof(InvPiTemplate), "ColNumDate", typeof(int?), false);
    public static readonly EntityColumn ColNumDateTimeEntityColumn = new EntityColumn(typeof(InvPiTemplate), "ColNumDateTime", typeof(int?), false);
    public static readonly EntityColumn ColNumTimeEntityColumn = new EntityColumn(typeof(InvPiTemplate), "ColNumTime", typeof(int?), false);
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(InvPiTemplate), "Inactive", typeof(bool?), false);
    public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(InvPiTemplate), "Name", typeof(string), false);

    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string CompanyCode
    {
      get { return GetColumnValue<string>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual int? ColNumBarcode
    {
      get { return GetColumnValue<int?>(ColNumBarcodeEntityColumn); }
      set { SetColumnValue(ColNumBarcodeEntityColumn, value); }
    }

    public virtual decimal? ColNumQty
    {
      get { return GetColumnValue<decimal?>(ColNumQtyEntityColumn); }
      set { SetColumnValue(ColNumQtyEntityColumn, value); }
    }

    public virtual int? ColNumDate
    {
      get { return GetColumnValue<int?>(ColNumDateEntityColumn); }
      set { SetColumnValue(ColNumDateEntityColumn, value); }
    }

    public virtual int? ColNumDateTime
    {
      get { return GetColumnValue<int?>(ColNumDateTimeEntityColumn); }
      set { SetColumnValue(ColNumDateTimeEntityColumn, value); }
    }

    public virtual int? ColNumTime
    {
      get { return GetColumnValue<int?>(ColNumTimeEntityColumn); }
      set { SetColumnValue(ColNumTimeEntityColumn, value); }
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
