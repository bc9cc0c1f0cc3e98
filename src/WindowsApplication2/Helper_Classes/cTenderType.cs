/*
 * Tests whether a tender type is missing: true for null or for the persistence layer's null
 * entity. Unlike the payment and tax helpers, it makes no CompanyCode check.
 */
#region

using IdeaBlade.Persistence;
using Model;

#endregion

namespace WindowsApplication2.Helper_Classes
{
    public class cTenderType
    {
        public static bool isNullEntity(TenderType pItem)
        {
            if (pItem == null) {
                return true;
            }
            if (pItem.IsNullEntity) {
                return true;
            }

            return false;
        }
    }
}
