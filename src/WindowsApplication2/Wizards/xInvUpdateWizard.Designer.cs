namespace WindowsApplication2.Wizards
{
    partial class xInvUpdateWizard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xInvUpdateWizard));
            this.mDataImportBS = new System.Windows.Forms.BindingSource(this.components);
            this.mColNamesBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCategoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.mDepartmentBS = new System.Windows.Forms.BindingSource(this.components);
            this.mVendorBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvStoreQuantityBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSubCategoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.mBarcodesBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInventoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.mConvertDataBS = new System.Windows.Forms.BindingSource(this.components);
            this.mConfirmDataBS = new System.Windows.Forms.BindingSource(this.components);
            this.mImportedBS = new System.Windows.Forms.BindingSource(this.components);
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNext = new DevExpress.XtraEditors.SimpleButton();
            this.mCol02Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol02 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCol02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkUpdateBlank = new DevExpress.XtraEditors.CheckEdit();
            this.panelProcessing = new DevExpress.XtraEditors.PanelControl();
            this.progressConvert = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelProgress = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mDataImportBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mColNamesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQuantityBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSubCategoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConvertDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConfirmDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mImportedBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol02Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUpdateBlank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProcessing)).BeginInit();
            this.panelProcessing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressConvert.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mCategoryBS
            // 
            this.mCategoryBS.DataSource = typeof(global::Model.Categories);
            // 
            // mDepartmentBS
            // 
            this.mDepartmentBS.DataSource = typeof(global::Model.Departments);
            // 
            // mVendorBS
            // 
            this.mVendorBS.DataSource = typeof(global::Model.Vendor);
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(global::Model.InvGroup);
            // 
            // mInvStoreQuantityBS
            // 
            this.mInvStoreQuantityBS.DataSource = typeof(global::Model.InvStoreQuantity);
            // 
            // mSubCategoryBS
            // 
            this.mSubCategoryBS.DataSource = typeof(global::Model.SubCategory);
            // 
            // mBarcodesBS
            // 
            this.mBarcodesBS.DataSource = typeof(global::Model.Barcodes);
            // 
            // mInventoryBS
            // 
            this.mInventoryBS.DataSource = typeof(global::Model.Inventory);
            // 
            // mConvertDataBS
            // 
            this.mConvertDataBS.DataSource = typeof(cDataImportConvert);
            // 
            // mConfirmDataBS
            // 
            this.mConfirmDataBS.DataSource = typeof(cDataImportConvert);
            // 
            // mImportedBS
            // 
            this.mImportedBS.DataSource = typeof(cDataImportConvert);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(897, 12);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext.Location = new System.Drawing.Point(816, 12);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(75, 23);
            this.buttonNext.TabIndex = 4;
            this.buttonNext.Text = "Update";
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // mCol02Edit
            // 
            this.mCol02Edit.Location = new System.Drawing.Point(49, 44);
            this.mCol02Edit.Name = "mCol02Edit";
            this.mCol02Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol02Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol02Edit.Properties.DisplayMember = "ColName";
            this.mCol02Edit.Properties.NullText = "Select Column";
            this.mCol02Edit.Properties.ValueMember = "ColName";
            this.mCol02Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol02Edit.TabIndex = 66;
            // 
            // labelCol02
            // 
            this.labelCol02.Location = new System.Drawing.Point(16, 47);
            this.labelCol02.Name = "labelCol02";
            this.labelCol02.Size = new System.Drawing.Size(27, 13);
            this.labelCol02.TabIndex = 65;
            this.labelCol02.Text = "Col02";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mDataImportBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 92);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(960, 558);
            this.gridControl1.TabIndex = 67;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCol02,
            this.colCol01});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // colCol02
            // 
            this.colCol02.Caption = "Col02";
            this.colCol02.FieldName = "Col02";
            this.colCol02.Name = "colCol02";
            this.colCol02.OptionsColumn.AllowEdit = false;
            this.colCol02.Visible = true;
            this.colCol02.VisibleIndex = 1;
            // 
            // colCol01
            // 
            this.colCol01.Caption = "Col01";
            this.colCol01.FieldName = "Col01";
            this.colCol01.Name = "colCol01";
            this.colCol01.OptionsColumn.AllowEdit = false;
            this.colCol01.Visible = true;
            this.colCol01.VisibleIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(664, 26);
            this.labelControl1.TabIndex = 110;
            this.labelControl1.Text = resources.GetString("labelControl1.Text");
            // 
            // checkUpdateBlank
            // 
            this.checkUpdateBlank.Location = new System.Drawing.Point(16, 67);
            this.checkUpdateBlank.Name = "checkUpdateBlank";
            this.checkUpdateBlank.Properties.Caption = "Update Field even if Blank";
            this.checkUpdateBlank.Size = new System.Drawing.Size(155, 19);
            this.checkUpdateBlank.TabIndex = 111;
            // 
            // panelProcessing
            // 
            this.panelProcessing.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelProcessing.Controls.Add(this.progressConvert);
            this.panelProcessing.Controls.Add(this.labelProgress);
            this.panelProcessing.Controls.Add(this.labelControl27);
            this.panelProcessing.Location = new System.Drawing.Point(392, 284);
            this.panelProcessing.Name = "panelProcessing";
            this.panelProcessing.Size = new System.Drawing.Size(200, 95);
            this.panelProcessing.TabIndex = 114;
            this.panelProcessing.Visible = false;
            // 
            // progressConvert
            // 
            this.progressConvert.Location = new System.Drawing.Point(5, 64);
            this.progressConvert.Name = "progressConvert";
            this.progressConvert.Size = new System.Drawing.Size(190, 18);
            this.progressConvert.TabIndex = 3;
            // 
            // labelProgress
            // 
            this.labelProgress.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProgress.Location = new System.Drawing.Point(23, 40);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(84, 18);
            this.labelProgress.TabIndex = 2;
            this.labelProgress.Text = "labelProgress";
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl27.Location = new System.Drawing.Point(23, 16);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(118, 18);
            this.labelControl27.TabIndex = 0;
            this.labelControl27.Text = "Processing File.....";
            // 
            // xInvUpdateWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.panelProcessing);
            this.Controls.Add(this.checkUpdateBlank);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.mCol02Edit);
            this.Controls.Add(this.labelCol02);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonNext);
            this.Name = "xInvUpdateWizard";
            this.Text = "xInvUpdateWizard";
            this.Load += new System.EventHandler(this.xInvUpdateWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDataImportBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mColNamesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQuantityBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSubCategoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConvertDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConfirmDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mImportedBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol02Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUpdateBlank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProcessing)).EndInit();
            this.panelProcessing.ResumeLayout(false);
            this.panelProcessing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressConvert.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource mDataImportBS;
        private System.Windows.Forms.BindingSource mColNamesBS;
        private System.Windows.Forms.BindingSource mCategoryBS;
        private System.Windows.Forms.BindingSource mDepartmentBS;
        private System.Windows.Forms.BindingSource mVendorBS;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private System.Windows.Forms.BindingSource mInvStoreQuantityBS;
        private System.Windows.Forms.BindingSource mSubCategoryBS;
        private System.Windows.Forms.BindingSource mBarcodesBS;
        private System.Windows.Forms.BindingSource mInventoryBS;
        private System.Windows.Forms.BindingSource mConvertDataBS;
        private System.Windows.Forms.BindingSource mConfirmDataBS;
        private System.Windows.Forms.BindingSource mImportedBS;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonNext;
        private DevExpress.XtraEditors.LookUpEdit mCol02Edit;
        private DevExpress.XtraEditors.LabelControl labelCol02;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCol02;
        private DevExpress.XtraGrid.Columns.GridColumn colCol01;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit checkUpdateBlank;
        private DevExpress.XtraEditors.PanelControl panelProcessing;
        private DevExpress.XtraEditors.ProgressBarControl progressConvert;
        private DevExpress.XtraEditors.LabelControl labelProgress;
        private DevExpress.XtraEditors.LabelControl labelControl27;
    }
}
