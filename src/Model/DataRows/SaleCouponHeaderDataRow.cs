// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class SaleCouponHeaderDataRow : Entity
  {
    /// <summary>
    /// Protected constructor of an abstract class: instances exist only as the derived
    /// SaleCouponHeader. The builder is handed unchanged to Entity, and this class keeps no
    /// instance fields of its own.
    /// </summary>
    protected SaleCouponHeaderDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is long and is the only column built with the fourth argument true.
    /// SaleCouponFilter.SaleCouponHeaderId is also long, so header ids pass to filter rows without
    /// conversion.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "Id", typeof(long), true);
    /// <summary>
    /// Each weekday has its own bool column rather than one combined value. A check for a given day
    /// must pick one of seven properties. DayOfWeek.Friday corresponds to AllowFriday only by
    /// matching names, since nothing here maps one to the other.
    /// </summary>
    public static readonly EntityColumn AllowFridayEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowFriday", typeof(bool), false);
    public static readonly EntityColumn AllowMondayEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowMonday", typeof(bool), false);
    /// <summary>
    /// AllowPrice and AllowPrice1 through AllowPrice5 are six independent bool columns. This class
    /// does nothing to keep them consistent with each other.
    /// </summary>
    public static readonly EntityColumn AllowPriceEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowPrice", typeof(bool), false);
    public static readonly EntityColumn AllowPrice1EntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowPrice1", typeof(bool), false);
    public static readonly EntityColumn AllowPrice2EntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowPrice2", typeof(bool), false);
    public static readonly EntityColumn AllowPrice3EntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowPrice3", typeof(bool), false);
    public static readonly EntityColumn AllowPrice4EntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowPrice4", typeof(bool), false);
    public static readonly EntityColumn AllowPrice5EntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowPrice5", typeof(bool), false);
    public static readonly EntityColumn AllowSaturdayEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowSaturday", typeof(bool), false);
    public static readonly EntityColumn AllowSundayEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowSunday", typeof(bool), false);
    public static readonly EntityColumn AllowThursdayEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowThursday", typeof(bool), false);
    public static readonly EntityColumn AllowTuesdayEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowTuesday", typeof(bool), false);
    public static readonly EntityColumn AllowWednesdayEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AllowWednesday", typeof(bool), false);
    public static readonly EntityColumn AlwaysValidEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "AlwaysValid", typeof(bool), false);
    public static readonly EntityColumn ApplyLowestEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "ApplyLowest", typeof(bool), false);
    public static readonly EntityColumn BarcodeEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "Barcode", typeof(string), false);
    public static readonly EntityColumn ComboMaxItemsEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "ComboMaxItems", typeof(long), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// DiscAmt is a non-nullable decimal and DiscIsPerc is a separate bool. This class never
    /// combines them, so code that turns them into a discount has to read both.
    /// </summary>
    public static readonly EntityColumn DiscAmtEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "DiscAmt", typeof(decimal), false);
    public static readonly EntityColumn DiscIsPercEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "DiscIsPerc", typeof(bool), false);
    public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "DisplayName", typeof(string), false);
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "EmployeeId", typeof(long?), false);
    /// <summary>
    /// EndDate and StartDate are DateTime?, while ModifyDate is a plain DateTime. A header may
    /// therefore lack a start, an end or both.
    /// </summary>
    public static readonly EntityColumn EndDateEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "EndDate", typeof(DateTime?), false);
    /// <summary>
    /// InvGroupId is long? and no code in this class reads it directly. The InvGroup property finds
    /// its parent through a named relation instead.
    /// </summary>
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "InvGroupId", typeof(long?), false);
    public static readonly EntityColumn IsAutoApplyEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "IsAutoApply", typeof(bool), false);
    public static readonly EntityColumn IsComboEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "IsCombo", typeof(bool), false);
    public static readonly EntityColumn IsSaleEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "IsSale", typeof(bool), false);
    public static readonly EntityColumn IsWholeReceiptEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "IsWholeReceipt", typeof(bool), false);
    /// <summary>
    /// MaxItems, MinItems and ComboMaxItems are non-nullable long, and MinAmt is a non-nullable
    /// decimal, so these limits always read as numbers. Nothing here checks that MinItems is not
    /// larger than MaxItems.
    /// </summary>
    public static readonly EntityColumn MaxItemsEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "MaxItems", typeof(long), false);
    public static readonly EntityColumn MinAmtEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "MinAmt", typeof(decimal), false);
    public static readonly EntityColumn MinItemsEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "MinItems", typeof(long), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn QtyApplyReqEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "QtyApplyReq", typeof(bool), false);
    public static readonly EntityColumn StartDateEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "StartDate", typeof(DateTime?), false);

    /// <summary>
    /// Every property is virtual and passes straight to GetColumnValue or SetColumnValue with its
    /// own column. Each property's type argument matches the type declared in the column list
    /// above, for example long for Id and bool for the day flags.
    /// </summary>
    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual bool AllowFriday
    {
      get { return GetColumnValue<bool>(AllowFridayEntityColumn); }
      set { SetColumnValue(AllowFridayEntityColumn, value); }
    }

    public virtual bool AllowMonday
    {
      get { return GetColumnValue<bool>(AllowMondayEntityColumn); }
      set { SetColumnValue(AllowMondayEntityColumn, value); }
    }

    public virtual bool AllowPrice
    {
      get { return GetColumnValue<bool>(AllowPriceEntityColumn); }
      set { SetColumnValue(AllowPriceEntityColumn, value); }
    }

    public virtual bool AllowPrice1
    {
      get { return GetColumnValue<bool>(AllowPrice1EntityColumn); }
      set { SetColumnValue(AllowPrice1EntityColumn, value); }
    }

    public virtual bool AllowPrice2
    {
      get { return GetColumnValue<bool>(AllowPrice2EntityColumn); }
      set { SetColumnValue(AllowPrice2EntityColumn, value); }
    }

    public virtual bool AllowPrice3
    {
      get { return GetColumnValue<bool>(AllowPrice3EntityColumn); }
      set { SetColumnValue(AllowPrice3EntityColumn, value); }
    }

    public virtual bool AllowPrice4
    {
      get { return GetColumnValue<bool>(AllowPrice4EntityColumn); }
      set { SetColumnValue(AllowPrice4EntityColumn, value); }
    }

    public virtual bool AllowPrice5
    {
      get { return GetColumnValue<bool>(AllowPrice5EntityColumn); }
      set { SetColumnValue(AllowPrice5EntityColumn, value); }
    }

    public virtual bool AllowSaturday
    {
      get { return GetColumnValue<bool>(AllowSaturdayEntityColumn); }
      set { SetColumnValue(AllowSaturdayEntityColumn, value); }
    }

    public virtual bool AllowSunday
    {
      get { return GetColumnValue<bool>(AllowSundayEntityColumn); }
      set { SetColumnValue(AllowSundayEntityColumn, value); }
    }

    public virtual bool AllowThursday
    {
      get { return GetColumnValue<bool>(AllowThursdayEntityColumn); }
      set { SetColumnValue(AllowThursdayEntityColumn, value); }
    }

    public virtual bool AllowTuesday
    {
      get { return GetColumnValue<bool>(AllowTuesdayEntityColumn); }
      set { SetColumnValue(AllowTuesdayEntityColumn, value); }
    }

    public virtual bool AllowWednesday
    {
      get { return GetColumnValue<bool>(AllowWednesdayEntityColumn); }
      set { SetColumnValue(AllowWednesdayEntityColumn, value); }
    }

    /// <summary>
    /// AlwaysValid is its own column. Reading it does not consult StartDate, EndDate or the day
    /// flags, and this class sets no precedence between those values.
    /// </summary>
    public virtual bool AlwaysValid
    {
      get { return GetColumnValue<bool>(AlwaysValidEntityColumn); }
      set { SetColumnValue(AlwaysValidEntityColumn, value); }
    }

    public virtual bool ApplyLowest
    {
      get { return GetColumnValue<bool>(ApplyLowestEntityColumn); }
      set { SetColumnValue(ApplyLowestEntityColumn, value); }
    }

    /// <summary>
    /// Barcode is a plain string column. This class applies no format or uniqueness check when it
    /// is set.
    /// </summary>
    public virtual string Barcode
    {
      get { return GetColumnValue<string>(BarcodeEntityColumn); }
      set { SetColumnValue(BarcodeEntityColumn, value); }
    }

    /// <summary>
    /// ComboMaxItems is read independently of IsCombo, so it returns its stored number whether
    /// IsCombo is true or false.
    /// </summary>
    public virtual long ComboMaxItems
    {
      get { return GetColumnValue<long>(ComboMaxItemsEntityColumn); }
      set { SetColumnValue(ComboMaxItemsEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    /// <summary>
    /// DiscAmt and DiscIsPerc are written through separate SetColumnValue calls. Setting one leaves
    /// the other untouched, so changing the kind of discount needs both setters.
    /// </summary>
    public virtual decimal DiscAmt
    {
      get { return GetColumnValue<decimal>(DiscAmtEntityColumn); }
      set { SetColumnValue(DiscAmtEntityColumn, value); }
    }

    public virtual bool DiscIsPerc
    {
      get { return GetColumnValue<bool>(DiscIsPercEntityColumn); }
      set { SetColumnValue(DiscIsPercEntityColumn, value); }
    }

    public virtual string DisplayName
    {
      get { return GetColumnValue<string>(DisplayNameEntityColumn); }
      set { SetColumnValue(DisplayNameEntityColumn, value); }
    }

    public virtual long? EmployeeId
    {
      get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public virtual DateTime? EndDate
    {
      get { return GetColumnValue<DateTime?>(EndDateEntityColumn); }
      set { SetColumnValue(EndDateEntityColumn, value); }
    }

    public virtual long? InvGroupId
    {
      get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    /// <summary>
    /// IsAutoApply, IsCombo, IsSale and IsWholeReceipt are separate non-nullable flags. Nothing in
    /// this class stops several of them from being true on one row.
    /// </summary>
    public virtual bool IsAutoApply
    {
      get { return GetColumnValue<bool>(IsAutoApplyEntityColumn); }
      set { SetColumnValue(IsAutoApplyEntityColumn, value); }
    }

    public virtual bool IsCombo
    {
      get { return GetColumnValue<bool>(IsComboEntityColumn); }
      set { SetColumnValue(IsComboEntityColumn, value); }
    }

    public virtual bool IsSale
    {
      get { return GetColumnValue<bool>(IsSaleEntityColumn); }
      set { SetColumnValue(IsSaleEntityColumn, value); }
    }

    public virtual bool IsWholeReceipt
    {
      get { return GetColumnValue<bool>(IsWholeReceiptEntityColumn); }
      set { SetColumnValue(IsWholeReceiptEntityColumn, value); }
    }

    public virtual long MaxItems
    {
      get { return GetColumnValue<long>(MaxItemsEntityColumn); }
      set { SetColumnValue(MaxItemsEntityColumn, value); }
    }

    /// <summary>
    /// MinAmt is decimal, not decimal?, so callers always get a decimal back. Through this property
    /// they cannot tell whether a value was ever set.
    /// </summary>
    public virtual decimal MinAmt
    {
      get { return GetColumnValue<decimal>(MinAmtEntityColumn); }
      set { SetColumnValue(MinAmtEntityColumn, value); }
    }

    public virtual long MinItems
    {
      get { return GetColumnValue<long>(MinItemsEntityColumn); }
      set { SetColumnValue(MinItemsEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual bool QtyApplyReq
    {
      get { return GetColumnValue<bool>(QtyApplyReqEntityColumn); }
      set { SetColumnValue(QtyApplyReqEntityColumn, value); }
    }

    /// <summary>
    /// With the lifted comparison, StartDate &lt;= someDate is false when StartDate is null. For
    /// example, a header with no StartDate fails that test for every date, so range checks must
    /// look at HasValue first.
    /// </summary>
    public virtual DateTime? StartDate
    {
      get { return GetColumnValue<DateTime?>(StartDateEntityColumn); }
      set { SetColumnValue(StartDateEntityColumn, value); }
    }

    /// <summary>
    /// InvGroup is found through EntityRelations.InvGroup_SaleCouponHeader each time it is read.
    /// The property has no setter, so the parent cannot be reassigned through it.
    /// </summary>
    public InvGroup InvGroup
    {
      get { return GetParent<InvGroup>(EntityRelations.InvGroup_SaleCouponHeader); }
    }

    /// <summary>
    /// Child SaleCouponFilter rows come through EntityRelations.SaleCouponHeader_SaleCouponFilter.
    /// Together with SaleCouponFilter.SaleCouponHeaderId this is the only link between the two
    /// classes' columns, and the filter side has no matching parent property.
    /// </summary>
    public RelatedEntityList<SaleCouponFilter> SaleCouponFilters
    {
      get { return GetChildren<SaleCouponFilter>(EntityRelations.SaleCouponHeader_SaleCouponFilter); }
    }
  }
}
