// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class EmployeeDataRow : Entity
  {
    /// <summary>
    /// This constructor is protected, so only derived entity types build rows. The builder is
    /// passed straight to the Entity base.
    /// </summary>
    protected EmployeeDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Every column names Employee, the concrete subclass, as its owner. EmployeeId is the only
    /// column here flagged true in the last argument. Its long type is the type that
    /// EmployeeCommissionHistory, EmployeeRole and EstimateHeader declare for their own EmployeeId
    /// columns.
    /// </summary>
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(Employee), "EmployeeId", typeof(long), true);
    /// <summary>
    /// Nullable CLR types (long?, bool?, DateTime?, decimal?) mark columns that may hold no value.
    /// The getters below pass the same type arguments to GetColumnValue, so a column's declared
    /// type and its property's type must be changed together.
    /// </summary>
    public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(Employee), "AddressId", typeof(long?), false);
    /// <summary>
    /// Flag columns are declared bool?, so each has three states (true, false, null) rather than
    /// two.
    /// </summary>
    public static readonly EntityColumn AllowChangeItemWizardEntityColumn = new EntityColumn(typeof(Employee), "AllowChangeItemWizard", typeof(bool?), false);
    public static readonly EntityColumn AllowWebDashboardEntityColumn = new EntityColumn(typeof(Employee), "AllowWebDashboard", typeof(bool?), false);
    public static readonly EntityColumn CommLevelEntityColumn = new EntityColumn(typeof(Employee), "CommLevel", typeof(string), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Employee), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(Employee), "CreatedBy", typeof(long?), false);
    public static readonly EntityColumn CurrentLocationIdEntityColumn = new EntityColumn(typeof(Employee), "CurrentLocationId", typeof(string), false);
    public static readonly EntityColumn DateOfBirthEntityColumn = new EntityColumn(typeof(Employee), "DateOfBirth", typeof(DateTime?), false);
    public static readonly EntityColumn FirstNameEntityColumn = new EntityColumn(typeof(Employee), "FirstName", typeof(string), false);
    public static readonly EntityColumn FlatCommissionEntityColumn = new EntityColumn(typeof(Employee), "FlatCommission", typeof(decimal?), false);
    public static readonly EntityColumn HireDateEntityColumn = new EntityColumn(typeof(Employee), "HireDate", typeof(DateTime?), false);
    public static readonly EntityColumn HomePhoneEntityColumn = new EntityColumn(typeof(Employee), "HomePhone", typeof(string), false);
    public static readonly EntityColumn HourlyPayRateEntityColumn = new EntityColumn(typeof(Employee), "HourlyPayRate", typeof(decimal?), false);
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(Employee), "Inactive", typeof(bool?), false);
    public static readonly EntityColumn IsClockedInEntityColumn = new EntityColumn(typeof(Employee), "IsClockedIn", typeof(bool?), false);
    public static readonly EntityColumn IsFlatCommissionEntityColumn = new EntityColumn(typeof(Employee), "IsFlatCommission", typeof(bool?), false);
    public static readonly EntityColumn IsHourlyEntityColumn = new EntityColumn(typeof(Employee), "IsHourly", typeof(bool?), false);
    public static readonly EntityColumn IsLockedEntityColumn = new EntityColumn(typeof(Employee), "IsLocked", typeof(bool?), false);
    public static readonly EntityColumn IsSysadminEntityColumn = new EntityColumn(typeof(Employee), "IsSysadmin", typeof(bool?), false);
    public static readonly EntityColumn IsTechnicianEntityColumn = new EntityColumn(typeof(Employee), "IsTechnician", typeof(bool?), false);
    public static readonly EntityColumn LastCheckOutEntityColumn = new EntityColumn(typeof(Employee), "LastCheckOut", typeof(DateTime?), false);
    public static readonly EntityColumn LastNameEntityColumn = new EntityColumn(typeof(Employee), "LastName", typeof(string), false);
    public static readonly EntityColumn MaritalStatusEntityColumn = new EntityColumn(typeof(Employee), "MaritalStatus", typeof(string), false);
    public static readonly EntityColumn MobilePhoneEntityColumn = new EntityColumn(typeof(Employee), "MobilePhone", typeof(string), false);
    /// <summary>
    /// ModifyDate is declared as plain DateTime, unlike every other date column in this class, so
    /// its property cannot report a missing value.
    /// </summary>
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Employee), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn MustChangePasswordEntityColumn = new EntityColumn(typeof(Employee), "MustChangePassword", typeof(bool?), false);
    public static readonly EntityColumn PasswordEntityColumn = new EntityColumn(typeof(Employee), "Password", typeof(string), false);
    public static readonly EntityColumn PrincipalEntityColumn = new EntityColumn(typeof(Employee), "Principal", typeof(string), false);
    public static readonly EntityColumn ReleaseDateEntityColumn = new EntityColumn(typeof(Employee), "ReleaseDate", typeof(DateTime?), false);
    public static readonly EntityColumn ScanCardDataEntityColumn = new EntityColumn(typeof(Employee), "ScanCardData", typeof(string), false);
    /// <summary>
    /// SecurityPriorityLevel is a plain int, so its property always yields a number and never null.
    /// </summary>
    public static readonly EntityColumn SecurityPriorityLevelEntityColumn = new EntityColumn(typeof(Employee), "SecurityPriorityLevel", typeof(int), false);
    /// <summary>
    /// Ssn (long?) and SSNEncrypted (string) are separate columns with separate properties, and
    /// each setter writes only its own column.
    /// </summary>
    public static readonly EntityColumn SsnEntityColumn = new EntityColumn(typeof(Employee), "Ssn", typeof(long?), false);
    public static readonly EntityColumn SSNEncryptedEntityColumn = new EntityColumn(typeof(Employee), "SSNEncrypted", typeof(string), false);
    public static readonly EntityColumn UserNameEntityColumn = new EntityColumn(typeof(Employee), "UserName", typeof(string), false);
    public static readonly EntityColumn UsesCommissionLevelsEntityColumn = new EntityColumn(typeof(Employee), "UsesCommissionLevels", typeof(bool?), false);
    public static readonly EntityColumn W4ClaimEntityColumn = new EntityColumn(typeof(Employee), "W4Claim", typeof(string), false);

    /// <summary>
    /// Values are read and written through the Entity base by column object, not held in a field.
    /// The property is virtual, so a derived entity may override either accessor.
    /// </summary>
    public virtual long EmployeeId
    {
      get { return GetColumnValue<long>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    /// <summary>
    /// Null means no address id is set. The Addresses property below reaches its row through a
    /// relation and does not read this value in this class.
    /// </summary>
    public virtual long? AddressId
    {
      get { return GetColumnValue<long?>(AddressIdEntityColumn); }
      set { SetColumnValue(AddressIdEntityColumn, value); }
    }

    /// <summary>
    /// A caller testing AllowChangeItemWizard == true treats null the same as false, and
    /// GetValueOrDefault() also returns false for null.
    /// </summary>
    public virtual bool? AllowChangeItemWizard
    {
      get { return GetColumnValue<bool?>(AllowChangeItemWizardEntityColumn); }
      set { SetColumnValue(AllowChangeItemWizardEntityColumn, value); }
    }

    public virtual bool? AllowWebDashboard
    {
      get { return GetColumnValue<bool?>(AllowWebDashboardEntityColumn); }
      set { SetColumnValue(AllowWebDashboardEntityColumn, value); }
    }

    /// <summary>
    /// CommLevel is free text with no constraint at this level. UsesCommissionLevels and the
    /// CommissionLevelses list are separate members that this setter does not touch.
    /// </summary>
    public virtual string CommLevel
    {
      get { return GetColumnValue<string>(CommLevelEntityColumn); }
      set { SetColumnValue(CommLevelEntityColumn, value); }
    }

    /// <summary>
    /// CompanyCode is nullable on Employee. The CompanyInfo parent is looked up through the
    /// CompanyInfo_Employee relation, not read from this getter.
    /// </summary>
    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual long? CreatedBy
    {
      get { return GetColumnValue<long?>(CreatedByEntityColumn); }
      set { SetColumnValue(CreatedByEntityColumn, value); }
    }

    public virtual string CurrentLocationId
    {
      get { return GetColumnValue<string>(CurrentLocationIdEntityColumn); }
      set { SetColumnValue(CurrentLocationIdEntityColumn, value); }
    }

    public virtual DateTime? DateOfBirth
    {
      get { return GetColumnValue<DateTime?>(DateOfBirthEntityColumn); }
      set { SetColumnValue(DateOfBirthEntityColumn, value); }
    }

    /// <summary>
    /// FirstName and LastName are independent string columns. No combined name is stored or derived
    /// in this class.
    /// </summary>
    public virtual string FirstName
    {
      get { return GetColumnValue<string>(FirstNameEntityColumn); }
      set { SetColumnValue(FirstNameEntityColumn, value); }
    }

    /// <summary>
    /// FlatCommission and IsFlatCommission are stored independently, so setting the amount does not
    /// set the flag. Reading .Value on a null FlatCommission throws InvalidOperationException,
    /// while GetValueOrDefault() gives 0m.
    /// </summary>
    public virtual decimal? FlatCommission
    {
      get { return GetColumnValue<decimal?>(FlatCommissionEntityColumn); }
      set { SetColumnValue(FlatCommissionEntityColumn, value); }
    }

    public virtual DateTime? HireDate
    {
      get { return GetColumnValue<DateTime?>(HireDateEntityColumn); }
      set { SetColumnValue(HireDateEntityColumn, value); }
    }

    public virtual string HomePhone
    {
      get { return GetColumnValue<string>(HomePhoneEntityColumn); }
      set { SetColumnValue(HomePhoneEntityColumn, value); }
    }

    /// <summary>
    /// HourlyPayRate and IsHourly follow the same pattern: two columns, with no link between them
    /// enforced in this class.
    /// </summary>
    public virtual decimal? HourlyPayRate
    {
      get { return GetColumnValue<decimal?>(HourlyPayRateEntityColumn); }
      set { SetColumnValue(HourlyPayRateEntityColumn, value); }
    }

    /// <summary>
    /// With a null Inactive, the test Inactive == true excludes the row and Inactive != true
    /// includes it. Filters must choose which reading they want.
    /// </summary>
    public virtual bool? Inactive
    {
      get { return GetColumnValue<bool?>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    /// <summary>
    /// IsClockedIn is a stored column of its own. Nothing in this class ties it to the rows in the
    /// TimeClocks list.
    /// </summary>
    public virtual bool? IsClockedIn
    {
      get { return GetColumnValue<bool?>(IsClockedInEntityColumn); }
      set { SetColumnValue(IsClockedInEntityColumn, value); }
    }

    public virtual bool? IsFlatCommission
    {
      get { return GetColumnValue<bool?>(IsFlatCommissionEntityColumn); }
      set { SetColumnValue(IsFlatCommissionEntityColumn, value); }
    }

    public virtual bool? IsHourly
    {
      get { return GetColumnValue<bool?>(IsHourlyEntityColumn); }
      set { SetColumnValue(IsHourlyEntityColumn, value); }
    }

    public virtual bool? IsLocked
    {
      get { return GetColumnValue<bool?>(IsLockedEntityColumn); }
      set { SetColumnValue(IsLockedEntityColumn, value); }
    }

    public virtual bool? IsSysadmin
    {
      get { return GetColumnValue<bool?>(IsSysadminEntityColumn); }
      set { SetColumnValue(IsSysadminEntityColumn, value); }
    }

    public virtual bool? IsTechnician
    {
      get { return GetColumnValue<bool?>(IsTechnicianEntityColumn); }
      set { SetColumnValue(IsTechnicianEntityColumn, value); }
    }

    /// <summary>
    /// When LastCheckOut is null, &lt;, &gt; and == against any DateTime all give false, so date
    /// filters on it skip employees without a value.
    /// </summary>
    public virtual DateTime? LastCheckOut
    {
      get { return GetColumnValue<DateTime?>(LastCheckOutEntityColumn); }
      set { SetColumnValue(LastCheckOutEntityColumn, value); }
    }

    public virtual string LastName
    {
      get { return GetColumnValue<string>(LastNameEntityColumn); }
      set { SetColumnValue(LastNameEntityColumn, value); }
    }

    public virtual string MaritalStatus
    {
      get { return GetColumnValue<string>(MaritalStatusEntityColumn); }
      set { SetColumnValue(MaritalStatusEntityColumn, value); }
    }

    public virtual string MobilePhone
    {
      get { return GetColumnValue<string>(MobilePhoneEntityColumn); }
      set { SetColumnValue(MobilePhoneEntityColumn, value); }
    }

    /// <summary>
    /// The setter writes whatever value it is given. Nothing in this class stamps the current time
    /// into ModifyDate.
    /// </summary>
    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual bool? MustChangePassword
    {
      get { return GetColumnValue<bool?>(MustChangePasswordEntityColumn); }
      set { SetColumnValue(MustChangePasswordEntityColumn, value); }
    }

    public virtual string Password
    {
      get { return GetColumnValue<string>(PasswordEntityColumn); }
      set { SetColumnValue(PasswordEntityColumn, value); }
    }

    public virtual string Principal
    {
      get { return GetColumnValue<string>(PrincipalEntityColumn); }
      set { SetColumnValue(PrincipalEntityColumn, value); }
    }

    public virtual DateTime? ReleaseDate
    {
      get { return GetColumnValue<DateTime?>(ReleaseDateEntityColumn); }
      set { SetColumnValue(ReleaseDateEntityColumn, value); }
    }

    public virtual string ScanCardData
    {
      get { return GetColumnValue<string>(ScanCardDataEntityColumn); }
      set { SetColumnValue(ScanCardDataEntityColumn, value); }
    }

    /// <summary>
    /// The int type argument must stay in step with the int declared on
    /// SecurityPriorityLevelEntityColumn.
    /// </summary>
    public virtual int SecurityPriorityLevel
    {
      get { return GetColumnValue<int>(SecurityPriorityLevelEntityColumn); }
      set { SetColumnValue(SecurityPriorityLevelEntityColumn, value); }
    }

    public virtual long? Ssn
    {
      get { return GetColumnValue<long?>(SsnEntityColumn); }
      set { SetColumnValue(SsnEntityColumn, value); }
    }

    /// <summary>
    /// This setter writes only SSNEncrypted and never reads or updates Ssn.
    /// </summary>
    public virtual string SSNEncrypted
    {
      get { return GetColumnValue<string>(SSNEncryptedEntityColumn); }
      set { SetColumnValue(SSNEncryptedEntityColumn, value); }
    }

    /// <summary>
    /// EstimateHeader keeps its own EmployeeUserName column, so changing UserName here leaves
    /// existing estimates' copies unchanged.
    /// </summary>
    public virtual string UserName
    {
      get { return GetColumnValue<string>(UserNameEntityColumn); }
      set { SetColumnValue(UserNameEntityColumn, value); }
    }

    public virtual bool? UsesCommissionLevels
    {
      get { return GetColumnValue<bool?>(UsesCommissionLevelsEntityColumn); }
      set { SetColumnValue(UsesCommissionLevelsEntityColumn, value); }
    }

    public virtual string W4Claim
    {
      get { return GetColumnValue<string>(W4ClaimEntityColumn); }
      set { SetColumnValue(W4ClaimEntityColumn, value); }
    }

    /// <summary>
    /// Each child list comes from GetChildren with a named relation and yields a RelatedEntityList
    /// of that child type. The Employee_X names put the parent first.
    /// </summary>
    public RelatedEntityList<APPayment> APPayments
    {
      get { return GetChildren<APPayment>(EntityRelations.Employee_APPayment); }
    }

    /// <summary>
    /// Addresses is a single parent rather than a list. Its relation name, Addresses_Employee, puts
    /// Addresses first, the reverse of the child lists.
    /// </summary>
    public Addresses Addresses
    {
      get { return GetParent<Addresses>(EntityRelations.Addresses_Employee); }
    }

    public RelatedEntityList<CashDrawerAudit> CashDrawerAudits
    {
      get { return GetChildren<CashDrawerAudit>(EntityRelations.Employee_CashDrawerAudit); }
    }

    public RelatedEntityList<CashDrawerCount> CashDrawerCounts
    {
      get { return GetChildren<CashDrawerCount>(EntityRelations.Employee_CashDrawerCount); }
    }

    /// <summary>
    /// The property name CommissionLevelses is the relation's target type with a plural suffix
    /// added. The list uses Employee_CommissionLevels and is unrelated to the CommLevel string
    /// column.
    /// </summary>
    public RelatedEntityList<CommissionLevels> CommissionLevelses
    {
      get { return GetChildren<CommissionLevels>(EntityRelations.Employee_CommissionLevels); }
    }

    /// <summary>
    /// CompanyInfo is a single parent reached through CompanyInfo_Employee.
    /// </summary>
    public CompanyInfo CompanyInfo
    {
      get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_Employee); }
    }

    public RelatedEntityList<Customer> Customers
    {
      get { return GetChildren<Customer>(EntityRelations.Employee_Customer); }
    }

    public RelatedEntityList<DocComment> DocComments
    {
      get { return GetChildren<DocComment>(EntityRelations.Employee_DocComment); }
    }

    public RelatedEntityList<EmployeeAddress> EmployeeAddresses
    {
      get { return GetChildren<EmployeeAddress>(EntityRelations.Employee_EmployeeAddress); }
    }

    public RelatedEntityList<EmployeeAssignStore> EmployeeAssignStores
    {
      get { return GetChildren<EmployeeAssignStore>(EntityRelations.Employee_EmployeeAssignStore); }
    }

    /// <summary>
    /// This list uses the same relation key as EmployeeCommissionHistoryDataRow.Employee, read from
    /// the parent end.
    /// </summary>
    public RelatedEntityList<EmployeeCommissionHistory> EmployeeCommissionHistories
    {
      get { return GetChildren<EmployeeCommissionHistory>(EntityRelations.Employee_EmployeeCommissionHistory); }
    }

    /// <summary>
    /// EmployeeRoleDataRow declares no matching Employee property, so in these classes navigation
    /// through Employee_EmployeeRole runs one way only.
    /// </summary>
    public RelatedEntityList<EmployeeRole> EmployeeRoles
    {
      get { return GetChildren<EmployeeRole>(EntityRelations.Employee_EmployeeRole); }
    }

    /// <summary>
    /// This list shares Employee_EstimateHeader with EstimateHeaderDataRow.Employee.
    /// </summary>
    public RelatedEntityList<EstimateHeader> EstimateHeaders
    {
      get { return GetChildren<EstimateHeader>(EntityRelations.Employee_EstimateHeader); }
    }

    public RelatedEntityList<ExportHistory> ExportHistories
    {
      get { return GetChildren<ExportHistory>(EntityRelations.Employee_ExportHistory); }
    }

    public RelatedEntityList<ExportLog> ExportLogs
    {
      get { return GetChildren<ExportLog>(EntityRelations.Employee_ExportLog); }
    }

    public RelatedEntityList<GiftCardTender> GiftCardTenders
    {
      get { return GetChildren<GiftCardTender>(EntityRelations.Employee_GiftCardTender); }
    }

    public RelatedEntityList<InvChangeHistory> InvChangeHistories
    {
      get { return GetChildren<InvChangeHistory>(EntityRelations.Employee_InvChangeHistory); }
    }

    public RelatedEntityList<InvQtyAudit> InvQtyAudits
    {
      get { return GetChildren<InvQtyAudit>(EntityRelations.Employee_InvQtyAudit); }
    }

    public RelatedEntityList<LoyaltyAudit> LoyaltyAudits
    {
      get { return GetChildren<LoyaltyAudit>(EntityRelations.Employee_LoyaltyAudit); }
    }

    public RelatedEntityList<POHeader> POHeaders
    {
      get { return GetChildren<POHeader>(EntityRelations.Employee_POHeader); }
    }

    public RelatedEntityList<PayType> PayTypes
    {
      get { return GetChildren<PayType>(EntityRelations.Employee_PayType); }
    }

    public RelatedEntityList<RMAHeader> RMAHeaders
    {
      get { return GetChildren<RMAHeader>(EntityRelations.Employee_RMAHeader); }
    }

    public RelatedEntityList<ReceiptDetail> ReceiptDetails
    {
      get { return GetChildren<ReceiptDetail>(EntityRelations.Employee_ReceiptDetail); }
    }

    /// <summary>
    /// ReceiptHeaders and ReceiptHeaders_1 use two distinct relations to the same ReceiptHeader
    /// type. The lists are fetched independently, so one header can appear in either list, in both
    /// or in neither.
    /// </summary>
    public RelatedEntityList<ReceiptHeader> ReceiptHeaders
    {
      get { return GetChildren<ReceiptHeader>(EntityRelations.Employee_ReceiptHeader); }
    }

    /// <summary>
    /// This second relation to ReceiptHeader has the suffix _1 in both the property and the
    /// relation name.
    /// </summary>
    public RelatedEntityList<ReceiptHeader> ReceiptHeaders_1
    {
      get { return GetChildren<ReceiptHeader>(EntityRelations.Employee_ReceiptHeader_1); }
    }

    public RelatedEntityList<ReceiptStaff> ReceiptStaffs
    {
      get { return GetChildren<ReceiptStaff>(EntityRelations.Employee_ReceiptStaff); }
    }

    public RelatedEntityList<ReceiptTender> ReceiptTenders
    {
      get { return GetChildren<ReceiptTender>(EntityRelations.Employee_ReceiptTender); }
    }

    public RelatedEntityList<ReceivingHeader> ReceivingHeaders
    {
      get { return GetChildren<ReceivingHeader>(EntityRelations.Employee_ReceivingHeader); }
    }

    public RelatedEntityList<ReceivingReverse> ReceivingReverses
    {
      get { return GetChildren<ReceivingReverse>(EntityRelations.Employee_ReceivingReverse); }
    }

    /// <summary>
    /// Roles is separate from EmployeeRoles: it uses Employee_Role and yields Role entities, not
    /// EmployeeRole rows.
    /// </summary>
    public RelatedEntityList<Role> Roles
    {
      get { return GetChildren<Role>(EntityRelations.Employee_Role); }
    }

    public RelatedEntityList<SODetail> SODetails
    {
      get { return GetChildren<SODetail>(EntityRelations.Employee_SODetail); }
    }

    /// <summary>
    /// SOHeaders and SOHeaders_1 are two independent relations to SOHeader, just like the receipt
    /// header pair.
    /// </summary>
    public RelatedEntityList<SOHeader> SOHeaders
    {
      get { return GetChildren<SOHeader>(EntityRelations.Employee_SOHeader); }
    }

    public RelatedEntityList<SOHeader> SOHeaders_1
    {
      get { return GetChildren<SOHeader>(EntityRelations.Employee_SOHeader_1); }
    }

    /// <summary>
    /// ServiceHeaders and ServiceHeaders_1 likewise use separate relations to ServiceHeader.
    /// </summary>
    public RelatedEntityList<ServiceHeader> ServiceHeaders
    {
      get { return GetChildren<ServiceHeader>(EntityRelations.Employee_ServiceHeader); }
    }

    public RelatedEntityList<ServiceHeader> ServiceHeaders_1
    {
      get { return GetChildren<ServiceHeader>(EntityRelations.Employee_ServiceHeader_1); }
    }

    public RelatedEntityList<ServiceTender> ServiceTenders
    {
      get { return GetChildren<ServiceTender>(EntityRelations.Employee_ServiceTender); }
    }

    public RelatedEntityList<TimeClock> TimeClocks
    {
      get { return GetChildren<TimeClock>(EntityRelations.Employee_TimeClock); }
    }

    public RelatedEntityList<TransferDefectHeader> TransferDefectHeaders
    {
      get { return GetChildren<TransferDefectHeader>(EntityRelations.Employee_TransferDefectHeader); }
    }

    /// <summary>
    /// TransferHeader is reached through three relations (no suffix, _1 and _2), each giving its
    /// own list.
    /// </summary>
    public RelatedEntityList<TransferHeader> TransferHeaders
    {
      get { return GetChildren<TransferHeader>(EntityRelations.Employee_TransferHeader); }
    }

    public RelatedEntityList<TransferHeader> TransferHeaders_1
    {
      get { return GetChildren<TransferHeader>(EntityRelations.Employee_TransferHeader_1); }
    }

    public RelatedEntityList<TransferHeader> TransferHeaders_2
    {
      get { return GetChildren<TransferHeader>(EntityRelations.Employee_TransferHeader_2); }
    }

    public RelatedEntityList<WebOrderHeader> WebOrderHeaders
    {
      get { return GetChildren<WebOrderHeader>(EntityRelations.Employee_WebOrderHeader); }
    }

    /// <summary>
    /// ZoutStores and Zouts use different relations and different child types, so neither list is
    /// derived from the other.
    /// </summary>
    public RelatedEntityList<ZoutStore> ZoutStores
    {
      get { return GetChildren<ZoutStore>(EntityRelations.Employee_ZoutStore); }
    }

    public RelatedEntityList<Zout> Zouts
    {
      get { return GetChildren<Zout>(EntityRelations.Employee_Zout); }
    }
  }
}
