/*
 * Reports a Tenders entity as empty when it is null or the persistence layer's null entity;
 * CompanyCode is not checked.
 */
#region

using Model;

#endregion

namespace WindowsApplication2.Helper_Classes
{
    public class cTenders
    {
        public static bool isNullEntity(Tenders pItem)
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
