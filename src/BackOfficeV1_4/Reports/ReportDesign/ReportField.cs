using BackOfficeV1_4.Reports.enums;

namespace BackOfficeV1_4.Reports.ReportDesign
{
    /// <summary>
    /// One filter of a custom report: the data field it filters, which filter prompt it uses and
    /// whether the prompt is shown. Saved with the report definition as JSON.
    /// </summary>
    public class ReportField
    {
        public string FieldName { get; set; }
        public FilterTypeEnum FilterType { get; set; }
        public bool ShowFilter { get; set; }
    }
}
