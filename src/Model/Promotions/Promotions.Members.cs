// Promotion campaigns and types, read from their tables (PromotionCampaigns, PromotionTypes, the view
// ViewActivePromotionCampaigns), and the lookups the promotion screens list, each from one row's values.
using System;

namespace Model.UnMappedModels
{
  public partial class PromotionCampaign
  {
    public PromotionCampaign()
    {
    }

    public PromotionCampaign(object[] row)
    {
      Model.UnmappedModels.SqlScript.Fill(this, row);
    }
  }

  public partial class PromotionType
  {
    public PromotionType()
    {
    }

    public PromotionType(object[] row)
    {
      Model.UnmappedModels.SqlScript.Fill(this, row);
    }
  }

  /// <summary>A row of ViewActivePromotionCampaigns: a campaign with its promotion type.</summary>
  public partial class ActivePromotion
  {
    public ActivePromotion(object[] row)
    {
      Model.UnmappedModels.SqlScript.Fill(this, row);
    }

    public Guid GUID { get; set; }
    public string CampaignName { get; set; }
    public long? CompanyCode { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
    public string Promotion_Name { get; set; }
  }

  /// <summary>A customer as a row of the customer list.</summary>
  public partial class CustomerLookup
  {
    public CustomerLookup(Customer customer)
    {
      Update(customer);
    }

    public string Name { get; set; }
    public string Company { get; set; }
    public string Phone { get; set; }
    public string Email { get; set; }

    /// <summary>Copies the customer's current values into the row.</summary>
    public void Update(Customer customer)
    {
      CustomerCode = customer.CustomerCode;
      Name = customer.Last_FirstName;
      Company = customer.Company;
      Phone = customer.Phone;
      Email = customer.Email;
      Inactive = customer.Inactive == true;
      ModifyDate = customer.ModifyDate ?? DateTime.MinValue;
    }
  }

  /// <summary>Row (CategoryCode, Description) of Categories, with its place in the list.</summary>
  public partial class CategoryLookup
  {
    public CategoryLookup(object[] row, int index)
    {
      CategoryCode = Convert.ToString(row[0]);
      Name = Convert.ToString(row[1]);
      Index = index;
    }

    public int Index { get; set; }
  }

  /// <summary>Row (DepartmentCode, Description) of Departments, with its place in the list.</summary>
  public partial class DepartmentLookup
  {
    public DepartmentLookup(object[] row, int index)
    {
      DepartmentCode = Convert.ToString(row[0]);
      Name = Convert.ToString(row[1]);
      Index = index;
    }

    public int Index { get; set; }
  }

  /// <summary>Row (VendorCode, Company) of Vendor, with its place in the list.</summary>
  public partial class VendorLookup
  {
    public VendorLookup(object[] row, int index)
    {
      VendorCode = Convert.ToString(row[0]);
      Name = Convert.ToString(row[1]);
      Index = index;
    }

    public int Index { get; set; }
  }

  /// <summary>Row (Id, Name) of InvStateCustom, with its place in the list.</summary>
  public partial class InvStatusLookup
  {
    public InvStatusLookup(object[] row, int index)
    {
      Id = Convert.ToInt64(row[0]);
      Name = Convert.ToString(row[1]);
      Index = index;
    }

    public long Id { get; set; }
    public string Name { get; set; }
    public int Index { get; set; }
  }

  /// <summary>Row (ItemNum, Sku, Description, VendorCode, DepartmentCode, CategoryCode) of Inventory.</summary>
  public partial class SimpleInventoryItem
  {
    public SimpleInventoryItem(object[] row, int index)
    {
      ItemNum = row[0] is DBNull ? (long?)null : Convert.ToInt64(row[0]);
      Sku = Convert.ToString(row[1]);
      Description = Convert.ToString(row[2]);
      VendorCode = Convert.ToString(row[3]);
      DepartmentCode = Convert.ToString(row[4]);
      CategoryCode = Convert.ToString(row[5]);
      Index = index;
    }

    public long? ItemNum { get; set; }
    public string Sku { get; set; }
    public string Description { get; set; }
    public int Index { get; set; }
  }
}
