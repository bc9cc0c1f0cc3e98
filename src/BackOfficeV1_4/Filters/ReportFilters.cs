/*
 * Builds the default set of report filter descriptors: a fresh list of seven ReportField entries,
 * one per filter type, each named after its FilterType and hidden through ShowFilter = false.
 */
using BackOfficeV1_4.Reports.ReportDesign;
using System.Collections.Generic;

namespace BackOfficeV1_4.Filters
{
    public static class ReportFilters
    {
        /// <summary>
        /// Each call allocates a new list and new ReportField objects, so one caller can switch
        /// ShowFilter on without changing what other callers receive.
        /// </summary>
        public static List<ReportField> Filters()
        {
            List<ReportField> filters = new List<ReportField>();

            // Entries keep this insertion order when callers iterate the list.
            filters.Add(
                new ReportField() { FieldName = "StoreName", FilterType = Reports.enums.FilterTypeEnum.Store, ShowFilter = false });

            filters.Add(
                new ReportField() { FieldName = "Department", FilterType = Reports.enums.FilterTypeEnum.Department, ShowFilter = false });

            filters.Add(
               new ReportField() { FieldName = "Category", FilterType = Reports.enums.FilterTypeEnum.Category, ShowFilter = false });

            filters.Add(
               new ReportField() { FieldName = "Vendor", FilterType = Reports.enums.FilterTypeEnum.Vendor, ShowFilter = false });

            filters.Add(
               new ReportField() { FieldName = "DateRange", FilterType = Reports.enums.FilterTypeEnum.DateRange, ShowFilter = false });

            filters.Add(
               new ReportField() { FieldName = "DateSingle", FilterType = Reports.enums.FilterTypeEnum.DateSingle, ShowFilter = false });

            filters.Add(
               new ReportField() { FieldName = "Brand", FilterType = Reports.enums.FilterTypeEnum.Brand, ShowFilter = false });



            // The list always holds exactly these seven entries and takes no input.
            return filters;
        }
    }
}
