/*
 * Tests whether a Tenders reference is missing: either null or a null entity, with no CompanyCode
 * check.
 */
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cTenders
    {
        public static bool isNullEntity(Tenders pItem)
        {
            if (pItem == null)
                return true;
            if (pItem.IsNullEntity)
                return true;
            return false;
        }
    }
}
