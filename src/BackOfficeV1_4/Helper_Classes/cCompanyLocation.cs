/*
 * Reads workstation (company location) rows for the current company. Every query starts from one
 * base query filtered by cCompany.CompanyCode and adds a location-id or store clause, and each
 * result is copied into a new EntityList. The overloads without a manager use cPersMgr.mPersMgr.
 * The dictionary and list builders turn these rows into id-to-name look-ups for reports and
 * pickers.
 */
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// The company's workstations (company locations): by location id, by store, and the id and
    /// name look-ups that reports and pickers use.
    /// </summary>
    public class cCompanyLocation
    {
        /// <summary>
        /// Builds a new query on each call, so clauses one caller adds never carry over into
        /// another look-up.
        /// </summary>
        private static RdbQuery companyQuery()
        {
            RdbQuery query = new RdbQuery(typeof(CompanyLocation));
            query.AddClause(CompanyLocationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            return query;
        }

        public static EntityList<CompanyLocation> getList(PersistenceManager pPersMgr)
        {
            // Each call returns a new list, so a caller can edit or bind it without changing
            // another caller's results.
            EntityList<CompanyLocation> list = new EntityList<CompanyLocation>();
            list.ReplaceRange(pPersMgr.GetEntities<CompanyLocation>(companyQuery(), cCompany.DefaultStrategy));
            return list;
        }

        public static EntityList<CompanyLocation> getList()
        {
            return getList(cPersMgr.mPersMgr);
        }

        /// <summary>The workstations of the store.</summary>
        public static EntityList<CompanyLocation> getList(PersistenceManager pPersMgr, long? pInvGroupId)
        {
            RdbQuery query = companyQuery();
            query.AddClause(CompanyLocationDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            EntityList<CompanyLocation> list = new EntityList<CompanyLocation>();
            list.ReplaceRange(pPersMgr.GetEntities<CompanyLocation>(query, cCompany.DefaultStrategy));
            return list;
        }

        /// <summary>The workstation with this location id, as a list of none or one.</summary>
        public static EntityList<CompanyLocation> GetCompanyLocation_Wkst(PersistenceManager pPersMgr, string locationId)
        {
            RdbQuery query = companyQuery();
            query.AddClause(CompanyLocationDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            EntityList<CompanyLocation> list = new EntityList<CompanyLocation>();
            list.ReplaceRange(pPersMgr.GetEntities<CompanyLocation>(query, cCompany.DefaultStrategy));
            return list;
        }

        /// <summary>The workstations (locations) with these ids.</summary>
        public static EntityList<CompanyLocation> GetCompanyLocation_Wkst(PersistenceManager pPersMgr, List<string> locationIds)
        {
            RdbQuery query = companyQuery();
            // The In operator matches any of the given ids; the list is copied to an array for the
            // clause.
            query.AddClause(CompanyLocationDataRow.LocationIdEntityColumn, EntityQueryOp.In, locationIds.ToArray());
            EntityList<CompanyLocation> list = new EntityList<CompanyLocation>();
            list.ReplaceRange(pPersMgr.GetEntities<CompanyLocation>(query, cCompany.DefaultStrategy));
            return list;
        }

        public static CompanyLocation getSingle(string locationId)
        {
            // FirstOrDefault turns the none-or-one list into the row, or null.
            return GetCompanyLocation_Wkst(cPersMgr.mPersMgr, locationId).FirstOrDefault();
        }

        /// <summary>The workstations of one store.</summary>
        public static EntityList<CompanyLocation> getSingleFromInvGroupID(PersistenceManager pPersMgr, long? invGroupId)
        {
            RdbQuery query = companyQuery();
            query.AddClause(CompanyLocationDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);
            EntityList<CompanyLocation> list = new EntityList<CompanyLocation>();
            list.ReplaceRange(pPersMgr.GetEntities<CompanyLocation>(query, cCompany.DefaultStrategy));
            return list;
        }

        /// <summary>The first workstation of the store, or null when it has none.</summary>
        public static CompanyLocation getSingle_First(long? invGroupId)
        {
            return getSingleFromInvGroupID(cPersMgr.mPersMgr, invGroupId).FirstOrDefault();
        }

        public static List<string> getLocationIds(PersistenceManager pPersMgr, long? invGroupId)
        {
            // Projects the store's workstations onto their location ids, in query order.
            return getSingleFromInvGroupID(pPersMgr, invGroupId).Select(x => ((CompanyLocationDataRow)x).LocationId).ToList();
        }

        public static List<string> getLocationIds(long? invGroupId)
        {
            return getLocationIds(cPersMgr.mPersMgr, invGroupId);
        }

        /// <summary>The location ids of every workstation of the given stores.</summary>
        public static List<string> getLocationIds(List<long> invGroupIds)
        {
            List<string> ids = new List<string>();
            // Runs one query per store and appends the results in the order of invGroupIds. A
            // store id listed twice adds its location ids twice.
            foreach (long invGroupId in invGroupIds)
                ids.AddRange(getLocationIds(invGroupId));
            return ids;
        }

        public static long? getInvGroupId(string locationId)
        {
            return InvGroupId(getSingle(locationId));
        }

        public static long? InvGroupId(CompanyLocation pLocation)
        {
            // Missing, null-entity, deleted and detached rows all count as no location, so the
            // answer is null.
            if (isNullEntity(pLocation)) return null;
            return ((CompanyLocationDataRow)pLocation).InvGroupId;
        }

        /// <summary>Store name by workstation location id.</summary>
        public static Dictionary<string, string> getStoreNameList()
        {
            // Maps active stores by id to display name. Each store id must be unique here, or
            // ToDictionary throws.
            Dictionary<long, string> stores = cInvGroup.getActive(true).ToDictionary(x => ((InvGroupDataRow)x).InvGroupId, x => ((InvGroupDataRow)x).DisplayName);
            Dictionary<string, string> dict = new Dictionary<string, string>();
            foreach (CompanyLocationDataRow wkst in getList())
            {
                string name;
                // Leaves out workstations with no location id and those whose store is not in the
                // active list; a null store id is looked up as 0. For example, workstation "03" of
                // store 7, named "Main", gives dict["03"] = "Main".
                if (wkst.LocationId != null && stores.TryGetValue(wkst.InvGroupId ?? 0, out name))
                    dict[wkst.LocationId] = name;
            }
            return dict;
        }

        /// <summary>Workstation name (its store number) by location id.</summary>
        public static Dictionary<string, string> getWkstNameList()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            foreach (CompanyLocationDataRow wkst in getList())
                if (wkst.LocationId != null) dict[wkst.LocationId] = wkst.StoreNum;
            return dict;
        }

        /// <summary>The workstations of one store, for a workstation picker.</summary>
        public static List<cWkstName> getWkstNameList2(long? invGroupId)
        {
            // Makes one picker entry per workstation, pairing its location id with its store
            // number.
            return getSingleFromInvGroupID(cPersMgr.mPersMgr, invGroupId)
                .Select(x => new cWkstName(((CompanyLocationDataRow)x).LocationId, ((CompanyLocationDataRow)x).StoreNum)).ToList();
        }

        public static bool isNullEntity(CompanyLocation pItem)
        {
            if (pItem == null) return true;
            if (pItem.IsNullEntity) return true;
            // Reading the current values of a deleted DataRow throws, and a detached row belongs
            // to no table. Both are therefore treated as absent before any caller casts and reads
            // them.
            if (pItem.RowState == System.Data.DataRowState.Deleted) return true;
            if (pItem.RowState == System.Data.DataRowState.Detached) return true;
            return false;
        }
    }
}
