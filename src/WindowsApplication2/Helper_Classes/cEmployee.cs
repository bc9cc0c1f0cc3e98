/*
 * Finds Employee rows saved with negative primary keys and, if the user agrees, rebuilds each one
 * under a newly generated id. It then points all of that employee's related rows at the new id and
 * saves. The rest of the class answers questions about the logged-in employee held in
 * CommonUser.CurrentUser: security rights, sysadmin status, name, password, company code and id.
 * Most of these getters swallow exceptions and return false, an empty string, zero or null
 * instead. ConfirmCurrentUser checks that the current user entity can still be read and reloads it
 * through ResetCurrentUser when it cannot, which also resets the thread principal. Two wrappers
 * encrypt and decrypt SSN text with the company crypto key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Security.Principal;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

using Model;

using DevExpress.XtraEditors;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Every member is static, so the class keeps no instance state. The state it shares lives in
    /// CommonUser.CurrentUser, CompanySettings.Default and the static properties declared near the
    /// end.
    /// </summary>
    public class cEmployee
    {
        /// <summary>
        /// Counts the Employee rows whose id is below zero and shows that count. A Yes answer hands
        /// off to ClearNegativeSavedIds; a No answer leaves the rows untouched. When nothing is
        /// found, it checks the Employee check constraint instead. Errors are shown in a message
        /// box and never rethrown, so callers get no signal of failure.
        /// </summary>
        public static void CheckNegativeSavedIds(PersistenceManager pPersMgr)
        {
            try
            {
                // The list wrapper is only used for its Count.
                EntityList<Employee> mList = new EntityList<Employee>();
                RdbQuery mQuery = new RdbQuery(typeof(Employee));
                // The test is strictly less than zero, so an id of -1 is counted while 0 and every
                // positive id are not.
                mQuery.AddClause(EmployeeDataRow.EmployeeIdEntityColumn, EntityQueryOp.LT, 0); //only get the negative ids
                // DataSourceOnly makes the count come from the database rather than from entities
                // already cached in the manager.
                mList.ReplaceRange(pPersMgr.GetEntities<Employee>(mQuery, QueryStrategy.DataSourceOnly));

                // The message is built before the branch so both outcomes report the same count
                // line.
                string mMsg = string.Format("Employee Negative Id Count: {0}", mList.Count);
                if (mList.Count > 0)
                {
                    mMsg += Environment.NewLine + "Do you want to clear these negative ids?";
                    // Only the non-empty case asks a question; the dialog has no title.
                    DialogResult mDR = XtraMessageBox.Show(mMsg, "", MessageBoxButtons.YesNo);
                    if (mDR == DialogResult.Yes)
                    {
                        // ClearNegativeSavedIds runs its own fresh query rather than reusing
                        // mList, and it catches its own errors.
                        ClearNegativeSavedIds(pPersMgr);
                    }
                }
                else
                {
                    //catch the constraint is wrong from clearing 
                    cModelHelper.CheckCheckConstraint(pPersMgr, "Employee", "Id");

                    // Reached only with a count of zero, and only after the constraint check has
                    // returned without throwing.
                    XtraMessageBox.Show(mMsg);
                }
            }
            catch (Exception ex)
            {
                // Catches failures from the query and from CheckCheckConstraint; errors inside
                // ClearNegativeSavedIds are already caught there.
                XtraMessageBox.Show(string.Format("Exception Message: {0}", ex.Message));
            }
        }
        /// <summary>
        /// Rebuilds every negative-id employee under a generated id. It loads each employee
        /// together with its related rows and keeps a cEmployeeItem snapshot. It then marks the
        /// original deleted and creates a replacement with copied fields. Next it rewrites each
        /// related row's employee column to the new id, saves everything, and finally rebuilds the
        /// check constraint through a server method call.
        /// </summary>
        private static void ClearNegativeSavedIds(PersistenceManager pPersMgr)
        {
            try
            {
                // mList holds the loaded originals, mList2 the snapshots taken before deletion,
                // and mEntityList every new employee and repointed child to be saved.
                EntityList<Employee> mList = new EntityList<Employee>();
                List<cEmployeeItem> mList2 = new List<cEmployeeItem>();
                EntityList<Entity> mEntityList = new EntityList<Entity>();

                // Repeats the filter used by CheckNegativeSavedIds, so rows changed between the
                // two queries are judged again here.
                RdbQuery mQuery = new RdbQuery(typeof(Employee));
                mQuery.AddClause(EmployeeDataRow.EmployeeIdEntityColumn, EntityQueryOp.LT, 0); //only get the negative ids
                //add related
                mQuery.AddSpan(EntityRelations.Employee_APPayment);
                mQuery.AddSpan(EntityRelations.Employee_CashDrawerAudit);
                mQuery.AddSpan(EntityRelations.Employee_CashDrawerCount);
                mQuery.AddSpan(EntityRelations.Employee_CommissionLevels);
                mQuery.AddSpan(EntityRelations.Employee_Customer);
                mQuery.AddSpan(EntityRelations.Employee_DocComment);
                mQuery.AddSpan(EntityRelations.Employee_EmployeeAddress);
                mQuery.AddSpan(EntityRelations.Employee_EmployeeAssignStore);
                mQuery.AddSpan(EntityRelations.Employee_EmployeeCommissionHistory);
                mQuery.AddSpan(EntityRelations.Employee_EmployeeRole);
                mQuery.AddSpan(EntityRelations.Employee_EstimateHeader);
                mQuery.AddSpan(EntityRelations.Employee_ExportHistory);
                mQuery.AddSpan(EntityRelations.Employee_ExportLog);
                mQuery.AddSpan(EntityRelations.Employee_GiftCardTender);
                mQuery.AddSpan(EntityRelations.Employee_InvChangeHistory);
                mQuery.AddSpan(EntityRelations.Employee_InvQtyAudit);
                mQuery.AddSpan(EntityRelations.Employee_LoyaltyAudit);
                mQuery.AddSpan(EntityRelations.Employee_PayType);
                mQuery.AddSpan(EntityRelations.Employee_POHeader);
                mQuery.AddSpan(EntityRelations.Employee_ReceiptDetail);
                mQuery.AddSpan(EntityRelations.Employee_ReceiptHeader);
                // ReceiptHeader is reached through a second relation; the loop below maps that
                // list to VoidBy rather than CreatedBy.
                mQuery.AddSpan(EntityRelations.Employee_ReceiptHeader_1);
                mQuery.AddSpan(EntityRelations.Employee_ReceiptStaff);
                mQuery.AddSpan(EntityRelations.Employee_ReceiptTender);
                mQuery.AddSpan(EntityRelations.Employee_ReceivingHeader);
                mQuery.AddSpan(EntityRelations.Employee_ReceivingReverse);
                mQuery.AddSpan(EntityRelations.Employee_RequestStockHeader);
                mQuery.AddSpan(EntityRelations.Employee_RMAHeader);
                mQuery.AddSpan(EntityRelations.Employee_ServiceHeader);
                // The second ServiceHeader relation is handled below through TechnicianCode.
                mQuery.AddSpan(EntityRelations.Employee_ServiceHeader_1);
                mQuery.AddSpan(EntityRelations.Employee_ServiceTender);
                mQuery.AddSpan(EntityRelations.Employee_SODetail);
                mQuery.AddSpan(EntityRelations.Employee_SOHeader);
                // The second SOHeader relation is handled below through CashierId.
                mQuery.AddSpan(EntityRelations.Employee_SOHeader_1);
                mQuery.AddSpan(EntityRelations.Employee_TimeClock);
                mQuery.AddSpan(EntityRelations.Employee_TransferDefectHeader);
                mQuery.AddSpan(EntityRelations.Employee_TransferHeader);
                // TransferHeader has three relations to Employee; the second and third map below
                // to ShipUser and ReceiveUser.
                mQuery.AddSpan(EntityRelations.Employee_TransferHeader_1);
                mQuery.AddSpan(EntityRelations.Employee_TransferHeader_2);
                mQuery.AddSpan(EntityRelations.Employee_WebOrderHeader);
                mQuery.AddSpan(EntityRelations.Employee_Zout);
                mQuery.AddSpan(EntityRelations.Employee_ZoutStore);

                // Reads from the database only, so the set rebuilt is the set stored, not what the
                // cache holds.
                mList.ReplaceRange(pPersMgr.GetEntities<Employee>(mQuery, QueryStrategy.DataSourceOnly));

                // Each pass takes the first entry and removes it, so the loop drains mList and
                // runs exactly once per loaded employee.
                while (mList.Count > 0)
                {
                    Employee mEmployee = mList[0];
                    mList.Remove(mEmployee);

                    //keep the old
                    cEmployeeItem mItem = new cEmployeeItem(mEmployee);
                    mList2.Add(mItem);

                    //delete the old
                    mEmployee.Delete();
                }

                SaveResult mSaveResult = null;
                mSaveResult = null;

                // One replacement employee is created for each snapshot, in the order the
                // originals were loaded.
                foreach (cEmployeeItem mItem in mList2)
                {
                    //define a new entity
                    long? mCompanyCode = mItem.CompanyCode;
                    // The id is generated before AddToManager, so the entity enters the manager
                    // already under its new key. Every child loop below reads
                    // mEmployee.EmployeeId, so the id must be set before them.
                    Employee mEmployee = (Employee)pPersMgr.CreateEntity(typeof(Employee));
                    pPersMgr.GenerateId(mEmployee, EmployeeDataRow.EmployeeIdEntityColumn);
                    mEmployee.AddToManager();
                    //setup mew entity
                    mEmployee.AddressId = mItem.AddressId;
                    mEmployee.AllowChangeItemWizard = mItem.AllowChangeItemWizard;
                    mEmployee.AllowWebDashboard = mItem.AllowWebDashboard;
                    mEmployee.CommLevel = mItem.CommLevel;
                    mEmployee.CompanyCode = mItem.CompanyCode;
                    mEmployee.CreatedBy = mItem.CreatedBy;
                    mEmployee.CurrentLocationId = mItem.CurrentLocationId;
                    mEmployee.DateOfBirth = mItem.DateOfBirth; 
                    mEmployee.FirstName = mItem.FirstName; 
                    mEmployee.FlatCommission = mItem.FlatCommission; 
                    mEmployee.HireDate = mItem.HireDate; 
                    mEmployee.HomePhone = mItem.HomePhone;
                    mEmployee.HourlyPayRate = mItem.HourlyPayRate; 
                    mEmployee.Inactive = mItem.Inactive; 
                    mEmployee.IsClockedIn = mItem.IsClockedIn; 
                    mEmployee.IsFlatCommission = mItem.IsFlatCommission;
                    mEmployee.IsHourly = mItem.IsHourly;
                    mEmployee.IsLocked = mItem.IsLocked;
                    mEmployee.IsSysadmin = mItem.IsSysadmin;
                    mEmployee.IsTechnician = mItem.IsTechnician;
                    mEmployee.LastCheckOut = mItem.LastCheckOut; 
                    mEmployee.LastName = mItem.LastName; 
                    mEmployee.MaritalStatus = mItem.MaritalStatus;
                    mEmployee.MobilePhone = mItem.MobilePhone; 
                    mEmployee.MustChangePassword = mItem.MustChangePassword; 
                    // Password, Ssn and SSNEncrypted are copied exactly as stored, with no
                    // re-encryption through SSN_Encrypt.
                    mEmployee.Password = mItem.Password;
                    mEmployee.ReleaseDate = mItem.ReleaseDate; 
                    mEmployee.ScanCardData = mItem.ScanCardData;
                    mEmployee.Ssn = mItem.Ssn; 
                    mEmployee.SSNEncrypted = mItem.SSNEncrypted; 
                    mEmployee.UserName = mItem.UserName; 
                    mEmployee.UsesCommissionLevels = mItem.UsesCommissionLevels; 
                    mEmployee.W4Claim = mItem.W4Claim;
                    // The new employee is added to the save list ahead of its children.
                    mEntityList.Add(mEmployee);

                    //rebuild APPayment child list
                    foreach (APPayment mChild in mItem.APPayments)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild CashDrawerAudit child list
                    foreach (CashDrawerAudit mChild in mItem.CashDrawerAudits)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild CashDrawerCount child list
                    foreach (CashDrawerCount mChild in mItem.CashDrawerCounts)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild CommissionLevels child list
                    foreach (CommissionLevels mChild in mItem.CommissionLevelses)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild Customer child list
                    foreach (Customer mChild in mItem.Customers)
                    {
                        // Customer links to the employee through CreatedBy, not EmployeeId.
                        mChild.CreatedBy = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild DocComment child list
                    foreach (DocComment mChild in mItem.DocComments)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild EmployeeAddress child list
                    foreach (EmployeeAddress mChild in mItem.EmployeeAddresses)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild EmployeeAssignStore child list
                    foreach (EmployeeAssignStore mChild in mItem.EmployeeAssignStores)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild EmployeeCommissionHistory child list
                    foreach (EmployeeCommissionHistory mChild in mItem.EmployeeCommissionHistories)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild EmployeeRole child list
                    foreach (EmployeeRole mChild in mItem.EmployeeRoles)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild EstimateHeader child list
                    foreach (EstimateHeader mChild in mItem.EstimateHeaders)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild ExportHistory child list
                    foreach (ExportHistory mChild in mItem.ExportHistories)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild ExportLog child list
                    foreach (ExportLog mChild in mItem.ExportLogs)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild GiftCardTender child list
                    foreach (GiftCardTender mChild in mItem.GiftCardTenders)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild InvChangeHistory child list
                    foreach (InvChangeHistory mChild in mItem.InvChangeHistories)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild InvQtyAudit child list
                    foreach (InvQtyAudit mChild in mItem.InvQtyAudits)
                    {
                        // InvQtyAudit links through ModifiedBy.
                        mChild.ModifiedBy = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild LoyaltyAudit child list
                    foreach (LoyaltyAudit mChild in mItem.LoyaltyAudits)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild PayType child list
                    foreach (PayType mChild in mItem.PayTypes)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild POHeader child list
                    foreach (POHeader mChild in mItem.POHeaders)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild ReceiptDetail child list
                    foreach (ReceiptDetail mChild in mItem.ReceiptDetails)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild ReceiptHeader child list
                    foreach (ReceiptHeader mChild in mItem.ReceiptHeaders)
                    {
                        // This list comes from the creator relation, so CreatedBy is rewritten.
                        mChild.CreatedBy = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild ReceiptHeader_1 child list
                    foreach (ReceiptHeader mChild in mItem.ReceiptHeaders_1)
                    {
                        // This list comes from the void relation. A receipt created and voided by
                        // the same employee shows up in both loops and ends with both columns set
                        // to the new id.
                        mChild.VoidBy = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild ReceiptStaff child list
                    foreach (ReceiptStaff mChild in mItem.ReceiptStaffs)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild ReceiptTender child list
                    foreach (ReceiptTender mChild in mItem.ReceiptTenders)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild ReceivingHeader child list
                    foreach (ReceivingHeader mChild in mItem.ReceivingHeaders)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild ReceivingReverse child list
                    foreach (ReceivingReverse mChild in mItem.ReceivingReverses)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild RequestStockHeader child list
                    foreach (RequestStockHeader mChild in mItem.RequestStockHeaders)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild RMAHeader child list
                    foreach (RMAHeader mChild in mItem.RMAHeaders)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild ServiceHeader child list
                    foreach (ServiceHeader mChild in mItem.ServiceHeaders)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild ServiceHeader_1 child list
                    foreach (ServiceHeader mChild in mItem.ServiceHeaders_1)
                    {
                        // The second service relation stores the employee in TechnicianCode.
                        mChild.TechnicianCode = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild ServiceTender child list
                    foreach (ServiceTender mChild in mItem.ServiceTenders)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild SODetail child list
                    foreach (SODetail mChild in mItem.SODetails)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild SOHeader child list
                    foreach (SOHeader mChild in mItem.SOHeaders)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild SOHeader_1 child list
                    foreach (SOHeader mChild in mItem.SOHeaders_1)
                    {
                        // The second sales order relation stores the employee in CashierId.
                        mChild.CashierId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild TimeClock child list
                    foreach (TimeClock mChild in mItem.TimeClocks)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild TransferDefectHeader child list
                    foreach (TransferDefectHeader mChild in mItem.TransferDefectHeaders)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild TransferHeader child list
                    foreach (TransferHeader mChild in mItem.TransferHeaders)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild TransferHeader_1 child list
                    foreach (TransferHeader mChild in mItem.TransferHeaders_1)
                    {
                        // TransferHeader's second relation is the shipping user.
                        mChild.ShipUser = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild TransferHeader_2 child list
                    foreach (TransferHeader mChild in mItem.TransferHeaders_2)
                    {
                        // The third relation is the receiving user. One transfer may pass through
                        // all three TransferHeader loops.
                        mChild.ReceiveUser = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild WebOrderHeader child list
                    foreach (WebOrderHeader mChild in mItem.WebOrderHeaders)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild Zout child list
                    foreach (Zout mChild in mItem.Zouts)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                    //rebuild ZoutStore child list
                    foreach (ZoutStore mChild in mItem.ZoutStores)
                    {
                        mChild.EmployeeId = mEmployee.EmployeeId;
                        mEntityList.Add(mChild);
                    }
                }

                // The first save names only the new employees and repointed children. The deleted
                // originals were never added to mEntityList, and the second call, given only the
                // manager, runs after the children already point at their new ids.
                mSaveResult = cPersistenceHelper.SaveChanges_Basic(pPersMgr, mEntityList, true);
                mSaveResult = cPersistenceHelper.SaveChanges_Basic(pPersMgr);

                //put back the negative PK constraint
                string mCheckConStr = cPersistenceHelper.BuildCheckConstraint_NegPK(pPersMgr, typeof(Employee));
                string mRetMsg = (string)pPersMgr.InvokeServerMethod(Model.DB_Upgrade.UpdateSchema, mCheckConStr);
            }
            catch (Exception ex)
            {
                // Errors are shown rather than rethrown, so CheckNegativeSavedIds continues as if
                // this call succeeded.
                XtraMessageBox.Show(string.Format("Exception Message: {0}", ex.Message));
            }
        }

        /// <summary>
        /// The lookup in UserPermissions runs before the sysadmin test, so it is evaluated for
        /// every caller. A sysadmin is granted every right whether or not the list contains it. For
        /// anyone else, the right must appear in the list exactly as the string passed in.
        /// </summary>
        public static bool UserHasSecurityRight(string aSecurityRight)
        {
            bool mHasRight = CompanySettings.Default.UserPermissions.Contains(aSecurityRight);
            if (CommonUser.CurrentUser.IsSysadmin == true)
                return true;
            else if (mHasRight)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Any exception while reading the current user, such as when none is set, yields false.
        /// isSysAdmin further down reaches the same answer by testing isNullEntity instead of
        /// catching.
        /// </summary>
        public static bool IsSysAdmin
        {
            get
            {
                try
                {
                    return cConvert.ToBool(CommonUser.CurrentUser.IsSysadmin);
                }
                catch
                {
                    return false;
                }
            }
        }
        public static bool Sec_CompanySetup
        {
            get
            {
                // Each Sec_ property below passes one fixed right name to UserHasSecurityRight, so
                // renaming a right means changing its text here.
                return UserHasSecurityRight("BackOffice - Company - Company Setup");
            }
        }
        public static bool Sec_ChangeStoreRegion
        {
            get
            {
                // This is the only right here taken from a cSecurityRight member instead of a
                // literal.
                return UserHasSecurityRight(cSecurityRight.Company_ChangeStoreRegion);
            }
        }
        public static bool Sec_Cust_EditArBalance
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Customer - Edit AR Balance");
            }
        }
        public static bool Sec_Cust_EditArLimit
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Customer - Edit AR Limit");
            }
        }
        public static bool Sec_Cust_EditStoreCreditBalance
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Customer - Edit Store Credit Balance");
            }
        }
        public static bool Sec_DepartmentAdd
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Department - Add Department");
            }
        }
        public static bool Sec_DepartmentEdit
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Department - Edit Department");
            }
        }
        public static bool Sec_EditLoyaltyTotals
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Customer - Edit Loyalty Totals");
            }
        }
        public static bool Sec_ViewEmployeeList
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Employee - View Employee List");
            }
        }
        public static bool SecEmp_AddEmployee
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Employee - Add Employee");
            }
        }
        public static bool SecEmp_DeleteEmployee
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Employee - Delete Employee");
            }
        }
        public static bool Sec_EmployeeCommissionTemplates
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Employee - Manage Commission Templates");
            }
        }
        public static bool Sec_TimeclockView
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Employee - View Timeclock");
            }
        }
        public static bool Sec_ManageSaleCoupons
        {
            // ManageSaleCoupons, EditSaleCoupons and CopySaleCoupons are separate rights, each
            // checked on its own.
            get
            {
                return UserHasSecurityRight("BackOffice - General - Manage SaleCoupons");
            }
        }
        public static bool Sec_ManageSpeedMenus
        {
            get
            {
                return UserHasSecurityRight("BackOffice - General - Manage Speed Menus");
            }
        }
        public static bool Sec_ViewSecurityGroups
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Security - View Security Groups");
            }
        }
        public static bool Sec_ViewLocations
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Company - View Locations");
            }
        }
        public static bool Sec_WarehouseSetup
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Company - Warehouse Setup");
            }
        }
        public static bool Sec_TaxGroupSetup
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Company - Tax Group Setup");
            }
        }
        public static bool Sec_ReferalTypeSetup
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Company - Referral Type Setup");
            }
        }
        public static bool Sec_CreatePurchaseOrder
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Purchasing - Create Purchase Orders");
            }
        }
        public static bool Sec_CreateReceivingWithPO
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Purchasing - Create Receiving against PO");
            }
        }
        public static bool Sec_CreateMiscReceiving
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Purchasing - Create Misc Receiving");
            }
        }
        public static bool Sec_ViewLossesReceipt
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Sales - View Losses Receipts");
            }
        }
        /// <summary>
        /// Uses the same check as the Sec_ properties despite having no Sec_ prefix.
        /// </summary>
        public static bool SeeOtherStoresInHO
        {
            get
            {
                return UserHasSecurityRight("BackOffice - General - See Other Stores in HO");
            }
        }
        public static bool SeeItemCost
        {
            get
            {
                return UserHasSecurityRight("BackOffice - General - See Item Cost");
            }
        }
        /// <summary>
        /// This right name starts with FrontEnd rather than BackOffice, but it is checked the same
        /// way.
        /// </summary>
        public static bool ViewSystemCounts
        {
            get
            {
                return UserHasSecurityRight("FrontEnd - Physical Inventory - View System Counts");
            }
        }
        public static bool AllowDeactivateWkst
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Company - Allow Deactivate Wkst");
            }
        }
        public static bool Sec_CreateRMA
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Inventory - Can Create RMAs");
            }
        }
        public static bool Sec_CreateTransferForOtherStores
        {
            get
            {
                return UserHasSecurityRight("FrontEnd - General - Create Transfers for Other Stores");
            }
        }
        public static bool Sec_EditSaleCoupons
        {
            get
            {
                return UserHasSecurityRight("BackOffice - General - Edit SaleCoupons");
            }
        }
        public static bool Sec_CopySaleCoupons
        {
            get
            {
                return UserHasSecurityRight("BackOffice - General - Copy SaleCoupons");
            }
        }
        public static bool Sec_AddItems
        {
            get
            {
                // A false company flag denies this right to every user, sysadmins included, before
                // UserHasSecurityRight is consulted.
                if (cCompany.Franchisee_AllowCreateInv == false)
                    return false;
                else
                    return UserHasSecurityRight("BackOffice - Inventory - Add Items");
            }
        }
        public static bool Sec_ViewItemDetails
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Inventory - View Details");
            }
        }
        public static bool Sec_ChangePrices
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Inventory - Change Prices");
            }
        }
        public static bool Sec_InvDeclareDefective
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Inventory - Declare Defective");
            }
        }
        public static bool Sec_InvMassMarkInactive
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Inventory - Mass Mark Inactive");
            }
        }
        public static bool Sec_BiView
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Reports - View BI");
            }
        }
        public static bool Sec_VendorViewList
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Inventory - View Vendor List");
            }
        }
        public static bool Sec_VendorAdd
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Inventory - Add Vendor");
            }
        }
        public static bool Sec_VendorEdit
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Inventory - Edit Vendor");
            }
        }
        public static bool Sec_QBVendorImportAcctNums
        {
            get
            {
                // The vendor and customer import rights are distinct strings, though both are
                // named under Inventory.
                return UserHasSecurityRight("BackOffice - Inventory - Import Vendor QB Account Numbers");
            }
        }
        public static bool Sec_QBCustomerImportAcctNums
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Inventory - Import Customer QB Account Numbers");
            }
        }
        public static bool Sec_RequestStockViewList
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Purchasing - Request Stock View List");
            }
        }
        public static bool Sec_SeeDataOnOtherEmployees
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Reports - See Data on other Employees");
            }
        }
        public static bool Sec_ReportsRun
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Reports - Run Reports");
            }
        }
        public static bool Sec_CustomerAdd
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Customer - Add New Customer");
            }
        }
        public static bool Sec_CustomerEdit
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Customer - Edit Customer");
            }
        }
        public static bool Sec_CustomerViewList
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Customer - View Customer List");
            }
        }
        public static bool Sec_CustomerDiscLevels
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Customer - Edit Customer Disc Levels");
            }
        }
        public static bool Sec_CustomerPrintARStatements
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Customer - Print AR Statements");
            }
        }
        public static bool Sec_InventoryImport
        {
            get
            {
                return UserHasSecurityRight("BackOffice - Inventory - Inventory Import");
            }
        }
        public static bool Sec_TransferSeeBaseCost
        {
            get
            {
                // Transfer base cost visibility is a separate right from SeeItemCost above.
                return UserHasSecurityRight("BackOffice - General - See Base Cost On Transfers");
            }
        }
        /// <summary>
        /// Nothing in this class assigns the field, so SecurityUpdateSet1Active returns false.
        /// </summary>
        private static bool securityUpdateSet1Active = false;
        public static bool SecurityUpdateSet1Active
        {
            get
            {
                return securityUpdateSet1Active;
            }
        }

        public static string Username
        {
            get
            {
                // The value is trimmed; any exception, including a missing user or user name,
                // leaves the empty string.
                string strResult = "";
                try
                {
                    strResult = CommonUser.CurrentUser.UserName.Trim();
                }
                catch { }
                return strResult;
            }
        }
        public static string Password
        {
            get
            {
                // Same pattern as Username: trimmed, with empty on any failure.
                string strResult = "";
                try
                {
                    strResult = CommonUser.CurrentUser.Password.Trim();
                }
                catch { }
                return strResult;
            }
        }
        public static string Domain
        {
            get
            {
                // Returns the company code as text, not anything from the user record; empty on
                // failure.
                string strResult = "";
                try
                {
                    strResult = cConvert.ToString(cCompany.CompanyCode);
                }
                catch { }
                return strResult;
            }
        }
        public static long EmployeeId
        {
            get
            {
                // Zero is returned on failure, the same value ConfirmCurrentUser treats as a
                // broken current user.
                long strResult = 0;
                try
                {
                    strResult = CommonUser.CurrentUser.EmployeeId;
                }
                catch { }
                return strResult;

            }
        }

        /// <summary>
        /// Resets the current user in three cases: it is a null entity, its EmployeeId is zero, or
        /// reading it throws. Reading CompanyCode is only there to make a stale entity throw here,
        /// so the catch can reset it. The reload queries xMainForm.mPersMgr, not pPersMgr.
        /// </summary>
        public static void ConfirmCurrentUser(PersistenceManager pPersMgr)
        {
            try
            {
                // The condition is the constant true, so this trace line is always written.
                TraceFns.WriteLineIf(true, "Confirming CommonUser.CurrentUser");
                //when a session is kept open, IdeaBlade will try to reactive, and activeate the spM
                //what causes the problem is CommonUser.CurrentUser is different from what is in the SPM
                Model.Employee pEmployee = CommonUser.CurrentUser;
                if (isNullEntity(pEmployee))
                {
                    // A Normal query may fall back to the data source. CacheOnly is never passed
                    // from here, so ResetCurrentUser's retry path is not used.
                    ResetCurrentUser(QueryStrategy.Normal);
                }
                else
                {
                    //try to access a data property to force IdeaBlade to complain
                    #pragma warning disable 219
                    long? mCompanyCode = CommonUser.CurrentUser.CompanyCode;
                    #pragma warning restore 219

                    //this should never happen because this entity is saved at login to set it.
                    if (CommonUser.CurrentUser.EmployeeId == 0)
                    {
                        // A zero id counts as invalid even when the entity reads without error.
                        TraceFns.WriteLineIf(true, "Problem with CurrentUser. Attempting to Reset CurrentUser");
                        ResetCurrentUser(QueryStrategy.Normal);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the checks above ends in the same reset, after the message
                // and stack trace are logged.
                TraceFns.WriteLineIf(true, "Error when confirming CurrentUser. Error Message: " + ex.Message + "-------StackTrace: " + ex.StackTrace);
                ResetCurrentUser(QueryStrategy.Normal);
            }

        }
        public static Employee currentUser
        {
            get
            {
                try
                {
                    // Returns null instead of throwing when CurrentUser cannot be read.
                    return CommonUser.CurrentUser;
                }
                catch
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// The tests run in order: a real null first, so the later property reads cannot fail on
        /// null, then the library's null entity, then a missing CompanyCode. An employee whose
        /// CompanyCode is null is treated as absent.
        /// </summary>
        public static bool isNullEntity(Employee pItem)
        {
            if (pItem == null)
                return true;
            else if (pItem.IsNullEntity)
                return true;
            else if (pItem.CompanyCode == null)
                return true;
            else
                return false;
        }
        public static bool isSysAdmin
        {
            get
            {
                // False unless a current user passes isNullEntity and its IsSysadmin converts to
                // true.
                bool mSysadmin = false;
                if (!isNullEntity(currentUser))
                    mSysadmin = cConvert.ToBool(currentUser.IsSysadmin);

                return mSysadmin;
            }
        }

        /// <summary>
        /// Plain static settings; no member of this class reads or writes them.
        /// </summary>
        public static decimal MaxDiscPerc { get; set; }
        public static int PriorityLevel { get; set; }
        public static List<string> secRights { get; set; }

        /// <summary>
        /// Loads the employee named by CompanySettings.Default.CurrentEmployeeId within the current
        /// company. When found, it becomes CurrentUser and the thread principal. When nothing
        /// matches, CurrentUser is left as it was. A CacheOnly attempt that finds nothing or throws
        /// retries once with Normal; Normal never recurses, so there is at most one retry.
        /// </summary>
        private static void ResetCurrentUser(QueryStrategy pStrategy)
        {
            try
            {
                RdbQuery mQuery = new RdbQuery(typeof(Employee));
                // Restricts the lookup to the current company, so an id from another company is
                // not matched.
                mQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                // The column is named by string here rather than by the generated column object
                // used in the queries above.
                mQuery.AddClause("EmployeeId", EntityQueryOp.EQ, CompanySettings.Default.CurrentEmployeeId);
                Employee mEmployee = xMainForm.mPersMgr.GetEntity<Employee>(mQuery, pStrategy);
                if (isNullEntity(mEmployee))
                {
                    if (pStrategy == QueryStrategy.CacheOnly)
                        ResetCurrentUser(QueryStrategy.Normal);
                }
                else
                {
                    CommonUser.CurrentUser = mEmployee;
                    // Keeps the stored id equal to the loaded row's id, which the EQ clause
                    // already guarantees.
                    CompanySettings.Default.CurrentEmployeeId = mEmployee.EmployeeId;

                    IIdentity mIIdentity = new GenericIdentity(mEmployee.UserName);
                    // The principal's roles come from GetRoles, so role checks on this thread see
                    // the employee's Role names.
                    IPrincipal mIPrincipal = new GenericPrincipal(mIIdentity, GetRoles(mEmployee));
                    // Only the calling thread's principal is replaced.
                    System.Threading.Thread.CurrentPrincipal = mIPrincipal;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and, for a Normal attempt, otherwise ignored, leaving the
                // previous CurrentUser in place.
                TraceFns.WriteLineIf(true, "Error when resetting CurrentUser. Error Message: " + ex.Message + "-------StackTrace: " + ex.StackTrace);
                if (pStrategy == QueryStrategy.CacheOnly)
                    ResetCurrentUser(QueryStrategy.Normal);
            }
        }

        public static string[] GetRoles(Employee pUser)
        {
            // Collects one entry per Role in pUser.Roles; an employee with no roles yields an
            // empty array. Duplicate role names are kept.
            ArrayList mRoles = new ArrayList();

            foreach (Role mRole in pUser.Roles)
            {
                mRoles.Add(mRole.Name);
            }
            // ToArray with typeof(string) produces a typed string array for GenericPrincipal.
            return (string[])mRoles.ToArray(typeof(string));
        }

        public static string SSN_Encrypt(String unencrypted)
        {
            string result = "";
            try
            {
                // Uses CryptoFns.SimpleDESEncrypt with the company key; any exception returns an
                // empty string rather than an error.
                result = CryptoFns.SimpleDESEncrypt(unencrypted, cCompany.CryptoKey);
            }
            catch { }
            return result;
        }

        //decrypt an encrypted string that was created using SSN_Encrypt
        public static string SSN_Decrypt(string pEncrypted)
        {
            // Needs the same cCompany.CryptoKey used by SSN_Encrypt, so text only decrypts while
            // that key is unchanged; any failure returns an empty string.
            string result = "";
            try
            {
                result = CryptoFns.SimpleDESDecrypt(pEncrypted, cCompany.CryptoKey);
            }
            catch { }
            return result;
        }
    }
}
