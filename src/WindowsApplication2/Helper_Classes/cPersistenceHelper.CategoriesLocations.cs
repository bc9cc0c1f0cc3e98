/*
 * Builds IdeaBlade RdbQuery objects for account audits, addresses, categories and company
 * locations and runs them through a PersistenceManager, either the one passed in or the shared
 * xMainForm.mPersMgr. Each method creates a fresh query, adds equality, range or not-equal
 * clauses, may join two of them with Or and may add an ordering, then calls GetEntities for a list
 * or GetEntity for one row. Most company-bound queries start with the shared CompanyCodeClause or
 * the current user's company code, while the address queries carry no company filter. Overloads
 * without a QueryStrategy argument fall back to QueryStrategy.Normal, and the single-row methods
 * turn an empty result into null.
 */
using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using IdeaBlade.Persistence.Rdb;
using System.ComponentModel;


namespace WindowsApplication2.Helper_Classes
{
    public partial class cPersistenceHelper
    {
        /// <summary>
        /// There should only be one with this call, so paged single return for record count
        /// </summary>
        public static AccountAudit GetAccountAudit_CustomerTimeSpan_SingleDescending(long? customerCode, DateTime? dateEnd, QueryStrategy queryStrategy)
        {
            // Finds the customer's latest audit strictly before dateEnd whose ValueChange is not
            // zero, and the descending TimeStamp order puts that row first. Example: audits at
            // 10:00 (change 5), 11:00 (change 0) and 12:00 (change 3) with dateEnd 11:30 leave
            // only the 10:00 entry after the LT and NE filters, so that entry is returned.
            RdbQuery rdbQuery = new RdbQuery(typeof(AccountAudit));
            rdbQuery.AddClause(CompanyCodeClause);
            rdbQuery.AddClause(AccountAuditDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode);
            rdbQuery.AddClause(AccountAuditDataRow.TimeStampEntityColumn, EntityQueryOp.LT, dateEnd);
            // Zero-value changes are filtered out, so an entry that changed nothing can never be
            // picked as the most recent one.
            rdbQuery.AddClause(AccountAuditDataRow.ValueChangeEntityColumn, EntityQueryOp.NE, 0m);
            rdbQuery.AddOrderBy(AccountAuditDataRow.TimeStampEntityColumn, System.ComponentModel.ListSortDirection.Descending);

            // Wrapping the query in a PagedRdbQuery with PageSize 1 fetches only the top row of
            // the sorted result rather than every match. Without the descending order above, that
            // top row would not be the latest audit.
            PagedRdbQuery pagedRdbQuery = new PagedRdbQuery(rdbQuery); pagedRdbQuery.PageSize = 1; pagedRdbQuery.PagesShouldOverlap = false;
            AccountAudit acctAudit = xMainForm.mPersMgr.GetEntity<AccountAudit>(pagedRdbQuery, queryStrategy);
            // A null-entity result is mapped to a real null, so callers only need a null check.
            if (cAccountAudit.isNullEntity(acctAudit)) return null;
            return acctAudit;
        }

        public static EntityList<AccountAudit> GetAccountAudit_fromTime(PersistenceManager pPersMgr, string accountType, long? pCustomerCode, DateTime? dateStart, DateTime? dateEnd, ListSortDirection sortDirection, QueryStrategy queryStrategy)
        {
            // Returns every audit of one account type for one customer whose TimeStamp lies
            // between dateStart and dateEnd, ordered by TimeStamp in the direction the caller
            // passes.
            RdbQuery rdbQuery = new RdbQuery(typeof(AccountAudit));
            rdbQuery.AddClause(CompanyCodeClause);
            rdbQuery.AddClause(AccountAuditDataRow.AccountTypeEntityColumn, EntityQueryOp.EQ, accountType);
            rdbQuery.AddClause(AccountAuditDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            rdbQuery.AddClause(AccountAuditDataRow.TimeStampEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);

            rdbQuery.AddOrderBy(AccountAuditDataRow.TimeStampEntityColumn, sortDirection);
            return pPersMgr.GetEntities<AccountAudit>(rdbQuery, queryStrategy);
        }

        public static EntityList<AccountAudit> GetAccountAudit_TimeSpan(PersistenceManager pPersMgr, DateTime dateStart, DateTime dateEnd, QueryStrategy queryStrategy)
        {
            // Unlike GetAccountAudit_fromTime, this query filters only by company and TimeStamp
            // range. It therefore returns audits for every customer and account type, and it adds
            // no ordering.
            RdbQuery rdbQuery = new RdbQuery(typeof(AccountAudit));
            rdbQuery.AddClause(CompanyCodeClause);
            rdbQuery.AddClause(AccountAuditDataRow.TimeStampEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            return pPersMgr.GetEntities<AccountAudit>(rdbQuery, queryStrategy);
        }


        public static EntityList<Addresses> GetAddress(PersistenceManager pPersMgr, string pAddress1, string pAddress2, long? pZipId)
        {
            // Looks up addresses by both street lines and the zip id. No company clause is added,
            // so matches are not limited to the current company.
            RdbQuery rdbQuery = new RdbQuery(typeof(Addresses));
            rdbQuery.AddClause("ZipId", EntityQueryOp.EQ, pZipId);
            rdbQuery.AddClause("Address1", EntityQueryOp.EQ, pAddress1);
            rdbQuery.AddClause("Address2", EntityQueryOp.EQ, pAddress2);

            return pPersMgr.GetEntities<Addresses>(rdbQuery, QueryStrategy.Normal);
        }

        public static EntityList<Addresses> GetAddress(PersistenceManager pPersMgr, string address1, string address2, string city, string state, string zip, string country)
        {
            // Matches on all six text fields at once, and every clause must hold. One differing
            // field, such as a different Country, gives an empty list.
            RdbQuery rdbQuery = new RdbQuery(typeof(Addresses));
            rdbQuery.AddClause("Address1", EntityQueryOp.EQ, address1);
            rdbQuery.AddClause("Address2", EntityQueryOp.EQ, address2);
            rdbQuery.AddClause(AddressesDataRow.CityEntityColumn, EntityQueryOp.EQ, city);
            rdbQuery.AddClause(AddressesDataRow.StateEntityColumn, EntityQueryOp.EQ, state);
            rdbQuery.AddClause(AddressesDataRow.ZipEntityColumn, EntityQueryOp.EQ, zip);
            rdbQuery.AddClause(AddressesDataRow.CountryEntityColumn, EntityQueryOp.EQ, country);

            return pPersMgr.GetEntities<Addresses>(rdbQuery, QueryStrategy.Normal);
        }

        public static Addresses GetAddress_Single(PersistenceManager pPersMgr, long? addressId, QueryStrategy queryStrategy)
        {
            // Looks up one address by its id, using the caller's QueryStrategy.
            RdbQuery rdbQuery = new RdbQuery(typeof(Addresses));
            rdbQuery.AddClause(AddressesDataRow.AddressIdEntityColumn, EntityQueryOp.EQ, addressId);
            Addresses address = pPersMgr.GetEntity<Addresses>(rdbQuery, queryStrategy);
            // An empty result comes back as null rather than as a null entity.
            if (!cAddress.isNullEntity(address)) return address; else return null;
        }

        public static Addresses GetAddress_Single(PersistenceManager pPersMgr, string address1, string address2, string city, string state, string zip, string country, QueryStrategy queryStrategy)
        {
            // Uses the same six-field match as the list overload of GetAddress, but GetEntity
            // keeps only a single row from the matches.
            RdbQuery rdbQuery = new RdbQuery(typeof(Addresses));
            rdbQuery.AddClause("Address1", EntityQueryOp.EQ, address1);
            rdbQuery.AddClause("Address2", EntityQueryOp.EQ, address2);
            rdbQuery.AddClause(AddressesDataRow.CityEntityColumn, EntityQueryOp.EQ, city);
            rdbQuery.AddClause(AddressesDataRow.StateEntityColumn, EntityQueryOp.EQ, state);
            rdbQuery.AddClause(AddressesDataRow.ZipEntityColumn, EntityQueryOp.EQ, zip);
            rdbQuery.AddClause(AddressesDataRow.CountryEntityColumn, EntityQueryOp.EQ, country);
            Addresses address = pPersMgr.GetEntity<Addresses>(rdbQuery, queryStrategy);
            if (!cAddress.isNullEntity(address)) return address; else return null;
        }

        public static EntityList<Categories> GetCategories_All(PersistenceManager pPersMgr)
        {
            // Returns every category of the company, whether it is active or inactive.
            RdbQuery rdbQuery = new RdbQuery(typeof(Categories));
            rdbQuery.AddClause(CompanyCodeClause);
            return pPersMgr.GetEntities<Categories>(rdbQuery, QueryStrategy.Normal);
        }

        public static EntityList<Categories> GetCategories_ActiveOnly(PersistenceManager pPersMgr)
        {
            // Rows whose Inactive is null count as active, alongside rows whose Inactive is false.
            RdbQuery rdbQuery = new RdbQuery(typeof(Categories));
            rdbQuery.AddClause(CompanyCodeClause);
            rdbQuery.AddClause("Inactive", EntityQueryOp.EQ, null);
            rdbQuery.AddClause("Inactive", EntityQueryOp.EQ, false);
            // The Or comes right after the two Inactive clauses, so it joins those two while the
            // company clause stays required. Moving it to another position would change which
            // clauses it combines.
            rdbQuery.AddOperator(EntityBooleanOp.Or);
            return pPersMgr.GetEntities<Categories>(rdbQuery, QueryStrategy.Normal);
        }
        public static EntityList<Categories> GetCategories_ActiveOnly(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            // Uses the same filter as the overload above, with the caller's QueryStrategy instead
            // of Normal.
            RdbQuery rdbQuery = new RdbQuery(typeof(Categories));
            rdbQuery.AddClause(CompanyCodeClause);
            rdbQuery.AddClause("Inactive", EntityQueryOp.EQ, null);
            rdbQuery.AddClause("Inactive", EntityQueryOp.EQ, false);
            rdbQuery.AddOperator(EntityBooleanOp.Or);
            return pPersMgr.GetEntities<Categories>(rdbQuery, queryStrategy);
        }

        public static EntityList<Categories> GetCategories_Inactive(PersistenceManager pPersMgr, bool? pInactive)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(Categories));
            rdbQuery.AddClause(CompanyCodeClause);
            // Matches Inactive exactly against the argument. Rows with a null Inactive are not
            // joined in by an Or here, as they are in GetCategories_ActiveOnly.
            rdbQuery.AddClause("Inactive", EntityQueryOp.EQ, pInactive);
            return pPersMgr.GetEntities<Categories>(rdbQuery, QueryStrategy.Normal);
        }

        public static EntityList<Categories> GetCategories_Department(PersistenceManager pPersMgr, long? pDepartmentCode)
        {
            // Returns the active categories of one department, sorted by Description in ascending
            // order.
            RdbQuery rdbQuery = new RdbQuery(typeof(Categories));
            rdbQuery.AddClause(CompanyCodeClause);
            rdbQuery.AddClause(CategoriesDataRow.DepartmentCodeEntityColumn, EntityQueryOp.EQ, pDepartmentCode);
            rdbQuery.AddClause("Inactive", EntityQueryOp.EQ, null);
            rdbQuery.AddClause("Inactive", EntityQueryOp.EQ, false);
            rdbQuery.AddOperator(EntityBooleanOp.Or);
            rdbQuery.AddOrderBy(CategoriesDataRow.DescriptionEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<Categories>(rdbQuery, QueryStrategy.Normal);
        }
        public static EntityList<Categories> GetCategories_Department(PersistenceManager pPersMgr, long? pDepartmentCode, QueryStrategy queryStrategy)
        {
            // Same query as the overload above, run with the caller's QueryStrategy.
            RdbQuery rdbQuery = new RdbQuery(typeof(Categories));
            rdbQuery.AddClause(CompanyCodeClause);
            rdbQuery.AddClause(CategoriesDataRow.DepartmentCodeEntityColumn, EntityQueryOp.EQ, pDepartmentCode);
            rdbQuery.AddClause("Inactive", EntityQueryOp.EQ, null);
            rdbQuery.AddClause("Inactive", EntityQueryOp.EQ, false);
            rdbQuery.AddOperator(EntityBooleanOp.Or);
            rdbQuery.AddOrderBy(CategoriesDataRow.DescriptionEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<Categories>(rdbQuery, queryStrategy);
        }

        public static EntityList<Categories> GetCategories_DepartmentNE(PersistenceManager pPersMgr, long? pDepartmentCode)
        {
            // The NE department clause returns the active categories of every other department,
            // sorted by Description. For example, with department 3, categories of departments 1
            // and 5 come back but none of department 3.
            RdbQuery rdbQuery = new RdbQuery(typeof(Categories));
            rdbQuery.AddClause(CompanyCodeClause);
            rdbQuery.AddClause(CategoriesDataRow.DepartmentCodeEntityColumn, EntityQueryOp.NE, pDepartmentCode);
            rdbQuery.AddClause("Inactive", EntityQueryOp.EQ, null);
            rdbQuery.AddClause("Inactive", EntityQueryOp.EQ, false);
            rdbQuery.AddOperator(EntityBooleanOp.Or);
            rdbQuery.AddOrderBy(CategoriesDataRow.DescriptionEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<Categories>(rdbQuery, QueryStrategy.Normal);
        }
        public static EntityList<Categories> GetCategories_DepartmentNE(PersistenceManager pPersMgr, long? pDepartmentCode, QueryStrategy queryStrategy)
        {
            // Same query as the overload above, run with the caller's QueryStrategy.
            RdbQuery rdbQuery = new RdbQuery(typeof(Categories));
            rdbQuery.AddClause(CompanyCodeClause);
            rdbQuery.AddClause(CategoriesDataRow.DepartmentCodeEntityColumn, EntityQueryOp.NE, pDepartmentCode);
            rdbQuery.AddClause("Inactive", EntityQueryOp.EQ, null);
            rdbQuery.AddClause("Inactive", EntityQueryOp.EQ, false);
            rdbQuery.AddOperator(EntityBooleanOp.Or);
            rdbQuery.AddOrderBy(CategoriesDataRow.DescriptionEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<Categories>(rdbQuery, queryStrategy);
        }

        public static Categories GetCategories_Single(PersistenceManager pPersMgr, string categoryCode, QueryStrategy queryStrategy)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(Categories));
            rdbQuery.AddClause(CompanyCodeClause);
            // Category codes are matched within the current company only.
            rdbQuery.AddClause(CategoriesDataRow.CategoryCodeEntityColumn, EntityQueryOp.EQ, categoryCode);
            Categories categories = pPersMgr.GetEntity<Categories>(rdbQuery, queryStrategy);
            // Returns the entity only when it exists, is not a null entity and has a CompanyCode.
            // In every other case the caller gets null.
            if ((categories != null) && (!categories.IsNullEntity) && (categories.CompanyCode != null)) return categories;
            return null;
        }

        public static EntityList<CompanyLocation> GetCompanyLocation(QueryStrategy queryStrategy)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(CompanyLocation));
            // The company comes from the current user rather than from CompanyCodeClause, and the
            // query runs on the shared xMainForm.mPersMgr instead of a manager passed in.
            rdbQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            // When the employee may not see other stores, the list is narrowed to the inventory
            // group from CompanySettings. Otherwise every location of the company is returned,
            // ordered by store number.
            if (!cEmployee.SeeOtherStoresInHO) rdbQuery.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            rdbQuery.AddOrderBy(CompanyLocationDataRow.StoreNumEntityColumn);
            return xMainForm.mPersMgr.GetEntities<CompanyLocation>(rdbQuery, queryStrategy);
        }

        public static EntityList<CompanyLocation> GetCompanyLocation(PersistenceManager pPersMgr)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(CompanyLocation));
            // Applies the same filter as the QueryStrategy overload, but against the given manager
            // with QueryStrategy.Normal.
            rdbQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            if (!cEmployee.SeeOtherStoresInHO) rdbQuery.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            rdbQuery.AddOrderBy(CompanyLocationDataRow.StoreNumEntityColumn);
            return pPersMgr.GetEntities<CompanyLocation>(rdbQuery, QueryStrategy.Normal);
        }

        public static EntityList<CompanyLocation> GetCompanyLocation(PersistenceManager pPersMgr, long? pCompanyCode, string pStoreNum, string pLocationId, QueryStrategy queryStrategy)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(CompanyLocation));
            // The company code comes from the argument, not from the current user.
            rdbQuery.AddClause(CompanyLocationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, pCompanyCode);
            rdbQuery.AddClause("StoreNum", EntityQueryOp.EQ, pStoreNum);
            rdbQuery.AddClause(CompanyLocationDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
            // Or joins the StoreNum and LocationId clauses just before it, so a location matches
            // when it has the company and either the store number or the location id. For example,
            // store 12 paired with an unknown location id still matches store 12.
            rdbQuery.AddOperator(EntityBooleanOp.Or);
            return pPersMgr.GetEntities<CompanyLocation>(rdbQuery, queryStrategy);
        }

        public static EntityList<CompanyLocation> GetCompanyLocation(PersistenceManager pPersMgr, long? pInvGroupId)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(CompanyLocation));
            rdbQuery.AddClause(CompanyCodeClause);
            // Returns the locations of one inventory group within the company, sorted by store
            // number.
            rdbQuery.AddClause("InvGroupId", EntityQueryOp.EQ, pInvGroupId);
            rdbQuery.AddOrderBy(CompanyLocationDataRow.StoreNumEntityColumn);
            return pPersMgr.GetEntities<CompanyLocation>(rdbQuery, QueryStrategy.Normal);
        }


        public static EntityList<CompanyLocation> GetCompanyLocation_Active(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(CompanyLocation));
            rdbQuery.AddClause(CompanyCodeClause);
            // A location counts as active when Inactive is false or null, and the Or joins just
            // these two clauses.
            rdbQuery.AddClause(CompanyLocationDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            rdbQuery.AddClause(CompanyLocationDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
            rdbQuery.AddOperator(EntityBooleanOp.Or);
            rdbQuery.AddOrderBy(CompanyLocationDataRow.StoreNumEntityColumn);
            return pPersMgr.GetEntities<CompanyLocation>(rdbQuery, queryStrategy);
        }

        public static EntityList<CompanyLocation> GetCompanyLocation_All(PersistenceManager pPersMgr)
        {
            // Delegates to the overload below with QueryStrategy.Normal.
            return GetCompanyLocation_All(pPersMgr, QueryStrategy.Normal);
        }

        public static EntityList<CompanyLocation> GetCompanyLocation_All(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(CompanyLocation));
            // Returns all locations of the current user's company, active or not. There is no
            // store restriction and no ordering.
            rdbQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            return pPersMgr.GetEntities<CompanyLocation>(rdbQuery, queryStrategy);
        }

        public static EntityList<CompanyLocation> GetCompanyLocation_IsWarehouse(PersistenceManager pPersMgr, bool pIsWarehouse)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(CompanyLocation));
            rdbQuery.AddClause(CompanyCodeClause);
            // Filters by the warehouse flag only, so both active and inactive locations are
            // included.
            rdbQuery.AddClause("IsWarehouse", EntityQueryOp.EQ, pIsWarehouse);
            rdbQuery.AddOrderBy(CompanyLocationDataRow.StoreNumEntityColumn);
            return pPersMgr.GetEntities<CompanyLocation>(rdbQuery, QueryStrategy.Normal);
        }
        public static EntityList<CompanyLocation> GetCompanyLocation_IsWarehouse(PersistenceManager pPersMgr, bool pIsWarehouse, bool inactive)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(CompanyLocation));
            rdbQuery.AddClause(CompanyCodeClause);
            rdbQuery.AddClause("IsWarehouse", EntityQueryOp.EQ, pIsWarehouse);
            // Inactive must equal the flag. A null Inactive is not joined in with an Or here, as
            // it is in GetCompanyLocation_Active.
            rdbQuery.AddClause("Inactive", EntityQueryOp.EQ, inactive);
            rdbQuery.AddOrderBy(CompanyLocationDataRow.StoreNumEntityColumn);
            return pPersMgr.GetEntities<CompanyLocation>(rdbQuery, QueryStrategy.Normal);
        }

        public static CompanyLocation GetCompanyLocation_Single(PersistenceManager pPersMgr, long? pInvGroupId, QueryStrategy queryStrategy)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(CompanyLocation));
            rdbQuery.AddClause(CompanyCodeClause);
            // Finds a location by its inventory group within the company, using the caller's
            // QueryStrategy.
            rdbQuery.AddClause("InvGroupId", EntityQueryOp.EQ, pInvGroupId);
            CompanyLocation location = pPersMgr.GetEntity<CompanyLocation>(rdbQuery, queryStrategy);
            // A null result, a null entity or a missing CompanyCode all map to null.
            if ((location != null) && (!location.IsNullEntity) && (location.CompanyCode != null)) return location;
            return null;
        }
    }
}
