// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class RMAHeaderDataRow : Entity
  {
    /// <summary>
    /// Maps one RMAHeader row onto the persistence library's Entity base, in the same way as the
    /// detail rows. Ten static EntityColumn descriptors are built once and keyed to the concrete
    /// RMAHeader type. Each backs a virtual property that reads and writes through GetColumnValue
    /// and SetColumnValue. CompanyLocation and Vendor resolve parent rows through named
    /// EntityRelations and are read-only. Nothing is computed on read or write, so every value is
    /// exactly what the underlying row holds.
    /// </summary>
    protected RMAHeaderDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is an int here, while the receipt row classes use long ids; RMADetailDataRow.RMAHeaderId
    /// is also an int, so values move between them without a cast.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(RMAHeader), "Id", typeof(int), true);
    public static readonly EntityColumn CommentEntityColumn = new EntityColumn(typeof(RMAHeader), "Comment", typeof(string), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(RMAHeader), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(RMAHeader), "CreateDate", typeof(DateTime), false);
    /// <summary>
    /// EmployeeId, InvGroupId and RMANum are non-nullable long columns, so their getters cannot
    /// return null, while CompanyCode above is long? and can.
    /// </summary>
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(RMAHeader), "EmployeeId", typeof(long), false);
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(RMAHeader), "InvGroupId", typeof(long), false);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(RMAHeader), "LocationId", typeof(string), false);
    public static readonly EntityColumn RMANumEntityColumn = new EntityColumn(typeof(RMAHeader), "RMANum", typeof(long), false);
    public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(RMAHeader), "VendorCode", typeof(string), false);
    public static readonly EntityColumn VendorRMANumEntityColumn = new EntityColumn(typeof(RMAHeader), "VendorRMANum", typeof(string), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string Comment
    {
      get { return GetColumnValue<string>(CommentEntityColumn); }
      set { SetColumnValue(CommentEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual DateTime CreateDate
    {
      get { return GetColumnValue<DateTime>(CreateDateEntityColumn); }
      set { SetColumnValue(CreateDateEntityColumn, value); }
    }

    public virtual long EmployeeId
    {
      get { return GetColumnValue<long>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public virtual long InvGroupId
    {
      get { return GetColumnValue<long>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual long RMANum
    {
      get { return GetColumnValue<long>(RMANumEntityColumn); }
      set { SetColumnValue(RMANumEntityColumn, value); }
    }

    public virtual string VendorCode
    {
      get { return GetColumnValue<string>(VendorCodeEntityColumn); }
      set { SetColumnValue(VendorCodeEntityColumn, value); }
    }

    public virtual string VendorRMANum
    {
      get { return GetColumnValue<string>(VendorRMANumEntityColumn); }
      set { SetColumnValue(VendorRMANumEntityColumn, value); }
    }

    /// <summary>
    /// There is no setter, so the parent cannot be assigned through this property; GetParent is
    /// called with the CompanyLocation_RMAHeader relation on every read.
    /// </summary>
    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_RMAHeader); }
    }

    /// <summary>
    /// Like CompanyLocation, this is read-only. GetParent runs again on each access, so a caller
    /// reading several Vendor fields can hold the result in a local.
    /// </summary>
    public Vendor Vendor
    {
      get { return GetParent<Vendor>(EntityRelations.Vendor_RMAHeader); }
    }
  }
}
