/*
 * Splits tender types by Id: ids above 100 are the company's custom tenders, and getDefault reads
 * the 0 to 100 range with no company clause. The parameterless overloads run through cPersMgr, and
 * the others through the manager passed in. GetSingle finds one tender type of the current company
 * by its TenderType value.
 */
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cTenderType
    {

        public static EntityList<TenderType> getCustomActive()
        {
            EntityList<TenderType> tList = new EntityList<TenderType>();
            RdbQuery mQuery = new RdbQuery(typeof(Model.TenderType));
            mQuery.AddClause(TenderTypeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // GT 100 leaves id 100 itself out of the custom set. The Accepted true clause keeps
            // only accepted custom tenders.
            mQuery.AddClause(TenderTypeDataRow.IdEntityColumn, EntityQueryOp.GT, 100);
            mQuery.AddClause(TenderTypeDataRow.AcceptedEntityColumn, EntityQueryOp.EQ, true);
            tList.ReplaceRange(cPersMgr.GetEntities<TenderType>(mQuery, cCompany.DefaultStrategy));
            return tList;
        }

        public static EntityList<TenderType> getCustomActive(PersistenceManager pPersMgr)
        {
            EntityList<TenderType> tList = new EntityList<TenderType>();
            RdbQuery mQuery = new RdbQuery(typeof(Model.TenderType));
            mQuery.AddClause(TenderTypeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Runs the same query as the parameterless overload, but on the caller's manager.
            mQuery.AddClause(TenderTypeDataRow.IdEntityColumn, EntityQueryOp.GT, 100);
            mQuery.AddClause(TenderTypeDataRow.AcceptedEntityColumn, EntityQueryOp.EQ, true);
            tList.ReplaceRange(pPersMgr.GetEntities<TenderType>(mQuery, cCompany.DefaultStrategy));
            return tList;
        }

        public static EntityList<TenderType> getCustomAll()
        {
            EntityList<TenderType> tList = new EntityList<TenderType>();
            RdbQuery mQuery = new RdbQuery(typeof(Model.TenderType));
            mQuery.AddClause(TenderTypeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // There is no Accepted clause here, so custom tenders that are not accepted are
            // included.
            mQuery.AddClause(TenderTypeDataRow.IdEntityColumn, EntityQueryOp.GT, 100);
            tList.ReplaceRange(cPersMgr.GetEntities<TenderType>(mQuery, cCompany.DefaultStrategy));
            return tList;
        }

        public static EntityList<TenderType> getDefault()
        {
            return getDefault(cPersMgr.mPersMgr, cCompany.DefaultStrategy);
        }

        public static EntityList<TenderType> getDefault(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery mQuery = new RdbQuery(typeof(Model.TenderType));
            // There is no CompanyCode clause, so default tender types are read regardless of
            // company. The caller picks the query strategy.
            mQuery.AddClause(TenderTypeDataRow.IdEntityColumn, EntityQueryOp.Between, 0, 100);
            return pPersMgr.GetEntities<TenderType>(mQuery, queryStrategy);
        }

        public static bool isNullEntity(TenderType pItem)
        {

            if (pItem == null)
                return true;

            // Unlike most helpers here, there is no CompanyCode check, so a row without a company
            // code still counts as present.
            if (pItem.IsNullEntity)
                return true;

            return false;

        }

        internal static TenderType GetSingle(PersistenceManager mPersMgr, string tender)
        {
            EntityList<TenderType> tList = new EntityList<TenderType>();
            RdbQuery query = new RdbQuery(typeof(Model.TenderType));
            query.AddClause(TenderTypeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(TenderTypeDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, tender);
            // Uses the fixed QueryStrategy.Normal rather than cCompany.DefaultStrategy, so
            // changing the company default does not affect this lookup.
            return mPersMgr.GetEntity<TenderType>(query, QueryStrategy.Normal);
        }
    }
}
