/*
 * Converts customer entities into CustomerLookup objects. It either builds the full list of active
 * customers from cCustomer.getList_Active or wraps a single customer fetched by code through
 * cCustomer.getSingle.
 */
using IdeaBlade.Persistence;
using Model;
using Model.UnmappedModels.Lookups;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Services
{
    public static class CustomerManagementService
    {
        public static List<CustomerLookup> GetCustomers(PersistenceManager persistenceManager)
        {
            List<CustomerLookup> results = new List<CustomerLookup>();
            var customers = cCustomer.getList_Active(persistenceManager);

            // Each active customer adds exactly one lookup, so an empty source list gives an
            // empty, non-null list.
            foreach (Customer item in customers)
            {
                results.Add(new CustomerLookup(item));
            }

            return results;
        }
        internal static CustomerLookup GetCustomerLookupByCustomerCode(PersistenceManager persistenceManager, long companyCode, long? customerCode)
        {
            try
            {
                var item = cCustomer.getSingle(customerCode);
                    
                return new CustomerLookup(item);

            }
            catch (Exception ex)
            {
                // An exception from the fetch or from the CustomerLookup constructor is logged,
                // and the caller gets null rather than an exception.
                cDebug.log_Exception(ex);
                return null;
            }
        }
    }
}
