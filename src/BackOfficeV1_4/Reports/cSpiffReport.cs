/*
 * Builds spiff commission rows from receipt lines and sales-order lines, one row per employee,
 * location, document number and item number. RunReport collects the locations of the chosen
 * inventory groups and fetches both kinds of lines. A line with no matching row becomes a new
 * cCommissionsData, and a repeated line is folded into its existing row through the cEmpSalesData
 * Update overload.
 */
using System;
using System.Collections.Generic;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Reports
{
    public class cSpiffReport
    {
        public static List<cCommissionsData> RunReport(PersistenceManager pPersMgr, Filters.cFilters dataFilters)
        {
            var reportData = new List<cCommissionsData>();

            var rStartDate = dataFilters.StartDate;
            var rEndDate = dataFilters.getEndDate;
            var rInvGroupIds = dataFilters.InvGroupIds;

            var lLocations = new List<string>();
            foreach (var invGroupId in rInvGroupIds)
                lLocations.AddRange(cCompanyLocation.getLocationIds(pPersMgr, invGroupId));

            var rEmpCodes = dataFilters.EmpCodes;

            var temListReceiptDetail = new EntityList<ReceiptDetail>();
            var actlListReceiptDetail =
                cReceiptDetail.getListEmpBySpiff(pPersMgr, lLocations, rEmpCodes, rStartDate, rEndDate);
            temListReceiptDetail.ReplaceRange(actlListReceiptDetail);

            var temListSODetail = new EntityList<SODetail>();
            var actlListSODetail =
                cSoDetail.getList(pPersMgr, lLocations, rEmpCodes, rStartDate, rEndDate);
            temListSODetail.ReplaceRange(actlListSODetail);

            var temListServiceDetail = new EntityList<ServiceDetail>();
            var empId = 0L;
            var locationID = "";
            var docNumber = 0L;
            var itemNumber = "";
            // Reads the four locals that each loop sets from the current line before calling Find.
            // Only the searched item number is trimmed before comparing. Receipt numbers and
            // sales-order ids go through the same document-number test, so a sales-order line with
            // the same number, employee, location and item as a receipt line joins that row.
            Predicate<cCommissionsData> preCheck = delegate(cCommissionsData pData)
            {
                var pEmpID = empId == pData.EmpCode;
                var pLocation = pData.LocationIDs.Contains(locationID);
                var pRecNum = docNumber == pData.RecNum;
                var pItemNum = itemNumber.Trim() == pData.ItemNumber;

                if (pEmpID && pLocation && pRecNum && pItemNum) return true;

                return false;
            };

            foreach (var item in temListReceiptDetail)
            {
                empId = cConvert.ToInt64(item.EmployeeId);
                locationID = item.LocationId;
                docNumber = cConvert.ToInt64(item.ReceiptNum);
                itemNumber = item.Barcode;
                var cItem = reportData.Find(preCheck);
                if (cItem == null)
                {
                    cItem = new cCommissionsData(item);
                    reportData.Add(cItem);
                }
                else
                {
                    ((cEmpSalesData) cItem).Update(item);
                }

            }

            // Sales-order lines take their location from the header, the document number from
            // SOId, and the item number from the inventory Sku instead of a barcode.
            foreach (var item in temListSODetail)
            {
                empId = cConvert.ToInt64(item.EmployeeId);
                locationID = item.SOHeader.LocationId;
                docNumber = cConvert.ToInt64(item.SOId);
                itemNumber = item.Inventory.Sku;
                var cItem = reportData.Find(preCheck);
                if (cItem == null)
                {
                    cItem = new cCommissionsData(item);
                    reportData.Add(cItem);
                }
                else
                {
                    ((cEmpSalesData) cItem).Update(item);
                }

            }

            return reportData;
        }
    }
}
