/*
 * Maintains EmployeeRole rows. A system-administrator check finds rows saved with negative ids
 * and, if the user confirms, re-keys them; getAssigned loads an employee's active roles through
 * the main form's persistence manager. Re-keying snapshots each row into a cEmployeeRoleItem,
 * deletes the original, creates replacements with generated ids, and saves. It then sends a
 * check-constraint update to the server. isNullEntity treats missing, null, deleted and detached
 * rows alike.
 */
namespace WindowsApplication2.Helper_Classes
{
    using DevExpress.XtraEditors;
    using IdeaBlade.Persistence;
    using IdeaBlade.Persistence.Rdb;
    using IdeaBlade.Util;
    using Model;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class cEmployeeRole
    {
        public static void CheckNegativeSavedIds(PersistenceManager pPersMgr)
        {
            // Does nothing for users who are not system administrators.
            if (cEmployee.IsSysAdmin)
            {
                try
                {
                    EntityList<Model.EmployeeRole> items = new EntityList<Model.EmployeeRole>();
                    IdeaBlade.Persistence.Rdb.RdbQuery qry = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.EmployeeRole));
                    // Selects the rows whose Id is below zero.
                    qry.AddClause(EmployeeRoleDataRow.IdEntityColumn, EntityQueryOp.LT, 0);

                    // DataSourceOnly reads the stored rows from the database, ignoring the local
                    // cache.
                    items.ReplaceRange(pPersMgr.GetEntities<EmployeeRole>(qry, QueryStrategy.DataSourceOnly));
                    string msg = String.Format(@"EmployeeRole Negative Id Count: {0}", items.Count);
                    if (items.Count > 0)
                    {
                        msg += Environment.NewLine + @"Do you want to clear these negative ids?";
                        System.Windows.Forms.DialogResult dlgRet =
                            DevExpress.XtraEditors.XtraMessageBox.Show(msg, "", System.Windows.Forms.MessageBoxButtons.YesNo);
                        if (dlgRet == System.Windows.Forms.DialogResult.Yes)
                        {
                            ClearNegativeSavedIds(pPersMgr);
                        }
                    }
                    else
                    {
                        // With no negative ids left, the Id check constraint is checked before the
                        // count is shown.
                        cModelHelper.CheckCheckConstraint(pPersMgr, "EmployeeRole", "Id");
                        XtraMessageBox.Show(msg);
                    }

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(String.Format(@"Exception Message: {0}", ex.Message));
                }
            }
        }

        /// <summary>
        /// Negative ids are re-keyed by copying each row's values, deleting the original, and
        /// inserting a new row with a generated id. Errors are shown as a message.
        /// </summary>
        static void ClearNegativeSavedIds(PersistenceManager pPersMgr)
        {
            EntityList<Model.EmployeeRole> items = new EntityList<Model.EmployeeRole>();
            List<cEmployeeRoleItem> cItems = new List<cEmployeeRoleItem>();
            try
            {

                var mAddEntity = new EntityList<Entity>();
                IdeaBlade.Persistence.Rdb.RdbQuery qry = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.EmployeeRole));
                qry.AddClause(EmployeeRoleDataRow.IdEntityColumn, EntityQueryOp.LT, 0);

                items.ReplaceRange(pPersMgr.GetEntities<EmployeeRole>(qry, QueryStrategy.DataSourceOnly));
                // Drains the list from the front, copying each row before Delete so its values are
                // still readable. A null Inactive or RoleId is stored as false or 0 in the copy.
                while (items.Count > 0)
                {
                    Model.EmployeeRole item = items[0];
                    items.Remove(item);
                    cItems.Add(new cEmployeeRoleItem(item));
                    item.Delete();
                }

                foreach (cEmployeeRoleItem cItem in cItems)
                {
                    EmployeeRole iItem = (EmployeeRole)pPersMgr.CreateEntity(typeof(EmployeeRole));
                    // Gives the replacement a newly generated id in place of the negative one.
                    pPersMgr.GenerateId(iItem, EmployeeRoleDataRow.IdEntityColumn);
                    iItem.AddToManager();
                    mAddEntity.Add(iItem);
                    iItem.EmployeeId = cItem.EmployeeId;
                    iItem.Inactive = cItem.Inactive;
                    iItem.RoleId = cItem.RoleId;
                }

                // The replacement rows go into the first save as their own list; the second call
                // passes only the manager.
                SaveResult save = cPersistenceHelper.SaveChanges_Basic(pPersMgr, mAddEntity, true);
                save = cPersistenceHelper.SaveChanges_Basic(pPersMgr);

                string msg = cPersistenceHelper.BuildCheckConstraint_NegPK(pPersMgr, typeof(EmployeeRole));
                // Builds the check-constraint text for EmployeeRole ids and runs it on the server
                // through UpdateSchema.
                string ret = (string)pPersMgr.InvokeServerMethod(DB_Upgrade.UpdateSchema, msg);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(String.Format(@"Exception Message: {0}", ex.Message));
            }
        }

        /// <summary>
        /// True for anything that cannot be treated as a live row: null, a null entity, or a row
        /// marked deleted or detached.
        /// </summary>
        public static bool isNullEntity(EmployeeRole item)
        {
            if (item == null) return true;
            if (item.IsNullEntity) return true;
            if (item.RowState == System.Data.DataRowState.Deleted) return true;
            if (item.RowState == System.Data.DataRowState.Detached) return true;
            return false;
        }

        public static EntityList<Model.EmployeeRole> getAssigned(Model.Employee employee, bool clearCache = false)
        {
            EntityList<EmployeeRole> items = new EntityList<EmployeeRole>();
            IdeaBlade.Persistence.Rdb.RdbQuery qry = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.EmployeeRole));
            qry.AddClause(EmployeeRoleDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, employee.EmployeeId);
            qry.AddClause(EmployeeRoleDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            // The Or joins the two Inactive clauses, so a row counts as active when Inactive is
            // false or null.
            qry.AddClause(EmployeeRoleDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
            qry.AddOperator(EntityBooleanOp.Or);
            IdeaBlade.Persistence.QueryStrategy qryStr = cCompany.StrategyVar(xMainForm.mPersMgr);
            // Without clearCache, the Normal strategy is used whatever the company setting is.
            if (!clearCache) qryStr = IdeaBlade.Persistence.QueryStrategy.Normal;
            // When refreshing under DataSourceThenCache, cached matches are removed first so the
            // next fetch reloads them from the database instead of keeping stale copies.
            if (qryStr == IdeaBlade.Persistence.QueryStrategy.DataSourceThenCache & clearCache)
            {
                items.ReplaceRange(xMainForm.mPersMgr.GetEntities<EmployeeRole>(qry, QueryStrategy.CacheOnly));
                xMainForm.mPersMgr.RemoveEntities(items);
            }
            items.ReplaceRange(xMainForm.mPersMgr.GetEntities<EmployeeRole>(qry, qryStr));
            return items;
        }
    }

    /// <summary>
    /// Plain value snapshot of an EmployeeRole, kept so the row can be rebuilt after the original
    /// is deleted.
    /// </summary>
    public class cEmployeeRoleItem
    {
        public long EmployeeId;
        public bool Inactive;
        public long RoleId;

        public cEmployeeRoleItem(Model.EmployeeRole item)
        {
            EmployeeId = item.EmployeeId;
            Inactive = item.Inactive.GetValueOrDefault();
            RoleId = item.RoleId.GetValueOrDefault();
        }
    }
} 
