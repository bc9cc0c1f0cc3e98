using System;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Choices that a filter dialog hands to the report it opens for, held for the rest of the run
    /// (they are not saved with the settings).
    /// </summary>
    public static class cReportVariables
    {
        /// <summary>
        /// Set by the employee/store sales filter dialogs from their "include gift" box: whether
        /// the employee sales report counts gift card sales.
        /// </summary>
        public static Boolean EmployeeSalesReport_IncludeGift = false;
    }
}
