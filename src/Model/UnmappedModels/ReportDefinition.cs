// Unmapped model (generated style): the properties the callers use.
using System;
using System.Collections.Generic;

namespace Model.UnmappedModels
{
  [Serializable]
  public partial class ReportDefinition
  {
    public long CompanyCode { get; set; }
    public string CreatedBy { get; set; }
    /// <summary>
    /// CreatedById is an int kept beside the CreatedBy text, and nothing here ties the two
    /// together.
    /// </summary>
    public int CreatedById { get; set; }
    /// <summary>
    /// CreatedOn and LastModifiedOn are non-nullable and read DateTime.MinValue when unset.
    /// </summary>
    public DateTime CreatedOn { get; set; }
    public bool DisplayInUi { get; set; }
    /// <summary>
    /// FilterProps, ProcedureParameters and ReportLayout are plain strings that this class never
    /// parses.
    /// </summary>
    public string FilterProps { get; set; }
    public bool Inactive { get; set; }
    public bool IsCustomReport { get; set; }
    public bool IsPOSReport { get; set; }
    public DateTime LastModifiedOn { get; set; }
    public string ObjectDataSource { get; set; }
    public string ProcedureParameters { get; set; }
    public string ReportLayout { get; set; }
    public string ReportName { get; set; }
  }
}
