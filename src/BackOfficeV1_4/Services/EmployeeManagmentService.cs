/*
 * Builds a list of EmployeeLookup objects, one for each employee returned by cEmployee.getActive.
 */
using BackOfficeV1_4.Helper_Classes;
using Model;
using Model.UnmappedModels.Lookups;
using System.Collections.Generic;

namespace BackOfficeV1_4.Services
{
    public static class EmployeeManagmentService
    {
        /// <summary>
        /// Gets a list of Employees.
        /// </summary>
        public static List<EmployeeLookup> GetEmployees()
        {
            List<EmployeeLookup> results = new List<EmployeeLookup>();
            var employees = cEmployee.getActive();

            // When no employees are returned, the caller gets an empty list.
            foreach (Employee emp in employees)
            {
                results.Add(new EmployeeLookup(emp));
            }

            return results;

        }
       
    }
}
