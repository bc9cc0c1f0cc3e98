// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class PayTemplateDetailDataRow : Entity
  {
    /// <summary>
    /// The constructor forwards the DataRowBuilder to Entity, and only derived entity classes can
    /// construct this abstract row.
    /// </summary>
    protected PayTemplateDetailDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id carries true as the last argument, while PayTemplateId below carries false.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PayTemplateDetail), "Id", typeof(int), true);
    /// <summary>
    /// PayTemplateId is an int, not an int?, so every detail row reads back a number. It has the
    /// same type as PayTemplateHeaderDataRow.PayTemplateId.
    /// </summary>
    public static readonly EntityColumn PayTemplateIdEntityColumn = new EntityColumn(typeof(PayTemplateDetail), "PayTemplateId", typeof(int), false);
    /// <summary>
    /// SalesFrom, SalesTo and CommPerc are decimal?. Nothing in this class checks that SalesFrom is
    /// below SalesTo or that the ranges of different rows do not overlap.
    /// </summary>
    public static readonly EntityColumn SalesFromEntityColumn = new EntityColumn(typeof(PayTemplateDetail), "SalesFrom", typeof(decimal?), false);
    public static readonly EntityColumn SalesToEntityColumn = new EntityColumn(typeof(PayTemplateDetail), "SalesTo", typeof(decimal?), false);
    public static readonly EntityColumn CommPercEntityColumn = new EntityColumn(typeof(PayTemplateDetail), "CommPerc", typeof(decimal?), false);
    /// <summary>
    /// ModifyDate here is a DateTime?, unlike the non-nullable ModifyDate of PackagesGroup and
    /// PackagesItem.
    /// </summary>
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(PayTemplateDetail), "ModifyDate", typeof(DateTime?), false);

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

    /// <summary>
    /// A null bound compares false with any decimal. For example, 150m &gt;= SalesFrom is false
    /// when SalesFrom is null, so a test against a missing bound matches nothing.
    /// </summary>
    public virtual decimal? SalesFrom
    {
      get { return GetColumnValue<decimal?>(SalesFromEntityColumn); }
      set { SetColumnValue(SalesFromEntityColumn, value); }
    }

    public virtual decimal? SalesTo
    {
      get { return GetColumnValue<decimal?>(SalesToEntityColumn); }
      set { SetColumnValue(SalesToEntityColumn, value); }
    }

    /// <summary>
    /// A null CommPerc makes any product null. For example, 200m times a null CommPerc gives null
    /// rather than 0.
    /// </summary>
    public virtual decimal? CommPerc
    {
      get { return GetColumnValue<decimal?>(CommPercEntityColumn); }
      set { SetColumnValue(CommPercEntityColumn, value); }
    }

    public virtual DateTime? ModifyDate
    {
      get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }
  }
}
