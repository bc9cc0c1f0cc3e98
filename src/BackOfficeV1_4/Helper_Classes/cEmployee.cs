/*
 * Holds the logged-in employee's session state (the user entity, its id, discount cap, priority
 * level and rights list) in static members and offers Employee lookups for the current company.
 * Login checks the credentials by COUNT query, then loads the entity. ConfirmCurrentUser re-reads
 * the user into whichever persistence manager a caller passes. Rights checks read the static
 * state, so currentUser, secRights and PriorityLevel must be set after login before hasRight,
 * SeeItemCost or PriorityCheck give meaningful answers. Queries are filtered by
 * cCompany.CompanyCode, and lookup failures are mostly logged and turned into false, null or empty
 * results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Model;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using ExceptionHandlingUtility;
using DevExpress.XtraEditors;
using Dapper;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cEmployee
    {
        /// <summary>
        /// Builds a new Employee in Form1.mPersMgr with placeholder first and last names, the
        /// current company code converted to a long, and the static EmployeeId passed as an
        /// argument; the id is logged after the ForceIdFixup call.
        /// </summary>
        public static Employee createNew()
        {
            Employee lReturnVar = Employee.Create(Form1.mPersMgr
                , "[First Name]"
                , "[Last Name]"
                , ""
                , cConvert.ToInt64(cCompany.CompanyCode)
                , EmployeeId
                , false
                , false);

            cPersMgr.ForceIdFixup(false);
            cDebug.log(false, string.Format("{0}", lReturnVar.EmployeeId));

            return lReturnVar;
        }

        public static Employee currentUser { get; set; }

        public static decimal MaxDiscPerc { get; set; }

        /// <summary>
        /// Any exception, including one thrown when currentUser is null, yields false; isSysAdmin
        /// below makes the same check through isNullEntity instead.
        /// </summary>
        public static bool IsSysAdmin
        {
            get
            {
                try
                {
                    return cConvert.ToBool(currentUser.IsSysadmin);
                }
                catch
                {
                    return false;
                }
            }
        }

        public static long? EmployeeId { get; set; }
        /// <summary>
        /// Returns an empty string, and logs the exception, when currentUser cannot be read.
        /// </summary>
        public static string Username
        {
            get
            {
                string lReturnVar = "";
                try
                {
                    lReturnVar = currentUser.UserName;
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
                return lReturnVar;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its quoted literal, e.g. O'Neil becomes
        /// O''Neil; null passes through as null.
        /// </summary>
        private static string SqlText(string pValue)
        {
            if (pValue == null) return null;
            return pValue.Replace("'", "''");
        }

        /// <summary>
        /// True only when the COUNT query returns a value above zero; any failure is logged and
        /// gives false.
        /// </summary>
        public static bool checkUsernameExists(PersistenceManager pPersMgr, string username, long? excludeId)
        {
            bool lReturnVar = false;
            try
            {
                string itemName = "checkUsernameExists";
                Type lType = null;
                lType = cDynamicEntity.CreateType(lType, itemName);
                // Counts rows in the current company with this username where Inactive <> 1; with
                // excludeId 5 the text " AND [EmployeeId] <> 5" is appended so an employee being
                // edited is not counted against its own name.
                string lSqlQuery = string.Format("SELECT COUNT(*) FROM [Employee] WHERE [CompanyCode] = {0} AND [UserName] = '{1}'{2} AND Inactive <> 1", cCompany.CompanyCode, SqlText(username), excludeId.HasValue ? " AND [EmployeeId] <> " + excludeId.Value : "");

                IEntityQuery lQuery = new PassthruRdbQuery(lType, lSqlQuery);
                IList<DynamicEntity> lRetVar = pPersMgr.GetEntities<DynamicEntity>(lQuery);
                if (lRetVar != null)
                {
                    if (lRetVar.Count > 0)
                    {
                        // Each level of the result (list, first row, its item array) is checked
                        // before the first column is read, so an empty result leaves the answer
                        // false.
                        if (lRetVar[0].ItemArray != null)
                        {
                            if (lRetVar[0].ItemArray.Count() > 0)
                            {
                                Object x = lRetVar[0].ItemArray[0];
                                int lNewItemResuse = cConvert.ToInt(x);

                                if (lNewItemResuse > 0) lReturnVar = true;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }


            return lReturnVar;
        }

        /// <summary>
        /// Hashes with an empty salt through the private overload.
        /// </summary>
        public static string EncryptPassword(string pPassword)
        {
            string lReturnVar = EncryptPassword(pPassword, string.Empty);

            return lReturnVar;
        }


        private static string EncryptPassword(string pPassword, string pSalt)
        {
            // A null or whitespace-only password returns an empty string instead of a hash.
            if (pPassword == null || string.Empty == pPassword.Trim())
            {
                return string.Empty;
            }

            if (pSalt == null)
            {
                pSalt = string.Empty;
            }

            // Both parts are trimmed before hashing, so " abc " and "abc" give the same hash.
            return CryptoFns.MD5HashUTF16ToString(pPassword.Trim() + pSalt.Trim());
        }

        /// <summary>
        /// Returns only employees of the current company whose Inactive flag is false, with their
        /// Addresses loaded in the same fetch.
        /// </summary>
        public static EntityList<Employee> getActive()
        {
            EntityList<Employee> lReturnVar = new EntityList<Employee>();

            RdbQuery lQuery = new RdbQuery(typeof(Employee))
                .AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode)
                .AddClause(EmployeeDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false)
                .AddSpan(EntityRelations.Addresses_Employee);

            lReturnVar.ReplaceRange(cPersMgr.mPersMgr.GetEntities<Employee>(lQuery, cCompany.DefaultStrategy));

            return lReturnVar;
        }

        /// <summary>
        /// Same as getActive but without the Inactive filter.
        /// </summary>
        public static EntityList<Employee> getAll()
        {
            EntityList<Employee> lReturnVar = new EntityList<Employee>();

            RdbQuery lQuery = new RdbQuery(typeof(Employee))
                .AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode)
                .AddSpan(EntityRelations.Addresses_Employee);

            lReturnVar.ReplaceRange(cPersMgr.mPersMgr.GetEntities<Employee>(lQuery, cCompany.DefaultStrategy));

            return lReturnVar;
        }

        /// <summary>
        /// Returns null instead of a null entity when no employee of the current company has this
        /// id.
        /// </summary>
        public static Employee getSingle(long? employeeId)
        {
            RdbQuery lQuery = new RdbQuery(typeof(Employee))
                .AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode)
                .AddClause(EmployeeDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, employeeId)
                ;

            Employee lRetVar = cPersMgr.GetEntity<Employee>(lQuery, cCompany.DefaultStrategy);
            if (!isNullEntity(lRetVar)) return lRetVar;

            return null;
        }

        /// <summary>
        /// Makes sure the logged-in employee is an entity of this manager (printouts made through
        /// it name the user); the employee is looked up there when it belongs to another one.
        /// </summary>
        public static void ConfirmCurrentUser(PersistenceManager pPersMgr)
        {
            // With no logged-in id there is nothing to look up.
            if (EmployeeId == null) return;
            // Nothing is fetched when the current user already belongs to this manager.
            if (!isNullEntity(currentUser) && currentUser.PersistenceManager == pPersMgr) return;
            RdbQuery lQuery = new RdbQuery(typeof(Employee))
                .AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode)
                .AddClause(EmployeeDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, EmployeeId);
            Employee lUser = pPersMgr.GetEntity<Employee>(lQuery, cCompany.DefaultStrategy);
            // If the lookup finds nothing, the previous currentUser is kept.
            if (!isNullEntity(lUser)) currentUser = lUser;
        }

        /// <summary>
        /// Looks the employee up by company code (domain), username and password as given, using
        /// cCompany.StrategyVar; a server failure shows a message and returns null, while other
        /// exceptions reach the caller.
        /// </summary>
        public static Employee getUser_Single(PersistenceManager pPersMgr, string username, string password, string domain)
        {
            try
            {
                long? lRecordID = getUser_Single2(pPersMgr, username, password, domain);

                RdbQuery lQuery = new RdbQuery(typeof(Employee))
                    .AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, domain)
                    .AddClause(EmployeeDataRow.UserNameEntityColumn, EntityQueryOp.EQ, username)
                    .AddClause(EmployeeDataRow.PasswordEntityColumn, EntityQueryOp.EQ, password)
                    ;

                Employee lRetVar = pPersMgr.GetEntity<Employee>(lQuery, cCompany.StrategyVar);

                if (isNullEntity(lRetVar)) return null;
                return lRetVar;
            }
            catch(PersistenceServerException ex)
            {
                cDebug.log_ExMessage(ex, "getUser_Single");

                XtraMessageBox.Show("Connection to server could not be established. Please contact either a sysadmin or support");
                return null;
            }

        }

        /// <summary>
        /// Returns the number of employees matching the company code, username and password, so 0
        /// means no match; null is returned on any exception.
        /// </summary>
        public static long? getUser_Single2(PersistenceManager pPersMgr, string username, string password, string domain)
        {
            try
            {
                long? lReturnVar = null;

                string cView = AppHelper.ChangeSettings.ViewKey();

                Type lType = null;
                string itemName = "getUser_Single2";
                lType = cDynamicEntity.CreateType(lType, itemName);
                string lSqlQuery = "SELECT COUNT(*) FROM Employee emp WHERE emp.CompanyCode = '"
                    + SqlText(domain)
                    + "' AND emp.UserName = '"
                    + SqlText(username)
                    + "' AND emp.Password = '"
                    + SqlText(password)
                    + "'";

                IEntityQuery lQuery = new PassthruRdbQuery(lType, lSqlQuery);
                IList<DynamicEntity> lRetVar = pPersMgr.GetEntities<DynamicEntity>(lQuery);
                if (lRetVar != null)
                {
                    if (lRetVar.Count > 0)
                    {
                        // Every row overwrites the result, so the last row's first column is what
                        // is returned.
                        foreach (DynamicEntity item in lRetVar)
                        {
                            Object x = cItemArray.getItem(item, 0);
                            lReturnVar = cConvert.ToInt64Var(x.ToString());
                        }
                    }
                }

                return lReturnVar;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return null;
            }

        }

        /// <summary>
        /// Maps EmployeeId to UserName for employees of the current company whose Inactive is set
        /// and not 1; a repeated id keeps its first name, and any failure leaves the dictionary as
        /// filled so far.
        /// </summary>
        public static System.Collections.Generic.Dictionary<long, string> getUsernameList(PersistenceManager pPersMgr)
        {
            System.Collections.Generic.Dictionary<long, string> lReturnVar = new System.Collections.Generic.Dictionary<long, string>();

            try
            {
                string itemName = "getUsernameList";
                Type lType = null;
                lType = cDynamicEntity.CreateType(lType, itemName);
                string lSqlQuery = "SELECT rt.EmployeeId, rt.UserName FROM Employee rt"
                    + string.Format(" WHERE rt.CompanyCode = {0}", cCompany.CompanyCode)
                    + " AND rt.Inactive IS NOT NULL AND rt.Inactive <> 1";

                IEntityQuery lQuery = new PassthruRdbQuery(lType, lSqlQuery);
                IList<IdeaBlade.Persistence.DynamicEntity> lRetVar = cPersMgr.mPersMgr.GetEntities<IdeaBlade.Persistence.DynamicEntity>(lQuery);
                if (lRetVar != null)
                {
                    if (lRetVar.Count > 0)
                    {
                        foreach (IdeaBlade.Persistence.DynamicEntity item in lRetVar)
                        {
                            Object x = cItemArray.getItem(item, 0);
                            Object y = cItemArray.getItem(item, 1);

                            long id = cConvert.ToInt64(x);
                            string name = y.ToString();

                            if (!lReturnVar.ContainsKey(id)) lReturnVar.Add(id, name);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }

            return lReturnVar;
        }

        /// <summary>
        /// Filters only on the EmployeeID column, with no company code clause and no explicit query
        /// strategy.
        /// </summary>
        public static EntityList<CommissionLevels> getComissions(long EmployeeId)
        {
            RdbQuery lQuery = new RdbQuery(typeof(CommissionLevels))
                .AddClause("EmployeeID", EntityQueryOp.EQ, EmployeeId);

            return cPersMgr.mPersMgr.GetEntities<CommissionLevels>(lQuery);
        }

        /// <summary>
        /// Sysadmins pass everything. With no rights list loaded the answer is false. A name that
        /// is not in cSecRights.secRightNames is allowed. Otherwise the right must be in secRights,
        /// e.g. a known right missing from the list returns false.
        /// </summary>
        public static bool hasRight(string right)
        {
            //sysadmin has always rights
            if (isSysAdmin) return true;
            if (secRights == null) return false;
            if (!cSecRights.secRightNames.Contains(right)) return true;

            return secRights.Contains(right);
        }

        /// <summary>
        /// An employee counts as missing when it is null, is the null entity, or has no
        /// CompanyCode.
        /// </summary>
        public static bool isNullEntity(Employee pItem)
        {
            if (pItem == null) return true;
            if (pItem.IsNullEntity) return true;
            if (!pItem.CompanyCode.HasValue) return true;

            return false;
        }


        public static bool isSysAdmin
        {
            get
            {
                bool lReturnVar = false;
                if (!isNullEntity(currentUser)) lReturnVar = cConvert.ToBool(currentUser.IsSysadmin);

                return lReturnVar;
            }
        }

        /// <summary>
        /// Returns false when the employee has any active role whose PriorityLevel is below the
        /// static PriorityLevel, e.g. with PriorityLevel 3 an active role at level 2 gives false
        /// and roles at 3 or above give true.
        /// </summary>
        public static bool PriorityCheck(Employee pEmployee)
        {
            RdbQuery empRoleQuery = new RdbQuery(typeof(EmployeeRole))
                .AddClause(EmployeeRoleDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, pEmployee.EmployeeId)
                .AddClause(EmployeeRoleDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);

            // The subquery keeps only EmployeeRole rows whose related Role passes the priority
            // clause.
            RdbSubquery roleQuery = empRoleQuery.AddSubquery(EntityRelations.Role_EmployeeRole);
            roleQuery.AddClause(RoleDataRow.PriorityLevelEntityColumn, EntityQueryOp.LT, PriorityLevel);

            EntityList<EmployeeRole> empRoles = new EntityList<EmployeeRole>();
            empRoles.ReplaceRange(cPersMgr.mPersMgr.GetEntities<EmployeeRole>(empRoleQuery, cCompany.DefaultStrategy));

            if (empRoles.Count > 0) return false;
            return true;
        }


        #region Rights
        /// <summary>
        /// Used by PriorityCheck as the comparison threshold; it stays 0 until assigned.
        /// </summary>
        public static int PriorityLevel { get; set; }

        public static System.Collections.Generic.List<string> secRights { get; set; }

        /// <summary>
        /// Either the general or the employee-specific right is enough, and hasRight also lets
        /// names unknown to cSecRights pass.
        /// </summary>
        public static bool SeeItemCost
        {
            get
            {
                return hasRight("BackOffice - General - See Item Cost")
                    || hasRight("BackOffice - Employee - See Item Cost");
            }
        }
        #endregion
    }
}
