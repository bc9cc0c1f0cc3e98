/*
 * Loads the items of one style template. Unlike the other helpers, it filters on the company code
 * passed in rather than on cCompany.CompanyCode, so the company queried is whatever the caller
 * supplies.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cStyleTemplateItem
    {
        internal static EntityList<StyleTemplateItem> getList(PersistenceManager mPersMgr, long companyCode, long id)
        {

            RdbQuery mQuery = new RdbQuery(typeof(Model.StyleTemplateItem));
            mQuery.AddClause(StyleTemplateItemDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            mQuery.AddClause(StyleTemplateItemDataRow.TemplateIdEntityColumn, EntityQueryOp.EQ, id);
            return mPersMgr.GetEntities<StyleTemplateItem>(mQuery, cCompany.DefaultStrategy);


        }
    }




}
