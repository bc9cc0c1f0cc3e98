namespace WindowsApplication2.InvForms
{
    partial class xInvMarkupList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mInventoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvMarkupBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvMarkupGC = new DevExpress.XtraGrid.GridControl();
            this.mInvMarkupGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkupCostNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkupCostVar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkupLastCostNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkupLastCostVar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkupPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.colLastRcvd = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvMarkupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvMarkupGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvMarkupGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mInventoryBS
            // 
            this.mInventoryBS.DataSource = typeof(Model.Inventory);
            // 
            // mInvMarkupBS
            // 
            this.mInvMarkupBS.DataSource = typeof(WindowsApplication2.InvForms.cInvMarkup);
            // 
            // mInvMarkupGC
            // 
            this.mInvMarkupGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mInvMarkupGC.DataSource = this.mInvMarkupBS;
            this.mInvMarkupGC.Location = new System.Drawing.Point(12, 12);
            this.mInvMarkupGC.MainView = this.mInvMarkupGV;
            this.mInvMarkupGC.Name = "mInvMarkupGC";
            this.mInvMarkupGC.ShowOnlyPredefinedDetails = true;
            this.mInvMarkupGC.Size = new System.Drawing.Size(866, 503);
            this.mInvMarkupGC.TabIndex = 0;
            this.mInvMarkupGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvMarkupGV});
            // 
            // mInvMarkupGV
            // 
            this.mInvMarkupGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCost,
            this.colLastCost,
            this.colMarkupCostNew,
            this.colMarkupCostVar,
            this.colMarkupLastCostNew,
            this.colMarkupLastCostVar,
            this.colMarkupPerc,
            this.colPrice,
            this.colSkuDescription,
            this.colLastRcvd});
            this.mInvMarkupGV.GridControl = this.mInvMarkupGC;
            this.mInvMarkupGV.Name = "mInvMarkupGV";
            // 
            // colCost
            // 
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            this.colCost.OptionsColumn.ReadOnly = true;
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 1;
            // 
            // colLastCost
            // 
            this.colLastCost.FieldName = "LastCost";
            this.colLastCost.Name = "colLastCost";
            this.colLastCost.OptionsColumn.AllowEdit = false;
            this.colLastCost.OptionsColumn.ReadOnly = true;
            this.colLastCost.Visible = true;
            this.colLastCost.VisibleIndex = 2;
            // 
            // colMarkupCostNew
            // 
            this.colMarkupCostNew.Caption = "New Price";
            this.colMarkupCostNew.FieldName = "MarkupCostNew";
            this.colMarkupCostNew.Name = "colMarkupCostNew";
            this.colMarkupCostNew.OptionsColumn.AllowEdit = false;
            this.colMarkupCostNew.Visible = true;
            this.colMarkupCostNew.VisibleIndex = 5;
            // 
            // colMarkupCostVar
            // 
            this.colMarkupCostVar.Caption = "New Price Var";
            this.colMarkupCostVar.FieldName = "MarkupCostVar";
            this.colMarkupCostVar.Name = "colMarkupCostVar";
            this.colMarkupCostVar.OptionsColumn.AllowEdit = false;
            this.colMarkupCostVar.OptionsColumn.ReadOnly = true;
            this.colMarkupCostVar.Visible = true;
            this.colMarkupCostVar.VisibleIndex = 6;
            // 
            // colMarkupLastCostNew
            // 
            this.colMarkupLastCostNew.Caption = "New Price LC";
            this.colMarkupLastCostNew.FieldName = "MarkupLastCostNew";
            this.colMarkupLastCostNew.Name = "colMarkupLastCostNew";
            this.colMarkupLastCostNew.OptionsColumn.AllowEdit = false;
            this.colMarkupLastCostNew.Visible = true;
            this.colMarkupLastCostNew.VisibleIndex = 7;
            // 
            // colMarkupLastCostVar
            // 
            this.colMarkupLastCostVar.Caption = "New Price LC Var";
            this.colMarkupLastCostVar.FieldName = "MarkupLastCostVar";
            this.colMarkupLastCostVar.Name = "colMarkupLastCostVar";
            this.colMarkupLastCostVar.OptionsColumn.AllowEdit = false;
            this.colMarkupLastCostVar.OptionsColumn.ReadOnly = true;
            this.colMarkupLastCostVar.Visible = true;
            this.colMarkupLastCostVar.VisibleIndex = 8;
            // 
            // colMarkupPerc
            // 
            this.colMarkupPerc.FieldName = "MarkupPerc";
            this.colMarkupPerc.Name = "colMarkupPerc";
            this.colMarkupPerc.OptionsColumn.AllowEdit = false;
            this.colMarkupPerc.OptionsColumn.ReadOnly = true;
            this.colMarkupPerc.Visible = true;
            this.colMarkupPerc.VisibleIndex = 3;
            // 
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 4;
            // 
            // colSkuDescription
            // 
            this.colSkuDescription.FieldName = "SkuDescription";
            this.colSkuDescription.Name = "colSkuDescription";
            this.colSkuDescription.OptionsColumn.AllowEdit = false;
            this.colSkuDescription.Visible = true;
            this.colSkuDescription.VisibleIndex = 0;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(884, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // colLastRcvd
            // 
            this.colLastRcvd.FieldName = "LastRcvd";
            this.colLastRcvd.Name = "colLastRcvd";
            this.colLastRcvd.OptionsColumn.AllowEdit = false;
            // 
            // xInvMarkupList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(971, 527);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.mInvMarkupGC);
            this.Name = "xInvMarkupList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvMarkupList";
            this.Load += new System.EventHandler(this.xInvMarkupList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvMarkupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvMarkupGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvMarkupGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource mInventoryBS;
        private System.Windows.Forms.BindingSource mInvMarkupBS;
        private DevExpress.XtraGrid.GridControl mInvMarkupGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvMarkupGV;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colLastCost;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkupCostNew;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkupCostVar;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkupLastCostNew;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkupLastCostVar;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkupPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuDescription;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraGrid.Columns.GridColumn colLastRcvd;
    }
}
