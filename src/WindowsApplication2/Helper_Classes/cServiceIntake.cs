/*
 * Finds ServiceIntake rows saved with negative ids and, once an administrator confirms, replaces
 * them with copies that carry generated ids. CheckNegativeSavedIds counts the rows and prompts.
 * ClearNegativeSavedIds snapshots each row into a cServiceIntakeItem, deletes the rows and saves,
 * inserts the copies and saves them, then sends a primary-key check constraint to the server.
 * Unlike the ServiceDetail version, the rewrite catches its own exceptions. A failure part-way is
 * therefore reported from inside ClearNegativeSavedIds, and the caller's catch is never reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;

using DevExpress.XtraEditors;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Helper_Classes {
	public class cServiceIntake {

        #region Fix Negative Saved Ids
        /// <summary>
        /// Only administrators get past the IsSysAdmin check; for anyone else, no query runs and
        /// nothing is shown.
        /// </summary>
        public static void CheckNegativeSavedIds(PersistenceManager pPersMgr) {
            if (cEmployee.IsSysAdmin) {
                try {
                    EntityList<ServiceIntake> invDeptEntityList = new EntityList<ServiceIntake>();
                    RdbQuery itemNegQuery = new RdbQuery(typeof(ServiceIntake));

                    itemNegQuery.AddClause(ServiceIntakeDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                    // The DataSourceOnly query counts rows stored in the database, not entities
                    // held only in the cache.
                    invDeptEntityList.ReplaceRange(pPersMgr.GetEntities<ServiceIntake>(itemNegQuery, QueryStrategy.DataSourceOnly));

                    string message = string.Format("ServiceIntake Negative Id Count: {0}", invDeptEntityList.Count);
                    if (invDeptEntityList.Count > 0) {
                        message += Environment.NewLine + "Do you want to clear these negative ids?";
                        DialogResult deleteItems = XtraMessageBox.Show(message, "", MessageBoxButtons.YesNo);
                        if (deleteItems == DialogResult.Yes) {
                            ClearNegativeSavedIds(pPersMgr);
                        }
                    } else {
                        // When the count is 0, CheckCheckConstraint is called for the
                        // ServiceIntake Id column before the message is shown.
                        cModelHelper.CheckCheckConstraint(pPersMgr, "ServiceIntake", "Id");
                        XtraMessageBox.Show(message);
                    }
                } catch (Exception ex) {
                    XtraMessageBox.Show(string.Format("Exception Message: {0}", ex.Message));
                }
            }
        }

        /// <summary>
        /// Deletes every negative-id ServiceIntake, saves, then inserts copies with generated ids.
        /// Errors are reported in a message box.
        /// </summary>
        private static void ClearNegativeSavedIds(PersistenceManager pPersMgr) {
            try {
                EntityList<ServiceIntake> invDeptEntityList = new EntityList<ServiceIntake>();
                List<cServiceIntakeItem> invDeptList = new List<cServiceIntakeItem>();
                EntityList<ServiceIntake> invDeptNewEnitityList = new EntityList<ServiceIntake>();

                RdbQuery itemNegQuery = new RdbQuery(typeof(ServiceIntake));

                itemNegQuery.AddClause(ServiceIntakeDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                invDeptEntityList.ReplaceRange(pPersMgr.GetEntities<ServiceIntake>(itemNegQuery, QueryStrategy.DataSourceOnly));

                // Removing the first entity on each pass empties the list. Each entity's four
                // fields are copied into a cServiceIntakeItem before Delete marks it deleted.
                while (invDeptEntityList.Count > 0) {
                    ServiceIntake itemObj = invDeptEntityList[0];
                    invDeptEntityList.Remove(itemObj);
                    invDeptList.Add(new cServiceIntakeItem(itemObj));
                    itemObj.Delete();
                }
                // Saving the deletions first means the old negative-id rows are removed before any
                // replacement is inserted.
                var saveResult = cPersistenceHelper.SaveChanges_Basic(pPersMgr);

                foreach (cServiceIntakeItem oldItemObj in invDeptList) {
                    long? companyCode = oldItemObj.CompanyCode;
                    ServiceIntake newItemObj = (ServiceIntake)pPersMgr.CreateEntity(typeof(ServiceIntake));
                    // The id comes from the manager's generator. Only CompanyCode, Inactive,
                    // ServiceHeaderId and ServiceObjectId are carried over from the old row.
                    pPersMgr.GenerateId(newItemObj, ServiceIntakeDataRow.IdEntityColumn);
                    newItemObj.AddToManager();

                    newItemObj.CompanyCode = oldItemObj.CompanyCode;
                    newItemObj.Inactive = oldItemObj.Inactive;
                    newItemObj.ServiceHeaderId = oldItemObj.ServiceHeaderId;
                    newItemObj.ServiceObjectId = oldItemObj.ServiceObjectId;

                    invDeptNewEnitityList.Add(newItemObj);
                }
                saveResult = cPersistenceHelper.SaveChanges_Basic(pPersMgr, invDeptNewEnitityList, true);
                // Once the copies are saved, a primary-key check constraint for ServiceIntake is
                // built and run on the server through DB_Upgrade.UpdateSchema.
                String constraint = cPersistenceHelper.BuildCheckConstraint_NegPK(pPersMgr, typeof(ServiceIntake));
                var sqlResult = pPersMgr.InvokeServerMethod(DB_Upgrade.UpdateSchema, constraint);
            } catch (Exception ex) {
                XtraMessageBox.Show(string.Format("Exception Message: {0}", ex.Message));
            }
        }
        #endregion
    }

}
