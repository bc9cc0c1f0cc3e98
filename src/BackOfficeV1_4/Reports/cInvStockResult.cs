/*
 * Carries a stock report's rows together with the filters that produced them, plus a showAsGrid
 * flag that every constructor sets to false.
 */
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.InvForms;
using System;
using System.Collections.Generic;
namespace BackOfficeV1_4.Reports
{
    public class cInvStockResult
    {
        public List<cInvStockData> reportData;
        public cFilters dataFilters;
        
        public bool showAsGrid;
        /// <summary>
        /// The parameterless form starts with an empty list and filters constructed with today as
        /// both dates.
        /// </summary>
        public cInvStockResult()
        {
            reportData = new List<cInvStockData>();
            dataFilters = new cFilters(DateTime.Today, DateTime.Today);
            showAsGrid = false;
        }
        public cInvStockResult(List<cInvStockData> pData, cFilters pFilters)
        {
            reportData = pData;
            dataFilters = pFilters;
            showAsGrid = false;
        }
        /// <summary>
        /// A cStockCountFilter is stored in the cFilters field, so it must be assignable to
        /// cFilters.
        /// </summary>
        public cInvStockResult(List<cInvStockData> pData, cStockCountFilter pFilters)
        {
            reportData = pData;
            dataFilters = pFilters;
            showAsGrid = false;
        }
    }
}
