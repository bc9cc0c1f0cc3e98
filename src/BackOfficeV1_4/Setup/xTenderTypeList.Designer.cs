namespace BackOfficeV1_4.Setup
{
    partial class xTenderTypeList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkShowInactive = new DevExpress.XtraEditors.CheckEdit();
            this.mTenderTypeBS = new System.Windows.Forms.BindingSource(this.components);
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.mTenderTypeGC = new DevExpress.XtraGrid.GridControl();
            this.mTenderTypeGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTenderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccepted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddNewTender = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderTypeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderTypeGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderTypeGV)).BeginInit();
            this.SuspendLayout();
            // 
            // checkShowInactive
            // 
            this.checkShowInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkShowInactive.Location = new System.Drawing.Point(301, 101);
            this.checkShowInactive.Name = "checkShowInactive";
            this.checkShowInactive.Properties.Appearance.Options.UseTextOptions = true;
            this.checkShowInactive.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkShowInactive.Properties.Caption = "Show Inactive";
            this.checkShowInactive.Size = new System.Drawing.Size(77, 30);
            this.checkShowInactive.TabIndex = 0;
            this.checkShowInactive.CheckedChanged += new System.EventHandler(this.checkShowInactive_CheckedChanged);
            // 
            // mTenderTypeBS
            // 
            this.mTenderTypeBS.DataSource = typeof(Model.TenderType);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(303, 70);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 5;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // mTenderTypeGC
            // 
            this.mTenderTypeGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mTenderTypeGC.DataSource = this.mTenderTypeBS;
            this.mTenderTypeGC.Location = new System.Drawing.Point(12, 12);
            this.mTenderTypeGC.MainView = this.mTenderTypeGV;
            this.mTenderTypeGC.Name = "mTenderTypeGC";
            this.mTenderTypeGC.ShowOnlyPredefinedDetails = true;
            this.mTenderTypeGC.Size = new System.Drawing.Size(285, 287);
            this.mTenderTypeGC.TabIndex = 6;
            this.mTenderTypeGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mTenderTypeGV});
            // 
            // mTenderTypeGV
            // 
            this.mTenderTypeGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTenderType,
            this.colAccepted});
            this.mTenderTypeGV.GridControl = this.mTenderTypeGC;
            this.mTenderTypeGV.Name = "mTenderTypeGV";
            this.mTenderTypeGV.OptionsView.ShowDetailButtons = false;
            this.mTenderTypeGV.OptionsView.ShowGroupPanel = false;
            // 
            // colTenderType
            // 
            this.colTenderType.FieldName = "TenderType";
            this.colTenderType.Name = "colTenderType";
            this.colTenderType.OptionsColumn.AllowEdit = false;
            this.colTenderType.Visible = true;
            this.colTenderType.VisibleIndex = 0;
            this.colTenderType.Width = 191;
            // 
            // colAccepted
            // 
            this.colAccepted.FieldName = "Accepted";
            this.colAccepted.MaxWidth = 80;
            this.colAccepted.MinWidth = 80;
            this.colAccepted.Name = "colAccepted";
            this.colAccepted.OptionsColumn.AllowEdit = false;
            this.colAccepted.Visible = true;
            this.colAccepted.VisibleIndex = 1;
            this.colAccepted.Width = 80;
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit.Location = new System.Drawing.Point(303, 41);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(75, 23);
            this.buttonEdit.TabIndex = 7;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // btnAddNewTender
            // 
            this.btnAddNewTender.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddNewTender.Location = new System.Drawing.Point(303, 12);
            this.btnAddNewTender.Name = "btnAddNewTender";
            this.btnAddNewTender.Size = new System.Drawing.Size(75, 23);
            this.btnAddNewTender.TabIndex = 8;
            this.btnAddNewTender.Text = "Add";
            this.btnAddNewTender.Click += new System.EventHandler(this.btnAddNewTender_Click);
            // 
            // xTenderTypeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 311);
            this.Controls.Add(this.btnAddNewTender);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.mTenderTypeGC);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.checkShowInactive);
            this.Name = "xTenderTypeList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTenderTypeList";
            this.Load += new System.EventHandler(this.xTenderTypeList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkShowInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderTypeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderTypeGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderTypeGV)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkShowInactive;
        private System.Windows.Forms.BindingSource mTenderTypeBS;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraGrid.GridControl mTenderTypeGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mTenderTypeGV;
        private DevExpress.XtraGrid.Columns.GridColumn colTenderType;
        private DevExpress.XtraGrid.Columns.GridColumn colAccepted;
        private DevExpress.XtraEditors.SimpleButton buttonEdit;
        private DevExpress.XtraEditors.SimpleButton btnAddNewTender;
    }
}
