/*
 * Moves stock between a kit item and its component items at one chosen store, through a modal
 * dialog. The static BuildKits and BreakKits entry points open the form in build or break mode,
 * wait for it to close, and return the static returnList of InvStoreQuantity records created
 * during that session. On Load the form fills the store lookup and the kit's component rows.
 * Choosing a store writes a maximum count into labelMaxCount. The action button reads that label
 * and the typed quantity back, posts signed deltas through cQtyUpdate.UpdateQty, and then closes
 * the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using ExceptionHandlingUtility;
using BackOfficeV1_4.Helper_Classes;
using Model;

using DevExpress.XtraEditors;
using System.Windows.Forms;
using IdeaBlade.Persistence;

namespace BackOfficeV1_4.InvForms.Kit_Items
{
    public class xInvKitBuildBreak : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The kit item being built or broken, set by the constructor and read by every compute and
        /// post method.
        /// </summary>
        private Model.Inventory mInvItem;
        /// <summary>
        /// Store list that the lookup shows through mInvGroupBS; the post and check methods use a
        /// local of the same name for the selected store instead.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Model.InvGroup> mInvGroup;
        /// <summary>
        /// Component rows of the kit; each gives the component Inventory (Inventory_1) and its
        /// per-kit Quantity.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Model.InvKitItems> mInvKitItem;
        /// <summary>
        /// Collects every record made by CreateInvStoreQuantity in this dialog.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity> mInvQty;
        private IdeaBlade.Persistence.EntityList<Model.Inventory> mKitItems;
        /// <summary>
        /// Static so the static entry points can still return it after the form is disposed; each
        /// constructor replaces it, so only the latest dialog's records are returned.
        /// </summary>
        private static IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity> returnList;
        private bool mIsBuild = true;

        public xInvKitBuildBreak(Inventory pInvItem, bool isBuild)
        {
            InitializeComponent();

            this.Text = cProgram.ProgramName;
            
            mInvItem = pInvItem;
            mIsBuild = isBuild;

            returnList = new EntityList<Entity>();
        }

        /// <summary>
        /// ShowDialog blocks until the form closes, so the list returned holds whatever the break
        /// posted before Dispose.
        /// </summary>
        public static EntityList<Entity> BreakKits(Inventory pInvItem)
        {
            xInvKitBuildBreak xForm = new xInvKitBuildBreak(pInvItem, false);
            xForm.ShowDialog();
            xForm.Dispose();

            return returnList;
        }

        public static EntityList<Entity> BuildKits(Inventory pInvItem)
        {
            xInvKitBuildBreak xForm = new xInvKitBuildBreak(pInvItem, true);
            xForm.ShowDialog();
            xForm.Dispose();

            return returnList;
        }

        /// <summary>
        /// Break trace: a component with per-kit Quantity 3 and 2 kits broken gains 6 at the store,
        /// and the kit loses 2.
        /// </summary>
        private void BreakKits()
        {
            if (lookupInvGroup.EditValue != null)
            {
                InvGroup mInvGroup = (InvGroup)lookupInvGroup.EditValue;
                long? mQtyControl = mInvGroup.InvGroupId;
                // The limit comes back from the label text that CheckBreakKits set when the store
                // was last chosen, not from a fresh query.
                long mMaxCount = cConvert.ToInt64(labelMaxCount.Text);
                long mToBreak = cConvert.ToInt64(textKitQty.Text);
                

                // Over the limit, nothing is posted and the box is reset; the click handler still
                // closes the form afterwards.
                if (mToBreak <= mMaxCount)
                {
                    foreach (InvKitItems itm in mInvKitItem)
                    {
                        Inventory mInv = itm.Inventory_1;
                        InvStoreQuantity mIsq = cInvStoreQuantity.getActive(mInv.ItemNum, mInvGroup.InvGroupId);

                        long kitItemQty = cConvert.ToInt64(itm.Quantity) * mToBreak;

                        if (!cInvStoreQuantity.isNullEntity(mIsq))
                        {
                            cQtyUpdate.UpdateQty(mInv.ItemNum, mQtyControl, kitItemQty, "BreakKits", "BreakKits");
                        }
                        else
                        {
                            // A component with no active record at this store gets a new record
                            // whose starting quantity is the released amount.
                            CreateInvStoreQuantity(mInvGroup, kitItemQty, mInv.ItemNum);
                        }
                    }
                    InvStoreQuantity mKitItemQty = cInvStoreQuantity.getActive(mInvItem.ItemNum, mInvGroup.InvGroupId);
                    if (!cInvStoreQuantity.isNullEntity(mKitItemQty))
                    {
                        // Subtracting from zero turns the kit count into a negative delta for
                        // UpdateQty.
                        cQtyUpdate.UpdateQty(mInvItem.ItemNum, mQtyControl, 0 - mToBreak, "BreakKits", "BreakKits");
                    }
                    else
                    {
                        CreateInvStoreQuantity(mInvGroup, mToBreak, mInvItem.ItemNum);
                    }
                }
                else
                {
                    textKitQty.Text = "0";
                }
            }
        }

        /// <summary>
        /// Build is the reverse of break: each kit consumes per-kit Quantity of every component and
        /// adds one to the kit's stock.
        /// </summary>
        private void BuildKits()
        {
            if (lookupInvGroup.EditValue != null)
            {
                InvGroup mInvGroup = (InvGroup)lookupInvGroup.EditValue;
                long? mQtyControl = mInvGroup.InvGroupId;
                long mMaxCount = cConvert.ToInt64(labelMaxCount.Text);
                long mToBreak = cConvert.ToInt64(textKitQty.Text);


                if (mToBreak <= mMaxCount)
                {
                    foreach (InvKitItems itm in mInvKitItem)
                    {
                        Inventory mInv = itm.Inventory_1;
                        InvStoreQuantity mIsq = cInvStoreQuantity.getActive(mInv.ItemNum, mInvGroup.InvGroupId);
                        // Only components that have an active record at the store are decremented;
                        // no record is created on this path.
                        if (!cInvStoreQuantity.isNullEntity(mIsq))
                        {
                            // Remove Kit Item Qty
                            long kitItemQty = cConvert.ToInt64(itm.Quantity) * mToBreak;
                            cQtyUpdate.UpdateQty(mInv.ItemNum, mQtyControl, 0 - kitItemQty, "BuildKits", "BuildKits");
                        }
                    }

                    InvStoreQuantity mKitItemQty = cInvStoreQuantity.getActive(mInvItem.ItemNum, mInvGroup.InvGroupId);
                    if (!cInvStoreQuantity.isNullEntity(mKitItemQty))
                    {
                        // Add Qty to Kitted Item
                        cQtyUpdate.UpdateQty(mInvItem.ItemNum, mQtyControl, mToBreak, "BuildKits", "BuildKits");
                    }
                    else
                    {
                        // If the kit has no record at this store, a new one starts at the number
                        // just built.
                        CreateInvStoreQuantity(mInvGroup, mToBreak, mInvItem.ItemNum);
                    }
                }
                else
                {
                    textKitQty.Text = "0";
                }
            }
        }

        /// <summary>
        /// For a break, the limit is the kit's own on-hand quantity at the chosen store, or 0 when
        /// it has no active record there.
        /// </summary>
        private void CheckBreakKits()
        {
            if (lookupInvGroup.EditValue != null)
            {
                InvGroup mInvGroup = (InvGroup)lookupInvGroup.EditValue;
                InvStoreQuantity mQty = cInvStoreQuantity.getActive(mInvItem.ItemNum, mInvGroup.InvGroupId);
                if (!cInvStoreQuantity.isNullEntity(mQty))
                {
                    // Only allow break of kit qty at this store
                    labelMaxCount.Text = cConvert.ToInt64(mQty.LocationOHQty).ToString();
                }
                else
                {
                    labelMaxCount.Text = "0";
                }
            }
        }

        /// <summary>
        /// The build limit is the smallest whole number of kits that any component's on-hand stock
        /// allows. Example: with 10 on hand and 3 per kit, one component allows 3 kits; with 5 on
        /// hand and 2 per kit, another allows 2; the label then shows 2.
        /// </summary>
        private void CheckBuildKits()
        {
            if (lookupInvGroup.EditValue != null)
            {
                InvGroup mInvGroup = (InvGroup)lookupInvGroup.EditValue;
                long maxBuild = long.MaxValue;

                foreach (InvKitItems itm in mInvKitItem)
                {
                    Inventory mInv = itm.Inventory_1;
                    InvStoreQuantity mIsq = cInvStoreQuantity.getActive(mInv.ItemNum, mInvGroup.InvGroupId);
                    if (!cInvStoreQuantity.isNullEntity(mIsq))
                    {
                        // Find item with least number of Kit items to build Kits
                        long invQty = cConvert.ToInt64(mIsq.LocationOHQty);
                        long kitQty = cConvert.ToInt64(itm.Quantity);
                        // Integer division truncates, and a per-kit quantity of 0 yields 0 rather
                        // than dividing by zero, which holds the limit at 0.
                        long kitItemQty = kitQty == 0 ? 0 : invQty / kitQty;
                        if (kitItemQty < maxBuild)
                        {
                            maxBuild = kitItemQty;
                        }
                    }
                    else
                    {
                        // A component with no record at the store makes the build impossible; -1
                        // marks that and ends the scan, and the label then shows 0.
                        maxBuild = -1;
                        break;
                    }
                }

                if (maxBuild >= 0)
                {
                    labelMaxCount.Text = maxBuild.ToString();
                }
                else
                {
                    labelMaxCount.Text = "0";
                }
            }
            else
            {
                labelMaxCount.Text = "0";
            }
        }
        
        /// <summary>
        /// Creates a quantity record for the item at the store's first location, with the given
        /// starting on-hand amount, under Form1.mPersMgr. The record is added to returnList so the
        /// static caller receives it.
        /// </summary>
        private void CreateInvStoreQuantity(InvGroup pInvGroup, long pKitQty, long pItemNum)
        {
            if (mInvQty == null) { mInvQty = new EntityList<InvStoreQuantity>(); }

            // CompanyLocations[0] requires the store to have at least one location.
            InvStoreQuantity mInvStoreQuantity = InvStoreQuantity.Create (Form1.mPersMgr,
                                                                            pInvGroup.CompanyLocations[0].LocationId, 
                                                                            pInvGroup.InvGroupId, 
                                                                            pItemNum, 
                                                                            pKitQty, 
                                                                            cConvert.ToInt64(cCompany.CompanyCode), 
                                                                            0, 
                                                                            0, 
                                                                            false);
            mInvQty.Add(mInvStoreQuantity);
            returnList.Add(mInvStoreQuantity);
        }

        /// <summary>
        /// Replaces the component rows with those listed for the kit's item number, then adds each
        /// component's Inventory to mKitItems. mKitItems is appended to, not cleared, and it runs
        /// once from Load.
        /// </summary>
        private void LoadData()
        {
            mInvKitItem.ReplaceRange(cInvKitItem.getList(mInvItem.ItemNum));
            foreach (InvKitItems itm in mInvKitItem)
            {
                mKitItems.Add(itm.Inventory_1);
            }
        }

        private void LoadStores()
        {
            mInvGroup.ReplaceRange(cInvGroup.getActive(true));
        }

        #region Events

        #region Form Load

        /// <summary>
        /// The lists must exist before LoadStores and LoadData call ReplaceRange on them. The
        /// binding source is pointed at the live store list first, so the lookup shows the loaded
        /// stores.
        /// </summary>
        private void xInvKitBuildBreak_Load(object sender, EventArgs e)
        {
            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;
            mInvKitItem = new EntityList<InvKitItems>();
            mInvQty = new EntityList<InvStoreQuantity>();
            mKitItems = new EntityList<Inventory>();

            LoadStores();
            LoadData();

            // Only the captions change with the mode; the layout is shared.
            labelPrompt1.Text = mIsBuild ? "Number of Kits this store can build:" : "Number of Kits at this store:";
            labelPrompt2.Text = mIsBuild ? "Build how many Kits?" : "Break how many Kits?";
            buttonBuildBreak.Text = mIsBuild ? "Build" : "Break";
        }

        #endregion

        #region Store Selected

        /// <summary>
        /// Every store change recomputes labelMaxCount for the current mode, which the post methods
        /// later read as their limit.
        /// </summary>
        private void lookupInvGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (mIsBuild)
            {
                CheckBuildKits();
            }
            else
            {
                CheckBreakKits();
            }
        }

        #endregion

        #region Buttons

        /// <summary>
        /// The form closes after posting, whether or not the quantity was within the limit.
        /// </summary>
        private void buttonBuildBreak_Click(object sender, EventArgs e)
        {
            if (mIsBuild)
            {
                BuildKits();
            }
            else
            {
                BreakKits();
            }
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraEditors.LookUpEdit lookupInvGroup;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelPrompt1;
        private DevExpress.XtraEditors.LabelControl labelMaxCount;
        private DevExpress.XtraEditors.LabelControl labelPrompt2;
        private DevExpress.XtraEditors.TextEdit textKitQty;
        private DevExpress.XtraEditors.SimpleButton buttonBuildBreak;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;

        /// <summary>
        /// Disposes the designer container, which owns mInvGroupBS, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed-size dialog with no control box, so only the two buttons close it. The
        /// store lookup shows DisplayName, Address1 and CityStateZip columns and raises
        /// EditValueChanged, and both buttons wire their Click handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.lookupInvGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelPrompt1 = new DevExpress.XtraEditors.LabelControl();
            this.labelMaxCount = new DevExpress.XtraEditors.LabelControl();
            this.labelPrompt2 = new DevExpress.XtraEditors.LabelControl();
            this.textKitQty = new DevExpress.XtraEditors.TextEdit();
            this.buttonBuildBreak = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupInvGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textKitQty.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // lookupInvGroup
            // 
            this.lookupInvGroup.Location = new System.Drawing.Point(12, 31);
            this.lookupInvGroup.Name = "lookupInvGroup";
            this.lookupInvGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupInvGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Store Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address1", "Address"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CityStateZip", "City State Zip")});
            this.lookupInvGroup.Properties.DataSource = this.mInvGroupBS;
            this.lookupInvGroup.Properties.DisplayMember = "DisplayName";
            this.lookupInvGroup.Properties.NullText = "[No Store Selected]";
            this.lookupInvGroup.Size = new System.Drawing.Size(270, 20);
            this.lookupInvGroup.TabIndex = 0;
            this.lookupInvGroup.EditValueChanged += new System.EventHandler(this.lookupInvGroup_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Select Store:";
            // 
            // labelPrompt1
            // 
            this.labelPrompt1.Appearance.Options.UseTextOptions = true;
            this.labelPrompt1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelPrompt1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPrompt1.Location = new System.Drawing.Point(12, 68);
            this.labelPrompt1.Name = "labelPrompt1";
            this.labelPrompt1.Size = new System.Drawing.Size(186, 13);
            this.labelPrompt1.TabIndex = 2;
            this.labelPrompt1.Text = "Number of Kits this store can build:";
            // 
            // labelMaxCount
            // 
            this.labelMaxCount.Location = new System.Drawing.Point(204, 68);
            this.labelMaxCount.Name = "labelMaxCount";
            this.labelMaxCount.Size = new System.Drawing.Size(6, 13);
            this.labelMaxCount.TabIndex = 3;
            this.labelMaxCount.Text = "0";
            // 
            // labelPrompt2
            // 
            this.labelPrompt2.Appearance.Options.UseTextOptions = true;
            this.labelPrompt2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelPrompt2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPrompt2.Location = new System.Drawing.Point(48, 104);
            this.labelPrompt2.Name = "labelPrompt2";
            this.labelPrompt2.Size = new System.Drawing.Size(128, 13);
            this.labelPrompt2.TabIndex = 4;
            this.labelPrompt2.Text = "Build how many Kits?";
            // 
            // textKitQty
            // 
            this.textKitQty.Location = new System.Drawing.Point(182, 101);
            this.textKitQty.Name = "textKitQty";
            this.textKitQty.Size = new System.Drawing.Size(100, 20);
            this.textKitQty.TabIndex = 5;
            // 
            // buttonBuildBreak
            // 
            this.buttonBuildBreak.Location = new System.Drawing.Point(70, 137);
            this.buttonBuildBreak.Name = "buttonBuildBreak";
            this.buttonBuildBreak.Size = new System.Drawing.Size(75, 23);
            this.buttonBuildBreak.TabIndex = 6;
            this.buttonBuildBreak.Text = "Build";
            this.buttonBuildBreak.Click += new System.EventHandler(this.buttonBuildBreak_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(151, 137);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xInvKitBuildBreak
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 177);
            this.ControlBox = false;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonBuildBreak);
            this.Controls.Add(this.textKitQty);
            this.Controls.Add(this.labelPrompt2);
            this.Controls.Add(this.labelMaxCount);
            this.Controls.Add(this.labelPrompt1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lookupInvGroup);
            this.MaximumSize = new System.Drawing.Size(312, 216);
            this.MinimumSize = new System.Drawing.Size(312, 216);
            this.Name = "xInvKitBuildBreak";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvKitBuildBreak";
            this.Load += new System.EventHandler(this.xInvKitBuildBreak_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupInvGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textKitQty.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
