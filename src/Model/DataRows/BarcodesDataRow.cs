// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class BarcodesDataRow : Entity
  {
    /// <summary>
    /// The constructor only passes the DataRowBuilder to Entity. Concrete rows are of the Barcodes
    /// type named in the descriptors.
    /// </summary>
    protected BarcodesDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is a long and is the only column flagged true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Barcodes), "Id", typeof(long), true);
    public static readonly EntityColumn BarcodeEntityColumn = new EntityColumn(typeof(Barcodes), "Barcode", typeof(string), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Barcodes), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// CorporateId is a non-nullable int, so it always reads as a number.
    /// </summary>
    public static readonly EntityColumn CorporateIdEntityColumn = new EntityColumn(typeof(Barcodes), "CorporateId", typeof(int), false);
    public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(Barcodes), "CreateDate", typeof(DateTime), false);
    /// <summary>
    /// Inactive is a non-nullable bool stored on the row itself. This class does not filter
    /// inactive rows out.
    /// </summary>
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(Barcodes), "Inactive", typeof(bool), false);
    /// <summary>
    /// ItemNum is long? and can be null, so a barcode row can exist with no item number set.
    /// </summary>
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(Barcodes), "ItemNum", typeof(long?), false);
    /// <summary>
    /// ModifyDate is DateTime? here, unlike the non-nullable CreateDate beside it. Callers must
    /// test HasValue before using the value.
    /// </summary>
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Barcodes), "ModifyDate", typeof(DateTime?), false);

    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string Barcode
    {
      get { return GetColumnValue<string>(BarcodeEntityColumn); }
      set { SetColumnValue(BarcodeEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual int CorporateId
    {
      get { return GetColumnValue<int>(CorporateIdEntityColumn); }
      set { SetColumnValue(CorporateIdEntityColumn, value); }
    }

    public virtual DateTime CreateDate
    {
      get { return GetColumnValue<DateTime>(CreateDateEntityColumn); }
      set { SetColumnValue(CreateDateEntityColumn, value); }
    }

    public virtual bool Inactive
    {
      get { return GetColumnValue<bool>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    public virtual long? ItemNum
    {
      get { return GetColumnValue<long?>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    public virtual DateTime? ModifyDate
    {
      get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    /// <summary>
    /// This is read-only navigation to the parent Inventory row through the Inventory_Barcodes
    /// relation, looked up on each read. There is no setter on this property.
    /// </summary>
    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_Barcodes); }
    }
  }
}
