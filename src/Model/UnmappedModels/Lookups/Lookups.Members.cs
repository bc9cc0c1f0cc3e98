// Lookups (code and display name) built from entities or from rows of the lookups' own SELECT.
using System;

namespace Model.UnmappedModels.Lookups
{
  public partial class CustomerLookup
  {
    public CustomerLookup(Customer customer)
    {
      CustomerCode = customer.CustomerCode;
      // Name takes the customer's Last_FirstName value as it is.
      Name = customer.Last_FirstName;
      Company = customer.Company;
      // Inactive is true only when customer.Inactive is exactly true, so a null counts as active.
      Inactive = customer.Inactive == true;
      // A missing ModifyDate becomes DateTime.MinValue, so sorting by date places those customers
      // first.
      ModifyDate = customer.ModifyDate ?? DateTime.MinValue;
    }

    public string Name { get; set; }
    public string Company { get; set; }
  }

  public partial class DepartmentLookup
  {
    public DepartmentLookup(Departments department)
    {
      // The lookup's DepartmentCode is text, so the entity's code goes through Convert.ToString.
      DepartmentCode = Convert.ToString(department.DepartmentCode);
      Name = department.Description;
    }
  }

  public partial class VendorLookup
  {
    public VendorLookup(Vendor vendor)
    {
      VendorCode = vendor.VendorCode;
      // The vendor's Company field becomes the lookup's Name.
      Name = vendor.Company;
    }
  }

  public partial class EmployeeLookup
  {
    public EmployeeLookup(Employee employee)
    {
      EmployeeId = employee.EmployeeId;
      UserName = employee.UserName;
      // The first and last names are joined with a space, and Trim removes the spare space when
      // one of them is missing: "Ann" with a null last name gives "Ann " and then "Ann".
      Name = (employee.FirstName + " " + employee.LastName).Trim();
    }

    public long? EmployeeId { get; set; }
    public string UserName { get; set; }
    public string Name { get; set; }
  }

  /// <summary>An item as a lookup: its number, sku and description (table Inventory).</summary>
  public partial class InventoryLookup
  {
    public InventoryLookup(object[] row)
    {
      // This fills this instance from a row through SqlScript.Fill; the row comes from the SELECTs
      // below.
      SqlScript.Fill(this, row);
    }

    public long ItemNum { get; set; }
    public string Sku { get; set; }
    public string Description { get; set; }

    public static string SELECT_BY_COMPANYCODE(long companyCode)
    {
      // This reads from table Inventory but passes typeof(InventoryLookup), the lookup's own type,
      // to SqlScript.Select.
      return SqlScript.Select(typeof(InventoryLookup), "Inventory", SqlScript.Where("CompanyCode", companyCode));
    }

    public static string SELECT_BY_COMPANYCODE_AND_ITEMNUM(long companyCode, long itemNum)
    {
      // This is the same select, narrowed to one item by ItemNum as well.
      return SqlScript.Select(typeof(InventoryLookup), "Inventory", SqlScript.Where("CompanyCode", companyCode, "ItemNum", itemNum));
    }
  }
}
