/*
 * Holds just an employee's id and user name, both copied from a Model Employee at construction;
 * the properties remain settable afterwards.
 */
using System;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class cEmployeeSimple
    {
        public cEmployeeSimple(Employee pEmployee)
        {
            EmployeeId = pEmployee.EmployeeId;
            UserName = pEmployee.UserName;
        }
        public Int64 EmployeeId { get; set; }
        public string UserName { get; set; }
    }
}
