// Entity model (generated style): columns, types and relations worked out from the callers.
using IdeaBlade.Persistence;

namespace Model
{
  /// <summary>The table of APPayment entities.</summary>
  public partial class APPaymentDataTable : EntityTable
  {
    public APPaymentDataTable()
      : base(typeof(APPayment))
    {
    }
  }

  /// <summary>The table of AccountAudit entities.</summary>
  public partial class AccountAuditDataTable : EntityTable
  {
    public AccountAuditDataTable()
      : base(typeof(AccountAudit))
    {
    }
  }

  /// <summary>The table of Addresses entities.</summary>
  public partial class AddressesDataTable : EntityTable
  {
    public AddressesDataTable()
      : base(typeof(Addresses))
    {
    }
  }

  /// <summary>The table of Barcodes entities.</summary>
  public partial class BarcodesDataTable : EntityTable
  {
    public BarcodesDataTable()
      : base(typeof(Barcodes))
    {
    }
  }

  /// <summary>The table of COAExport entities.</summary>
  public partial class COAExportDataTable : EntityTable
  {
    public COAExportDataTable()
      : base(typeof(COAExport))
    {
    }
  }

  /// <summary>The table of COAImport entities.</summary>
  public partial class COAImportDataTable : EntityTable
  {
    public COAImportDataTable()
      : base(typeof(COAImport))
    {
    }
  }

  /// <summary>The table of CashDrawerAudit entities.</summary>
  public partial class CashDrawerAuditDataTable : EntityTable
  {
    public CashDrawerAuditDataTable()
      : base(typeof(CashDrawerAudit))
    {
    }
  }

  /// <summary>The table of CashDrawerCount entities.</summary>
  public partial class CashDrawerCountDataTable : EntityTable
  {
    public CashDrawerCountDataTable()
      : base(typeof(CashDrawerCount))
    {
    }
  }

  /// <summary>The table of Categories entities.</summary>
  public partial class CategoriesDataTable : EntityTable
  {
    public CategoriesDataTable()
      : base(typeof(Categories))
    {
    }
  }

  /// <summary>The table of ChartOfAccounts entities.</summary>
  public partial class ChartOfAccountsDataTable : EntityTable
  {
    public ChartOfAccountsDataTable()
      : base(typeof(ChartOfAccounts))
    {
    }
  }

  /// <summary>The table of CommissionLevels entities.</summary>
  public partial class CommissionLevelsDataTable : EntityTable
  {
    public CommissionLevelsDataTable()
      : base(typeof(CommissionLevels))
    {
    }
  }

  /// <summary>The table of CompanyLocation entities.</summary>
  public partial class CompanyLocationDataTable : EntityTable
  {
    public CompanyLocationDataTable()
      : base(typeof(CompanyLocation))
    {
    }
  }

  /// <summary>The table of CustomerAddress entities.</summary>
  public partial class CustomerAddressDataTable : EntityTable
  {
    public CustomerAddressDataTable()
      : base(typeof(CustomerAddress))
    {
    }
  }

  /// <summary>The table of CustomerDiscLvls entities.</summary>
  public partial class CustomerDiscLvlsDataTable : EntityTable
  {
    public CustomerDiscLvlsDataTable()
      : base(typeof(CustomerDiscLvls))
    {
    }
  }

  /// <summary>The table of Departments entities.</summary>
  public partial class DepartmentsDataTable : EntityTable
  {
    public DepartmentsDataTable()
      : base(typeof(Departments))
    {
    }
  }

  /// <summary>The table of DiscountLevel entities.</summary>
  public partial class DiscountLevelDataTable : EntityTable
  {
    public DiscountLevelDataTable()
      : base(typeof(DiscountLevel))
    {
    }
  }

  /// <summary>The table of DocComment entities.</summary>
  public partial class DocCommentDataTable : EntityTable
  {
    public DocCommentDataTable()
      : base(typeof(DocComment))
    {
    }
  }

  /// <summary>The table of Employee entities.</summary>
  public partial class EmployeeDataTable : EntityTable
  {
    public EmployeeDataTable()
      : base(typeof(Employee))
    {
    }
  }

  /// <summary>The table of EmployeeAddress entities.</summary>
  public partial class EmployeeAddressDataTable : EntityTable
  {
    public EmployeeAddressDataTable()
      : base(typeof(EmployeeAddress))
    {
    }
  }

  /// <summary>The table of EmployeeAssignStore entities.</summary>
  public partial class EmployeeAssignStoreDataTable : EntityTable
  {
    public EmployeeAssignStoreDataTable()
      : base(typeof(EmployeeAssignStore))
    {
    }
  }

  /// <summary>The table of EstimateDetail entities.</summary>
  public partial class EstimateDetailDataTable : EntityTable
  {
    public EstimateDetailDataTable()
      : base(typeof(EstimateDetail))
    {
    }
  }

  /// <summary>The table of EstimateHeader entities.</summary>
  public partial class EstimateHeaderDataTable : EntityTable
  {
    public EstimateHeaderDataTable()
      : base(typeof(EstimateHeader))
    {
    }
  }

  /// <summary>The table of InvVend entities.</summary>
  public partial class InvVendDataTable : EntityTable
  {
    public InvVendDataTable()
      : base(typeof(InvVend))
    {
    }
  }

  /// <summary>The table of PODetail entities.</summary>
  public partial class PODetailDataTable : EntityTable
  {
    public PODetailDataTable()
      : base(typeof(PODetail))
    {
    }
  }

  /// <summary>The table of TimeClock entities.</summary>
  public partial class TimeClockDataTable : EntityTable
  {
    public TimeClockDataTable()
      : base(typeof(TimeClock))
    {
    }
  }

  /// <summary>The table mapping of InvWebField, for the SQL builder.</summary>
  public class InvWebFieldDT : EntityTable
  {
    public InvWebFieldDT()
      : base(typeof(InvWebField))
    {
    }

    public static TableMappingInfo GetMapping()
    {
      return new InvWebFieldDT().CreateTableMappingInfo();
    }
  }

  /// <summary>The table mapping of TransferHeader, for the SQL builder.</summary>
  public class TransferHeaderDT : EntityTable
  {
    public TransferHeaderDT()
      : base(typeof(TransferHeader))
    {
    }

    public static TableMappingInfo GetMapping()
    {
      return new TransferHeaderDT().CreateTableMappingInfo();
    }
  }
}
