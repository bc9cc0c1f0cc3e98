/*
 * Looks up the company's stores (InvGroup), always limited to cCompany.CompanyCode and fetched
 * with cCompany.DefaultStrategy. The name look-ups all pass through getSingle and end in
 * getSingleStore(InvGroup), which turns a missing store into "". The overloads without a manager
 * use cPersMgr.mPersMgr. The workstation overload of getSingle goes from a CompanyLocation row to
 * its InvGroupId and then to the store.
 */
using System.Collections.Generic;
using System.Linq;
using BackOfficeV1_4.CustForms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// The company's stores (inventory groups): lists for pickers, single stores by id, name or
    /// workstation, and their display names.
    /// </summary>
    public class cInvGroup
    {
        /// <summary>The company's stores ordered by name; warehouses only when asked for.</summary>
        public static EntityList<InvGroup> getActive(PersistenceManager pPersMgr, bool showExcludedFromManage = false)
        {
            RdbQuery query = new RdbQuery(typeof(InvGroup));
            query.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Unless the flag is set, stores marked as warehouses are left out; getStoreNameList
            // passes true, so its list includes them.
            if (!showExcludedFromManage)
                query.AddClause(InvGroupDataRow.IsWarehouseEntityColumn, EntityQueryOp.EQ, false);
            query.AddOrderBy(InvGroupDataRow.DisplayNameEntityColumn);
            // The query result is copied into a new EntityList before it is returned.
            EntityList<InvGroup> list = new EntityList<InvGroup>();
            list.ReplaceRange(pPersMgr.GetEntities<InvGroup>(query, cCompany.DefaultStrategy));
            return list;
        }

        public static EntityList<InvGroup> getActive(bool showExcludedFromManage = false)
        {
            return getActive(cPersMgr.mPersMgr, showExcludedFromManage);
        }

        /// <summary>
        /// Returns whatever GetEntity gives when there is no match, so callers test the result with
        /// isNullEntity.
        /// </summary>
        public static InvGroup getSingle(PersistenceManager pPersMgr, long? invGroupId)
        {
            RdbQuery query = new RdbQuery(typeof(InvGroup));
            query.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvGroupDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);
            return pPersMgr.GetEntity<InvGroup>(query, cCompany.DefaultStrategy);
        }

        /// <summary>The store that the workstation with this location id belongs to.</summary>
        public static InvGroup getSingle(PersistenceManager pPersMgr, string locationId)
        {
            RdbQuery query = new RdbQuery(typeof(CompanyLocation));
            query.AddClause(CompanyLocationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(CompanyLocationDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            CompanyLocation wkst = pPersMgr.GetEntity<CompanyLocation>(query, cCompany.DefaultStrategy);
            // An unknown location returns the manager's null InvGroup rather than null, so callers
            // can pass it on without a null check.
            if (wkst == null || wkst.IsNullEntity) return pPersMgr.GetNullEntity<InvGroup>();
            // The location is cast to its data-row class to read InvGroupId.
            return getSingle(pPersMgr, ((CompanyLocationDataRow)wkst).InvGroupId);
        }

        /// <summary>The given store as a one-row list, for a store picker limited to it.</summary>
        public static EntityList<InvGroup> GetInvGroups_Store(PersistenceManager pPersMgr, long? invGroupId)
        {
            EntityList<InvGroup> list = new EntityList<InvGroup>();
            InvGroup store = getSingle(pPersMgr, invGroupId);
            // A missing store gives an empty list.
            if (!isNullEntity(store)) list.Add(store);
            return list;
        }

        public static InvGroup getStoreByName(PersistenceManager pPersMgr, string displayName)
        {
            RdbQuery query = new RdbQuery(typeof(InvGroup));
            query.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // The display name must match exactly.
            query.AddClause(InvGroupDataRow.DisplayNameEntityColumn, EntityQueryOp.EQ, displayName);
            return pPersMgr.GetEntity<InvGroup>(query, cCompany.DefaultStrategy);
        }

        /// <summary>The store's display name, or "" when there is no such store.</summary>
        public static string getStoreName(long? invGroupId)
        {
            return getSingleStore(cPersMgr.mPersMgr, invGroupId);
        }

        /// <summary>
        /// Returns the same name as getStoreName.
        /// </summary>
        public static string getStoreName2(long? invGroupId)
        {
            return getStoreName(invGroupId);
        }

        public static string getSingleStore(PersistenceManager pPersMgr, long? invGroupId)
        {
            return getSingleStore(getSingle(pPersMgr, invGroupId));
        }

        /// <summary>The name of the store of the workstation (location).</summary>
        public static string getSingleStore(PersistenceManager pPersMgr, string locationId)
        {
            return getSingleStore(getSingle(pPersMgr, locationId));
        }

        /// <summary>The name of the store, through the main manager.</summary>
        public static string getSingleStore(long invGroupId)
        {
            // The long converts implicitly to long? to reach the manager overload.
            return getSingleStore(cPersMgr.mPersMgr, invGroupId);
        }

        public static string getSingleStore(InvGroup pGroup)
        {
            // A missing, deleted or detached store reads as "".
            if (isNullEntity(pGroup)) return "";
            return ((InvGroupDataRow)pGroup).DisplayName;
        }

        /// <summary>Name and id of each store, for the store look-ups.</summary>
        public static List<cStoreName> getStoreNameList(PersistenceManager pPersMgr)
        {
            // Warehouses are included, and the list keeps getActive's order by name.
            return getActive(pPersMgr, true).Select(x => new cStoreName(((InvGroupDataRow)x).DisplayName, ((InvGroupDataRow)x).InvGroupId)).ToList();
        }

        public static List<cStoreName> getStoreNameList()
        {
            return getStoreNameList(cPersMgr.mPersMgr);
        }

        /// <summary>
        /// Uses the same absence test as cCustomer.isNullEntity, applied to stores.
        /// </summary>
        public static bool isNullEntity(InvGroup pItem)
        {
            if (pItem == null) return true;
            if (pItem.IsNullEntity) return true;
            if (pItem.RowState == System.Data.DataRowState.Deleted) return true;
            if (pItem.RowState == System.Data.DataRowState.Detached) return true;
            return false;
        }
    }
}
