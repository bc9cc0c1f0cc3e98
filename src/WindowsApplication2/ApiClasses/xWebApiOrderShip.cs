/*
 * Modal dialog that lists the current company's web order headers not yet assigned to a store,
 * with each order's detail lines nested beneath it. The user ticks IsAssigned and picks a store
 * from a lookup bound to the inventory groups. Save passes the ticked headers to
 * cWebApi.ProcessShipWebHeader, and Cancel rolls back edits to the loaded headers and groups. On
 * load, ConfigureBindingSources must run before LoadData, because the lists that LoadData fills
 * are created there.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.MagentoSoap;
using DevExpress.XtraGrid.Views.Grid;
using WindowsApplication2.ApiClasses;

namespace WindowsApplication2.ApiClasses {
    public class xWebApiOrderShip : XtraForm {

        /// <summary>
        /// The caller supplies this manager, and it is used for every query, the checkpoint and the
        /// ship call, so the dialog works on the caller's entities.
        /// </summary>
        PersistenceManager mPersMgr;
        EntityList<WebOrderHeader> mWebOrderHeader;
        EntityList<InvGroup> mInvGroup;
        private BindingSource mWebOrderHeaderBS;
        private BindingSource mInvGroupBS;
        private DevExpress.XtraGrid.GridControl mWebOrderHeaderGC;
        private GridView mWebOrderDetailGV;
        private GridColumn colProductSku;
        private GridColumn colDescription;
        private GridView mWebOrderHeaderGV;
        private GridColumn colOrderNumber;
        private GridColumn colOrderDate;
        private GridColumn colIsAssigned;
        private GridColumn colInvGroupId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryInvGroup;
        private SimpleButton buttonSave;
        private SimpleButton buttonCancel;
        private IContainer components = null;


        public xWebApiOrderShip(PersistenceManager pPersMgr) {
            InitializeComponent();
            this.Text = cCompany.ProgramName;
            mPersMgr = pPersMgr;
        }

        protected override void WndProc(ref Message msg) {
            if (msg.Msg == 0x0082) {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        public static void ShowForm(PersistenceManager pPersMgr) {
            xWebApiOrderShip lForm = new xWebApiOrderShip(pPersMgr);
            lForm.ShowDialog();
            // ShowDialog does not dispose the form when it closes, so it is disposed here once the
            // dialog returns.
            lForm.Dispose();
        }

        private void xWebApiOrderShip_Load(object sender, EventArgs e) {
            ConfigureBindingSources();
            LoadData();
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
        }

        private void ConfigureBindingSources() {
            mWebOrderHeader = new EntityList<WebOrderHeader>();
            mWebOrderHeaderBS.DataSource = mWebOrderHeader;

            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;
        }

        private void LoadData() {
            RdbQuery lQuery = new RdbQuery(typeof(WebOrderHeader));
            lQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            lQuery.AddClause(WebOrderHeader.IsAssignedEntityColumn, EntityQueryOp.EQ, false);
            mWebOrderHeader.ReplaceRange(mPersMgr.GetEntities<WebOrderHeader>(lQuery, QueryStrategy.Normal));
            // CacheOnly reads only groups the manager already holds, so the store lookup shows
            // just the groups loaded earlier in the session.
            mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr, QueryStrategy.CacheOnly));
        }

        private void buttonSave_Click(object sender, EventArgs e) {
            // Only ticked headers go to the ship call. A store chosen on an unticked row is not
            // passed on.
            var lList = mWebOrderHeader.FindAll(pHeader => pHeader.IsAssigned == true);
            EntityList<WebOrderHeader> assignedOrders = new EntityList<WebOrderHeader>();
            assignedOrders.ReplaceRange(lList);

            cWebApi.ProcessShipWebHeader(mPersMgr, assignedOrders, true);
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            EntityList<Entity> lList = new EntityList<Entity>();
            // Unchanged headers are left out of the rollback, while every group is included
            // whatever its state.
            lList.AddRange(mWebOrderHeader.FindAll(x => x.RowState == DataRowState.Added || x.RowState == DataRowState.Modified));
            lList.AddRange(mInvGroup);
            cEntity.RollbackChanges(lList);
            this.Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The binding sources start with the entity types as design-time schemas and are swapped
        /// for the live lists on load. The detail level binds through the relation named
        /// WebOrderDetails. The store column shows an InvGroup's DisplayName while storing its
        /// InvGroupId in the header.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.mWebOrderHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.mWebOrderHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mWebOrderHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAssigned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvGroupId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryInvGroup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mWebOrderDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mWebOrderHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWebOrderHeaderGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWebOrderHeaderGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryInvGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWebOrderDetailGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mWebOrderHeaderBS
            // 
            this.mWebOrderHeaderBS.DataSource = typeof(Model.WebOrderHeader);
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // mWebOrderHeaderGC
            // 
            this.mWebOrderHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mWebOrderHeaderGC.DataSource = this.mWebOrderHeaderBS;
            gridLevelNode1.LevelTemplate = this.mWebOrderDetailGV;
            gridLevelNode1.RelationName = "WebOrderDetails";
            this.mWebOrderHeaderGC.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.mWebOrderHeaderGC.Location = new System.Drawing.Point(12, 12);
            this.mWebOrderHeaderGC.MainView = this.mWebOrderHeaderGV;
            this.mWebOrderHeaderGC.Name = "mWebOrderHeaderGC";
            this.mWebOrderHeaderGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryInvGroup});
            this.mWebOrderHeaderGC.ShowOnlyPredefinedDetails = true;
            this.mWebOrderHeaderGC.Size = new System.Drawing.Size(716, 473);
            this.mWebOrderHeaderGC.TabIndex = 0;
            this.mWebOrderHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mWebOrderHeaderGV,
            this.mWebOrderDetailGV});
            // 
            // mWebOrderHeaderGV
            // 
            this.mWebOrderHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderNumber,
            this.colOrderDate,
            this.colIsAssigned,
            this.colInvGroupId});
            this.mWebOrderHeaderGV.GridControl = this.mWebOrderHeaderGC;
            this.mWebOrderHeaderGV.Name = "mWebOrderHeaderGV";
            // 
            // colOrderNumber
            // 
            this.colOrderNumber.FieldName = "OrderNumber";
            this.colOrderNumber.Name = "colOrderNumber";
            this.colOrderNumber.OptionsColumn.AllowEdit = false;
            this.colOrderNumber.Visible = true;
            this.colOrderNumber.VisibleIndex = 0;
            // 
            // colOrderDate
            // 
            this.colOrderDate.FieldName = "OrderDate";
            this.colOrderDate.Name = "colOrderDate";
            this.colOrderDate.OptionsColumn.AllowEdit = false;
            this.colOrderDate.Visible = true;
            this.colOrderDate.VisibleIndex = 1;
            // 
            // colIsAssigned
            // 
            this.colIsAssigned.FieldName = "IsAssigned";
            this.colIsAssigned.Name = "colIsAssigned";
            this.colIsAssigned.Visible = true;
            this.colIsAssigned.VisibleIndex = 2;
            // 
            // colInvGroupId
            // 
            this.colInvGroupId.Caption = "Store";
            this.colInvGroupId.ColumnEdit = this.repositoryInvGroup;
            this.colInvGroupId.FieldName = "InvGroupId";
            this.colInvGroupId.Name = "colInvGroupId";
            this.colInvGroupId.Visible = true;
            this.colInvGroupId.VisibleIndex = 3;
            // 
            // repositoryInvGroup
            // 
            this.repositoryInvGroup.AutoHeight = false;
            this.repositoryInvGroup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryInvGroup.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Store")});
            this.repositoryInvGroup.DataSource = this.mInvGroupBS;
            this.repositoryInvGroup.DisplayMember = "DisplayName";
            this.repositoryInvGroup.Name = "repositoryInvGroup";
            this.repositoryInvGroup.ValueMember = "InvGroupId";
            // 
            // mWebOrderDetailGV
            // 
            this.mWebOrderDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductSku,
            this.colDescription});
            this.mWebOrderDetailGV.GridControl = this.mWebOrderHeaderGC;
            this.mWebOrderDetailGV.Name = "mWebOrderDetailGV";
            // 
            // colProductSku
            // 
            this.colProductSku.FieldName = "ProductSku";
            this.colProductSku.Name = "colProductSku";
            this.colProductSku.OptionsColumn.AllowEdit = false;
            this.colProductSku.Visible = true;
            this.colProductSku.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(734, 12);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(93, 23);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "Save Changes";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(734, 41);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(93, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xWebApiOrderShip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(839, 497);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.mWebOrderHeaderGC);
            this.Name = "xWebApiOrderShip";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xWebApiOrderShip";
            this.Load += new System.EventHandler(this.xWebApiOrderShip_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mWebOrderHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWebOrderHeaderGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWebOrderHeaderGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryInvGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWebOrderDetailGV)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
