/*
 * Loads the SpeedMenu rows that belong to the current company. It also decides whether a SpeedMenu
 * reference should be treated as absent. Both rely on cCompany.CompanyCode being set before they
 * are called.
 */
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cSpeedMenu
    {
        public static EntityList<SpeedMenu> getList(PersistenceManager pPersMgr)
        {
            // A new list receives the query results, so adding to or removing from the returned
            // list does not touch the list that GetEntities produced.
            EntityList<SpeedMenu> tList = new EntityList<SpeedMenu>();
            RdbQuery mQuery = new RdbQuery(typeof(Model.SpeedMenu));
            mQuery.AddClause(SpeedMenuDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            tList.ReplaceRange(pPersMgr.GetEntities<SpeedMenu>(mQuery, cCompany.DefaultStrategy));
            return tList;
        }

        public static bool isNullEntity(SpeedMenu pItem)
        {
            if (pItem == null)
                return true;
            if (pItem.IsNullEntity)
                return true;
            // A row with no CompanyCode is treated as missing, just like a null reference or an
            // entity whose IsNullEntity flag is set.
            if (!pItem.CompanyCode.HasValue)
                return true;
            return false;
        }
    }
}
