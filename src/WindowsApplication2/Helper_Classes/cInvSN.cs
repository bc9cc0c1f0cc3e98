/*
 * Looks up serial-number records: either all of a customer's records within the current company,
 * or a single one by item number and serial.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class cInvSN
    {
        public static EntityList<InvSN> getList(long customerCode)
        {                        
            RdbQuery query = new RdbQuery(typeof (InvSN));
            query.AddClause(InvSN.Columns.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);            
            query.AddClause(InvSN.Columns.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode);
            //------------------------------------------------
            return xMainForm.mPersMgr.GetEntities<InvSN>(query, QueryStrategy.Normal);
        }

        /// <summary>
        /// A one-row page limits the fetch to at most one match, and a null entity or one without a
        /// company code becomes a null return.
        /// </summary>
        public static InvSN getSingle(PersistenceManager pPersMgr, long? itemNum, string serialNum)
        {            
            var query = new RdbQuery(typeof (InvSN));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(InvSN.Columns.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);         
            query.AddClause(InvSN.Columns.SnEntityColumn, EntityQueryOp.EQ, serialNum);         

            var pageQuery = new PagedRdbQuery(query) {PageSize = 1, PagesShouldOverlap = false};
            var mItem = pPersMgr.GetEntity<InvSN>(pageQuery, QueryStrategy.Normal);
            return isNullEntity(mItem) == false ? mItem : null;
        }

        /// <summary>
        /// A missing reference, the persistence layer's null entity and a record with no
        /// CompanyCode all count as no record, and any of them returns true.
        /// </summary>
        public static bool isNullEntity(InvSN item)
        {
            if (item == null) return true;
            if (item.IsNullEntity == true) return true;
            if (item.CompanyCode == null) return true;
            return false;
        }

    }
}
