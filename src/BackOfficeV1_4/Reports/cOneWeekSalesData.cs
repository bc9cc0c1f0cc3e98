/*
 * Holds sales rows per item, a separate list for grouped rows and the filters that selected them,
 * and exposes the filters' display count and date range. The property getters turn any failure,
 * such as a null dataFilters, into 0 or an empty string instead of throwing.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;
using IdeaBlade.Util;
using BackOfficeV1_4.Filters;

namespace BackOfficeV1_4.Reports
{
    public class cOneWeekSalesData
    {

        public List<cSalesByItem> mSalesByItem;
        public List<cSalesByItem> mGroupData;
        public cFilters dataFilters;


        public cOneWeekSalesData(cFilters pFilters)
        {
            this.mSalesByItem = new List<cSalesByItem>();
            this.mGroupData = new List<cSalesByItem>();
            dataFilters = pFilters;
        }

        public cOneWeekSalesData(List<cSalesByItem> aData, cFilters pFilters)
        {
            // Keeps the caller's list itself, not a copy, so later changes made through either
            // reference are shared.
            this.mSalesByItem = aData;
            this.mGroupData = new List<cSalesByItem>();
            dataFilters = pFilters;
        }

        public int DisplayCount
        {
            get
            {
                try
                {
                    return dataFilters.DisplayCount;
                }
                catch
                {
                    return 0;
                }
            }
        }

        public string TimePeriod
        {
            get
            {
                string sResult = "";
                try
                {
                    // Joins the start and end dates in the current culture's short date format.
                    sResult = dataFilters.StartDate.ToShortDateString() + " to " + dataFilters.EndDate.ToShortDateString();
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return sResult;
            }
        }

    }
}
