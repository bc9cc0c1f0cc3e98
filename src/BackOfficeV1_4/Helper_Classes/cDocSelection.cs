/*
 * Wraps categories, departments and vendors as selectable rows. Each has a Selected flag, a code,
 * a description and the source entity. The parameterless constructors keep the defaults. The
 * entity constructors copy fields and keep a reference to the entity.
 */
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cCatgSelect
    {
        public bool Selected { get; set; } = false;
        public string CategoryCode { get; set; } = "";
        public string Description { get; set; } = "";
        public Categories Categories { get; set; } = null;

        public cCatgSelect()
        {

        }

        /// <summary>
        /// Takes the code and description from the category; a null pItem throws.
        /// </summary>
        public cCatgSelect(Categories pItem)
        {
            Selected = false;
            CategoryCode = pItem.CategoryCode;
            Description = pItem.Description;
            Categories = pItem;
        }
    }

    public class cDeptSelect
    {
        public bool Selected { get; set; } = false;
        public long DepartmentCode { get; set; } = 0;
        public string Description { get; set; } = "";
        public Departments Department { get; set; } = null;

        public cDeptSelect()
        {

        }

        /// <summary>
        /// Takes the numeric code and description from the department; a null pItem throws.
        /// </summary>
        public cDeptSelect(Departments pItem)
        {
            Selected = false;
            DepartmentCode = pItem.DepartmentCode;
            Description = pItem.Description;
            Department = pItem;
        }
    }

    public class cVendSelect
    {
        public bool Selected { get; set; } = false;
        public string VendorCode { get; set; } = "";
        public string AbvName { get; set; } = "";
        public string Description { get; set; } = "";
        public Vendor Vendor { get; set; } = null;

        public cVendSelect()
        {

        }

        /// <summary>
        /// For vendors, the company name becomes the description and AbvName comes from
        /// VendorAbvName. A null pItem throws.
        /// </summary>
        public cVendSelect(Vendor pItem)
        {
            Selected = false;
            VendorCode = pItem.VendorCode;
            AbvName = pItem.VendorAbvName;
            Description = pItem.Company;
            Vendor = pItem;
        }
    }
}
