// Generated from the model; do not edit by hand.
using IdeaBlade.Persistence;

namespace Model
{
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

  /// <summary>The table of PODetail entities.</summary>
  public partial class PODetailDataTable : EntityTable
  {
    public PODetailDataTable()
      : base(typeof(PODetail))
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
