/*
 * Converts department entities into DepartmentLookup objects. It either builds the list returned
 * by cDepartment.getActive(false) or wraps the single department that matches a description.
 */
using IdeaBlade.Persistence;
using Model;
using Model.UnmappedModels.Lookups;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Services
{
    public static class DepartmentManagementService
    {
        public static List<DepartmentLookup> GetDepartments()
        {
            List<DepartmentLookup> results = new List<DepartmentLookup>();
            var items = cDepartment.getActive(false);

            // Each returned department adds one lookup, so no departments yields an empty list
            // rather than null.
            foreach (Departments item in items)
            {
                results.Add(new DepartmentLookup(item));
            }

            return results;
        }
        internal static DepartmentLookup GetDepartmentLookupLookupByDescription(PersistenceManager persistenceManager, long companyCode, string description)
        {
            try
            {
                var item = cDepartment.getItem(description, QueryStrategy.DataSourceThenCache);

                return new DepartmentLookup(item);

            }
            catch (Exception ex)
            {
                // A failure in the lookup or in the DepartmentLookup constructor is logged, and
                // the method returns null instead of throwing.
                cDebug.log_Exception(ex);
                return null;
            }
        }
    }
}
