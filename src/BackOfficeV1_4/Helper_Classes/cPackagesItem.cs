/*
 * Loads the active package items of one package group for the current company. It merges the rows
 * returned by a normal query with those held only in the local cache, so items created locally but
 * not yet saved to the database still appear. isNullEntity treats a null reference, the null
 * entity, or a row with no company code as missing.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model;
using IdeaBlade.Persistence;
using System.Linq;
using IdeaBlade.Persistence.Rdb;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cPackagesItem
    {
        public static EntityList<Model.PackagesItem> getList(long? packagesGroupId)
        {
            EntityList<Model.PackagesItem> ret = new EntityList<Model.PackagesItem>();

            RdbQuery query = new RdbQuery(typeof(Model.PackagesItem));
            query.AddClause(PackagesItemDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(PackagesItemDataRow.PackagesGroupIdEntityColumn, EntityQueryOp.EQ, packagesGroupId);
            query.AddClause(PackagesItemDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);

            ret.ReplaceRange(cPersMgr.GetEntities<Model.PackagesItem>(query, QueryStrategy.Normal));

            // get local saved entities
            Dictionary<long, Model.PackagesItem> dictEntities =
             ret.ToDictionary(x => x.Id);

            // Running the same query with CacheOnly reads only the local cache and does not go to
            // the database.
            EntityList<Model.PackagesItem> localEntities =
                Form1.mPersMgr.GetEntities<Model.PackagesItem>(query, QueryStrategy.CacheOnly);

            Dictionary<long, Model.PackagesItem> dictlocalEntities =
                localEntities.ToDictionary(x => x.Id);


            // Only cached items whose Id was not fetched are added, so nothing appears twice. For
            // example, fetched Ids {1,2} and cached Ids {2,3} give a result with 1, 2 and 3.
            foreach (long id in dictlocalEntities.Keys)
            {
                if (dictEntities.ContainsKey(id) == false)
                    ret.Add(dictlocalEntities[id]);
            }


            // retSorted is the same list as ret, and no sorting is done here. Fetched items come
            // first, followed by the cache-only items.
            EntityList<Model.PackagesItem> retSorted = ret;


            return retSorted;

        }

        public static bool isNullEntity(Model.PackagesItem item)
        {
            if (item == null) return true;
            if (item.IsNullEntity) return true;
            if (item.CompanyCode.HasValue == false) return true;
            return false;
        }
    }
}
