/*
 * Holds the state of one tender report run: the date filter it was built with, a continue flag
 * that starts false, and an empty tender item list to fill.
 */
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using Model;
using RestSharp;
using RTModels;
using System.Collections.Generic;
using System.Web.Services;

namespace BackOfficeV1_4.Reports
{
    public class cTenderReportData
    {
        public cDateRange dateRange;
        public bool isContinue;
        public List<cDocTenderItem> tenderList;

        public cTenderReportData(cDateRange dateFilters)
        {
            dateRange = dateFilters;
            isContinue = false;
            tenderList = new List<cDocTenderItem>();
        }
    }

}
