/*
 * Finds ServiceDetail rows saved with negative ids and, once an administrator confirms, replaces
 * them with copies that carry generated ids. It also builds ServiceDetail queries filtered by
 * date, location, department or customer. CheckNegativeSavedIds counts the negative rows and hands
 * off to ClearNegativeSavedIds. That method snapshots each row into a cServiceDetailItem, deletes
 * the rows and saves, then recreates and saves the copies before sending a schema constraint to
 * the server. Every query method filters on the current cCompany.CompanyCode and reaches
 * ServiceHeader through the ServiceHeader_ServiceDetail relation, so the date range applies to the
 * header's CompleteDate.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;

using System.Collections;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Helper_Classes {
	public class cServiceDetail {

        #region Fix Negative Saved Ids
        /// <summary>
        /// Runs only when cEmployee.IsSysAdmin is true. Any exception, including one thrown out of
        /// ClearNegativeSavedIds, is caught below and shown in a message box instead of
        /// propagating.
        /// </summary>
        public static void CheckNegativeSavedIds(PersistenceManager pPersMgr) {
            if (cEmployee.IsSysAdmin) {
                try {
                    EntityList<ServiceDetail> invDeptEntityList = new EntityList<ServiceDetail>();
                    RdbQuery itemNegQuery = new RdbQuery(typeof(ServiceDetail));

                    itemNegQuery.AddClause(ServiceDetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                    // DataSourceOnly queries the database rather than the manager's cache, so the
                    // count reflects rows that are already saved.
                    invDeptEntityList.ReplaceRange(pPersMgr.GetEntities<ServiceDetail>(itemNegQuery, QueryStrategy.DataSourceOnly));

                    string message = string.Format("ServiceDetail Negative Id Count: {0}", invDeptEntityList.Count);
                    // With three negative rows, the prompt shows a count of 3 followed by the
                    // question. Only a Yes answer starts the rewrite; No leaves the rows
                    // untouched.
                    if (invDeptEntityList.Count > 0) {
                        message += Environment.NewLine + "Do you want to clear these negative ids?";
                        DialogResult deleteItems = XtraMessageBox.Show(message, "", MessageBoxButtons.YesNo);
                        if (deleteItems == DialogResult.Yes) {
                            ClearNegativeSavedIds(pPersMgr);
                        }
                    } else {
                        // When the count is 0, CheckCheckConstraint is called for the
                        // ServiceDetail Id column before the zero count is shown.
                        cModelHelper.CheckCheckConstraint(pPersMgr, "ServiceDetail", "Id");
                        XtraMessageBox.Show(message);
                    }
                } catch (Exception ex) {
                    XtraMessageBox.Show(string.Format("Exception Message: {0}", ex.Message));
                }
            }
        }

        /// <summary>
        /// Deletes every negative-id ServiceDetail, then recreates each one with a generated id and
        /// the same field values. Any failure is passed on to the caller, so a partial run is not
        /// mistaken for a complete one.
        /// </summary>
        private static void ClearNegativeSavedIds(PersistenceManager pPersMgr) {
            EntityList<ServiceDetail> invDeptEntityList = new EntityList<ServiceDetail>();
            List<cServiceDetailItem> invDeptList = new List<cServiceDetailItem>();
            EntityList<ServiceDetail> invDeptNewEnitityList = new EntityList<ServiceDetail>();

            RdbQuery itemNegQuery = new RdbQuery(typeof(ServiceDetail));

            itemNegQuery.AddClause(ServiceDetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
            invDeptEntityList.ReplaceRange(pPersMgr.GetEntities<ServiceDetail>(itemNegQuery, QueryStrategy.DataSourceOnly));

            // Each pass takes the first entity, removes it from the list, copies its fields and
            // marks it deleted; the loop ends when the list is empty. With ids -1, -2 and -3 it
            // runs three times and leaves three snapshots, so the recreation below reads plain
            // objects rather than deleted entities.
            while (invDeptEntityList.Count > 0) {
                ServiceDetail itemObj = invDeptEntityList[0];
                invDeptEntityList.Remove(itemObj);
                invDeptList.Add(new cServiceDetailItem(itemObj));
                itemObj.Delete();
            }
            // The deletions are saved before any copy is created, so the negative-id rows leave
            // the database before their replacements are inserted.
            var saveResult = cPersistenceHelper.SaveChanges_Basic(pPersMgr);

            foreach (cServiceDetailItem oldItemObj in invDeptList) {
                long? companyCode = oldItemObj.CompanyCode;
                ServiceDetail newItemObj = (ServiceDetail)pPersMgr.CreateEntity(typeof(ServiceDetail));
                // The new entity gets an id from the manager's generator before it joins the
                // manager; the old Id is never copied.
                pPersMgr.GenerateId(newItemObj, ServiceDetailDataRow.IdEntityColumn);
                newItemObj.AddToManager();

                // Every field held by cServiceDetailItem is copied across, so the recreated row
                // keeps its header, intake and pricing values with only the id changed.
                newItemObj.Barcode = oldItemObj.Barcode;
                newItemObj.Comments = oldItemObj.Comments;
                newItemObj.CompanyCode = oldItemObj.CompanyCode;
                newItemObj.Cost = oldItemObj.Cost;
                newItemObj.Description = oldItemObj.Description;
                newItemObj.DiscPerc = oldItemObj.DiscPerc;
                newItemObj.ExtPrice = oldItemObj.ExtPrice;
                newItemObj.FlashItemNum = oldItemObj.FlashItemNum;
                newItemObj.ItemNum = oldItemObj.ItemNum;
                newItemObj.Price = oldItemObj.Price;
                newItemObj.PriceOriginal = oldItemObj.PriceOriginal;
                newItemObj.Quantity = oldItemObj.Quantity;
                newItemObj.SaleCouponId = oldItemObj.SaleCouponId;
                newItemObj.ServiceHeaderId = oldItemObj.ServiceHeaderId;
                newItemObj.ServiceIntakeId = oldItemObj.ServiceIntakeId;

                invDeptNewEnitityList.Add(newItemObj);
            }
            saveResult = cPersistenceHelper.SaveChanges_Basic(pPersMgr, invDeptNewEnitityList, true);
            // After the copies are saved, a check constraint for the ServiceDetail primary key is
            // built and sent to the server through DB_Upgrade.UpdateSchema.
            String constraint = cPersistenceHelper.BuildCheckConstraint_NegPK(pPersMgr, typeof(ServiceDetail));
            var sqlResult = pPersMgr.InvokeServerMethod(DB_Upgrade.UpdateSchema, constraint);
        }
        #endregion

        /// <summary>
        /// Returns this company's details whose ServiceHeader has a CompleteDate between start and
        /// end, using QueryStrategy.Normal.
        /// </summary>
        public static EntityList<ServiceDetail> getList(PersistenceManager pPersMgr, DateTime start, DateTime end) {
            RdbQuery servDetQry = new RdbQuery(typeof(ServiceDetail));
            servDetQry.AddClause(ServiceDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            RdbSubquery servHeadSubQry = servDetQry.AddSubquery(EntityRelations.ServiceHeader_ServiceDetail);
            servHeadSubQry.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.Between, new object[] { start, end });

            return pPersMgr.GetEntities<ServiceDetail>(servDetQry, QueryStrategy.Normal);
        }

        public static EntityList<ServiceDetail> getList(PersistenceManager pPersMgr, ArrayList filterInvGroup, DateTime start, DateTime end) {
            List<long> invGrpIds = new List<long>();
            // Each element of filterInvGroup is cast to InvGroup, so any other element type throws
            // InvalidCastException. A null group id becomes 0.
            foreach (InvGroup invGrp in filterInvGroup) {
                invGrpIds.Add((long?)invGrp.InvGroupId ?? 0);
            }

            // The group ids are turned into location ids, and headers are then limited to those
            // locations as well as to the completion-date range.
            List<string> locIds = cCompanyLocation.getLocIds(pPersMgr, invGrpIds);

            RdbQuery servDetQry = new RdbQuery(typeof(ServiceDetail));
            servDetQry.AddClause(ServiceDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            RdbSubquery servHeadSubQry = servDetQry.AddSubquery(EntityRelations.ServiceHeader_ServiceDetail);
            servHeadSubQry.AddClause(ServiceHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locIds);
            servHeadSubQry.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.Between, new object[] { start, end });

            return pPersMgr.GetEntities<ServiceDetail>(servDetQry, QueryStrategy.Normal);
        }

        private static EntityList<ServiceDetail> getList(PersistenceManager pPersMgr, List<string> locIds, List<long> deptCodes, DateTime start, DateTime end) {
            RdbQuery servDetQry = new RdbQuery(typeof(ServiceDetail));
            servDetQry.AddClause(ServiceDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            RdbSubquery servHeadSubQry = servDetQry.AddSubquery(EntityRelations.ServiceHeader_ServiceDetail);
            servHeadSubQry.AddClause(ServiceHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, locIds);
            servHeadSubQry.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.Between, new object[] { start, end });

            // A second subquery through Inventory_ServiceDetail further restricts details to
            // inventory items whose DepartmentCode is in deptCodes.
            RdbSubquery invSubQry = servDetQry.AddSubquery(EntityRelations.Inventory_ServiceDetail);
            invSubQry.AddClause(InventoryDataRow.DepartmentCodeEntityColumn, EntityQueryOp.In, deptCodes);

            return pPersMgr.GetEntities<ServiceDetail>(servDetQry, QueryStrategy.Normal);
        }

        public static EntityList<ServiceDetail> getList_Customer(PersistenceManager pPersMgr, DateTime start, DateTime end, QueryStrategy queryStrategy) {
            RdbQuery servDetQry = new RdbQuery(typeof(ServiceDetail));
            servDetQry.AddClause(ServiceDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            RdbSubquery servHeadSubQry = servDetQry.AddSubquery(EntityRelations.ServiceHeader_ServiceDetail);
            servHeadSubQry.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.Between, new object[] { start, end });
            // The NE null clause on CustomerCode limits results to headers that have a customer
            // code. Here the caller chooses the query strategy instead of the fixed Normal
            // strategy.
            servHeadSubQry.AddClause(ServiceHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.NE, null);

            return pPersMgr.GetEntities<ServiceDetail>(servDetQry, queryStrategy);
        }
	}

}
