/*
 * Loads customers for the current company through one IdeaBlade PersistenceManager and returns
 * them as lists for display. Each query method builds an RdbQuery limited to cCompany.CompanyCode
 * and can hide inactive rows. It then fetches the whole set at once, walks every page, or fetches
 * one page above a starting CustomerCode. The GetList methods call the paged fetches and copy each
 * Customer into a CustomerViewModel, while GetList_View returns CustSearchView rows as they come.
 * Every query and list method catches its own exceptions, logs them through cDebug.log_Exception
 * and returns an empty or partly filled list instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BackOfficeV1_4.Settings;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.ViewModel
{
    public class CustomerSearchViewModel
    {
        /// <summary>
        /// Set once by the constructor and used by every query method; being readonly, it cannot be
        /// swapped for another manager after construction.
        /// </summary>
        private readonly PersistenceManager _persistenceManager;
        public CustomerSearchViewModel(PersistenceManager pm)
        {
            _persistenceManager = pm;
        }

        internal void Cleanup()
        {
           
        }


        /// <summary>
        /// Fetches every matching customer in a single query with no paging. On any failure the
        /// exception is logged and an empty list comes back, so a caller cannot tell an error apart
        /// from a company with no customers.
        /// </summary>
        public List<Customer> getCustomers(bool showInactive)
        {
            try
            {
                var custs = new EntityList<Customer>();
                var qry = new RdbQuery(typeof(Customer));
                qry.AddClause(CustomerDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

                if (!showInactive)
                {
                    // Inactive can be false or null, so both values are matched and the Or added
                    // next joins the two clauses; testing false alone would drop customers whose
                    // flag was never set.
                    qry.AddClause(CustomerDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                    qry.AddClause(CustomerDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
                    qry.AddOperator(EntityBooleanOp.Or);
                    
                }




                // Spans the Addresses relation so each customer's addresses are loaded by the same
                // query instead of being fetched one customer at a time later.
                qry.AddSpan(EntityRelations.Addresses_Customer);
               
                // Results go into an EntityList and ToList then copies them into a plain List, so
                // the caller can add or remove items without changing the EntityList.
                custs.ReplaceRange(_persistenceManager.GetEntities<Customer>(qry, QueryStrategy.Normal));

                return custs.ToList();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
            // Reached only after a logged failure; an empty list rather than null lets callers
            // loop over the result without a null check.
            return new List<Customer>();
        }

        /// <summary>
        /// Uses the same filter as getCustomers but reads it in pages of
        /// CompanySettings.Default.CustomerPageSize rows, requesting pages until the last one, so
        /// the result is still the full customer set fetched in several round trips. For example, a
        /// page size of 500 and 1,200 matching customers would take three fetches of 500, 500 and
        /// 200.
        /// </summary>
        public List<Customer> getCustomers_paged(bool showInactive)
        {
            
            try
            {
                var custs = new EntityList<Customer>();
                var qry = new RdbQuery(typeof(Customer));
                qry.AddClause(CustomerDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                if (!showInactive)
                {
                    qry.AddClause(CustomerDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                    qry.AddClause(CustomerDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
                    qry.AddOperator(EntityBooleanOp.Or);
                }
                qry.AddSpan(EntityRelations.Addresses_Customer);
                // PagesShouldOverlap is false so consecutive pages do not share rows and each
                // customer is added once.
                var pqry = new PagedRdbQuery(qry)
                {
                    PageSize = CompanySettings.Default.CustomerPageSize,
                    PagesShouldOverlap = false
                };
                
                
                custs.AddRange(_persistenceManager.GetEntities<Customer>(pqry, QueryStrategy.Normal));
                // The first page is read before the loop, so the loop only advances while more
                // pages remain; a result that fits on one page skips the loop entirely.
                while (!pqry.IsLastPage)
                {
                    pqry.NextPage();
                    custs.AddRange(_persistenceManager.GetEntities<Customer>(pqry, QueryStrategy.Normal));
                }

                return custs.ToList();
            }
            catch (Exception ex)
            {
                
                cDebug.log_Exception(ex);
            }
           
            return new List<Customer>();
        }

        /// <summary>
        /// Fetches one page only: customers of the current company whose CustomerCode is greater
        /// than minId, at most CustomerPageSize of them. Passing a code already seen lets a caller
        /// ask for customers above it, and a null minId adds no lower bound. Unlike the overload
        /// above, it never advances to later pages.
        /// </summary>
        public List<Customer> getCustomers_paged(bool showInactive, long? minId)
        {
            try
            {
                var custs = new EntityList<Customer>();
                var qry = new RdbQuery(typeof(Customer));
                qry.AddClause(CustomerDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                if (minId.HasValue)
                    qry.AddClause(CustomerDataRow.CustomerCodeEntityColumn, EntityQueryOp.GT, minId);
                if (!showInactive)
                {
                    qry.AddClause(CustomerDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                    qry.AddClause(CustomerDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
                    qry.AddOperator(EntityBooleanOp.Or);
                }
                qry.AddSpan(EntityRelations.Addresses_Customer);
                var pqry = new PagedRdbQuery(qry)
                {
                    PageSize = CompanySettings.Default.CustomerPageSize,
                    PagesShouldOverlap = false
                };
                custs.AddRange(_persistenceManager.GetEntities<Customer>(pqry, QueryStrategy.Normal));

                return custs.ToList();
            }
            catch (Exception ex)
            {

                cDebug.log_Exception(ex);
            }

            return new List<Customer>();
        }

        /// <summary>
        /// Follows the one-page pattern of the minId overload but reads CustSearchView rows and
        /// adds an optional date filter. When modifyDate is given, only rows whose ModifyDate is
        /// later are returned. When both minId and modifyDate are given, a row must pass both. No
        /// Addresses span is added here, so each row comes back without related data.
        /// </summary>
        public List<CustSearchView> getCustSearchView(bool showInactive, long? minId, DateTime? modifyDate)
        {
            try
            {
                List<CustSearchView> _data = new List<CustSearchView>();
                var qry = new RdbQuery(typeof(CustSearchView));
                qry.AddClause(CustSearchViewDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                if (minId.HasValue)
                    qry.AddClause(CustSearchViewDataRow.CustomerCodeEntityColumn, EntityQueryOp.GT, minId);
                if (modifyDate.HasValue)
                    qry.AddClause(CustSearchViewDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, modifyDate);
                // Inactive can be false or null. showInactive false returns rows with Inactive
                // false or null, and showInactive true returns all rows.
                if (!showInactive)
                {
                    qry.AddClause(CustSearchViewDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                    qry.AddClause(CustSearchViewDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
                    qry.AddOperator(EntityBooleanOp.Or);
                }
                var pqry = new PagedRdbQuery(qry)
                {
                    PageSize = CompanySettings.Default.CustomerPageSize,
                    PagesShouldOverlap = false
                };
                // Only the first page of the paged query is read, so at most CustomerPageSize rows
                // are returned.
                _data.AddRange(_persistenceManager.GetEntities<CustSearchView>(pqry, QueryStrategy.Normal));

                return _data.ToList();
            }
            catch (Exception ex)
            {

                cDebug.log_Exception(ex);
            }

            return new List<CustSearchView>();
        }

        /// <summary>
        /// Loads the full customer set through the looping paged fetch and copies each Customer
        /// into a new CustomerViewModel field by field. A Customer property that should appear in
        /// the view model has to be added both to this initializer and to the matching one in the
        /// minId overload.
        /// </summary>
        public List<CustomerViewModel> GetList(bool showInactive)
        {


            var list = new List<CustomerViewModel>();
            try
            {


                var custs = getCustomers_paged(showInactive);

                // ToList copies the list first, so the loop runs over a separate copy of the
                // fetched customers.
                foreach (var cust in custs.ToList())
                {
                    var item = new CustomerViewModel
                    {
                        CustomerCode = cust.CustomerCode,
                        CustomerId = cust.CustomerId,
                        FirstName = cust.FirstName,
                        LastName = cust.LastName,
                        Address1 = cust.Address1,
                        Address2 = cust.Address2,
                        City = cust.City,
                        State = cust.State,
                        Zip = cust.Zip,
                        Country = cust.Country,
                        Phone = cust.Phone,
                        Mobile = cust.Mobile,
                        Fax = cust.Fax,
                        Email = cust.Email,
                        LastSaleDate = cust.LastSaleDate,
                        Notes = cust.Notes,
                        AllowOnAccount = cust.AllowOnAccount,
                        OnAccountBalance = cust.OnAccountBalance,
                        OnAccountLimit = cust.OnAccountLimit,
                        LastARPayment = cust.LastARPayment,
                        ResellerId = cust.ResellerId,
                        IsTaxExempt = cust.IsTaxExempt,
                        AccountNumber = cust.AccountNumber,
                        StoreCredit = cust.StoreCredit,
                        Company = cust.Company,
                        TrackDate1 = cust.TrackDate1,
                        TrackDate2 = cust.TrackDate2,
                        TrackDate3 = cust.TrackDate3,
                        TrackDate4 = cust.TrackDate4,
                        TrackDate5 = cust.TrackDate5,
                        Udf1 = cust.Udf1,
                        Udf2 = cust.Udf2,
                        Udf3 = cust.Udf3,
                        Udf4 = cust.Udf4,
                        Udf5 = cust.Udf5,
                        StoreNameCreate = cust.StoreNameCreate,
                        StoreNameLast = cust.StoreNameLast,
                        Inactive = cust.Inactive

                    };
                    list.Add(item);

                }

            }
            catch (Exception ex)
            {

                // getCustomers_paged already catches its own errors, so an exception here comes
                // from the copying; the returned list then keeps the items copied before the
                // failure instead of being empty.
                cDebug.log_Exception(ex);
            }

            return list;

        }


        /// <summary>
        /// One-page version of GetList: only the customers above minId that
        /// getCustomers_paged(showInactive, minId) returns are copied, with the same field mapping.
        /// </summary>
        public List<CustomerViewModel> GetList(bool showInactive, long? minId)
        {


            var list = new List<CustomerViewModel>();
            try
            {
                var custs = getCustomers_paged(showInactive, minId);

                foreach (var cust in custs.ToList())
                {
                    var item = new CustomerViewModel
                    {
                        CustomerCode = cust.CustomerCode,
                        CustomerId = cust.CustomerId,
                        FirstName = cust.FirstName,
                        LastName = cust.LastName,
                        Address1 = cust.Address1,
                        Address2 = cust.Address2,
                        City = cust.City,
                        State = cust.State,
                        Zip = cust.Zip,
                        Country = cust.Country,
                        Phone = cust.Phone,
                        Mobile = cust.Mobile,
                        Fax = cust.Fax,
                        Email = cust.Email,
                        LastSaleDate = cust.LastSaleDate,
                        Notes = cust.Notes,
                        AllowOnAccount = cust.AllowOnAccount,
                        OnAccountBalance = cust.OnAccountBalance,
                        OnAccountLimit = cust.OnAccountLimit,
                        LastARPayment = cust.LastARPayment,
                        ResellerId = cust.ResellerId,
                        IsTaxExempt = cust.IsTaxExempt,
                        AccountNumber = cust.AccountNumber,
                        StoreCredit = cust.StoreCredit,
                        Company = cust.Company,
                        TrackDate1 = cust.TrackDate1,
                        TrackDate2 = cust.TrackDate2,
                        TrackDate3 = cust.TrackDate3,
                        TrackDate4 = cust.TrackDate4,
                        TrackDate5 = cust.TrackDate5,
                        Udf1 = cust.Udf1,
                        Udf2 = cust.Udf2,
                        Udf3 = cust.Udf3,
                        Udf4 = cust.Udf4,
                        Udf5 = cust.Udf5,
                        StoreNameCreate = cust.StoreNameCreate,
                        StoreNameLast = cust.StoreNameLast,
                        Inactive = cust.Inactive

                    };
                    list.Add(item);

                }

            }
            catch (Exception ex)
            {

                cDebug.log_Exception(ex);
            }

            return list;

        }

        /// <summary>
        /// Returns the CustSearchView page as it is, with no view model copying. Because
        /// getCustSearchView logs its own failures and returns an empty list, this method usually
        /// returns that empty list when a query fails.
        /// </summary>
        public List<CustSearchView> GetList_View(bool showInactive, long? minId, DateTime? modifyDate)
        {


            var list = new List<CustSearchView>();
            try
            {
                list = getCustSearchView(showInactive, minId,modifyDate);


            }
            catch (Exception ex)
            {

                cDebug.log_Exception(ex);
            }

            return list;

        }
    }
}
