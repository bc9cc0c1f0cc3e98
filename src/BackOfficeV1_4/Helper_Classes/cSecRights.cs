/*
 * Names the security rights as string constants and loads all right descriptions from the database
 * into a shared list. Other code tests an employee's rights against these exact strings; the
 * import entry points, for example, call
 * cEmployee.secRights.Contains(cSecRights.Inv_InventoryImport). Each value must therefore match
 * the stored description character for character, and changing one changes which stored rights it
 * matches. secRightNames_get fills secRightNames from the SecurityRights entities through the
 * application's persistence manager and keeps each description once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4.Properties;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraEditors;
using Model;
using BackOfficeV1_4.Prompts;


namespace BackOfficeV1_4.Helper_Classes
{
    public class cSecRights
    {
        #region " Properties "
        /// <summary>
        /// Static and shared by the whole process. It starts empty and only grows, since
        /// secRightNames_get adds entries and nothing here removes them.
        /// </summary>
        public static List<string> secRightNames { get; set; } = new List<string>();

        public const string Comp_AllowDeactiveWkst = "BackOffice - Company - Allow Deactivate Wkst";
        public const string Comp_ChangeTaxGroup = "BackOffice - Company - Change Tax Group";
        public const string Comp_CompanySetup = "BackOffice - Company - Company Setup";
        public const string Comp_EditTaxDetails = "BackOffice - Company - Edit Tax Details";
        public const string Comp_TaxGroupSetup = "BackOffice - Company - Tax Group Setup";
        public const string Comp_ViewEmployees = "BackOffice - Employee - View Employees";
        public const string Comp_ViewLocations = "BackOffice - Company - View Locations";
        public const string Comp_WarehouseSetup = "BackOffice - Company - Warehouse Setup";


        public const string Cust_AddNewCustomer = "BackOffice - Customer - Add New Customer";
        public const string Cust_EditCustomer = "BackOffice - Customer - Edit Customer";
        public const string Cust_EditOnAccount = "BackOffice - Customer - Edit On Account";
        public const string Cust_SetPriceLevel = "BackOffice - Customer - Set Price Level";
        public const string Cust_SetTaxExempt = "BackOffice - Customer - Set Tax Exempt";
        public const string Cust_Voucher_VOID = "BackOffice - Customer - Voucher Void";
        public const string Cust_Voucher_Redeem = "BackOffice - Customer - Voucher Redeem";
        public const string Cust_Voucher_Auth = "BackOffice - Customer - Voucher Auth";

        public const string Dept_AddDepartment = "BackOffice - Department - Add Department";
        public const string Dept_EditDepartment = "BackOffice - Department - Edit Department";
        public const string Dept_ViewDepartmentList = "BackOffice - Department - View Department List";

        public const string Emp_AddEmployee = "BackOffice - Employee - Add Employee";
        public const string Emp_ChagneAddress = "BackOffice - Employee - Change Address";
        public const string Emp_ChangePassword = "BackOffice - Employee - Change Password";
        public const string Emp_ChangeSecGroups = "BackOffice - Employee - Change Security Groups";
        public const string Emp_DeleteEmployee = "BackOffice - Employee - Delete Employee";
        public const string Emp_EditPayProfile = "BackOffice - Employee - Edit Pay Profile";
        public const string Emp_FireEmployee = "BackOffice - Employee - Fire Employee";
        public const string Emp_ViewEmployeeList = "BackOffice - Employee - View Employee List";
        /// <summary>
        /// Emp_SeeItemCost and Gen_SeeItemCost are different strings, so holding one right does not
        /// pass a check for the other.
        /// </summary>
        public const string Emp_SeeItemCost = "BackOffice - Employee - See Item Cost";

        public const string Gen_EditCustomTenders = "BackOffice - General - Edit Custom Tenders";
        public const string Gen_EditSaleCoupons = "BackOffice - General - Edit SaleCoupons";
        public const string Gen_ExitProgram = "BackOffice - General - Exit Program";
        public const string Gen_ManageSaleCoupons = "BackOffice - General - Manage SaleCoupons";
        public const string Gen_ManageSpeedMenus = "BackOffice - General - Manage Speed Menus";
        public const string Gen_ReviewZout = "BackOffice - General - Review Z-out";
        public const string Gen_SeeItemCost = "BackOffice - General - See Item Cost";
        public const string Gen_SeeOtherStores = "BackOffice - General - See Other Stores in HO";
        public const string Gen_ViewDashboard = "BackOffice - General - View Dashboard";

        public const string Inv_AddCategory = "BackOffice - Inventory - Add Category";
        public const string Inv_AddItems = "BackOffice - Inventory - Add Items";
        public const string Inv_AddVendor = "BackOffice - Inventory - Add Vendor";
        public const string Inv_ChangePrices = "BackOffice - Inventory - Change Prices";
        public const string Inv_CreateTransfers = "BackOffice - Inventory - Create Transfers";
        public const string Inv_DeclareDefective = "BackOffice - Inventory - Declare Defective";
        public const string Inv_EditCategory = "BackOffice - Inventory - Edit Category";
        public const string Inv_EditVendor = "BackOffice - Inventory - Edit Vendor";
        public const string Inv_SaveChanges = "BackOffice - Inventory - Save Changes";
        public const string Inv_ViewCategoryList = "BackOffice - Inventory - View Category List";
        public const string Inv_ViewDetails = "BackOffice - Inventory - View Details";
        public const string Inv_ViewInventoryList = "BackOffice - Inventory - View Inventory List";
        public const string Inv_ViewTransfers = "BackOffice - Inventory - View Transfers";
        public const string Inv_ViewVendorList = "BackOffice - Inventory - View Vendor List";
        public const string Inv_TransferShip = "BackOffice - Inventory - Ship Transfers";
        /// <summary>
        /// This is the right that every static import and update entry point in cDataImportClass
        /// checks, including the customer and vendor ones.
        /// </summary>
        public const string Inv_InventoryImport = "BackOffice - Inventory - Inventory Import";
        public const string Inv_EditTransfer = "BackOffice - Inventory - Edit Transfers";
        public const string Inv_EditPITemplates = "BackOffice - Inventory - Edit PI Templates";
        /// <summary>
        /// These two use the BackOfficeV2 prefix, so a check against them matches only descriptions
        /// that begin that way.
        /// </summary>
        public const string Inv_EditInventorySku = "BackOfficeV2 - Inventory - Edit Inventory Sku";
        public const string Inv_BrandFreeForm = "BackOfficeV2 - Inventory - Brand Free Form Edit";

        public const string Pur_CreateMiscReceive = "BackOffice - Purchasing - Create Misc Receiving";
        public const string Pur_CreatePurchaseOrders = "BackOffice - Purchasing - Create Purchase Orders";
        public const string Pur_CreateReceiveAgainstPO = "BackOffice - Purchasing - Create Receiving against PO";
        public const string Pur_EditPurchaseOrders = "BackOffice - Purchasing - Edit Purchase Orders";
        public const string Pur_ReceiveReverse = "BackOffice - Purchasing - Reverse Receiving";
        public const string Pur_ReceiveReview = "BackOffice - Purchasing - Review Receiving";
        public const string Pur_ReceiveUpdate = "BackOffice - Purchasing - Update Receiving";
        public const string Pur_ViewOtherStores = "BackOffice - Purchasing - See POs for other stores";

        public const string Rep_SeeOtherEmployees = "BackOffice - Reports - See Data on other Employees";

        public const string Sec_EditSecuritySettings = "BackOffice - Security - Edit Security Settings";
        public const string Sec_ViewSecurityGroups = "BackOffice - Security - View Security Groups";
        #endregion "----------------------------"

        /// <summary>
        /// Queries SecurityRights with no criteria and appends each RightsDescription not yet in
        /// the list. It uses cPersMgr.mPersMgr, so that manager must be ready before the call.
        /// Running it again adds only the names that have appeared since the last run.
        /// </summary>
        public static void secRightNames_get()
        {
            RdbQuery aQuery = new RdbQuery(typeof(SecurityRights));
            EntityList<SecurityRights> aSecRights = cPersMgr.mPersMgr.GetEntities<SecurityRights>((IEntityQuery)aQuery, QueryStrategy.Normal);
            foreach (SecurityRights r in aSecRights)
            {
                string secRight = r.RightsDescription;
                // List.Contains compares strings ordinally and case-sensitively, so two
                // descriptions that differ only in case are both kept. The check keeps exact
                // duplicates out both within one query and across repeated calls.
                if(!secRightNames.Contains(secRight))
                    secRightNames.Add(secRight);
            }
        }
    }
}
