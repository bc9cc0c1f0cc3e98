/*
 * Captures an inventory item's description, category and vendor codes with their looked-up names,
 * plus the current user's company code, as a plain settable record.
 */
using System;
using Model;

namespace WindowsApplication2
{
    class cStyleDefinition
    {
        private string description;
        private string vendorcode;
        private string categorycode;
        private string categoryname;
        private string vendorname;
        /// <summary>
        /// Nullable so a definition built with the default constructor can carry no company.
        /// </summary>
        private long? companycode;

        /// <summary>
        /// Starts with empty codes and no company; CategoryName and VendorName are left null here.
        /// </summary>
        public cStyleDefinition()
        {
            description = "";
            vendorcode = "";
            categorycode = "";
            companycode = null;
        }

        public cStyleDefinition(Model.Inventory pItem)
        {
            description = pItem.Description;
            categorycode = pItem.CategoryCode;
            vendorcode = pItem.VendorCode;
            // The related category and vendor records are read only when the matching code is not
            // the empty string, so an item with a blank code keeps a null name.
            if (categorycode != "") categoryname = trimString(pItem.Categories.Description);
            if (vendorcode != "") vendorname = trimString(pItem.VendorInfo.Company);
            // The company code comes from the logged-in user, not from the item.
            companycode = CommonUser.CurrentUser.CompanyCode;
        }
        // ***************************************************************
        // Return the trimmed input, or an empty string
        // ***************************************************************
        private string trimString(string pInput)
        {
            // Any exception from Trim, such as on a null input, is caught and yields the empty
            // string instead.
            string vReturn = "";
            try { vReturn = pInput.Trim(); }
            catch { vReturn = ""; }
            return vReturn;
        }

        // ***************************************************************
        // Properties
        // ***************************************************************

        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public string CategoryCode
        {
            get { return categorycode; }
            set { categorycode = value; }
        }
        public string VendorCode
        {
            get { return vendorcode; }
            set { vendorcode = value; }
        }

        public string CategoryName
        {
            get { return categoryname; }
            set { categoryname = value; }
        }
        public string VendorName
        {
            get { return vendorname; }
            set { vendorname = value; }
        }
        public long? CompanyCode
        {
            get { return companycode; }
            set { companycode = value; }
        }
    }
}
