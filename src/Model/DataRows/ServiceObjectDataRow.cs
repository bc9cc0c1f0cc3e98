// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ServiceObjectDataRow : Entity
  {
    /// <summary>
    /// Abstract class with a protected constructor, so a row comes only from a concrete subclass;
    /// the builder is passed on to Entity untouched.
    /// </summary>
    protected ServiceObjectDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is the only column built with true as its last argument; every other column passes false.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceObject), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceObject), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(ServiceObject), "CustomerCode", typeof(long?), false);
    /// <summary>
    /// Five string columns of the same shape, numbered 1 to 5. Each has its own EntityColumn and
    /// property, so adding a sixth needs both a new column field and a new property.
    /// </summary>
    public static readonly EntityColumn ItemDescriptor1EntityColumn = new EntityColumn(typeof(ServiceObject), "ItemDescriptor1", typeof(string), false);
    public static readonly EntityColumn ItemDescriptor2EntityColumn = new EntityColumn(typeof(ServiceObject), "ItemDescriptor2", typeof(string), false);
    public static readonly EntityColumn ItemDescriptor3EntityColumn = new EntityColumn(typeof(ServiceObject), "ItemDescriptor3", typeof(string), false);
    public static readonly EntityColumn ItemDescriptor4EntityColumn = new EntityColumn(typeof(ServiceObject), "ItemDescriptor4", typeof(string), false);
    public static readonly EntityColumn ItemDescriptor5EntityColumn = new EntityColumn(typeof(ServiceObject), "ItemDescriptor5", typeof(string), false);
    /// <summary>
    /// ModifyDate is a non-nullable DateTime here, so its property cannot report a missing date.
    /// </summary>
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ServiceObject), "ModifyDate", typeof(DateTime), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    /// <summary>
    /// CompanyCode is a nullable long here, as on most of these rows, though SpeedPageItem declares
    /// it non-nullable.
    /// </summary>
    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    /// <summary>
    /// CustomerCode is a nullable long, so an object may carry no customer code; the Customer
    /// property below is a separate lookup through a named relation.
    /// </summary>
    public virtual long? CustomerCode
    {
      get { return GetColumnValue<long?>(CustomerCodeEntityColumn); }
      set { SetColumnValue(CustomerCodeEntityColumn, value); }
    }

    public virtual string ItemDescriptor1
    {
      get { return GetColumnValue<string>(ItemDescriptor1EntityColumn); }
      set { SetColumnValue(ItemDescriptor1EntityColumn, value); }
    }

    public virtual string ItemDescriptor2
    {
      get { return GetColumnValue<string>(ItemDescriptor2EntityColumn); }
      set { SetColumnValue(ItemDescriptor2EntityColumn, value); }
    }

    public virtual string ItemDescriptor3
    {
      get { return GetColumnValue<string>(ItemDescriptor3EntityColumn); }
      set { SetColumnValue(ItemDescriptor3EntityColumn, value); }
    }

    public virtual string ItemDescriptor4
    {
      get { return GetColumnValue<string>(ItemDescriptor4EntityColumn); }
      set { SetColumnValue(ItemDescriptor4EntityColumn, value); }
    }

    public virtual string ItemDescriptor5
    {
      get { return GetColumnValue<string>(ItemDescriptor5EntityColumn); }
      set { SetColumnValue(ItemDescriptor5EntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    /// <summary>
    /// Both navigation properties are get-only and look their parent up through EntityRelations on
    /// every read; nothing is cached in this class.
    /// </summary>
    public CompanyInfo CompanyInfo
    {
      get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_ServiceObject); }
    }

    public Customer Customer
    {
      get { return GetParent<Customer>(EntityRelations.Customer_ServiceObject); }
    }
  }
}
