using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// One vendor in a vendor picker: the vendor and its company name. The empty item (no vendor) comes
    /// first in the pickers; the bool marks an entry the picker should show as a choice.
    /// </summary>
    public class cVendListItem
    {
        public cVendListItem()
        {
            Vendor = null;
            Company = "";
            Selectable = true;
        }

        public cVendListItem(Vendor pVendor, bool pSelectable)
        {
            VendorDataRow row = pVendor;
            Vendor = pVendor;
            Company = row.Company;
            Selectable = pSelectable;
        }

        /// <summary>The vendor (none on the blank first entry).</summary>
        public Vendor Vendor { get; set; }
        public string Company { get; set; }
        public bool Selectable { get; set; }
    }

    /// <summary>
    /// One row of the employee list: the employee and the values the grid shows, refreshed from
    /// the employee by Update after an edit.
    /// </summary>
    public class cEmpListItem
    {
        public cEmpListItem(Employee pEmployee)
        {
            Employee = pEmployee;
            Update();
        }

        public Employee Employee { get; set; }
        public long EmployeeId { get; set; }
        public string UserName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string HomePhone { get; set; }
        public string MobilePhone { get; set; }
        public string CurrentLocationId { get; set; }
        public bool? Inactive { get; set; }
        public Addresses Addresses { get; set; }

        public void Update()
        {
            EmployeeDataRow row = Employee;
            EmployeeId = row.EmployeeId;
            UserName = row.UserName;
            FirstName = row.FirstName;
            LastName = row.LastName;
            HomePhone = row.HomePhone;
            MobilePhone = row.MobilePhone;
            CurrentLocationId = row.CurrentLocationId;
            Inactive = row.Inactive;
            Addresses = row.Addresses;
        }

        /// <summary>Refreshes the row from a newer copy of its employee.</summary>
        public void Update(Employee pEmployee)
        {
            Employee = pEmployee;
            Update();
        }

        public static List<cEmpListItem> BuildList(EntityList<Employee> pList)
        {
            List<cEmpListItem> list = new List<cEmpListItem>();
            foreach (Employee employee in pList)
                list.Add(new cEmpListItem(employee));
            return list;
        }
    }
}
