/*
 * Carries the filters a report ran with together with its item rows, and lets RunReport find an
 * existing row for an item and inventory group.
 */
using BackOfficeV1_4.Filters;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Reports
{
    public class cItemPerformResult
    {
        public cFilters dataFilters;
        public List<cItemPerformData> reportData;

        public cItemPerformResult(cFilters pFilters)
        {
            dataFilters = pFilters;
            reportData = new List<cItemPerformData>();
        }

        /// <summary>
        /// The given list itself becomes reportData, so later changes made through either reference
        /// are seen by both.
        /// </summary>
        public cItemPerformResult(List<cItemPerformData> _itemList, cFilters pFilters)
        {
            dataFilters = pFilters;
            reportData = _itemList;
        }

        /// <summary>
        /// Linear search; nullable equality treats two nulls as equal, so rows with null ids match
        /// a null query.
        /// </summary>
        public cItemPerformData FindItem(long? itemNum, long? invGroupId)
        {
            var predicate = new Predicate<cItemPerformData>((pData) => pData.InvGroupId == invGroupId && pData.ItemNum == itemNum);
            return reportData.Find(predicate);
        }
    }
}
