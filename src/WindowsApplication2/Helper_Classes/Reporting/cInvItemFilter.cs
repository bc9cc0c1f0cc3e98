using System.Collections.Generic;
using Model;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// The items a department/category/vendor filter (Filter_Forms.xFilterDateDeptCatgVendMulti)
    /// chose: those of the chosen departments, categories and default vendors; a list with nothing
    /// chosen takes them all.
    /// </summary>
    public class cInvItemFilter
    {
        readonly cFilters mFilter;

        public cInvItemFilter(cFilters pFilter)
        {
            mFilter = pFilter;
        }

        public bool Passes(Inventory pItem)
        {
            if (pItem == null || pItem.IsNullEntity) return false;
            return Chosen(mFilter.DeptCodes, pItem.DepartmentCode ?? -1)
                && Chosen(mFilter.CatgCodes, pItem.CategoryCode)
                && Chosen(mFilter.VendCodes, pItem.VendorCode);
        }

        static bool Chosen<T>(List<T> pCodes, T pCode)
        {
            return pCodes == null || pCodes.Count == 0 || pCodes.Contains(pCode);
        }

        /// <summary>The item's department name, which the inventory reports group their lines under.</summary>
        public static string DepartmentName(Inventory pItem)
        {
            Departments dept = pItem.Departments;
            return dept == null || dept.IsNullEntity ? cString.Trim(pItem.DepartmentName) : cString.Trim(dept.Description);
        }
    }
}
