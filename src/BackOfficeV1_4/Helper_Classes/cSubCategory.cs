/*
 * Queries subcategories for the current company: all of them, those under one category code, or
 * the single one with a given description. It also offers the shared null-entity test. Both list
 * queries sort ascending by Description and copy their results into a new EntityList. The
 * parameterless getActive hands the PersistenceManager held in cPersMgr.mPersMgr to the overload
 * that takes a manager.
 */
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cSubCategory
    {
        public static EntityList<SubCategory> getActive()
        {
            return getActive(cPersMgr.mPersMgr);
        }

        public static EntityList<SubCategory> getActive(PersistenceManager pPersMgr)
        {
            RdbQuery mQuery = new RdbQuery(typeof(Model.SubCategory));
            mQuery.AddClause(SubCategoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            mQuery.AddOrderBy(SubCategoryDataRow.DescriptionEntityColumn, System.ComponentModel.ListSortDirection.Ascending);
            EntityList<SubCategory> tList = new EntityList<SubCategory>();
            tList.ReplaceRange(pPersMgr.GetEntities<SubCategory>(mQuery, cCompany.DefaultStrategy));
            return tList;
        }

        /// <summary>
        /// This overload uses cPersMgr.mPersMgr directly rather than taking a manager. It narrows
        /// the company's rows to those whose CategoryCode equals catCode.
        /// </summary>
        public static EntityList<SubCategory> getActive(string catCode)
        {
            RdbQuery query = new RdbQuery(typeof(Model.SubCategory));
            query.AddClause(SubCategoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(SubCategoryDataRow.CategoryCodeEntityColumn, EntityQueryOp.EQ, catCode);
            query.AddOrderBy(SubCategoryDataRow.DescriptionEntityColumn, System.ComponentModel.ListSortDirection.Ascending);
            EntityList<SubCategory> tList = new EntityList<SubCategory>();
            tList.ReplaceRange(cPersMgr.mPersMgr.GetEntities<SubCategory>(query, cCompany.DefaultStrategy));
            return tList;
        }

        /// <summary>
        /// The match is on Description, not on a code, so renaming a subcategory changes which
        /// value finds it. The caller chooses the QueryStrategy. Check the result with
        /// isNullEntity, which covers both a null reference and a null entity.
        /// </summary>
        public static SubCategory getItem(string value, QueryStrategy queryStrategy)
        {
            RdbQuery mQuery = new RdbQuery(typeof(Model.SubCategory));
            mQuery.AddClause(SubCategoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            mQuery.AddClause(SubCategoryDataRow.DescriptionEntityColumn, EntityQueryOp.EQ, value);
            SubCategory tEmp = cPersMgr.GetEntity<SubCategory>(mQuery, queryStrategy);
            return tEmp;
        }

        public static bool isNullEntity(SubCategory pItem)
        {
            if (pItem == null)
                return true;
            if (pItem.IsNullEntity)
                return true;
            // A subcategory without a CompanyCode is reported as missing.
            if (!pItem.CompanyCode.HasValue)
                return true;
            return false;
        }
    }
}
