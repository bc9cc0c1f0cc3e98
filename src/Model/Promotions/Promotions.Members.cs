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
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string Customer_Id { get; set; }
    public string Address1 { get; set; }
    public string City { get; set; }
    public string State { get; set; }
    public string Zip { get; set; }
    public decimal? ARBalance { get; set; }
    public decimal? ARLimit { get; set; }
    public bool AllowAR { get; set; }
    public decimal? StoreCredit { get; set; }
    public string TaxGroup { get; set; }
    public bool TaxOverrideReceipt { get; set; }
    public DateTime? CreateDate { get; set; }
    public string UDF1 { get; set; }
    public string UDF2 { get; set; }
    public string UDF3 { get; set; }
    public string UDF4 { get; set; }
    public string UDF5 { get; set; }
    public string UDF6 { get; set; }
    public string UDF7 { get; set; }
    public string UDF8 { get; set; }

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
      FirstName = customer.FirstName;
      LastName = customer.LastName;
      Customer_Id = customer.CustomerId;
      Addresses address = customer.Addresses;
      Address1 = address.Address1;
      City = address.City;
      State = address.State;
      Zip = address.Zip;
      ARBalance = customer.OnAccountBalance;
      ARLimit = customer.OnAccountLimit;
      AllowAR = customer.AllowOnAccount == true;
      StoreCredit = customer.StoreCredit;
      TaxGroup = TaxGroupName(customer);
      TaxOverrideReceipt = customer.TaxOverrideReceipt;
      CreateDate = customer.CreateDate;
      UDF1 = customer.Udf1; UDF2 = customer.Udf2; UDF3 = customer.Udf3; UDF4 = customer.Udf4;
      UDF5 = customer.Udf5; UDF6 = customer.Udf6; UDF7 = customer.Udf7; UDF8 = customer.Udf8;
    }

    /// <summary>The name of the customer's tax group, from the groups the manager holds.</summary>
    static string TaxGroupName(Customer customer)
    {
      if (customer.PersistenceManager == null) return null;
      foreach (TaxGroups group in customer.PersistenceManager.GetEntities<TaxGroups>(IdeaBlade.Persistence.QueryStrategy.CacheOnly))
        if (group.TaxGroupId == customer.TaxGroupId) return group.TaxGroup;
      return null;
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
