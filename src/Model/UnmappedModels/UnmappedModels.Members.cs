// SQL, row reading and text of the unmapped models of Model.UnmappedModels.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Model.UnmappedModels
{
  /// <summary>A company's layaway interest rate (table CompanyInterestRate).</summary>
  public partial class CompanyInterestRate
  {
    public CompanyInterestRate(object[] row)
    {
      SqlScript.Fill(this, row);
    }

    public long CompanyCode { get; set; }
    public decimal LayawayInterestRate { get; set; }

    public static string INSERT_STATEMENT(long companyCode, decimal layawayInterestRate)
    {
      return SqlScript.Insert(new CompanyInterestRate(null) { CompanyCode = companyCode, LayawayInterestRate = layawayInterestRate }, "CompanyInterestRate");
    }

    public static string SELECT_COMPANY_INTEREST_RATES_STATEMENT(long companyCode)
    {
      return SqlScript.Select(typeof(CompanyInterestRate), "CompanyInterestRate", SqlScript.Where("CompanyCode", companyCode));
    }
  }

  /// <summary>A saved report layout (table ReportDefinition).</summary>
  public partial class ReportDefinition
  {
    public ReportDefinition()
    {
    }

    public ReportDefinition(object[] row)
    {
      SqlScript.Fill(this, row);
    }

    public static string GetByCompanyCode(long companyCode)
    {
      return SqlScript.Select(typeof(ReportDefinition), "ReportDefinition", SqlScript.Where("CompanyCode", companyCode));
    }

    public static string INSERT_SCRIPT(ReportDefinition definition)
    {
      return SqlScript.Insert(definition, "ReportDefinition");
    }
  }

  /// <summary>One row of a price-change import file; its property names are the headers a file may use.</summary>
  public partial class PriceChangeImportRecord
  {
    public static List<string> GetAvailableHeaders()
    {
      return SqlScript.Columns(typeof(PriceChangeImportRecord)).Select(p => p.Name).ToList();
    }
  }

  /// <summary>Twelve columns of an import file as text.</summary>
  public partial class TwelveColumnImport
  {
    /// <summary>The twelve values as one CSV line (values with commas or quotes are quoted).</summary>
    public string GetRowDataAsCSV()
    {
      string[] cols = { Col_1, Col_2, Col_3, Col_4, Col_5, Col_6, Col_7, Col_8, Col_9, Col_10, Col_11, Col_12 };
      return string.Join(",", cols.Select(Csv));
    }

    static string Csv(string value)
    {
      if (value == null) return "";
      if (value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0) return value;
      return "\"" + value.Replace("\"", "\"\"") + "\"";
    }
  }
}

namespace Model.UnmappedModels.Taxes
{
  /// <summary>A tax group item: its label, rate and the departments and categories it taxes (table TaxGroupItems).</summary>
  public partial class TaxGroupV2
  {
    public TaxGroupV2(object[] row)
    {
      SqlScript.Fill(this, row);
    }

    public string Label { get; set; }
    public decimal Rate { get; set; }
    public string TaxDeptItems { get; set; }
    public string TaxCatgItems { get; set; }

    public static string SELECT_BY_COMPANYCODE_AND_TAXGROUPID(long companyCode, long taxGroupId)
    {
      return SqlScript.Select(typeof(TaxGroupV2), "TaxGroupItems", SqlScript.Where("CompanyCode", companyCode, "TaxGroupId", taxGroupId));
    }
  }
}
