/*
 * Finds coupon filters whose Id is below zero, shows how many there are and, if the user agrees,
 * replaces each one with a copy under a newly generated Id. After the replacement, a check
 * constraint on negative keys is applied through a server method. CheckNegativeSavedIds calls
 * ClearNegativeSavedIds only after a Yes. ClearNegativeSavedIds copies each filter's fields into a
 * cSaleCouponFilterItem before deleting it and rebuilds the filter from that copy. The class also
 * holds a filter's description and field texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using DevExpress;
using Model;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4.Setup.Coupons_And_Sales
{
    public class cSaleCouponFilter
    {
        #region Variables

        private string filterdescription;
        private string filterfield;
        #endregion

        #region Constructors

        public cSaleCouponFilter()
        {
            // Both texts start empty, so the getters return "" and not null until they are set.
            this.filterdescription = "";
            this.filterfield = "";
        }
        #endregion

        #region Other

        /// <summary>
        /// Any exception ends up in a message box showing its text, so the caller never sees it
        /// thrown.
        /// </summary>
        public static void CheckNegativeSavedIds(PersistenceManager pPersMgr)
        {
            try
            {
                EntityList<SaleCouponFilter> SaleCouponFilterlist = new EntityList<SaleCouponFilter>();
                RdbQuery memberquery = new RdbQuery(typeof(SaleCouponFilter));
                memberquery.AddClause(SaleCouponFilterDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // DataSourceOnly sends the query to the database, so rows cached in the manager do
                // not change the count.
                SaleCouponFilterlist.ReplaceRange(pPersMgr.GetEntities<SaleCouponFilter>(memberquery, QueryStrategy.DataSourceOnly));

                string msg = string.Format("SaleCouponFilter Negative Id Count: {0}", SaleCouponFilterlist.Count);

                if (SaleCouponFilterlist.Count > 0)
                {
                    msg = msg + System.Environment.NewLine + "Do you want to clear these negative ids?";
                    System.Windows.Forms.DialogResult dl = DevExpress.XtraEditors.XtraMessageBox.Show(msg, "", System.Windows.Forms.MessageBoxButtons.YesNo);

                    if (dl == System.Windows.Forms.DialogResult.Yes)
                    {
                        ClearNegativeSavedIds(pPersMgr);
                    }
                }
                else
                {
                    // This runs only when no negative Ids were found: the Id check constraint is
                    // checked before the zero count is shown.
                    cModelHelper.CheckCheckConstraint(pPersMgr, "SaleCouponFilter", "Id");
                    DevExpress.XtraEditors.XtraMessageBox.Show(msg);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Exception Message: {0}", ex.Message));
            }
        }

        /// <summary>
        /// The query is run again here rather than passed in, so the rows it clears are those in
        /// the database at the time of the Yes.
        /// </summary>
        private static void ClearNegativeSavedIds(PersistenceManager pPersMgr)
        {
            try
            {
                EntityList<SaleCouponFilter> SaleCouponFilterlist = new EntityList<SaleCouponFilter>();
                List<cSaleCouponFilterItem> HolderList = new List<cSaleCouponFilterItem>();
                EntityList<Entity> saveList = new EntityList<Entity>();
                RdbQuery memberquery = new RdbQuery(typeof(SaleCouponFilter));
                memberquery.AddClause(SaleCouponFilterDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                SaleCouponFilterlist.ReplaceRange(pPersMgr.GetEntities<SaleCouponFilter>(memberquery, QueryStrategy.DataSourceOnly));

                // Each pass takes the first row and removes it from the list, so the loop ends
                // when the list is empty. For example, three negative rows give three copies and
                // three pending deletes.
                while (SaleCouponFilterlist.Count > 0)
                {
                    SaleCouponFilter item = SaleCouponFilterlist[0];
                    SaleCouponFilterlist.Remove(item);
                    HolderList.Add(new cSaleCouponFilterItem(item));
                    item.Delete();
                }

                SaveResult sr = null;

                foreach (cSaleCouponFilterItem iteminfo in HolderList)
                {
                    // Each copy becomes a new entity with an Id from GenerateId, and it is added
                    // to the manager before its fields are set.
                    SaleCouponFilter item = (SaleCouponFilter)pPersMgr.CreateEntity(typeof(SaleCouponFilter));
                    pPersMgr.GenerateId(item, SaleCouponFilterDataRow.IdEntityColumn);
                    item.AddToManager();
                    item.CouponComboId = iteminfo.CouponComboId;
                    item.CouponId = iteminfo.CouponId;
                    item.ExcludeFilter = iteminfo.ExcludeFilter;
                    item.FilterDescription = iteminfo.FilterDescription;
                    item.FilterField = iteminfo.FilterField;
                    item.Inactive = iteminfo.Inactive;
                    saveList.Add(item);
                }

                // saveList holds only the new rows. The deletions stay pending in the manager for
                // the following save call, which is given no list.
                sr = cPersistenceHelper.SaveChanges_Basic(pPersMgr, saveList, true);
                sr = cPersistenceHelper.SaveChanges_Basic(pPersMgr);

                // The constraint script is built from the SaleCouponFilter type and run on the
                // server through DB_Upgrade.UpdateSchema, after both saves.
                string constraintScript = cPersistenceHelper.BuildCheckConstraint_NegPK(pPersMgr, typeof(SaleCouponFilter));
                String msg = (String)pPersMgr.InvokeServerMethod(new ServerRpcPersistenceDelegate(DB_Upgrade.UpdateSchema), new object[] { constraintScript });
            }
            catch (Exception ex)
            {
                // Failures here are only logged: unlike the check, no message box is shown.
                cDebug.log_ExMessage(ex, "ClearNegativeSavedIds SaleCouponFilter");
            }


        }
        #endregion

        #region Getters\Setters
        public string FilterDescription
        {
            get { return this.filterdescription; }
            set { this.filterdescription = value; }
        }
        public string FilterField
        {
            get { return this.filterfield; }
            set { this.filterfield = value; }
        }
        #endregion
    }
}
