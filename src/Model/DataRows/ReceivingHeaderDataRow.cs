// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ReceivingHeaderDataRow : Entity
  {
    /// <summary>
    /// The protected constructor passes the row builder unchanged to Entity, so only derived
    /// classes create header rows.
    /// </summary>
    protected ReceivingHeaderDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// The columns are declared against ReceivingHeader and shared by every row as static objects.
    /// Within this class, Id is the only column that passes true as the last argument.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceivingHeader), "Id", typeof(long), true);
    public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(ReceivingHeader), "CreateDate", typeof(DateTime), false);
    /// <summary>
    /// DiscPerc is a nullable decimal, stored as given with no range check in this class.
    /// </summary>
    public static readonly EntityColumn DiscPercEntityColumn = new EntityColumn(typeof(ReceivingHeader), "DiscPerc", typeof(decimal?), false);
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ReceivingHeader), "EmployeeId", typeof(long), false);
    public static readonly EntityColumn InvoiceNumEntityColumn = new EntityColumn(typeof(ReceivingHeader), "InvoiceNum", typeof(string), false);
    public static readonly EntityColumn IsReversedEntityColumn = new EntityColumn(typeof(ReceivingHeader), "IsReversed", typeof(bool), false);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ReceivingHeader), "LocationId", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ReceivingHeader), "ModifyDate", typeof(DateTime?), false);
    /// <summary>
    /// POId is long?, PONum is a non-nullable long and PoNumFull is a string. These are three
    /// independent columns, and the casing differs between PONum and PoNumFull.
    /// </summary>
    public static readonly EntityColumn POIdEntityColumn = new EntityColumn(typeof(ReceivingHeader), "POId", typeof(long?), false);
    /// <summary>
    /// POLocationId is a column of its own, separate from LocationId below.
    /// </summary>
    public static readonly EntityColumn POLocationIdEntityColumn = new EntityColumn(typeof(ReceivingHeader), "POLocationId", typeof(string), false);
    public static readonly EntityColumn PONumEntityColumn = new EntityColumn(typeof(ReceivingHeader), "PONum", typeof(long), false);
    public static readonly EntityColumn PoNumFullEntityColumn = new EntityColumn(typeof(ReceivingHeader), "PoNumFull", typeof(string), false);
    public static readonly EntityColumn ReceiveDateTimeEntityColumn = new EntityColumn(typeof(ReceivingHeader), "ReceiveDateTime", typeof(DateTime), false);
    /// <summary>
    /// ReceivingNum is a non-nullable long, also present on ReceivingDetail. Nothing in this class
    /// copies it between the two.
    /// </summary>
    public static readonly EntityColumn ReceivingNumEntityColumn = new EntityColumn(typeof(ReceivingHeader), "ReceivingNum", typeof(long), false);
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(ReceivingHeader), "StoreName", typeof(string), false);
    /// <summary>
    /// TotalCost and TotalFreight are nullable and stored as given. Nothing in this class sums the
    /// details' Cost or Freight into them.
    /// </summary>
    public static readonly EntityColumn TotalCostEntityColumn = new EntityColumn(typeof(ReceivingHeader), "TotalCost", typeof(decimal?), false);
    public static readonly EntityColumn TotalFreightEntityColumn = new EntityColumn(typeof(ReceivingHeader), "TotalFreight", typeof(decimal?), false);
    public static readonly EntityColumn VendorAbvNameEntityColumn = new EntityColumn(typeof(ReceivingHeader), "VendorAbvName", typeof(string), false);
    public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(ReceivingHeader), "VendorCode", typeof(string), false);
    public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(ReceivingHeader), "VendorName", typeof(string), false);
    public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(ReceivingHeader), "WkstName", typeof(string), false);
    /// <summary>
    /// Address1 and Address2 follow WkstName instead of the alphabetical order of the other
    /// columns, and their properties come in the same order.
    /// </summary>
    public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(ReceivingHeader), "Address1", typeof(string), false);
    public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(ReceivingHeader), "Address2", typeof(string), false);

    /// <summary>
    /// Every accessor pairs GetColumnValue and SetColumnValue on one column object. The generic
    /// type must stay equal to the type given to that column.
    /// </summary>
    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual DateTime CreateDate
    {
      get { return GetColumnValue<DateTime>(CreateDateEntityColumn); }
      set { SetColumnValue(CreateDateEntityColumn, value); }
    }

    public virtual decimal? DiscPerc
    {
      get { return GetColumnValue<decimal?>(DiscPercEntityColumn); }
      set { SetColumnValue(DiscPercEntityColumn, value); }
    }

    public virtual long EmployeeId
    {
      get { return GetColumnValue<long>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public virtual string InvoiceNum
    {
      get { return GetColumnValue<string>(InvoiceNumEntityColumn); }
      set { SetColumnValue(InvoiceNumEntityColumn, value); }
    }

    public virtual bool IsReversed
    {
      get { return GetColumnValue<bool>(IsReversedEntityColumn); }
      set { SetColumnValue(IsReversedEntityColumn, value); }
    }

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual DateTime? ModifyDate
    {
      get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual long? POId
    {
      get { return GetColumnValue<long?>(POIdEntityColumn); }
      set { SetColumnValue(POIdEntityColumn, value); }
    }

    public virtual string POLocationId
    {
      get { return GetColumnValue<string>(POLocationIdEntityColumn); }
      set { SetColumnValue(POLocationIdEntityColumn, value); }
    }

    public virtual long PONum
    {
      get { return GetColumnValue<long>(PONumEntityColumn); }
      set { SetColumnValue(PONumEntityColumn, value); }
    }

    /// <summary>
    /// The property keeps the PoNumFull casing of its column name string, not the PONum casing.
    /// </summary>
    public virtual string PoNumFull
    {
      get { return GetColumnValue<string>(PoNumFullEntityColumn); }
      set { SetColumnValue(PoNumFullEntityColumn, value); }
    }

    public virtual DateTime ReceiveDateTime
    {
      get { return GetColumnValue<DateTime>(ReceiveDateTimeEntityColumn); }
      set { SetColumnValue(ReceiveDateTimeEntityColumn, value); }
    }

    public virtual long ReceivingNum
    {
      get { return GetColumnValue<long>(ReceivingNumEntityColumn); }
      set { SetColumnValue(ReceivingNumEntityColumn, value); }
    }

    public virtual string StoreName
    {
      get { return GetColumnValue<string>(StoreNameEntityColumn); }
      set { SetColumnValue(StoreNameEntityColumn, value); }
    }

    public virtual decimal? TotalCost
    {
      get { return GetColumnValue<decimal?>(TotalCostEntityColumn); }
      set { SetColumnValue(TotalCostEntityColumn, value); }
    }

    public virtual decimal? TotalFreight
    {
      get { return GetColumnValue<decimal?>(TotalFreightEntityColumn); }
      set { SetColumnValue(TotalFreightEntityColumn, value); }
    }

    public virtual string VendorAbvName
    {
      get { return GetColumnValue<string>(VendorAbvNameEntityColumn); }
      set { SetColumnValue(VendorAbvNameEntityColumn, value); }
    }

    public virtual string VendorCode
    {
      get { return GetColumnValue<string>(VendorCodeEntityColumn); }
      set { SetColumnValue(VendorCodeEntityColumn, value); }
    }

    public virtual string VendorName
    {
      get { return GetColumnValue<string>(VendorNameEntityColumn); }
      set { SetColumnValue(VendorNameEntityColumn, value); }
    }

    public virtual string WkstName
    {
      get { return GetColumnValue<string>(WkstNameEntityColumn); }
      set { SetColumnValue(WkstNameEntityColumn, value); }
    }

    /// <summary>
    /// Address1 and Address2 are plain string columns set independently of CompanyLocation or
    /// Vendor.
    /// </summary>
    public virtual string Address1
    {
      get { return GetColumnValue<string>(Address1EntityColumn); }
      set { SetColumnValue(Address1EntityColumn, value); }
    }

    public virtual string Address2
    {
      get { return GetColumnValue<string>(Address2EntityColumn); }
      set { SetColumnValue(Address2EntityColumn, value); }
    }

    /// <summary>
    /// CompanyLocation is found through its relation on each read and has no setter.
    /// </summary>
    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_ReceivingHeader); }
    }

    /// <summary>
    /// Employee is found through Employee_ReceivingHeader, while EmployeeId above is a non-nullable
    /// long.
    /// </summary>
    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_ReceivingHeader); }
    }

    /// <summary>
    /// POHeader is reached through its relation; POId above is nullable, while PONum is not.
    /// </summary>
    public POHeader POHeader
    {
      get { return GetParent<POHeader>(EntityRelations.POHeader_ReceivingHeader); }
    }

    /// <summary>
    /// ReceivingDetails shares its relation object with ReceivingDetail.ReceivingHeader, and
    /// GetChildren is called on every read.
    /// </summary>
    public RelatedEntityList<ReceivingDetail> ReceivingDetails
    {
      get { return GetChildren<ReceivingDetail>(EntityRelations.ReceivingHeader_ReceivingDetail); }
    }

    /// <summary>
    /// VendorCode, VendorName and VendorAbvName are the header's own columns. Setting them does not
    /// change the Vendor parent, and this property does not copy any value back from it.
    /// </summary>
    public Vendor Vendor
    {
      get { return GetParent<Vendor>(EntityRelations.Vendor_ReceivingHeader); }
    }
  }
}
