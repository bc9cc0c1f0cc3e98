/*
 * Reads tax setup for the current company: the list of tax groups, the tax group assigned to an
 * inventory location, and a group's items, active tax categories and active tax departments. The
 * location lookup goes through cInvGroup.getSingle. The other queries filter by company code and
 * group id through the passed PersistenceManager with cCompany.DefaultStrategy.
 */
using System.Collections.Generic;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cTaxGroup
    {
        public static EntityList<TaxGroups> getList(PersistenceManager pPersMgr)
        {
            EntityList<TaxGroups> tList = new EntityList<TaxGroups>();
            RdbQuery mQuery = new RdbQuery(typeof(Model.TaxGroups));
            mQuery.AddClause(TaxGroupsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            tList.ReplaceRange(pPersMgr.GetEntities<TaxGroups>(mQuery, cCompany.DefaultStrategy));
            return tList;
        }

        public static long? getTaxGroupId(PersistenceManager pPersMgr, string locationId)
        {
            // Returns null when no InvGroup is found for locationId; otherwise it returns the
            // group's TaxGroupId as stored.
            InvGroup grp = cInvGroup.getSingle(pPersMgr, locationId);
            if (grp != null)
                return grp.TaxGroupId;
            return null;
        }

        public static bool isNullEntity(TaxGroups pItem)
        {
            if (pItem == null)
                return true;
            if (pItem.IsNullEntity)
                return true;
            if (!pItem.CompanyCode.HasValue)
                return true;
            return false;
        }

        internal static EntityList<TaxGroupItems> getItemsByGroup(PersistenceManager mPersMgr, long taxGroupId)
        {

            RdbQuery mQuery = new RdbQuery(typeof(Model.TaxGroupItems));
            // Only the group id is filtered here, with no company clause, so the group id alone
            // decides which items come back.
            mQuery.AddClause(TaxGroupItemsDataRow.TaxGroupIdEntityColumn, EntityQueryOp.EQ, taxGroupId);
            return mPersMgr.GetEntities<TaxGroupItems>(mQuery, cCompany.DefaultStrategy);


        }

        internal static IEnumerable<TaxCategory> getTaxCatg(PersistenceManager mPersMgr, long taxGroupId)
        {
            RdbQuery query = new RdbQuery(typeof(Model.TaxCategory));
            // Column names are given as strings, so renaming a TaxCategory property is not caught
            // at compile time. Only rows with Inactive false are returned.
            query.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause("TaxGroupId", EntityQueryOp.EQ, taxGroupId);
            query.AddClause("Inactive", EntityQueryOp.EQ, false);
            return mPersMgr.GetEntities<TaxCategory>(query, cCompany.DefaultStrategy);

        }

        internal static IEnumerable<TaxDepartment> getTaxDept(PersistenceManager mPersMgr, long taxGroupId)
        {
            RdbQuery query = new RdbQuery(typeof(Model.TaxDepartment));
            // Applies the same three filters as getTaxCatg, here to TaxDepartment.
            query.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause("TaxGroupId", EntityQueryOp.EQ, taxGroupId);
            query.AddClause("Inactive", EntityQueryOp.EQ, false);
            return mPersMgr.GetEntities<TaxDepartment>(query, cCompany.DefaultStrategy);
        }
    }
}
