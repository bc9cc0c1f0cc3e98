using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Reports.ReportDesign
{
    /// <summary>
    /// The report the designer is working on (its id and name); emptied when the designer closes
    /// the report after saving.
    /// </summary>
    public static class ReportingDataService
    {
        public static KeyValuePair<Guid, string> CurrentReportModel { get; set; }
    }
}
