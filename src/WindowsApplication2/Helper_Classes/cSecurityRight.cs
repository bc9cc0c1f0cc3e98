/*
 * Keeps the list of back-office right descriptions and seeds the SecurityRights table with any
 * that are missing. CreateNewSecuritySetting reads the rights already held by the manager and
 * collects their trimmed descriptions, matched case-insensitively, along with the highest
 * RightsId. It then creates a row for each listed description not yet present, numbering upward
 * from that maximum, and saves only the new rows in one call. Any failure is logged and swallowed,
 * so callers carry on without the new rows.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// The security rights the back office checks (cEmployee.UserHasSecurityRight). The rights are
    /// rows of SecurityRights, matched by their description.
    /// </summary>
    public static class cSecurityRight
    {
        /// <summary>
        /// Named so callers can check this right without retyping the text; it is also the first
        /// entry of the list below, so the checked and seeded strings cannot drift apart.
        /// </summary>
        public const string Company_ChangeStoreRegion = "BackOffice - Company - Change Store Region";

        /// <summary>Every right that the screens check, so a new database gets a row for each.</summary>
        public static readonly string[] BackOfficeRights = new string[] {
            Company_ChangeStoreRegion,
            "BackOffice - Company - Allow Deactivate Wkst",
            "BackOffice - Company - Company Setup",
            "BackOffice - Company - Referral Type Setup",
            "BackOffice - Company - Tax Group Setup",
            "BackOffice - Company - View Locations",
            "BackOffice - Company - Warehouse Setup",
            "BackOffice - Customer - Add New Customer",
            "BackOffice - Customer - Edit AR Balance",
            "BackOffice - Customer - Edit AR Limit",
            "BackOffice - Customer - Edit Customer Disc Levels",
            "BackOffice - Customer - Edit Customer",
            "BackOffice - Customer - Edit Loyalty Totals",
            "BackOffice - Customer - Edit Store Credit Balance",
            "BackOffice - Customer - Merge Customers",
            "BackOffice - Customer - Print AR Statements",
            "BackOffice - Customer - View Customer List",
            "BackOffice - Department - Add Department",
            "BackOffice - Department - Edit Department",
            "BackOffice - Employee - Add Employee",
            "BackOffice - Employee - Add Timeclock",
            "BackOffice - Employee - Delete Employee",
            "BackOffice - Employee - Edit Timeclock",
            "BackOffice - Employee - Manage Commission Templates",
            "BackOffice - Employee - Remove Timeclock",
            "BackOffice - Employee - View Employee List",
            "BackOffice - Employee - View Timeclock",
            "BackOffice - General - Copy SaleCoupons",
            "BackOffice - General - Edit SaleCoupons",
            "BackOffice - General - Manage SaleCoupons",
            "BackOffice - General - Manage Speed Menus",
            "BackOffice - General - Print Pick Ticket",
            "BackOffice - General - See Base Cost On Transfers",
            "BackOffice - General - See Item Cost",
            "BackOffice - General - See Other Stores in HO",
            "BackOffice - General - View Dashboard",
            "BackOffice - Inventory - Add Items",
            "BackOffice - Inventory - Add Vendor",
            "BackOffice - Inventory - Adjust Inv Qty",
            "BackOffice - Inventory - Can Create RMAs",
            "BackOffice - Inventory - Change Prices",
            "BackOffice - Inventory - Create Transfers",
            "BackOffice - Inventory - Declare Defective",
            "BackOffice - Inventory - Edit Transfers",
            "BackOffice - Inventory - Edit Vendor",
            "BackOffice - Inventory - Import Customer QB Account Numbers",
            "BackOffice - Inventory - Import PI",
            "BackOffice - Inventory - Import Vendor QB Account Numbers",
            "BackOffice - Inventory - Inventory Import",
            "BackOffice - Inventory - Mass Mark Inactive",
            "BackOffice - Inventory - Reveiw PI",
            "BackOffice - Inventory - Ship Transfers",
            "BackOffice - Inventory - View Details",
            "BackOffice - Inventory - View Transfers",
            "BackOffice - Inventory - View Vendor List",
            "BackOffice - Purchasing - Create Misc Receiving",
            "BackOffice - Purchasing - Create Purchase Orders",
            "BackOffice - Purchasing - Create Receiving against PO",
            "BackOffice - Purchasing - Request Stock View List",
            "BackOffice - Purchasing - See POs for other stores",
            "BackOffice - Reports - Run Reports",
            "BackOffice - Reports - See Data on other Employees",
            "BackOffice - Reports - View BI",
            "BackOffice - Sales - View Losses Receipts",
            "BackOffice - Security - View Security Groups",
            "FrontEnd - General - Create Transfers for Other Stores",
            "FrontEnd - Physical Inventory - View System Counts",
        };

        /// <summary>
        /// Adds a SecurityRights row for each back-office right that the database lacks, numbered
        /// after the highest RightsId, so the roles screen can grant it.
        /// </summary>
        public static void CreateNewSecuritySetting(PersistenceManager pPersMgr)
        {
            try
            {
                EntityList<SecurityRights> existing = new EntityList<SecurityRights>();
                // Reads only what the manager already holds in its cache, so SecurityRights must
                // be loaded beforehand; rows not yet fetched look missing and would be added again
                // under new ids.
                existing.ReplaceRange(pPersMgr.GetEntities<SecurityRights>(QueryStrategy.CacheOnly));
                // Case-insensitive and fed trimmed text, so a stored description differing from a
                // listed one only in case or surrounding spaces counts as present.
                HashSet<string> known = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                // Starts at zero, so on an empty table the first new right gets RightsId 1.
                int maxRightsId = 0;
                foreach (SecurityRights right in existing)
                {
                    SecurityRightsDataRow row = right;
                    if (row.RightsDescription != null) known.Add(row.RightsDescription.Trim());
                    if (row.RightsId > maxRightsId) maxRightsId = row.RightsId;
                }

                EntityList<SecurityRights> toSave = new EntityList<SecurityRights>();
                foreach (string name in BackOfficeRights)
                {
                    if (known.Contains(name)) continue;
                    SecurityRights right = pPersMgr.CreateEntity<SecurityRights>();
                    SecurityRightsDataRow row = right;
                    // Pre-increment: with a highest existing id of 70, the missing rights get 71,
                    // 72 and so on in list order.
                    row.RightsId = ++maxRightsId;
                    row.RightsDescription = name;
                    row.ModifyDate = DateTime.Now;
                    pPersMgr.AddEntity(right);
                    toSave.Add(right);
                    // Recording the name keeps a description listed twice in the array from
                    // getting two rows.
                    known.Add(name);
                }
                // Nothing is saved when every right already exists.
                if (toSave.Count > 0) cPersistenceHelper.SaveChanges_Basic(pPersMgr, toSave);
            }
            catch (Exception ex)
            {
                // Any error ends the whole pass; it is logged under this method's name and not
                // rethrown.
                cDebug.log_ExMessage(ex, "CreateNewSecuritySetting");
            }
        }
    }
}
