/*
 * Loads the items of one tax group for the current company and tests an item for emptiness;
 * cTaxGroup uses getList to total a group's rate.
 */
#region

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

#endregion

namespace WindowsApplication2.Helper_Classes
{
    public class cTaxGroupItems
    {
        /// <summary>
        /// The company clause from cPersistenceHelper and the TaxGroupId clause must both match.
        /// The list is filled in one unpaged call with the caller's query strategy.
        /// </summary>
        public static EntityList<TaxGroupItems> getList(PersistenceManager pPersMgr, long taxGroupId, QueryStrategy queryStrategy)
        {
            var dataQuery = new RdbQuery(typeof(TaxGroupItems));
            dataQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            dataQuery.AddClause(TaxGroupItemsDataRow.TaxGroupIdEntityColumn, EntityQueryOp.EQ, taxGroupId);

            var entityList = new EntityList<TaxGroupItems>();
            entityList.ReplaceRange(pPersMgr.GetEntities<TaxGroupItems>(dataQuery, queryStrategy));
            return entityList;
        }

        /// <summary>
        /// Overload that reads TaxGroupId from the entity, which must not be null.
        /// </summary>
        public static EntityList<TaxGroupItems> getList(PersistenceManager pPersMgr, TaxGroups taxGroup, QueryStrategy queryStrategy)
        {
            return getList(pPersMgr, taxGroup.TaxGroupId, queryStrategy);
        }

        public static bool isNullEntity(TaxGroupItems pItem)
        {
            if (pItem == null) {
                return true;
            }
            if (pItem.IsNullEntity) {
                return true;
            }

            if (!pItem.CompanyCode.HasValue) {
                return true;
            }

            return false;
        }
    }
}
