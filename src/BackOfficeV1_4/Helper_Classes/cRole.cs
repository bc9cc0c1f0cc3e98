/*
 * Reads and builds Role entities for the current company (cCompany.CompanyCode) and loads the
 * logged-in employee's security state into static fields on cEmployee and cSecRights. getCurrent
 * and getCurrent2 both fill cEmployee.secRights and cEmployee.MaxDiscPerc and add every right
 * description they meet to cSecRights.secRightNames. getCurrent uses an entity query with a
 * RoleRights span; getCurrent2 uses one grouped SQL statement. The getRoles overloads return roles
 * held by an employee or roles with given ids. getRolesAvailable removes those from getActive's
 * list to give the roles that can still be assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using RTModels;


namespace BackOfficeV1_4.Helper_Classes
{
    public class cRole
    {

        /// <summary>
        /// The new role gets id 0 and the company code. Its PriorityLevel is 50, or the employee's
        /// own level when that is higher. For example, an employee at level 30 gives the role 50,
        /// and one at level 80 gives it 80.
        /// </summary>
        public static Role CreateNew()
        {
            Role newRole = Role.Create(Form1.mPersMgr, 0, cConvert.ToInt64(cCompany.CompanyCode));
            int lowestPriority = 50;
            if (cEmployee.PriorityLevel > 50)
                lowestPriority = cEmployee.PriorityLevel;
            newRole.PriorityLevel = lowestPriority;
            return newRole;
        }

        /// <summary>
        /// Returns every Role whose CompanyCode matches, in ascending PriorityLevel order, fetched
        /// with cCompany.StrategyVar. No other column is filtered.
        /// </summary>
        public static EntityList<Role> getActive()
        {
            EntityList<Role> items = new EntityList<Role>();
            RdbQuery qry = new RdbQuery(typeof(Role));

            qry.AddClause(RoleDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            qry.AddOrderBy(RoleDataRow.PriorityLevelEntityColumn, ListSortDirection.Ascending);
            items.ReplaceRange(cPersMgr.mPersMgr.GetEntities<Role>(qry, cCompany.StrategyVar));
            return items;
        }

        public static void getCurrent()
        {
            DateTime startTime = DateTime.Now;

            //  Query for Employee's Roles
            RdbQuery qry = new RdbQuery(typeof(Role));

            qry.AddClause(RoleDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            // The subquery keeps only the roles that have an EmployeeRole link for the current
            // employee.
            RdbSubquery subQ = qry.AddSubquery(EntityRelations.Role_EmployeeRole);
            subQ.AddClause(EmployeeRoleDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, cEmployee.EmployeeId);
            subQ.AddClause(EmployeeRoleDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            subQ.AddClause(EmployeeRoleDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
            // The Or operator joins the two Inactive clauses, so a link counts when Inactive is
            // false or null.
            subQ.AddOperator(EntityBooleanOp.Or);

            // The span loads each role's RoleRights in the same fetch, so the loop below reads
            // role.RoleRightses without a query per role.
            qry.AddSpan(EntityRelations.Role_RoleRights);
            EntityList<Role> roles = new EntityList<Role>();
            roles.ReplaceRange(cPersMgr.mPersMgr.GetEntities<Role>(qry, QueryStrategy.Normal));

            // The values are reset before the loop so that nothing from an earlier call carries
            // over. The loop keeps the largest MaxDiscPerc and the smallest PriorityLevel across
            // roles. For example, roles with discounts 10 and 25 and priorities 40 and 60 give 25
            // and 40. A sysadmin starts at 0, so only a role with a lower value can change that.
            cEmployee.MaxDiscPerc = 0;
            cEmployee.PriorityLevel = 100;
            if (cEmployee.isSysAdmin)
                cEmployee.PriorityLevel = 0;
            if (cEmployee.secRights == null)
                cEmployee.secRights = new List<string>();
            cEmployee.secRights.Clear();

            foreach (Role role in roles)
            {
                decimal maxDisc = cConvert.ToDecimal(role.MaxDiscPerc);
                if (cEmployee.MaxDiscPerc < maxDisc)
                    cEmployee.MaxDiscPerc = maxDisc;
                int rolePriority = cConvert.ToInt(role.PriorityLevel);
                if (cEmployee.PriorityLevel > rolePriority)
                    cEmployee.PriorityLevel = rolePriority;

                foreach (RoleRights rights in role.RoleRightses)
                {
                    // Every right description met goes into the shared cSecRights.secRightNames
                    // list, whether or not it is authorized. Only rights with Authorized set go
                    // into the employee's own list, and the Contains checks stop duplicates when
                    // several roles share a right.
                    string secRight = (rights.SecurityRights).RightsDescription;
                    if (!cSecRights.secRightNames.Contains(secRight))
                        cSecRights.secRightNames.Add(secRight);
                    if (rights.Authorized)
                        if (!cEmployee.secRights.Contains(secRight))
                            cEmployee.secRights.Add(secRight);

                    cSecRights.secRightNames_get();
                }
            }
            cDebug.log_General("Login Get Current Security Permissions", startTime);
        }

        /// <summary>
        /// Fills the same employee rights and discount as getCurrent, but from one SQL statement
        /// that groups by right description. MAX over Authorized, converted to int, marks a right
        /// as authorized when any of the employee's active roles authorizes it. For example, values
        /// 0 and 1 give 1. Any exception is logged and swallowed, and the timing log is written
        /// either way.
        /// </summary>
        public static void getCurrent2()
        {
            var start = DateTime.Now;
            try
            {
                var stmt = "SELECT sr.RightsDescription, MAX(CONVERT(int, rr.Authorized)), MAX(rl.MaxDiscPerc) FROM Employee emp INNER JOIN EmployeeRole er ON emp.EmployeeId = er.EmployeeId INNER JOIN Role rl ON rl.ID = er.RoleId INNER JOIN RoleRights rr ON rl.ID = rr.RoleId INNER JOIN SecurityRights sr ON sr.RightsId = rr.RightsId "
                  + string.Format("WHERE emp.EmployeeId = {0} ", cEmployee.EmployeeId)
                  + "AND er.Inactive <> 1 "
                  + "GROUP BY sr.RightsDescription "
                  + "ORDER BY sr.RightsDescription ";
                EntityList<DynamicEntity> rolesList = cDynamicEntity.GetEntities(stmt, "cRole_getCurrent2", false);

                // On a null result the employee's rights list is left as it was. MaxDiscPerc is
                // reset and then raised to the largest value found, and PriorityLevel is not
                // touched.
                if (rolesList != null)
                {
                    if (cEmployee.secRights == null)
                        cEmployee.secRights = new List<String>();
                    cEmployee.secRights.Clear();
                    cEmployee.MaxDiscPerc = 0;
                    if (rolesList.Count > 0)
                    {
                        // Each row holds the right's description, its aggregated authorization
                        // flag and the largest MaxDiscPerc among roles carrying that right. The
                        // loop keeps the largest discount seen across all rows.
                        foreach (DynamicEntity roleItem in rolesList)
                        {
                            string rightDescription = cConvert.ToString(cItemArray.getItem(roleItem, 0));
                            bool authorized = cConvert.ToBool(cItemArray.getItem(roleItem, 1));
                            decimal maxDisc = cConvert.ToDecimal(cItemArray.getItem(roleItem, 2));

                            if (!cSecRights.secRightNames.Contains(rightDescription))
                                cSecRights.secRightNames.Add(rightDescription);
                            if (authorized)
                                if (!cEmployee.secRights.Contains(rightDescription))
                                    cEmployee.secRights.Add(rightDescription);
                            if (cEmployee.MaxDiscPerc < maxDisc)
                                cEmployee.MaxDiscPerc = maxDisc;
                        }
                    }
                }
                // This call runs even when the query returned null.
                cSecRights.secRightNames_get();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
            cDebug.log_General("Login Get Current Security Permissions", start);
        }

        /// <summary>
        /// Returns the company's roles that have an EmployeeRole link to the given employee. The
        /// link's Inactive flag is not checked. The query uses cCompany.DefaultStrategy.
        /// </summary>
        public static EntityList<Role> getRoles(long employeeId)
        {
            RdbQuery q;

            q = new RdbQuery(typeof(Role));

            q.AddClause(RoleDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            RdbSubquery subQ = q.AddSubquery(EntityRelations.Role_EmployeeRole);

            subQ.AddClause(EmployeeRoleDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, employeeId);

            EntityList<Role> roles = new EntityList<Role>();
            roles.ReplaceRange(cPersMgr.mPersMgr.GetEntities<Role>(q, cCompany.DefaultStrategy));
            return roles;
        }

        /// <summary>
        /// Queries roles by id in batches of at most 1000 ids per In clause. While more than 1000
        /// ids remain, the first 1000 are moved into a new list and passed to a recursive call,
        /// which then needs only one query. For example, 2500 ids run as queries of 1000, 1000 and
        /// 500.
        /// </summary>
        public static EntityList<Role> getRoles(List<long?> roleIds)
        {
            EntityList<Role> roles = new EntityList<Role>();
            List<long?> roleIdsTemp = new List<long?>();
            // Works on a copy, so the caller's list is not emptied by the removals below.
            roleIdsTemp.AddRange(roleIds);
            while (roleIdsTemp.Count > 1000)
            {
                List<long?> roleIdsTemp2 = new List<long?>();
                for (var ck = 0; ck < 1000; ck++)
                {
                    long? deptId = roleIdsTemp[0];
                    roleIdsTemp.Remove(deptId);
                    roleIdsTemp2.Add(deptId);
                }
                roles.AddRange(getRoles(roleIdsTemp2));
            }
            RdbQuery q;
            q = new RdbQuery(typeof(Role));

            q.AddClause(RoleDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(RoleDataRow.IdEntityColumn, EntityQueryOp.In, roleIdsTemp);
            roles.AddRange(cPersMgr.mPersMgr.GetEntities<Role>(q, cCompany.DefaultStrategy));
            return roles;
        }

        /// <summary>
        /// Starts from all of the company's roles and removes those linked to the employee. A
        /// failed Remove is logged at low severity, and the loop goes on with the next role.
        /// </summary>
        public static EntityList<Role> getRolesAvailable(long employeeId)
        {
            EntityList<Role> rolesReturn = new EntityList<Role>();
            rolesReturn.ReplaceRange(getActive());
            EntityList<Role> rolesRemove = new EntityList<Role>();
            rolesRemove.ReplaceRange(getRoles(employeeId));

            foreach (Role role in rolesRemove)
            {
                try
                {
                    rolesReturn.Remove(role);
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
            }
            return rolesReturn;
        }
        /// <summary>
        /// Same subtraction as the employee overload, except that the roles to remove are looked up
        /// by id through the batched getRoles.
        /// </summary>
        public static EntityList<Role> getRolesAvailable(List<long?> roleIds)
        {
            EntityList<Role> rolesReturn = new EntityList<Role>();
            rolesReturn.ReplaceRange(getActive());
            EntityList<Role> rolesRemove = new EntityList<Role>();
            rolesRemove.ReplaceRange(getRoles(roleIds));

            foreach (Role role in rolesRemove)
            {
                try
                {
                    rolesReturn.Remove(role);
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
            }
            return rolesReturn;
        }

        /// <summary>
        /// Treats a null reference, a null entity, or a role with no CompanyCode as absent.
        /// </summary>
        public static bool isNullEntity(Role pItem)
        {
            if (pItem == null)
                return true;
            if (pItem.IsNullEntity)
                return true;
            if (!pItem.CompanyCode.HasValue)
                return true;
            return false;
        }

        /// <summary>
        /// Filters on Name alone, using the manager passed in rather than cPersMgr.mPersMgr.
        /// </summary>
        internal static Role getRoleByName(PersistenceManager mPersMgr, string name)
        {
            RdbQuery q;
            q = new RdbQuery(typeof(Role));

            q.AddClause(RoleDataRow.NameEntityColumn, EntityQueryOp.EQ, name);
            Role role = mPersMgr.GetEntity<Role>(q);
            return role;
        }
    }
}
