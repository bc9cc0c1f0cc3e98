/*
 * Inventory-vendor link helpers: a raw SQL report of active by-case-only links for the current
 * company, a lookup of links by item number, and an admin routine that finds stored rows with
 * negative ids. When asked, that routine snapshots those rows into cInvVendItem objects, deletes
 * them, recreates them under generated ids, saves, and then sends an updated check-constraint text
 * to a server-side schema update.
 */
using DevExpress.XtraEditors;
using IdeaBlade.Persistence.Rdb;
using Model;
using System.Collections.Generic;
using System;
using System.Windows.Forms;

namespace WindowsApplication2.ModelHelpers
{
    public class cInvVend
    {
        /// <summary>
        /// Maps each returned row by column position into a cInvVendInfo; a null or empty result
        /// gives an empty list, never null.
        /// </summary>
        public static List<Helper_Classes.InvClasses.cInvVendInfo> GetByCaseOnlyInfo(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            List<Helper_Classes.InvClasses.cInvVendInfo> lReturn = new List<Helper_Classes.InvClasses.cInvVendInfo>();

            // Column order here fixes the positions 0 to 10 read below, so adding or reordering
            // columns means changing every getItem index. The LEFT OUTER JOIN keeps links whose
            // vendor code matches no vendor, and rows are limited to by-case-only, active links
            // and items of the current company.
            string lSql = "SELECT inv.ItemNum, inv.Sku, inv.Description, inv.Size, inv.Attribute, vend.Company, ivv.VendorItemName, ivv.VendorCost, ivv.byCaseOnly, ivv.CaseQty, ivv.ModifyDate" +
                " FROM InvVend ivv INNER JOIN Inventory inv ON inv.ItemNum = ivv.ItemNum LEFT OUTER JOIN Vendor vend ON vend.VendorCode = ivv.VendorCode" +
                " WHERE ivv.byCaseOnly = 1 " +
                String.Format("AND inv.CompanyCode = {0} ", Helper_Classes.cCompany.CompanyCode) +
                "AND inv.Inactive = 0 AND ivv.Inactive = 0 ";

            var lEntities = Helper_Classes.cDynamicEntity.GetEntities(pPersMgr, "getByCaseOnlyInfo", lSql);
            if (lEntities != null)
            {
                if (lEntities.Count > 0)
                {
                    foreach (IdeaBlade.Persistence.DynamicEntity lEntity in lEntities)
                    {
                        Helper_Classes.InvClasses.cInvVendInfo lInfo = new Helper_Classes.InvClasses.cInvVendInfo();
                        // Positions follow the SELECT: 0 ItemNum, 5 vendor Company, 8 byCaseOnly,
                        // 10 link ModifyDate; each raw value passes through cConvert for its
                        // target type.
                        lInfo.ItemNum = Helper_Classes.cConvert.ToInt64(Helper_Classes.cItemArray.getItem(lEntity, 0));
                        lInfo.Sku = Helper_Classes.cConvert.ToString(Helper_Classes.cItemArray.getItem(lEntity, 1));
                        lInfo.Description = Helper_Classes.cConvert.ToString(Helper_Classes.cItemArray.getItem(lEntity, 2));
                        lInfo.Size = Helper_Classes.cConvert.ToString(Helper_Classes.cItemArray.getItem(lEntity, 3));
                        lInfo.Attribute = Helper_Classes.cConvert.ToString(Helper_Classes.cItemArray.getItem(lEntity, 4));
                        lInfo.VendorName = Helper_Classes.cConvert.ToString(Helper_Classes.cItemArray.getItem(lEntity, 5));
                        lInfo.VendorItemName = Helper_Classes.cConvert.ToString(Helper_Classes.cItemArray.getItem(lEntity, 6));
                        lInfo.VendorCost = Helper_Classes.cConvert.ToDecimal(Helper_Classes.cItemArray.getItem(lEntity, 7));
                        lInfo.byCaseOnly = Helper_Classes.cConvert.ToBool(Helper_Classes.cItemArray.getItem(lEntity, 8));
                        lInfo.CaseQty = Helper_Classes.cConvert.ToInt(Helper_Classes.cItemArray.getItem(lEntity, 9));
                        lInfo.ModifyDate = Helper_Classes.cConvert.ToDateTime(Helper_Classes.cItemArray.getItem(lEntity, 10));
                        lReturn.Add(lInfo);
                    }
                }
            }
            return lReturn;
        }

        /// <summary>
        /// returns all InvVend records for a given ItemNum 
        /// </summary>
        /// <param name="itemNum"></param>
        /// <param name="queryStrategy"></param>
        /// <returns></returns>
        public static IdeaBlade.Persistence.EntityList<InvVend> getByItemNum(long itemNum,
            IdeaBlade.Persistence.QueryStrategy queryStrategy)
        {
            // Queries through the main form's shared manager, not a passed one; queryStrategy
            // decides where rows are read from, and the results are copied into a new list.
            IdeaBlade.Persistence.EntityList<InvVend> entList = new IdeaBlade.Persistence.EntityList<InvVend>();
            RdbQuery query = new RdbQuery(typeof(InvVend));
            query.AddClause(InvVendDataRow.ItemNumEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, itemNum);
            entList.ReplaceRange(xMainForm.mPersMgr.GetEntities<InvVend>(query, queryStrategy));
            return entList;
        }

        /// <summary>
        /// Runs only for a system administrator; any exception is shown in a message box and not
        /// rethrown.
        /// </summary>
        public static void CheckNegativeSavedIds(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            if (Helper_Classes.cEmployee.IsSysAdmin)
            {
                try
                {
                    IdeaBlade.Persistence.EntityList<InvVend> entList = new IdeaBlade.Persistence.EntityList<InvVend>();
                    RdbQuery query = new RdbQuery(typeof(InvVend));
                    // DataSourceOnly counts only rows actually stored with an Id below zero, not
                    // entities held in the manager's cache.
                    query.AddClause(InvVendDataRow.IdEntityColumn, IdeaBlade.Persistence.EntityQueryOp.LT, 0);
                    entList.ReplaceRange(pPersMgr.GetEntities<InvVend>(query, IdeaBlade.Persistence.QueryStrategy.DataSourceOnly));
                    string lMsg = String.Format("InvVend Negative Id Count: {0}", entList.Count);
                    if (entList.Count > 0)
                    {
                        lMsg += Environment.NewLine + "Do you want to clear these negative ids?";
                        DialogResult lResult = XtraMessageBox.Show(lMsg, "", MessageBoxButtons.YesNo);
                        if (lResult == DialogResult.Yes)
                        {
                            ClearNegativeSavedIds(pPersMgr);
                        }
                    }
                    else
                    {
                        // Only when no negative ids are found is the check-constraint routine run
                        // for InvVend.Id, after which the count (0) is shown.
                        Helper_Classes.cModelHelper.CheckCheckConstraint(pPersMgr, "InvVend", "Id");
                        XtraMessageBox.Show(lMsg);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(String.Format("Exception Message: {0}", ex.Message));
                }
            }
        }

        /// <summary>
        /// Copies every negative-id InvVend into a snapshot, deletes the originals, then recreates
        /// them under generated ids. Any failure is shown as a message.
        /// </summary>
        private static void ClearNegativeSavedIds(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            try
            {
                IdeaBlade.Persistence.EntityList<InvVend> entList = new IdeaBlade.Persistence.EntityList<InvVend>();
                List<cInvVendItem> tmpItems = new List<cInvVendItem>();
                IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity> pEntities = new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>();

                RdbQuery query = new RdbQuery(typeof(InvVend));
                query.AddClause(InvVendDataRow.IdEntityColumn, IdeaBlade.Persistence.EntityQueryOp.LT, 0);
                entList.ReplaceRange(pPersMgr.GetEntities<InvVend>(query, IdeaBlade.Persistence.QueryStrategy.DataSourceOnly));
                // Each pass takes the first row, removes it from the list and snapshots it before
                // Delete, so its values survive the deletion; the loop ends once the list is
                // empty.
                while (entList.Count > 0)
                {
                    InvVend tmpItem = entList[0];
                    entList.Remove(tmpItem);
                    tmpItems.Add(new cInvVendItem(tmpItem));
                    tmpItem.Delete();
                }

                IdeaBlade.Persistence.SaveResult lResult = null;
                foreach (cInvVendItem tmpInfo in tmpItems)
                {
                    // GenerateId assigns a fresh Id before the entity joins the manager; only the
                    // snapshot's copied fields are set, so a null CompanyCode on the original
                    // comes back as 0.
                    InvVend tmpItem = (InvVend)pPersMgr.CreateEntity(typeof(InvVend));
                    pPersMgr.GenerateId(tmpItem, InvVendDataRow.IdEntityColumn);
                    tmpItem.AddToManager();
                    tmpItem.CompanyCode = tmpInfo.CompanyCode;
                    tmpItem.ByCaseOnly = tmpInfo.ByCaseOnly;
                    tmpItem.CaseQty = tmpInfo.CaseQty;
                    tmpItem.CreateDate = tmpInfo.CreateDate;
                    tmpItem.Inactive = tmpInfo.Inactive;
                    tmpItem.ItemNum = tmpInfo.ItemNum;
                    tmpItem.ModifyDate = tmpInfo.ModifyDate;
                    tmpItem.Inactive = tmpInfo.Inactive;
                    tmpItem.VendBarcode = tmpInfo.VendBarcode;
                    tmpItem.VendorCode = tmpInfo.VendorCode;
                    tmpItem.VendorCost = tmpInfo.VendorCost;

                    pEntities.Add((IdeaBlade.Persistence.Entity)tmpItem);
                }

                // The first call saves the recreated entities in pEntities; the second passes only
                // the manager, so it is not limited to that list.
                lResult = Helper_Classes.cPersistenceHelper.SaveChanges_Basic(pPersMgr, pEntities, true);
                lResult = Helper_Classes.cPersistenceHelper.SaveChanges_Basic(pPersMgr);

                // lookup current check constraint value
                string lCheck = Helper_Classes.cPersistenceHelper.BuildCheckConstraint_NegPK(pPersMgr, typeof(InvVend));
                // attempt to update schema to fix check constraint
                string lRemark = (string)pPersMgr.InvokeServerMethod(
                    (IdeaBlade.Persistence.ServerRpcPersistenceDelegate)
                    DB_Upgrade.UpdateSchema, new object[] { lCheck });
            }
            catch (Exception ex)
            {
                // A failure anywhere from the query to the schema update ends here with its
                // message shown; nothing is rethrown.
                XtraMessageBox.Show(String.Format("Exception Message: {0}", ex.Message));
            }
        }
    }

    /// <summary>
    /// Plain copy of an InvVend's values, detached from the entity so they can be read after the
    /// original is deleted.
    /// </summary>
    public class cInvVendItem
    {
        public cInvVendItem(InvVend pItem)
        {
            // A null company code on the entity becomes 0 here.
            CompanyCode = pItem.CompanyCode ?? 0;
            ByCaseOnly = pItem.ByCaseOnly;
            CaseQty = pItem.CaseQty;
            CreateDate = pItem.CreateDate;
            Inactive = pItem.Inactive;
            ItemNum = pItem.ItemNum;
            ModifyDate = pItem.ModifyDate;
            Inactive = pItem.Inactive;
            VendBarcode = pItem.VendBarcode;
            VendorCode = pItem.VendorCode;
            VendorCost = pItem.VendorCost;
        }

        public long CompanyCode { get; set; }
        /// <summary>
        /// Barcode and CorporateId are not assigned by the constructor, so they stay null for
        /// snapshots built from an InvVend.
        /// </summary>
        public string Barcode { get; internal set; }
        public Nullable<long> CorporateId { get; internal set; }
        public Nullable<System.DateTime> CreateDate { get; internal set; }
        public Nullable<bool> Inactive { get; internal set; }
        public long ItemNum { get; internal set; }
        public Nullable<System.DateTime> ModifyDate { get; internal set; }
        public bool ByCaseOnly { get; internal set; }
        public string VendBarcode { get; internal set; }
        public string VendorCode { get; internal set; }
        public Nullable<decimal> VendorCost { get; internal set; }
        public Nullable<decimal> CaseQty { get; internal set; }
    }
}
