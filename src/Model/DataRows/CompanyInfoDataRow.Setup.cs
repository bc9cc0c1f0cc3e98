// Entity model (generated style): the company's options that the store program's company setup edits
// (xCompanySetup: employee store restriction, commission type, web dashboard, estimate validity, receipt
// printing, service statuses, the PO e-mail text, customer track-date, vendor UDF and service-object labels) and the AR finance charge settings that
// cArFinance reads and writes through SQL text.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public abstract partial class CompanyInfoDataRow
  {
    /// <summary>
    /// These descriptors join the CompanyInfoDataRow declared in the other partial file, which
    /// supplies Serializable and the Entity base. A member name used here cannot be reused there,
    /// or the class will not compile.
    /// </summary>
    public static readonly EntityColumn EmpRestrictStoreEntityColumn = new EntityColumn(typeof(CompanyInfo), "EmpRestrictStore", typeof(bool), false);
    /// <summary>
    /// CommissionType is held as free text rather than a number or enum. Nothing in this class
    /// limits which strings it may hold.
    /// </summary>
    public static readonly EntityColumn CommissionTypeEntityColumn = new EntityColumn(typeof(CompanyInfo), "CommissionType", typeof(string), false);
    /// <summary>
    /// Like EmpRestrictStore, EnableWebDashboard is a plain bool, so it is always exactly true or
    /// false and has no unset state.
    /// </summary>
    public static readonly EntityColumn EnableWebDashboardEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableWebDashboard", typeof(bool), false);
    /// <summary>
    /// EstimateValidLength is int?, so a company may have no length stored. Code that uses it as a
    /// count has to handle the null case first.
    /// </summary>
    public static readonly EntityColumn EstimateValidLengthEntityColumn = new EntityColumn(typeof(CompanyInfo), "EstimateValidLength", typeof(int?), false);
    /// <summary>
    /// The two receipt-printing flags are separate columns, so either one, both or neither may be
    /// set.
    /// </summary>
    public static readonly EntityColumn PrintCompanyOnReceiptEntityColumn = new EntityColumn(typeof(CompanyInfo), "PrintCompanyOnReceipt", typeof(bool), false);
    public static readonly EntityColumn PrintBarcodeOnReceiptEntityColumn = new EntityColumn(typeof(CompanyInfo), "PrintBarcodeOnReceipt", typeof(bool), false);
    /// <summary>
    /// ServiceStatuses is one string column. This class stores whatever text it is given whole and
    /// does no splitting, trimming or checking.
    /// </summary>
    public static readonly EntityColumn ServiceStatusesEntityColumn = new EntityColumn(typeof(CompanyInfo), "ServiceStatuses", typeof(string), false);
    /// <summary>
    /// The subject and the body are separate string columns, so writing one leaves the other as it
    /// was.
    /// </summary>
    public static readonly EntityColumn PoEmailSubjectEntityColumn = new EntityColumn(typeof(CompanyInfo), "PoEmailSubject", typeof(string), false);
    public static readonly EntityColumn PoEmailBodyEntityColumn = new EntityColumn(typeof(CompanyInfo), "PoEmailBody", typeof(string), false);
    /// <summary>
    /// The track-date labels are five separate columns numbered 1 to 5. A sixth label would need
    /// its own descriptor and property pair, following the same pattern.
    /// </summary>
    public static readonly EntityColumn CustTrackDate1LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "CustTrackDate1Label", typeof(string), false);
    public static readonly EntityColumn CustTrackDate2LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "CustTrackDate2Label", typeof(string), false);
    public static readonly EntityColumn CustTrackDate3LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "CustTrackDate3Label", typeof(string), false);
    public static readonly EntityColumn CustTrackDate4LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "CustTrackDate4Label", typeof(string), false);
    public static readonly EntityColumn CustTrackDate5LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "CustTrackDate5Label", typeof(string), false);
    /// <summary>
    /// The vendor UDF labels run from 1 to 8, each a separate string column. The customer set in
    /// the other partial file also has eight, and the inventory set there has five.
    /// </summary>
    public static readonly EntityColumn VendUDF1LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "VendUDF1Label", typeof(string), false);
    public static readonly EntityColumn VendUDF2LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "VendUDF2Label", typeof(string), false);
    public static readonly EntityColumn VendUDF3LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "VendUDF3Label", typeof(string), false);
    public static readonly EntityColumn VendUDF4LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "VendUDF4Label", typeof(string), false);
    public static readonly EntityColumn VendUDF5LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "VendUDF5Label", typeof(string), false);
    public static readonly EntityColumn VendUDF6LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "VendUDF6Label", typeof(string), false);
    public static readonly EntityColumn VendUDF7LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "VendUDF7Label", typeof(string), false);
    public static readonly EntityColumn VendUDF8LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "VendUDF8Label", typeof(string), false);
    /// <summary>
    /// ItemDescriptor labels run from 1 to 5 and follow the same one-column-per-label pattern as
    /// the track-date labels above.
    /// </summary>
    public static readonly EntityColumn ItemDescriptor1LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ItemDescriptor1Label", typeof(string), false);
    public static readonly EntityColumn ItemDescriptor2LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ItemDescriptor2Label", typeof(string), false);
    public static readonly EntityColumn ItemDescriptor3LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ItemDescriptor3Label", typeof(string), false);
    public static readonly EntityColumn ItemDescriptor4LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ItemDescriptor4Label", typeof(string), false);
    public static readonly EntityColumn ItemDescriptor5LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "ItemDescriptor5Label", typeof(string), false);
    /// <summary>
    /// All five Ar settings are nullable (int? or decimal?), so each one can be absent on its own.
    /// A caller cannot assume that a stored rate means a stored period or grace setting.
    /// </summary>
    public static readonly EntityColumn ArFinancePeriodEntityColumn = new EntityColumn(typeof(CompanyInfo), "ArFinancePeriod", typeof(int?), false);
    /// <summary>
    /// The rate and the minimum-payment percentage are decimal, which keeps base-ten fractions such
    /// as 1.5 exact, unlike double.
    /// </summary>
    public static readonly EntityColumn ArFinanceRateEntityColumn = new EntityColumn(typeof(CompanyInfo), "ArFinanceRate", typeof(decimal?), false);
    public static readonly EntityColumn ArGracePeriodEntityColumn = new EntityColumn(typeof(CompanyInfo), "ArGracePeriod", typeof(int?), false);
    /// <summary>
    /// ArGracePeriodType is a bare int? code. No enum or named values for it appear in this class.
    /// </summary>
    public static readonly EntityColumn ArGracePeriodTypeEntityColumn = new EntityColumn(typeof(CompanyInfo), "ArGracePeriodType", typeof(int?), false);
    public static readonly EntityColumn ArMinPaymentPercEntityColumn = new EntityColumn(typeof(CompanyInfo), "ArMinPaymentPerc", typeof(decimal?), false);

    /// <summary>
    /// Each accessor here passes straight through: the getter calls GetColumnValue with this
    /// property's descriptor, and the setter calls SetColumnValue, with no checks of its own. The
    /// property is virtual, so a derived entity may override either accessor.
    /// </summary>
    public virtual bool EmpRestrictStore
    {
      get { return GetColumnValue<bool>(EmpRestrictStoreEntityColumn); }
      set { SetColumnValue(EmpRestrictStoreEntityColumn, value); }
    }

    /// <summary>
    /// The setter stores the string as given. No trimming, case change or list check happens in
    /// this class.
    /// </summary>
    public virtual string CommissionType
    {
      get { return GetColumnValue<string>(CommissionTypeEntityColumn); }
      set { SetColumnValue(CommissionTypeEntityColumn, value); }
    }

    public virtual bool EnableWebDashboard
    {
      get { return GetColumnValue<bool>(EnableWebDashboardEntityColumn); }
      set { SetColumnValue(EnableWebDashboardEntityColumn, value); }
    }

    /// <summary>
    /// The getter's type argument is int?, matching the typeof given to the column. Change both
    /// together if the column type ever changes.
    /// </summary>
    public virtual int? EstimateValidLength
    {
      get { return GetColumnValue<int?>(EstimateValidLengthEntityColumn); }
      set { SetColumnValue(EstimateValidLengthEntityColumn, value); }
    }

    /// <summary>
    /// This bool is independent of PrintBarcodeOnReceipt below. Setting one never touches the
    /// other.
    /// </summary>
    public virtual bool PrintCompanyOnReceipt
    {
      get { return GetColumnValue<bool>(PrintCompanyOnReceiptEntityColumn); }
      set { SetColumnValue(PrintCompanyOnReceiptEntityColumn, value); }
    }

    public virtual bool PrintBarcodeOnReceipt
    {
      get { return GetColumnValue<bool>(PrintBarcodeOnReceiptEntityColumn); }
      set { SetColumnValue(PrintBarcodeOnReceiptEntityColumn, value); }
    }

    /// <summary>
    /// ServiceStatuses reads and writes the whole string in one call. Any structure inside it is
    /// left for the caller to handle.
    /// </summary>
    public virtual string ServiceStatuses
    {
      get { return GetColumnValue<string>(ServiceStatusesEntityColumn); }
      set { SetColumnValue(ServiceStatusesEntityColumn, value); }
    }

    /// <summary>
    /// The subject and body accessors each touch only their own column, so a caller updating both
    /// makes two separate SetColumnValue calls.
    /// </summary>
    public virtual string PoEmailSubject
    {
      get { return GetColumnValue<string>(PoEmailSubjectEntityColumn); }
      set { SetColumnValue(PoEmailSubjectEntityColumn, value); }
    }

    public virtual string PoEmailBody
    {
      get { return GetColumnValue<string>(PoEmailBodyEntityColumn); }
      set { SetColumnValue(PoEmailBodyEntityColumn, value); }
    }

    /// <summary>
    /// Track-date labels 1 to 5 share this exact shape; only the descriptor differs. When copying
    /// one to add another, update both accessor lines or the new property will read one column and
    /// write another.
    /// </summary>
    public virtual string CustTrackDate1Label
    {
      get { return GetColumnValue<string>(CustTrackDate1LabelEntityColumn); }
      set { SetColumnValue(CustTrackDate1LabelEntityColumn, value); }
    }

    public virtual string CustTrackDate2Label
    {
      get { return GetColumnValue<string>(CustTrackDate2LabelEntityColumn); }
      set { SetColumnValue(CustTrackDate2LabelEntityColumn, value); }
    }

    public virtual string CustTrackDate3Label
    {
      get { return GetColumnValue<string>(CustTrackDate3LabelEntityColumn); }
      set { SetColumnValue(CustTrackDate3LabelEntityColumn, value); }
    }

    public virtual string CustTrackDate4Label
    {
      get { return GetColumnValue<string>(CustTrackDate4LabelEntityColumn); }
      set { SetColumnValue(CustTrackDate4LabelEntityColumn, value); }
    }

    public virtual string CustTrackDate5Label
    {
      get { return GetColumnValue<string>(CustTrackDate5LabelEntityColumn); }
      set { SetColumnValue(CustTrackDate5LabelEntityColumn, value); }
    }

    /// <summary>
    /// The eight VendUDF label properties repeat one pattern. Each getter and setter must name the
    /// same numbered descriptor.
    /// </summary>
    public virtual string VendUDF1Label
    {
      get { return GetColumnValue<string>(VendUDF1LabelEntityColumn); }
      set { SetColumnValue(VendUDF1LabelEntityColumn, value); }
    }

    /// <summary>
    /// The second vendor label reads and writes only VendUDF2LabelEntityColumn, and the same holds
    /// for each later number.
    /// </summary>
    public virtual string VendUDF2Label
    {
      get { return GetColumnValue<string>(VendUDF2LabelEntityColumn); }
      set { SetColumnValue(VendUDF2LabelEntityColumn, value); }
    }

    public virtual string VendUDF3Label
    {
      get { return GetColumnValue<string>(VendUDF3LabelEntityColumn); }
      set { SetColumnValue(VendUDF3LabelEntityColumn, value); }
    }

    public virtual string VendUDF4Label
    {
      get { return GetColumnValue<string>(VendUDF4LabelEntityColumn); }
      set { SetColumnValue(VendUDF4LabelEntityColumn, value); }
    }

    public virtual string VendUDF5Label
    {
      get { return GetColumnValue<string>(VendUDF5LabelEntityColumn); }
      set { SetColumnValue(VendUDF5LabelEntityColumn, value); }
    }

    public virtual string VendUDF6Label
    {
      get { return GetColumnValue<string>(VendUDF6LabelEntityColumn); }
      set { SetColumnValue(VendUDF6LabelEntityColumn, value); }
    }

    public virtual string VendUDF7Label
    {
      get { return GetColumnValue<string>(VendUDF7LabelEntityColumn); }
      set { SetColumnValue(VendUDF7LabelEntityColumn, value); }
    }

    public virtual string VendUDF8Label
    {
      get { return GetColumnValue<string>(VendUDF8LabelEntityColumn); }
      set { SetColumnValue(VendUDF8LabelEntityColumn, value); }
    }

    /// <summary>
    /// ItemDescriptor labels 1 to 5 mirror the track-date labels: five string properties, each
    /// bound to the descriptor with the same number.
    /// </summary>
    public virtual string ItemDescriptor1Label
    {
      get { return GetColumnValue<string>(ItemDescriptor1LabelEntityColumn); }
      set { SetColumnValue(ItemDescriptor1LabelEntityColumn, value); }
    }

    public virtual string ItemDescriptor2Label
    {
      get { return GetColumnValue<string>(ItemDescriptor2LabelEntityColumn); }
      set { SetColumnValue(ItemDescriptor2LabelEntityColumn, value); }
    }

    public virtual string ItemDescriptor3Label
    {
      get { return GetColumnValue<string>(ItemDescriptor3LabelEntityColumn); }
      set { SetColumnValue(ItemDescriptor3LabelEntityColumn, value); }
    }

    public virtual string ItemDescriptor4Label
    {
      get { return GetColumnValue<string>(ItemDescriptor4LabelEntityColumn); }
      set { SetColumnValue(ItemDescriptor4LabelEntityColumn, value); }
    }

    public virtual string ItemDescriptor5Label
    {
      get { return GetColumnValue<string>(ItemDescriptor5LabelEntityColumn); }
      set { SetColumnValue(ItemDescriptor5LabelEntityColumn, value); }
    }

    /// <summary>
    /// ArFinancePeriod comes back as int?, so a null means no period is stored, and a caller must
    /// not read it as zero.
    /// </summary>
    public virtual int? ArFinancePeriod
    {
      get { return GetColumnValue<int?>(ArFinancePeriodEntityColumn); }
      set { SetColumnValue(ArFinancePeriodEntityColumn, value); }
    }

    /// <summary>
    /// The rate is stored as given. This class does not say whether 1.5 means one and a half
    /// percent or a fraction, so the scale is set by the code that reads and writes it.
    /// </summary>
    public virtual decimal? ArFinanceRate
    {
      get { return GetColumnValue<decimal?>(ArFinanceRateEntityColumn); }
      set { SetColumnValue(ArFinanceRateEntityColumn, value); }
    }

    /// <summary>
    /// ArGracePeriod and ArGracePeriodType are separate nullable ints. One can hold a value while
    /// the other is null.
    /// </summary>
    public virtual int? ArGracePeriod
    {
      get { return GetColumnValue<int?>(ArGracePeriodEntityColumn); }
      set { SetColumnValue(ArGracePeriodEntityColumn, value); }
    }

    public virtual int? ArGracePeriodType
    {
      get { return GetColumnValue<int?>(ArGracePeriodTypeEntityColumn); }
      set { SetColumnValue(ArGracePeriodTypeEntityColumn, value); }
    }

    /// <summary>
    /// ArMinPaymentPerc is decimal? like ArFinanceRate. Assigning null passes a null decimal? to
    /// SetColumnValue unchanged.
    /// </summary>
    public virtual decimal? ArMinPaymentPerc
    {
      get { return GetColumnValue<decimal?>(ArMinPaymentPercEntityColumn); }
      set { SetColumnValue(ArMinPaymentPercEntityColumn, value); }
    }
  }
}
