/*
 * Static helpers for tax groups: an emptiness test, and a full tax rate found by loading the
 * group's items through cTaxGroupItems.getList and adding up their Rate values.
 */
#region

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

#endregion

namespace WindowsApplication2.Helper_Classes
{
    public class cTaxGroup
    {
        public static bool isNullEntity(TaxGroups pItem)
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

        /// <summary>
        /// The rates are simply summed: items of 6.0 and 2.5 give 8.5, and a group with no items
        /// gives 0.
        /// </summary>
        public static decimal TaxRate_Full(PersistenceManager pPersMgr, long taxGroupId)
        {
            decimal totalTax = 0;

            var taxItems = new EntityList<TaxGroupItems>();
            taxItems.ReplaceRange(cTaxGroupItems.getList(pPersMgr, taxGroupId, QueryStrategy.Normal));
            foreach (TaxGroupItems taxGroupItem in taxItems) {
                totalTax += cConvert.ToDecimal(taxGroupItem.Rate);
            }
            return totalTax;
        }

        public static decimal TaxRate_Full(PersistenceManager pPersMgr, TaxGroups taxGroup)
        {
            return TaxRate_Full(pPersMgr, taxGroup.TaxGroupId);
        }
    }
}
