/*
 * Holds a snapshot of a StyleTemplate: its CompanyCode, Name, IsSize and its own list of the
 * template's lines. It lets a template be rebuilt after the original is deleted, and adds a query
 * for the lines of one template and a null guard for a single line.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class cStyleTemplateItem
    {
        /// <summary>
        /// The template must not be null. The snapshot fills a separate list, so it does not share
        /// the entity's relation collection.
        /// </summary>
        public cStyleTemplateItem(StyleTemplate item)
        {
            CompanyCode = item.CompanyCode;
            Name = item.Name;
            IsSize = item.IsSize;

            //-- Note: Applies Copy Constructor --
            StyleTemplateItems = new EntityList<StyleTemplateItem>();
            StyleTemplateItems.ReplaceRange(item.StyleTemplateItems);
        }

        public long? CompanyCode;
        public string Name;
        public bool? IsSize;
        public EntityList<StyleTemplateItem> StyleTemplateItems;

        #region CommonGet

        /// <summary>
        /// Returns the current company's lines for templateId, leaving out lines whose Description
        /// is empty or null.
        /// </summary>
        public static EntityList<StyleTemplateItem> getList(PersistenceManager pPersMgr, long templateId, QueryStrategy queryStrategy)
        {
            RdbQuery lQuery = new RdbQuery(typeof(StyleTemplateItem));

            lQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            lQuery.AddClause("TemplateId", EntityQueryOp.EQ, templateId);
            lQuery.AddClause(StyleTemplateItemDataRow.DescriptionEntityColumn, EntityQueryOp.NE, "");
            lQuery.AddClause(StyleTemplateItemDataRow.DescriptionEntityColumn, EntityQueryOp.NE, null);

            return pPersMgr.GetEntities<StyleTemplateItem>(lQuery, queryStrategy);
        }

        /// <summary>
        /// True for null, the null entity or a missing CompanyCode, which are checked in that
        /// order.
        /// </summary>
        public static bool isNullEntity(StyleTemplateItem item)
        {
            if (item == null)
                return true;
            else if (item.IsNullEntity)
                return true;
            else if (!(item.CompanyCode.HasValue))
                return true;
            else
                return false;
        }
        #endregion

    }
}
