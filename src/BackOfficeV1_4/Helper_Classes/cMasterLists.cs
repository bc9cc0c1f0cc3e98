/*
 * Builds the head office's master-list queries. Each method starts a fresh RdbQuery limited to the
 * company in cCompany.CompanyCode, adds its own filters and runs the query through a persistence
 * manager. The overloads without a manager or strategy supply the shared cPersMgr.mPersMgr or
 * cCompany.DefaultStrategy and forward the call. The isNullEntity checks let callers test the
 * result of a single-entity lookup before they read it.
 */
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>The company row of this head office.</summary>
    public class cCompanyInfo
    {
        /// <summary>
        /// Fetches with the caller's strategy and puts the fetched entities into a new EntityList,
        /// so the list returned is not the one GetEntities handed back, though it holds the same
        /// entities.
        /// </summary>
        public static EntityList<CompanyInfo> getCurrent(QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(CompanyInfo));
            query.AddClause(CompanyInfoDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            EntityList<CompanyInfo> list = new EntityList<CompanyInfo>();
            list.ReplaceRange(cPersMgr.mPersMgr.GetEntities<CompanyInfo>(query, pStrategy));
            return list;
        }

        /// <summary>
        /// Uses cCompany.DefaultStrategy, the same strategy the vendor and category lists always
        /// use.
        /// </summary>
        public static EntityList<CompanyInfo> getCurrent()
        {
            return getCurrent(cCompany.DefaultStrategy);
        }
    }

    /// <summary>The company's vendors: the active list for pickers and a vendor by the start of its code.</summary>
    public class cVendor
    {
        /// <summary>
        /// Inactive vendors are left out unless showInactive is true, in which case only the
        /// company clause remains. Rows are sorted by the Company column, not by vendor code. They
        /// are always fetched with cCompany.DefaultStrategy, whatever manager is passed.
        /// </summary>
        public static EntityList<Vendor> getActive(PersistenceManager pPersMgr, bool showInactive = false)
        {
            RdbQuery query = new RdbQuery(typeof(Vendor));
            query.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            if (!showInactive)
                query.AddClause(VendorDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            query.AddOrderBy(VendorDataRow.CompanyEntityColumn);
            EntityList<Vendor> list = new EntityList<Vendor>();
            list.ReplaceRange(pPersMgr.GetEntities<Vendor>(query, cCompany.DefaultStrategy));
            return list;
        }

        /// <summary>
        /// Same list from the shared cPersMgr.mPersMgr, for callers that hold no manager of their
        /// own.
        /// </summary>
        public static EntityList<Vendor> getActive(bool showInactive = false)
        {
            return getActive(cPersMgr.mPersMgr, showInactive);
        }

        /// <summary>The first vendor whose code starts with pValue, or the null vendor.</summary>
        public static Vendor getItem_StartsWith(string pValue, QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Vendor));
            query.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // StartsWith is a prefix match, so pValue "AB" matches "AB", "AB1" and "ABC". No order
            // is set, so when several codes share the prefix, the vendor returned is whichever one
            // the query yields first.
            query.AddClause(VendorDataRow.VendorCodeEntityColumn, EntityQueryOp.StartsWith, pValue);
            return cPersMgr.mPersMgr.GetEntity<Vendor>(query, pStrategy);
        }

        public static bool isNullEntity(Vendor pItem)
        {
            // True for a null reference, for the manager's null entity and for rows that are
            // deleted or detached. A row removed in this session therefore counts as not found,
            // and callers need only this one check.
            return pItem == null || pItem.IsNullEntity || pItem.RowState == System.Data.DataRowState.Deleted || pItem.RowState == System.Data.DataRowState.Detached;
        }
    }

    /// <summary>The company's categories: active or all, and a category by the start of its code.</summary>
    public class cCategory
    {
        public static EntityList<Categories> getActive(PersistenceManager pPersMgr, bool showInactive = false)
        {
            RdbQuery query = new RdbQuery(typeof(Categories));
            query.AddClause(CategoriesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            if (!showInactive)
                query.AddClause(CategoriesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            // Categories are sorted by Description for display, not by category code.
            query.AddOrderBy(CategoriesDataRow.DescriptionEntityColumn);
            EntityList<Categories> list = new EntityList<Categories>();
            list.ReplaceRange(pPersMgr.GetEntities<Categories>(query, cCompany.DefaultStrategy));
            return list;
        }

        public static EntityList<Categories> getActive(bool showInactive = false)
        {
            return getActive(cPersMgr.mPersMgr, showInactive);
        }

        public static EntityList<Categories> getAll(PersistenceManager pPersMgr)
        {
            // This is getActive with showInactive true: every category of the company, inactive
            // ones included, in the same Description order.
            return getActive(pPersMgr, true);
        }

        /// <summary>The first category whose code starts with pValue, or the null category.</summary>
        public static Categories getItem_StartsWith(string pValue, QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Categories));
            query.AddClause(CategoriesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Prefix match on the category code. With no order set, several matches leave the
            // choice to the query.
            query.AddClause(CategoriesDataRow.CategoryCodeEntityColumn, EntityQueryOp.StartsWith, pValue);
            return cPersMgr.mPersMgr.GetEntity<Categories>(query, pStrategy);
        }

        public static bool isNullEntity(Categories pItem)
        {
            // Same rule as for vendors. Deleted and detached rows count as missing, just like null
            // and the null entity.
            return pItem == null || pItem.IsNullEntity || pItem.RowState == System.Data.DataRowState.Deleted || pItem.RowState == System.Data.DataRowState.Detached;
        }
    }
}
