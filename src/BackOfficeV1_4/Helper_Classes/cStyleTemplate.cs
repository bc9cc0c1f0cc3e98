/*
 * Fetches the current company's style templates of one kind, chosen by the IsSize flag. It also
 * tests whether a template reference stands for a real row.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cStyleTemplate
    {
        internal static EntityList<StyleTemplate> getList(PersistenceManager mPersMgr, bool isSize)
        {

            RdbQuery mQuery = new RdbQuery(typeof(Model.StyleTemplate));
            mQuery.AddClause(StyleTemplateDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // isSize selects which kind comes back: true returns only size templates, and false
            // returns only the others.
            mQuery.AddClause(StyleTemplateDataRow.IsSizeEntityColumn, EntityQueryOp.EQ, isSize);
            return mPersMgr.GetEntities<StyleTemplate>(mQuery, cCompany.DefaultStrategy);

            
        }

        public static bool isNullEntity(StyleTemplate item)
        {
            if (item == null)
                return true;
            if (item.IsNullEntity)
                return true;
            // A template with no CompanyCode counts as no template, the same as null or a null
            // entity.
            if (!item.CompanyCode.HasValue)
                return true;
            return false;
        }




    }
}
