// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class InvQtyAuditViewDataRow : Entity
  {
    /// <summary>
    /// As with the other row classes, only derived types can construct this one, and the builder is
    /// passed to the Entity base unchanged.
    /// </summary>
    protected InvQtyAuditViewDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is int and is the only column flagged true. It differs from the long Id of InvQtyAudit,
    /// so moving an audit Id into this property needs a narrowing conversion.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "Id", typeof(int), true);
    /// <summary>
    /// Category and CategoryCode are both strings, while Department is paired with a long
    /// DepartmentCode. Callers comparing codes across the two groups must convert between text and
    /// number.
    /// </summary>
    public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "Category", typeof(string), false);
    public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "CategoryCode", typeof(string), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "Department", typeof(string), false);
    /// <summary>
    /// DepartmentCode is a non-nullable long, so a row always exposes a number here, and null
    /// cannot be used to signal a missing department.
    /// </summary>
    public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "DepartmentCode", typeof(long), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "Description", typeof(string), false);
    public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "DisplayName", typeof(string), false);
    public static readonly EntityColumn DocumentNumFullEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "DocumentNumFull", typeof(string), false);
    /// <summary>
    /// InvGroupId is long here, not long? as on InvQtyAudit, so a caller reading it needs no null
    /// check.
    /// </summary>
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "InvGroupId", typeof(long), false);
    /// <summary>
    /// InvInactive and QtyInactive are two separate plain bool flags; a row can report either one,
    /// both or neither as true.
    /// </summary>
    public static readonly EntityColumn InvInactiveEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "InvInactive", typeof(bool), false);
    /// <summary>
    /// InvQtyId is int? here but long? on InvQtyAudit. Assigning an audit value above
    /// Int32.MaxValue (2147483647) needs an explicit cast, which wraps in an unchecked context and
    /// throws OverflowException in a checked one.
    /// </summary>
    public static readonly EntityColumn InvQtyIdEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "InvQtyId", typeof(int?), false);
    public static readonly EntityColumn IsReviewedEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "IsReviewed", typeof(bool?), false);
    /// <summary>
    /// ItemNum is a string here, although InvQtyAudit stores ItemNum as long?. Matching the two
    /// means formatting or parsing, for example comparing the long 1042 with the string "1042".
    /// </summary>
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "ItemNum", typeof(string), false);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "LocationId", typeof(string), false);
    public static readonly EntityColumn ProgramNameEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "ProgramName", typeof(string), false);
    /// <summary>
    /// This row has QtyOld and QtyDelta but no QtyNew column. Adding them in C#, for example QtyOld
    /// 5 plus QtyDelta 3 giving 8, yields null whenever QtyOld is null, because the long? operand
    /// lifts the sum.
    /// </summary>
    public static readonly EntityColumn QtyDeltaEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "QtyDelta", typeof(long), false);
    public static readonly EntityColumn QtyInactiveEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "QtyInactive", typeof(bool), false);
    public static readonly EntityColumn QtyOldEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "QtyOld", typeof(long?), false);
    /// <summary>
    /// Reverse is plain bool here but bool? on InvQtyAudit, so this property cannot report null.
    /// </summary>
    public static readonly EntityColumn ReverseEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "Reverse", typeof(bool), false);
    public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "Sku", typeof(string), false);
    public static readonly EntityColumn SourceEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "Source", typeof(string), false);
    /// <summary>
    /// StoreNum is a string, so store numbers sort and compare as text: under ordinal ordering,
    /// "10" comes before "9".
    /// </summary>
    public static readonly EntityColumn StoreNumEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "StoreNum", typeof(string), false);
    /// <summary>
    /// TimeStamp is a required DateTime and is the only date column in this row.
    /// </summary>
    public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "TimeStamp", typeof(DateTime), false);
    /// <summary>
    /// UserName, Vendor and VendorCode are plain string columns. This row has no parent
    /// navigations, so it offers no related Employee or other entity behind these values.
    /// </summary>
    public static readonly EntityColumn UserNameEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "UserName", typeof(string), false);
    public static readonly EntityColumn VendorEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "Vendor", typeof(string), false);
    public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(InvQtyAuditView), "VendorCode", typeof(string), false);

    /// <summary>
    /// Every property in this class uses the same virtual get/set pattern over its own columns, and
    /// the class defines no GetParent or GetChildren properties, unlike InvQtyAuditDataRow.
    /// </summary>
    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string Category
    {
      get { return GetColumnValue<string>(CategoryEntityColumn); }
      set { SetColumnValue(CategoryEntityColumn, value); }
    }

    public virtual string CategoryCode
    {
      get { return GetColumnValue<string>(CategoryCodeEntityColumn); }
      set { SetColumnValue(CategoryCodeEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual string Department
    {
      get { return GetColumnValue<string>(DepartmentEntityColumn); }
      set { SetColumnValue(DepartmentEntityColumn, value); }
    }

    public virtual long DepartmentCode
    {
      get { return GetColumnValue<long>(DepartmentCodeEntityColumn); }
      set { SetColumnValue(DepartmentCodeEntityColumn, value); }
    }

    public virtual string Description
    {
      get { return GetColumnValue<string>(DescriptionEntityColumn); }
      set { SetColumnValue(DescriptionEntityColumn, value); }
    }

    public virtual string DisplayName
    {
      get { return GetColumnValue<string>(DisplayNameEntityColumn); }
      set { SetColumnValue(DisplayNameEntityColumn, value); }
    }

    public virtual string DocumentNumFull
    {
      get { return GetColumnValue<string>(DocumentNumFullEntityColumn); }
      set { SetColumnValue(DocumentNumFullEntityColumn, value); }
    }

    public virtual long InvGroupId
    {
      get { return GetColumnValue<long>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public virtual bool InvInactive
    {
      get { return GetColumnValue<bool>(InvInactiveEntityColumn); }
      set { SetColumnValue(InvInactiveEntityColumn, value); }
    }

    public virtual int? InvQtyId
    {
      get { return GetColumnValue<int?>(InvQtyIdEntityColumn); }
      set { SetColumnValue(InvQtyIdEntityColumn, value); }
    }

    public virtual bool? IsReviewed
    {
      get { return GetColumnValue<bool?>(IsReviewedEntityColumn); }
      set { SetColumnValue(IsReviewedEntityColumn, value); }
    }

    public virtual string ItemNum
    {
      get { return GetColumnValue<string>(ItemNumEntityColumn); }
      set { SetColumnValue(ItemNumEntityColumn, value); }
    }

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual string ProgramName
    {
      get { return GetColumnValue<string>(ProgramNameEntityColumn); }
      set { SetColumnValue(ProgramNameEntityColumn, value); }
    }

    public virtual long QtyDelta
    {
      get { return GetColumnValue<long>(QtyDeltaEntityColumn); }
      set { SetColumnValue(QtyDeltaEntityColumn, value); }
    }

    public virtual bool QtyInactive
    {
      get { return GetColumnValue<bool>(QtyInactiveEntityColumn); }
      set { SetColumnValue(QtyInactiveEntityColumn, value); }
    }

    public virtual long? QtyOld
    {
      get { return GetColumnValue<long?>(QtyOldEntityColumn); }
      set { SetColumnValue(QtyOldEntityColumn, value); }
    }

    public virtual bool Reverse
    {
      get { return GetColumnValue<bool>(ReverseEntityColumn); }
      set { SetColumnValue(ReverseEntityColumn, value); }
    }

    public virtual string Sku
    {
      get { return GetColumnValue<string>(SkuEntityColumn); }
      set { SetColumnValue(SkuEntityColumn, value); }
    }

    public virtual string Source
    {
      get { return GetColumnValue<string>(SourceEntityColumn); }
      set { SetColumnValue(SourceEntityColumn, value); }
    }

    public virtual string StoreNum
    {
      get { return GetColumnValue<string>(StoreNumEntityColumn); }
      set { SetColumnValue(StoreNumEntityColumn, value); }
    }

    public virtual DateTime TimeStamp
    {
      get { return GetColumnValue<DateTime>(TimeStampEntityColumn); }
      set { SetColumnValue(TimeStampEntityColumn, value); }
    }

    public virtual string UserName
    {
      get { return GetColumnValue<string>(UserNameEntityColumn); }
      set { SetColumnValue(UserNameEntityColumn, value); }
    }

    public virtual string Vendor
    {
      get { return GetColumnValue<string>(VendorEntityColumn); }
      set { SetColumnValue(VendorEntityColumn, value); }
    }

    public virtual string VendorCode
    {
      get { return GetColumnValue<string>(VendorCodeEntityColumn); }
      set { SetColumnValue(VendorCodeEntityColumn, value); }
    }
  }
}
