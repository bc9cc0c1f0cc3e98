/*
 * A modal dialog that builds kits out of component stock at one store, or breaks kits back into
 * their components. Callers use the static BuildKits or BreakKits, which construct the form in the
 * matching mode and return the shared mReturn flag after it closes. On load the form creates its
 * lists, fills the store picker and the kit's component lines, and relabels the controls for the
 * mode. Choosing a store fills the count label with how many kits can be built or broken there,
 * and the action button checks the typed quantity against that label before changing on-hand
 * quantities. Those changes go either through cQtyUpdate.UpdateQty with signed amounts or through
 * Set_LocationOHQty_Add/Sub, whose audit records are collected in mInvQtyAudit.
 */
using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using DevExpress.XtraEditors;
using Microsoft.SqlServer.Management.Smo;
using System.Deployment.Application;
using System.Data.SqlClient;
using IdeaBlade.Persistence.Rdb;
using System.Linq;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public partial class xInvKitBuildBreak : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared by every lookup and quantity change in the form, so all of them run against the
        /// caller's persistence context.
        /// </summary>
        PersistenceManager mPersMgr;
        /// <summary>
        /// The kit item itself; its ItemNum selects the component lines and is the item whose count
        /// goes up on a build and down on a break.
        /// </summary>
        Inventory mInvItem;
        /// <summary>
        /// Store groups shown in the picker through mInvGroupBS.
        /// </summary>
        EntityList<InvGroup> mInvGroup;
        /// <summary>
        /// One row per component of the kit; Quantity is the amount of that component used per kit.
        /// </summary>
        EntityList<InvKitItems> mInvKitItem;
        EntityList<InvStoreQuantity> mInvQty;
        /// <summary>
        /// Filled with each component line's Inventory in LoadData.
        /// </summary>
        EntityList<Inventory> mKitItems;
        /// <summary>
        /// Collects the audit records returned or created by each quantity change in this dialog.
        /// </summary>
        EntityList<InvQtyAudit> mInvQtyAudit;

        /// <summary>
        /// Static, so it is shared by every instance and carries the result of the most recent
        /// dialog back to the static entry points after the form is disposed.
        /// </summary>
        static bool mReturn = false;
        bool mIsBuild = false;


 
        /// <summary>
        /// Called only through BuildKits or BreakKits in this class; isBuild picks the mode used by
        /// the load, store-change and button handlers.
        /// </summary>
        public xInvKitBuildBreak(PersistenceManager pPersMgr, Inventory pInvItem, bool isBuild)
        {
            this.InitializeComponent();
            this.Text = WindowsApplication2.Settings.CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            mInvItem = pInvItem;
            mIsBuild = isBuild;
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        protected override void WndProc(ref Message msg)
        {
            // WM_NCDESTROY is the final message a window receives while being destroyed, so the
            // taskbar icon reset runs once as the form's window goes away.
            const Int32 WM_NCDESTROY = 0x0082;

            if (msg.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        /// <summary>
        /// ShowDialog blocks until the form closes, so mReturn is read only after a button handler
        /// has set it; it is true only when a nonzero quantity was built.
        /// </summary>
        public static bool BuildKits(PersistenceManager pPersMgr, Inventory pInvItem)
        {
            xInvKitBuildBreak a = new xInvKitBuildBreak(pPersMgr, pInvItem, true);
            a.ShowDialog();
            a.Dispose();
            return mReturn;
        }

        /// <summary>
        /// Same flow as BuildKits but in break mode; returns true only when a nonzero quantity was
        /// broken.
        /// </summary>
        public static bool BreakKits(PersistenceManager pPersMgr, Inventory pInvItem)
        {
            xInvKitBuildBreak a = new xInvKitBuildBreak(pPersMgr, pInvItem, false);
            a.ShowDialog();
            a.Dispose();
            return mReturn;
        }
       
        /// <summary>
        /// The lists must exist before LoadData fills them, which is why ConfigureBindingSources
        /// runs first.
        /// </summary>
        private void xInvKitBuildBreak_Load(object sender, EventArgs e)
        {
            this.ConfigureBindingSources();
            this.LoadData();
            if (mIsBuild)
                this.SetupFormBuild();  
            else
                this.SetupFormBreak();
        }

        private void ConfigureBindingSources()
        {
            // Binding a fresh list replaces the design-time type source, so the picker shows the
            // store groups loaded next.
            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;

            mInvKitItem = new EntityList<InvKitItems>();

            mInvQty = new EntityList<InvStoreQuantity>();

            mKitItems = new EntityList<Inventory>();

            mInvQtyAudit = new EntityList<InvQtyAudit>();
        }
        
        private void LoadData()
        {
            // Loads every store group for the picker, then the kit's component lines for mInvItem.
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));

            mInvKitItem.ReplaceRange(cPersistenceHelper.GetInvKitItems(mPersMgr, mInvItem.ItemNum, QueryStrategy.Normal));
            foreach (InvKitItems xKit in mInvKitItem)
            {
                mKitItems.Add(xKit.Inventory);
            }
        }

        private void SetupFormBuild()
        {
            // change Text

            labelControl1.Text = "Number of Kits this store can build:";
            labelControl2.Text = "Build how many Kits?";
            mBuildButton.Text = "Build";
        }

        private void SetupFormBreak()
        {
            // Change Text
            labelControl1.Text = "Number of Kits at this store:";
            labelControl2.Text = "Break how many Kits?";
            mBuildButton.Text = "Break";
        }

        /// <summary>
        /// Each store change recomputes the count label, which mBuildButton_Click later reads as
        /// the upper limit.
        /// </summary>
        private void lookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (mIsBuild)
                CheckBuildKits();
            else
                CheckBreakKits();
                
        }

        /// <summary>
        /// Finds the smallest whole-kit count across components. Example: component A needs 2 per
        /// kit with 10 on hand (5 kits), component B needs 3 with 7 on hand (2 kits), so the label
        /// shows 2.
        /// </summary>
        private void CheckBuildKits()
        {
            if (this.lookUpEdit1.EditValue != null)
            {
                InvGroup xSelectedInvGroup = (InvGroup)this.lookUpEdit1.EditValue;

                // Starts at the largest value so the first component's count always replaces it.
                long value = long.MaxValue;

                // A kit with no component lines can build nothing; the loop below does not run, so
                // 0 stands.
                if (mInvKitItem.Count == 0)
                    value = 0;

                foreach (InvKitItems xKit in mInvKitItem)
                {
                    Inventory xKitItems = xKit.Inventory;

                    long xKitQty = cConvert.ToInt64(xKit.Quantity);

                    decimal xKitItemMultiplyer = 1;
                    // A unit-of-measure sub-item is counted in its parent item's stock. Example: 4
                    // per kit of a sub-item whose multiplier is 6 becomes 24 units of the parent
                    // item.
                    if (xKitItems.IsUOMSubItem == true)
                    {
                        xKitItemMultiplyer = cConvert.ToDecimal(xKitItems.UOMQtyMultiplyer);
                        xKitItems = cInventory.getUomParentItem(xKitItems.UOMParentItemNum);
                        decimal xCalcQty = cConvert.ToDecimal(xKitQty) * xKitItemMultiplyer;
                        xKitQty = cConvert.ToInt64(xCalcQty);
                    }
                    EntityList<InvStoreQuantity> xqty = new EntityList<InvStoreQuantity>();
                    xqty.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_ItemStore(mPersMgr, xKitItems.ItemNum, xSelectedInvGroup.InvGroupId));

                    if (xqty.Count > 0)
                    {
                        long xOnShelfQty = cConvert.ToInt64(xqty[0].LocationOHQty);
                        // Integer division rounds down, so only whole kits count. For example, 25
                        // on hand and 4 per kit gives 6 kits. A kit line with a Quantity of zero
                        // gives 0 instead of dividing by zero, which holds the count at 0.
                        long xDiff = xKitQty == 0 ? 0 : xOnShelfQty / xKitQty;
                        if (xDiff < value)
                        {
                            value = xDiff;
                        }
                    }
                    else
                    {
                        // A component with no quantity row at this store stops the search; -1 is
                        // shown as 0 below.
                        value = -1;
                        break;
                    }
                    
                }
                if (!(value < 0))
                {
                    this.mMaxCount_Label.Text = value.ToString();
                }
                else
                {
                    this.mMaxCount_Label.Text = "0";
                }
            }
            else
            {
                this.mMaxCount_Label.Text = "0";
            }
        }

        /// <summary>
        /// For a break the limit is simply the kit item's own on-hand quantity at the chosen store,
        /// or 0 when the store has no row for it.
        /// </summary>
        private void CheckBreakKits()
        {
            if (this.lookUpEdit1.EditValue != null)
            {
                InvGroup xSelectedInvGroup = (InvGroup)this.lookUpEdit1.EditValue;

                EntityList<InvStoreQuantity> xqty = new EntityList<InvStoreQuantity>();
                xqty.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_ItemStore(mPersMgr, mInvItem.ItemNum, xSelectedInvGroup.InvGroupId));

                if (xqty.Count > 0)
                {
                    this.mMaxCount_Label.Text = cConvert.ToInt64(xqty[0].LocationOHQty).ToString();
                }
                else
                {
                    this.mMaxCount_Label.Text = "0";
                }
            }
        }
        
        #region ButtonControl

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mReturn = false;
            this.Close();
        }

        private void mBuildButton_Click(object sender, EventArgs e)
        {
            // Checks run in order: offline, store chosen, not above the label's limit, not
            // negative, and zero; only a positive quantity within the limit reaches the update.
            if (cCompany.IsOffline_Notify(mPersMgr))
                return;
            if (this.lookUpEdit1.EditValue == null)
            {
                string sMessage = "No Store Selected.";

                DevExpress.XtraEditors.XtraMessageBox.Show(sMessage); 
                
                return;
            }
            Int64 mMaxCount, mKitQty;
            // The limit is read back from the label, so it reflects the last store chosen.
            mMaxCount = cConvert.ToInt64(this.mMaxCount_Label.Text);
            mKitQty = cConvert.ToInt64(this.mKitQty_TE.Text);

            if(mKitQty > mMaxCount)
            {
                string xCheck = "break";
                if (mIsBuild)
                    xCheck = "build";

                string xMessage = "Cannot " + xCheck + " the requested quantity.";
                xMessage += Environment.NewLine + "Not enough of one or more items.";
                DevExpress.XtraEditors.XtraMessageBox.Show(xMessage);
                return;
            }

            if (mKitQty < 0)
            {
                string xCheck = "break";
                if (mIsBuild)
                    xCheck = "build";

                string xMessage = "Cannot " + xCheck + " a negative quantity.";
                DevExpress.XtraEditors.XtraMessageBox.Show(xMessage);
                return;
            }

            // Zero is treated as a cancel: the form closes and the caller gets false.
            if(mKitQty==0)
            {
                mReturn = false;
                Close();
                return;
            }

            if (mIsBuild)
                BuildKits();
            else
                BreakKits();


            mReturn = true;
            this.Close();
        }

        /// <summary>
        /// Subtracts each component's per-kit amount times the requested kit count from the store's
        /// stock, then adds the kit count to the kit item. Example: 2 per kit and 3 kits takes 6 of
        /// that component and adds 3 kits.
        /// </summary>
        private void BuildKits()
        {
            {
                if (this.lookUpEdit1.EditValue != null)
                {
                    InvGroup xSelectedInvGroup = (InvGroup)this.lookUpEdit1.EditValue;

                    Int64 mMaxCount, mKitQty;
                    mMaxCount = cConvert.ToInt64(this.mMaxCount_Label.Text);
                    mKitQty = cConvert.ToInt64(this.mKitQty_TE.Text);

                    // Repeats the limit check from the button handler before any quantity is
                    // changed.
                    if (!(mKitQty > mMaxCount))
                    {
                        EntityList<InvStoreQuantity> temp = new EntityList<InvStoreQuantity>();
                        temp.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_ItemStore(mPersMgr, mInvItem.ItemNum, xSelectedInvGroup.InvGroupId, QueryStrategy.Normal));
                        // Makes sure the kit item has a quantity row at this store, created at 0
                        // and saved, so the add at the end has a row to update.
                        if (temp.Count == 0)
                        {
                            InvStoreQuantity xqty = cInvStoreQuantity.createNew(mPersMgr,
                                cCompany.CurrentLocationId(mPersMgr),
                                xSelectedInvGroup.InvGroupId,
                                mInvItem.ItemNum,
                                0,
                                cConvert.ToInt64(cCompany.CompanyCode),
                                cConvert.ToInt( mInvItem.Min),
                                cConvert.ToInt(mInvItem.Min));

                            temp.Add(xqty);
                            cPersistenceHelper.SaveChanges_Basic(mPersMgr, temp, true);
                        }

                        // Each component's amount is converted to parent units exactly as in
                        // CheckBuildKits so the subtraction matches the count shown.
                        foreach (InvKitItems xKit in mInvKitItem)
                        {
                            Inventory xItem = xKit.Inventory;
                            long xKitQty = cConvert.ToInt64 (xKit.Quantity);

                            if (xItem.IsUOMSubItem == true)
                            {
                                decimal xKitItemMultiplyer = cConvert.ToDecimal(xItem.UOMQtyMultiplyer);
                                xItem = cInventory.getUomParentItem(xItem.UOMParentItemNum);
                                decimal xCalcQty = cConvert.ToDecimal(xKitQty) * xKitItemMultiplyer;
                                xKitQty = cConvert.ToInt64(xCalcQty);
                            }

                            EntityList<InvStoreQuantity> temp2 = new EntityList<InvStoreQuantity>();

                            temp2.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_ItemStore(mPersMgr, xItem.ItemNum, xSelectedInvGroup.InvGroupId));

                            // Creates and saves a zero-quantity row for a component that has none
                            // at this store.
                            if (temp2.Count == 0)
                            {
                                InvStoreQuantity xqty = cInvStoreQuantity.createNew(mPersMgr,
                                    cCompany.CurrentLocationId(mPersMgr),
                                    xSelectedInvGroup.InvGroupId,
                                    xItem.ItemNum,
                                    0,
                                    cConvert.ToInt64(cCompany.CompanyCode),
                                    cConvert.ToInt(xItem.Min),
                                    cConvert.ToInt(xItem.Min));

                                temp2.Add(xqty);
                                cPersistenceHelper.SaveChanges_Catch(mPersMgr, temp2);
                            }

                            long xParentQty, xChildQty;
                            // The stored-procedure path takes a signed change, so the negative
                            // xChildQty is passed there, while Set_LocationOHQty_Sub takes the
                            // positive amount.
                            xParentQty = xKitQty * mKitQty;
                            xChildQty = 0 - xParentQty;

                            if (cQtyUpdate.QtyUpdateStoredProc)
                            {
                                cQtyUpdate.UpdateQty(mPersMgr, xItem.ItemNum, xSelectedInvGroup.InvGroupId, xChildQty, "", "HO Kit Build");
                            }

                            else if (temp2.Count > 0)
                            {
                                mInvQtyAudit.Add(cInvStoreQuantity.Set_LocationOHQty_Sub(mPersMgr, temp2[0], xParentQty, "HO Kit Build", "", "HO Kit 01"));
                            }
                            
                        }

                        // With the component loop done, the kit item is increased by the kit
                        // count, either through the stored procedure or the row loaded before the
                        // loop.
                        if (cQtyUpdate.QtyUpdateStoredProc)
                        {
                            cQtyUpdate.UpdateQty(mPersMgr, mInvItem.ItemNum, xSelectedInvGroup.InvGroupId, mKitQty, "", "HO Kit Build");
                        }

                        else if (temp.Count > 0)
                        {
                            mInvQtyAudit.Add(cInvStoreQuantity.Set_LocationOHQty_Add(mPersMgr, temp[0], mKitQty, "HO Kit Build", "", "HO Kit 02"));
                        }
                        else
                        {
                            this.CreateInvStoreQuantity(xSelectedInvGroup, mKitQty, mInvItem.ItemNum, "Build");
                        }
                    }
                    else
                    {
                        this.mKitQty_TE.Text = "0";
                    }
                }
            }
            
        }

        /// <summary>
        /// Reverses a build: each component is increased by its per-kit amount times the kit count,
        /// then the kit item is decreased by the kit count. Example: 2 per kit and 3 kits returns 6
        /// of that component and removes 3 kits.
        /// </summary>
        private void BreakKits()
        {
            {
                if (this.lookUpEdit1.EditValue != null)
                {
                    InvGroup xSelectedInvGroup = (InvGroup)this.lookUpEdit1.EditValue;

                    Int64 mMaxCount, mKitQty;
                   

                    mMaxCount = cConvert.ToInt64(this.mMaxCount_Label.Text);
                    mKitQty = cConvert.ToInt64(this.mKitQty_TE.Text);

                    if (!(mKitQty > mMaxCount))
                    {
                        foreach (InvKitItems xKit in mInvKitItem)
                        {
                            Inventory xItem = xKit.Inventory;
                            long xKitQty = cConvert.ToInt64(xKit.Quantity);

                            if (xItem.IsUOMSubItem == true)
                            {
                                decimal xKitItemMultiplyer = cConvert.ToDecimal(xItem.UOMQtyMultiplyer);
                                xItem = cInventory.getUomParentItem(xItem.UOMParentItemNum);
                                decimal xCalcQty = cConvert.ToDecimal(xKitQty) * xKitItemMultiplyer;
                                xKitQty = cConvert.ToInt64(xCalcQty);
                            }
                            
                            EntityList<InvStoreQuantity> temp2 = new EntityList<InvStoreQuantity>();

                            temp2.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_ItemStore(mPersMgr, xItem.ItemNum, xSelectedInvGroup.InvGroupId));

                            // Positive, because breaking kits returns components to the store.
                            long xChildQty = xKitQty * mKitQty;

                            if (cQtyUpdate.QtyUpdateStoredProc)
                            {
                                cQtyUpdate.UpdateQty(mPersMgr, xItem.ItemNum, xSelectedInvGroup.InvGroupId, xChildQty, "", "HO Kit Break");
                            }
                            else if (temp2.Count > 0)
                            {
                                mInvQtyAudit.Add(cInvStoreQuantity.Set_LocationOHQty_Add(mPersMgr, temp2[0], xChildQty, "HO Kit Break", "", "HO Kit 04"));
                            }
                            else
                            {
                                // With no stored procedure and no quantity row, a new row is
                                // created holding the returned amount.
                                this.CreateInvStoreQuantity(xSelectedInvGroup, xChildQty, xItem.ItemNum, "Break");
                            }
                        }

                        EntityList<InvStoreQuantity> temp = new EntityList<InvStoreQuantity>();
                        temp.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_ItemStore(mPersMgr, mInvItem.ItemNum, xSelectedInvGroup.InvGroupId));

                        // Signed change for the stored-procedure path; Set_LocationOHQty_Sub below
                        // takes the positive mKitQty.
                        long xParentChildQty = 0 - mKitQty;

                        if (cQtyUpdate.QtyUpdateStoredProc)
                        {
                            cQtyUpdate.UpdateQty(mPersMgr, mInvItem.ItemNum, xSelectedInvGroup.InvGroupId, xParentChildQty, "", "HO Kit Break");
                        }
                        else if (temp.Count > 0)
                        {
                            mInvQtyAudit.Add(cInvStoreQuantity.Set_LocationOHQty_Sub(mPersMgr, temp[0], mKitQty, "HO Kit Break", "", "HO Kit 05"));
                        }
                        else
                        {
                            // A new row here starts at the negative kit count.
                            this.CreateInvStoreQuantity(xSelectedInvGroup, xParentChildQty, mInvItem.ItemNum, "Break");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates a new store quantity row at the store group's first location holding pKitQty as
        /// its starting amount, and records an audit entry going from 0 to that amount.
        /// </summary>
        private void CreateInvStoreQuantity(InvGroup pInvGroup, Int64 pKitQty, Int64 pItemNum, string buildBreak)
        {
            // ConfigureBindingSources recreates every list of the form, including mInvGroup and
            // the picker binding, not only mInvQty.
            if (mInvQty == null)
            {
                this.ConfigureBindingSources();
            }

            InvStoreQuantity xqty = cInvStoreQuantity.createNew(mPersMgr,
                pInvGroup.CompanyLocations[0].LocationId,
                pInvGroup.InvGroupId,
                pItemNum,
                pKitQty,
                cConvert.ToInt64(CommonUser.CurrentUser.CompanyCode),
                0, 0);
            
            // The location check runs on the new row before its Id is used in the audit record.
            cInvStoreQuantity.CheckLocationIdIsSet(mPersMgr, xqty);
            mInvQtyAudit.Add(cInvQtyAudit.CreateNewInvQtyAudit(mPersMgr, xqty.Id, 0, pKitQty, "HO Kit " + buildBreak, "HO Kit 03", ""));
            mInvQty.Add(xqty);
            // Any exception from reading the related Inventory is ignored, leaving Min and Max at
            // the 0 passed to createNew.
            try
            {
                xqty.Min = xqty.Inventory.Min;
                xqty.Max = xqty.Inventory.Max;
            }
            catch { }
        }


        #endregion

    }
}
