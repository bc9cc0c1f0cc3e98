/*
 * Loads the active package groups of one item for the current company. getList asks the
 * persistence layer with the normal strategy. It then adds whatever cPersMgr.getCachedEntities
 * returns for the same query and the list already loaded, so entities held only in the cache can
 * also be shown. isNullEntity treats a null reference, the null entity, or a row with no company
 * code as missing.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cPackagesGroup
    {
        public static EntityList<Model.PackagesGroup> getList(long? itemNum)
        {
            EntityList<Model.PackagesGroup> ret = new EntityList<Model.PackagesGroup>();

            RdbQuery query = new RdbQuery(typeof(Model.PackagesGroup));
            query.AddClause(PackagesGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(PackagesGroupDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
            // Only rows with Inactive set to false are returned, so inactive groups are never part
            // of the list.
            query.AddClause(PackagesGroupDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);

            ret.ReplaceRange(cPersMgr.GetEntities<Model.PackagesGroup>(query, QueryStrategy.Normal));

            // The list already loaded is passed in so that the cache step can work against what
            // the query has found.
            ret.AddRange(cPersMgr.getCachedEntities<Model.PackagesGroup>(ret, query));

            return ret;
        }

        public static bool isNullEntity(Model.PackagesGroup item)
        {
            if (item == null) return true;
            if (item.IsNullEntity) return true;
            if (item.CompanyCode.HasValue == false) return true;
            return false;
        }
    }
}
