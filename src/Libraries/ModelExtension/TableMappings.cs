/*
 * Binds each Model entity class to its table mapping through one EntityTable subclass per entity,
 * and every subclass has the same shape. A class's constructor hands the entity's Type to the
 * EntityTable base. Its static GetMapping builds a throwaway instance and returns that instance's
 * CreateTableMappingInfo result, so callers get a mapping without keeping a table object. The
 * classes declare no fields and share no state with one another, so they can be called in any
 * order and any number of times.
 */
using IdeaBlade.Persistence;

namespace ModelExtension
{
    // Table mapping classes: each relates one entity class of the Model namespace with its
    // database table (the table is named after the entity, one column mapping per entity column).
    // InvWebFieldDT and TransferHeaderDT are Model's (the programs name them Model.InvWebFieldDT and
    // Model.TransferHeaderDT).

    public class AccountAuditDT : EntityTable
    {
        /// <summary>
        /// The Type passed to the base constructor is the only thing that sets one of these classes
        /// apart from another, since nothing else is declared. typeof is resolved at compile time,
        /// so renaming or removing Model.AccountAudit breaks the build here rather than failing at
        /// run time. The compiler does not check that the class name and the entity agree, though:
        /// a copied class that keeps the old typeof would map the old entity under the new name.
        /// </summary>
        public AccountAuditDT() : base(typeof(Model.AccountAudit)) { }

        /// <summary>
        /// Traced for one call, new AccountAuditDT() runs the constructor above, which gives the
        /// base typeof(Model.AccountAudit). CreateTableMappingInfo is then invoked on that fresh
        /// object and its result is returned, after which the object is no longer referenced.
        /// Nothing is cached in this class, so each call repeats the construction; a caller that
        /// needs the mapping often can keep the returned TableMappingInfo itself. The same two
        /// steps hold for every GetMapping below.
        /// </summary>
        public static TableMappingInfo GetMapping() => new AccountAuditDT().CreateTableMappingInfo();
    }

    public class AddressesDT : EntityTable
    {
        /// <summary>
        /// Model.Addresses and Model.CustomerAddress each get their own class, so each is mapped on
        /// its own, and changing one of these classes leaves the other mapping untouched.
        /// </summary>
        public AddressesDT() : base(typeof(Model.Addresses)) { }

        public static TableMappingInfo GetMapping() => new AddressesDT().CreateTableMappingInfo();
    }

    public class AutoActionDT : EntityTable
    {
        public AutoActionDT() : base(typeof(Model.AutoAction)) { }

        public static TableMappingInfo GetMapping() => new AutoActionDT().CreateTableMappingInfo();
    }

    public class AutoActionAuditDT : EntityTable
    {
        public AutoActionAuditDT() : base(typeof(Model.AutoActionAudit)) { }

        public static TableMappingInfo GetMapping() => new AutoActionAuditDT().CreateTableMappingInfo();
    }

    public class BarcodesDT : EntityTable
    {
        public BarcodesDT() : base(typeof(Model.Barcodes)) { }

        public static TableMappingInfo GetMapping() => new BarcodesDT().CreateTableMappingInfo();
    }

    /// <summary>
    /// The classes run in ordinal, case-sensitive name order, where capitals sort before lower-case
    /// letters. COA comes before Cas because O sorts before a, which is why COAExportDT and
    /// COAImportDT sit ahead of CashDrawerAuditDT. The order has no effect on behaviour; it only
    /// tells where a new class belongs.
    /// </summary>
    public class COAExportDT : EntityTable
    {
        public COAExportDT() : base(typeof(Model.COAExport)) { }

        public static TableMappingInfo GetMapping() => new COAExportDT().CreateTableMappingInfo();
    }

    public class COAImportDT : EntityTable
    {
        public COAImportDT() : base(typeof(Model.COAImport)) { }

        public static TableMappingInfo GetMapping() => new COAImportDT().CreateTableMappingInfo();
    }

    public class CashDrawerAuditDT : EntityTable
    {
        public CashDrawerAuditDT() : base(typeof(Model.CashDrawerAudit)) { }

        public static TableMappingInfo GetMapping() => new CashDrawerAuditDT().CreateTableMappingInfo();
    }

    public class CashDrawerCountDT : EntityTable
    {
        public CashDrawerCountDT() : base(typeof(Model.CashDrawerCount)) { }

        public static TableMappingInfo GetMapping() => new CashDrawerCountDT().CreateTableMappingInfo();
    }

    public class CategoriesDT : EntityTable
    {
        public CategoriesDT() : base(typeof(Model.Categories)) { }

        public static TableMappingInfo GetMapping() => new CategoriesDT().CreateTableMappingInfo();
    }

    public class CommissionLevelsDT : EntityTable
    {
        public CommissionLevelsDT() : base(typeof(Model.CommissionLevels)) { }

        public static TableMappingInfo GetMapping() => new CommissionLevelsDT().CreateTableMappingInfo();
    }

    public class CompanyInfoDT : EntityTable
    {
        public CompanyInfoDT() : base(typeof(Model.CompanyInfo)) { }

        public static TableMappingInfo GetMapping() => new CompanyInfoDT().CreateTableMappingInfo();
    }

    public class CompanyLocationDT : EntityTable
    {
        public CompanyLocationDT() : base(typeof(Model.CompanyLocation)) { }

        public static TableMappingInfo GetMapping() => new CompanyLocationDT().CreateTableMappingInfo();
    }

    /// <summary>
    /// A new entity needs a new class of exactly this shape: a public parameterless constructor
    /// passing typeof of the entity to the base, and a static GetMapping that builds from a fresh
    /// instance. GetMapping has to be written out in each class because the expression inside it
    /// names the concrete subclass, so an inherited copy could not build the right table.
    /// </summary>
    public class CustomerDT : EntityTable
    {
        public CustomerDT() : base(typeof(Model.Customer)) { }

        public static TableMappingInfo GetMapping() => new CustomerDT().CreateTableMappingInfo();
    }

    public class CustomerAddressDT : EntityTable
    {
        public CustomerAddressDT() : base(typeof(Model.CustomerAddress)) { }

        public static TableMappingInfo GetMapping() => new CustomerAddressDT().CreateTableMappingInfo();
    }

    public class CustomerDiscLvlsDT : EntityTable
    {
        public CustomerDiscLvlsDT() : base(typeof(Model.CustomerDiscLvls)) { }

        public static TableMappingInfo GetMapping() => new CustomerDiscLvlsDT().CreateTableMappingInfo();
    }

    public class DepartmentsDT : EntityTable
    {
        public DepartmentsDT() : base(typeof(Model.Departments)) { }

        public static TableMappingInfo GetMapping() => new DepartmentsDT().CreateTableMappingInfo();
    }

    public class DiscountLevelsDT : EntityTable
    {
        public DiscountLevelsDT() : base(typeof(Model.DiscountLevels)) { }

        public static TableMappingInfo GetMapping() => new DiscountLevelsDT().CreateTableMappingInfo();
    }

    public class DocCommentDT : EntityTable
    {
        public DocCommentDT() : base(typeof(Model.DocComment)) { }

        public static TableMappingInfo GetMapping() => new DocCommentDT().CreateTableMappingInfo();
    }

    /// <summary>
    /// Employee, EmployeeAssignStore and EmployeeRole are mapped by three independent classes; one
    /// GetMapping call builds only its own entity's mapping, so a caller needing all three must
    /// call all three.
    /// </summary>
    public class EmployeeDT : EntityTable
    {
        public EmployeeDT() : base(typeof(Model.Employee)) { }

        public static TableMappingInfo GetMapping() => new EmployeeDT().CreateTableMappingInfo();
    }

    public class EmployeeAssignStoreDT : EntityTable
    {
        public EmployeeAssignStoreDT() : base(typeof(Model.EmployeeAssignStore)) { }

        public static TableMappingInfo GetMapping() => new EmployeeAssignStoreDT().CreateTableMappingInfo();
    }

    public class EmployeeRoleDT : EntityTable
    {
        public EmployeeRoleDT() : base(typeof(Model.EmployeeRole)) { }

        public static TableMappingInfo GetMapping() => new EmployeeRoleDT().CreateTableMappingInfo();
    }

    public class ExportSetDT : EntityTable
    {
        public ExportSetDT() : base(typeof(Model.ExportSet)) { }

        public static TableMappingInfo GetMapping() => new ExportSetDT().CreateTableMappingInfo();
    }

    public class InvChangeHistoryDT : EntityTable
    {
        public InvChangeHistoryDT() : base(typeof(Model.InvChangeHistory)) { }

        public static TableMappingInfo GetMapping() => new InvChangeHistoryDT().CreateTableMappingInfo();
    }

    public class InvGroupDT : EntityTable
    {
        public InvGroupDT() : base(typeof(Model.InvGroup)) { }

        public static TableMappingInfo GetMapping() => new InvGroupDT().CreateTableMappingInfo();
    }

    public class InvKitItemsDT : EntityTable
    {
        public InvKitItemsDT() : base(typeof(Model.InvKitItems)) { }

        public static TableMappingInfo GetMapping() => new InvKitItemsDT().CreateTableMappingInfo();
    }

    public class InvMapTemplateDT : EntityTable
    {
        public InvMapTemplateDT() : base(typeof(Model.InvMapTemplate)) { }

        public static TableMappingInfo GetMapping() => new InvMapTemplateDT().CreateTableMappingInfo();
    }

    public class InvQtyAuditDT : EntityTable
    {
        public InvQtyAuditDT() : base(typeof(Model.InvQtyAudit)) { }

        public static TableMappingInfo GetMapping() => new InvQtyAuditDT().CreateTableMappingInfo();
    }

    /// <summary>
    /// InvSNDT precedes InvStateCustomDT under the same ordinal order, since N sorts before t. The
    /// entity name is used exactly as it stands, Model.InvSN.
    /// </summary>
    public class InvSNDT : EntityTable
    {
        public InvSNDT() : base(typeof(Model.InvSN)) { }

        public static TableMappingInfo GetMapping() => new InvSNDT().CreateTableMappingInfo();
    }

    public class InvStateCustomDT : EntityTable
    {
        public InvStateCustomDT() : base(typeof(Model.InvStateCustom)) { }

        public static TableMappingInfo GetMapping() => new InvStateCustomDT().CreateTableMappingInfo();
    }

    public class InvStoreQuantityDT : EntityTable
    {
        public InvStoreQuantityDT() : base(typeof(Model.InvStoreQuantity)) { }

        public static TableMappingInfo GetMapping() => new InvStoreQuantityDT().CreateTableMappingInfo();
    }

    /// <summary>
    /// InvVendDT and the other Inv-prefixed classes come before InventoryDT because the capital
    /// after Inv sorts ahead of the lower-case e. Each of these is a distinct entity with its own
    /// table class.
    /// </summary>
    public class InvVendDT : EntityTable
    {
        public InvVendDT() : base(typeof(Model.InvVend)) { }

        public static TableMappingInfo GetMapping() => new InvVendDT().CreateTableMappingInfo();
    }

    public class InventoryDT : EntityTable
    {
        public InventoryDT() : base(typeof(Model.Inventory)) { }

        public static TableMappingInfo GetMapping() => new InventoryDT().CreateTableMappingInfo();
    }

    /// <summary>
    /// PODetailDT and POHeaderDT sort ahead of PackagesGroupDT by the same rule, O before a.
    /// Likewise the SO classes sit ahead of the SaleCoupon ones further down.
    /// </summary>
    public class PODetailDT : EntityTable
    {
        public PODetailDT() : base(typeof(Model.PODetail)) { }

        public static TableMappingInfo GetMapping() => new PODetailDT().CreateTableMappingInfo();
    }

    public class POHeaderDT : EntityTable
    {
        public POHeaderDT() : base(typeof(Model.POHeader)) { }

        public static TableMappingInfo GetMapping() => new POHeaderDT().CreateTableMappingInfo();
    }

    public class PackagesGroupDT : EntityTable
    {
        public PackagesGroupDT() : base(typeof(Model.PackagesGroup)) { }

        public static TableMappingInfo GetMapping() => new PackagesGroupDT().CreateTableMappingInfo();
    }

    public class PackagesItemDT : EntityTable
    {
        public PackagesItemDT() : base(typeof(Model.PackagesItem)) { }

        public static TableMappingInfo GetMapping() => new PackagesItemDT().CreateTableMappingInfo();
    }

    public class ReceiptChargeDT : EntityTable
    {
        public ReceiptChargeDT() : base(typeof(Model.ReceiptCharge)) { }

        public static TableMappingInfo GetMapping() => new ReceiptChargeDT().CreateTableMappingInfo();
    }

    public class ReceiptDetailDT : EntityTable
    {
        public ReceiptDetailDT() : base(typeof(Model.ReceiptDetail)) { }

        public static TableMappingInfo GetMapping() => new ReceiptDetailDT().CreateTableMappingInfo();
    }

    /// <summary>
    /// Receipt header, detail, charge and tender each get their own class and table. These classes
    /// record no link between the rows of those tables; each knows only its own entity type.
    /// </summary>
    public class ReceiptHeaderDT : EntityTable
    {
        public ReceiptHeaderDT() : base(typeof(Model.ReceiptHeader)) { }

        public static TableMappingInfo GetMapping() => new ReceiptHeaderDT().CreateTableMappingInfo();
    }

    public class ReceiptTenderDT : EntityTable
    {
        public ReceiptTenderDT() : base(typeof(Model.ReceiptTender)) { }

        public static TableMappingInfo GetMapping() => new ReceiptTenderDT().CreateTableMappingInfo();
    }

    public class ReceivingDetailDT : EntityTable
    {
        public ReceivingDetailDT() : base(typeof(Model.ReceivingDetail)) { }

        public static TableMappingInfo GetMapping() => new ReceivingDetailDT().CreateTableMappingInfo();
    }

    public class ReceivingHeaderDT : EntityTable
    {
        public ReceivingHeaderDT() : base(typeof(Model.ReceivingHeader)) { }

        public static TableMappingInfo GetMapping() => new ReceivingHeaderDT().CreateTableMappingInfo();
    }

    /// <summary>
    /// The class name repeats the entity name with the entity's own spelling, ReferalType. Changing
    /// the spelling in only one place would either break the typeof or leave the two names out of
    /// step.
    /// </summary>
    public class ReferalTypeDT : EntityTable
    {
        public ReferalTypeDT() : base(typeof(Model.ReferalType)) { }

        public static TableMappingInfo GetMapping() => new ReferalTypeDT().CreateTableMappingInfo();
    }

    public class RequestStockDetailDT : EntityTable
    {
        public RequestStockDetailDT() : base(typeof(Model.RequestStockDetail)) { }

        public static TableMappingInfo GetMapping() => new RequestStockDetailDT().CreateTableMappingInfo();
    }

    public class RequestStockHeaderDT : EntityTable
    {
        public RequestStockHeaderDT() : base(typeof(Model.RequestStockHeader)) { }

        public static TableMappingInfo GetMapping() => new RequestStockHeaderDT().CreateTableMappingInfo();
    }

    public class RoleDT : EntityTable
    {
        public RoleDT() : base(typeof(Model.Role)) { }

        public static TableMappingInfo GetMapping() => new RoleDT().CreateTableMappingInfo();
    }

    public class RoleRightsDT : EntityTable
    {
        public RoleRightsDT() : base(typeof(Model.RoleRights)) { }

        public static TableMappingInfo GetMapping() => new RoleRightsDT().CreateTableMappingInfo();
    }

    public class SODetailDT : EntityTable
    {
        public SODetailDT() : base(typeof(Model.SODetail)) { }

        public static TableMappingInfo GetMapping() => new SODetailDT().CreateTableMappingInfo();
    }

    public class SOHeaderDT : EntityTable
    {
        public SOHeaderDT() : base(typeof(Model.SOHeader)) { }

        public static TableMappingInfo GetMapping() => new SOHeaderDT().CreateTableMappingInfo();
    }

    public class SOPaymentDT : EntityTable
    {
        public SOPaymentDT() : base(typeof(Model.SOPayment)) { }

        public static TableMappingInfo GetMapping() => new SOPaymentDT().CreateTableMappingInfo();
    }

    public class SaleCouponFilterDT : EntityTable
    {
        public SaleCouponFilterDT() : base(typeof(Model.SaleCouponFilter)) { }

        public static TableMappingInfo GetMapping() => new SaleCouponFilterDT().CreateTableMappingInfo();
    }

    public class SaleCouponHeaderDT : EntityTable
    {
        public SaleCouponHeaderDT() : base(typeof(Model.SaleCouponHeader)) { }

        public static TableMappingInfo GetMapping() => new SaleCouponHeaderDT().CreateTableMappingInfo();
    }

    public class SaleCouponStoreDT : EntityTable
    {
        public SaleCouponStoreDT() : base(typeof(Model.SaleCouponStore)) { }

        public static TableMappingInfo GetMapping() => new SaleCouponStoreDT().CreateTableMappingInfo();
    }

    /// <summary>
    /// SecurityRightsDT, RoleDT and RoleRightsDT are three independent mappings; nothing in these
    /// classes orders them or joins them.
    /// </summary>
    public class SecurityRightsDT : EntityTable
    {
        public SecurityRightsDT() : base(typeof(Model.SecurityRights)) { }

        public static TableMappingInfo GetMapping() => new SecurityRightsDT().CreateTableMappingInfo();
    }

    public class ServiceDetailDT : EntityTable
    {
        public ServiceDetailDT() : base(typeof(Model.ServiceDetail)) { }

        public static TableMappingInfo GetMapping() => new ServiceDetailDT().CreateTableMappingInfo();
    }

    public class ServiceHeaderDT : EntityTable
    {
        public ServiceHeaderDT() : base(typeof(Model.ServiceHeader)) { }

        public static TableMappingInfo GetMapping() => new ServiceHeaderDT().CreateTableMappingInfo();
    }

    public class ServiceItemDT : EntityTable
    {
        public ServiceItemDT() : base(typeof(Model.ServiceItem)) { }

        public static TableMappingInfo GetMapping() => new ServiceItemDT().CreateTableMappingInfo();
    }

    public class ServiceObjectDT : EntityTable
    {
        public ServiceObjectDT() : base(typeof(Model.ServiceObject)) { }

        public static TableMappingInfo GetMapping() => new ServiceObjectDT().CreateTableMappingInfo();
    }

    public class ServiceTenderDT : EntityTable
    {
        public ServiceTenderDT() : base(typeof(Model.ServiceTender)) { }

        public static TableMappingInfo GetMapping() => new ServiceTenderDT().CreateTableMappingInfo();
    }

    public class ServiceWorkDT : EntityTable
    {
        public ServiceWorkDT() : base(typeof(Model.ServiceWork)) { }

        public static TableMappingInfo GetMapping() => new ServiceWorkDT().CreateTableMappingInfo();
    }

    public class SpeedMenuDT : EntityTable
    {
        public SpeedMenuDT() : base(typeof(Model.SpeedMenu)) { }

        public static TableMappingInfo GetMapping() => new SpeedMenuDT().CreateTableMappingInfo();
    }

    public class SpeedPageDT : EntityTable
    {
        public SpeedPageDT() : base(typeof(Model.SpeedPage)) { }

        public static TableMappingInfo GetMapping() => new SpeedPageDT().CreateTableMappingInfo();
    }

    /// <summary>
    /// SpeedPageItemDT follows SpeedPageDT because a name that is a prefix of another sorts first.
    /// </summary>
    public class SpeedPageItemDT : EntityTable
    {
        public SpeedPageItemDT() : base(typeof(Model.SpeedPageItem)) { }

        public static TableMappingInfo GetMapping() => new SpeedPageItemDT().CreateTableMappingInfo();
    }

    public class StyleTemplateDT : EntityTable
    {
        public StyleTemplateDT() : base(typeof(Model.StyleTemplate)) { }

        public static TableMappingInfo GetMapping() => new StyleTemplateDT().CreateTableMappingInfo();
    }

    public class SubCategoryDT : EntityTable
    {
        public SubCategoryDT() : base(typeof(Model.SubCategory)) { }

        public static TableMappingInfo GetMapping() => new SubCategoryDT().CreateTableMappingInfo();
    }

    public class TaxCategoryDT : EntityTable
    {
        public TaxCategoryDT() : base(typeof(Model.TaxCategory)) { }

        public static TableMappingInfo GetMapping() => new TaxCategoryDT().CreateTableMappingInfo();
    }

    public class TaxDepartmentDT : EntityTable
    {
        public TaxDepartmentDT() : base(typeof(Model.TaxDepartment)) { }

        public static TableMappingInfo GetMapping() => new TaxDepartmentDT().CreateTableMappingInfo();
    }

    public class TaxGroupItemsDT : EntityTable
    {
        public TaxGroupItemsDT() : base(typeof(Model.TaxGroupItems)) { }

        public static TableMappingInfo GetMapping() => new TaxGroupItemsDT().CreateTableMappingInfo();
    }

    public class TaxGroupsDT : EntityTable
    {
        public TaxGroupsDT() : base(typeof(Model.TaxGroups)) { }

        public static TableMappingInfo GetMapping() => new TaxGroupsDT().CreateTableMappingInfo();
    }

    public class TenderTypeDT : EntityTable
    {
        public TenderTypeDT() : base(typeof(Model.TenderType)) { }

        public static TableMappingInfo GetMapping() => new TenderTypeDT().CreateTableMappingInfo();
    }

    public class TimeClockDT : EntityTable
    {
        public TimeClockDT() : base(typeof(Model.TimeClock)) { }

        public static TableMappingInfo GetMapping() => new TimeClockDT().CreateTableMappingInfo();
    }

    public class TransferDefectDetailDT : EntityTable
    {
        public TransferDefectDetailDT() : base(typeof(Model.TransferDefectDetail)) { }

        public static TableMappingInfo GetMapping() => new TransferDefectDetailDT().CreateTableMappingInfo();
    }

    public class TransferDefectHeaderDT : EntityTable
    {
        public TransferDefectHeaderDT() : base(typeof(Model.TransferDefectHeader)) { }

        public static TableMappingInfo GetMapping() => new TransferDefectHeaderDT().CreateTableMappingInfo();
    }

    public class TransferDetailDT : EntityTable
    {
        public TransferDetailDT() : base(typeof(Model.TransferDetail)) { }

        public static TableMappingInfo GetMapping() => new TransferDetailDT().CreateTableMappingInfo();
    }

    public class VendorDT : EntityTable
    {
        public VendorDT() : base(typeof(Model.Vendor)) { }

        public static TableMappingInfo GetMapping() => new VendorDT().CreateTableMappingInfo();
    }

    public class WebOrderDetailDT : EntityTable
    {
        public WebOrderDetailDT() : base(typeof(Model.WebOrderDetail)) { }

        public static TableMappingInfo GetMapping() => new WebOrderDetailDT().CreateTableMappingInfo();
    }

    public class WebOrderHeaderDT : EntityTable
    {
        public WebOrderHeaderDT() : base(typeof(Model.WebOrderHeader)) { }

        public static TableMappingInfo GetMapping() => new WebOrderHeaderDT().CreateTableMappingInfo();
    }

    public class WebOrderShippingDT : EntityTable
    {
        public WebOrderShippingDT() : base(typeof(Model.WebOrderShipping)) { }

        public static TableMappingInfo GetMapping() => new WebOrderShippingDT().CreateTableMappingInfo();
    }

    /// <summary>
    /// The three Wkst total classes differ only in the entity type they pass. WkstMothlyTotalDT
    /// keeps the entity's own spelling, Model.WkstMothlyTotal, and must go on matching it for the
    /// typeof to compile.
    /// </summary>
    public class WkstDailyTotalDT : EntityTable
    {
        public WkstDailyTotalDT() : base(typeof(Model.WkstDailyTotal)) { }

        public static TableMappingInfo GetMapping() => new WkstDailyTotalDT().CreateTableMappingInfo();
    }

    public class WkstMothlyTotalDT : EntityTable
    {
        public WkstMothlyTotalDT() : base(typeof(Model.WkstMothlyTotal)) { }

        public static TableMappingInfo GetMapping() => new WkstMothlyTotalDT().CreateTableMappingInfo();
    }

    public class WkstWeeklyTotalDT : EntityTable
    {
        public WkstWeeklyTotalDT() : base(typeof(Model.WkstWeeklyTotal)) { }

        public static TableMappingInfo GetMapping() => new WkstWeeklyTotalDT().CreateTableMappingInfo();
    }

    public class ZoutDT : EntityTable
    {
        /// <summary>
        /// ZoutDT closes the list under the ordinal order. A class whose name sorts after Zout goes
        /// below it, before the namespace's closing brace.
        /// </summary>
        public ZoutDT() : base(typeof(Model.Zout)) { }

        public static TableMappingInfo GetMapping() => new ZoutDT().CreateTableMappingInfo();
    }
}
