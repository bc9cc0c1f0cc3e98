/*
 * Flattens a cash drawer audit record into one report row holding employee code and name, store
 * name, a workstation field and the time stamp. One constructor reads the audit entity through its
 * Employee and CompanyLocation references. The other reads the flat audit view's columns directly.
 * Both fill WkstName from the location's StoreNum.
 */
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using Model;
using System;

namespace BackOfficeV1_4.Reports
{
    public class cNoSaleData
    {
        public long? EmpCode { get; set; }
        public string EmpName { get; set; }
        public string StoreName { get; set; }
        public string WkstName { get; set; }
        public DateTime? TimeStamp { get; set; }

        public cNoSaleData(CashDrawerAudit pData)
        {
            EmpCode = pData.EmployeeId;
            EmpName = pData.Employee.UserName;
            StoreName = pData.CompanyLocation.StoreName;
            WkstName = pData.CompanyLocation.StoreNum;
            TimeStamp = pData.TimeStamp;
        }
        public cNoSaleData(CashDrawerAuditView pData)
        {
            EmpCode = pData.EmployeeId;
            EmpName = pData.UserName;
            StoreName = pData.DisplayName;
            WkstName = pData.StoreNum;
            TimeStamp = pData.TimeStamp;
        }
    }
}
