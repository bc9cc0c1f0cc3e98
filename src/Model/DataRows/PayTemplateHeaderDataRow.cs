// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class PayTemplateHeaderDataRow : Entity
  {
    /// <summary>
    /// The constructor passes the DataRowBuilder on to Entity, and only a derived entity class can
    /// call it.
    /// </summary>
    protected PayTemplateHeaderDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Unlike the other data rows shown, Id here has false as its last argument and PayTemplateId
    /// has true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PayTemplateHeader), "Id", typeof(int), false);
    /// <summary>
    /// PayTemplateId, the column marked true, is an int of the same type as
    /// PayTemplateDetailDataRow.PayTemplateId, so values pass between the two without conversion.
    /// </summary>
    public static readonly EntityColumn PayTemplateIdEntityColumn = new EntityColumn(typeof(PayTemplateHeader), "PayTemplateId", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(PayTemplateHeader), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(PayTemplateHeader), "Description", typeof(string), false);
    /// <summary>
    /// Inactive is a bool?, so a test written as Inactive == true treats null as active, the same
    /// way Login tests employees.
    /// </summary>
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(PayTemplateHeader), "Inactive", typeof(bool?), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(PayTemplateHeader), "ModifyDate", typeof(DateTime?), false);

    /// <summary>
    /// Id and PayTemplateId are separate columns, and setting one leaves the other as it was.
    /// </summary>
    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual int PayTemplateId
    {
      get { return GetColumnValue<int>(PayTemplateIdEntityColumn); }
      set { SetColumnValue(PayTemplateIdEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    /// <summary>
    /// Description is returned as stored, and may be null. This class does no trimming or
    /// defaulting.
    /// </summary>
    public virtual string Description
    {
      get { return GetColumnValue<string>(DescriptionEntityColumn); }
      set { SetColumnValue(DescriptionEntityColumn, value); }
    }

    public virtual bool? Inactive
    {
      get { return GetColumnValue<bool?>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    /// <summary>
    /// ModifyDate is a DateTime?, so a header with no stored date reads back null rather than a
    /// default DateTime.
    /// </summary>
    public virtual DateTime? ModifyDate
    {
      get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }
  }
}
