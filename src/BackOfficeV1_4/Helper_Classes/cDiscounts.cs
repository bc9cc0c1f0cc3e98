/*
 * Runs database queries through the given PersistenceManager, filtered to cCompany.CompanyCode and
 * fetched with cCompany.DefaultStrategy. One query returns a customer's discount-level links, and
 * the other returns every discount level of the company.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Helper_Classes {
    public class cDiscounts {
        internal static IEnumerable<CustomerDiscLvls> getCustDisc(PersistenceManager mPersMgr, Int64 customerCode) {
            RdbQuery qry = new RdbQuery(typeof(CustomerDiscLvls));
            qry.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
            // Added alongside the company clause, so only rows for this customer within the
            // current company match.
            qry.AddClause("CustomerCode", EntityQueryOp.EQ, customerCode);
            var qryList = mPersMgr.GetEntities<CustomerDiscLvls>(qry, cCompany.DefaultStrategy);
            return qryList;
        }
        internal static IEnumerable<DiscountLevels> getList(PersistenceManager mPersMgr) {
            RdbQuery qry = new RdbQuery(typeof(DiscountLevels));
            // Filters on company alone, so every discount level of the current company is
            // returned.
            qry.AddClause(DiscountLevelsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            var qryList = mPersMgr.GetEntities<DiscountLevels>(qry, cCompany.DefaultStrategy);
            return qryList;
        }
    }
}
