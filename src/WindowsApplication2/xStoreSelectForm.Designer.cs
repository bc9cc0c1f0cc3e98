namespace WindowsApplication2
{
    partial class xStoreSelectForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.mLocationIdBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCompanyAddressLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.mPOHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSelectButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCompanyInfoBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCompanyAddressComboBox = new DevExpress.XtraEditors.LookUpEdit();
            this.mCompanyAddressLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mInvGroupCB = new DevExpress.XtraEditors.LookUpEdit();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSelectInvButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelItemLoc = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mLocationIdBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPOHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyInfoBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            this.SuspendLayout();
            // 
            // mCompanyAddressLookUpEdit
            // 
            this.mCompanyAddressLookUpEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mCompanyAddressLookUpEdit.Location = new System.Drawing.Point(8, 111);
            this.mCompanyAddressLookUpEdit.Name = "mCompanyAddressLookUpEdit";
            this.mCompanyAddressLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCompanyAddressLookUpEdit.Properties.Appearance.Options.UseFont = true;
            this.mCompanyAddressLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCompanyAddressLookUpEdit.Properties.NullText = "";
            this.mCompanyAddressLookUpEdit.Size = new System.Drawing.Size(31, 20);
            this.mCompanyAddressLookUpEdit.TabIndex = 4;
            this.mCompanyAddressLookUpEdit.Visible = false;
            // 
            // mPOHeaderBS
            // 
            this.mPOHeaderBS.DataSource = typeof(Model.POHeader);
            // 
            // mSelectButton
            // 
            this.mSelectButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mSelectButton.Location = new System.Drawing.Point(57, 78);
            this.mSelectButton.Name = "mSelectButton";
            this.mSelectButton.Size = new System.Drawing.Size(75, 27);
            this.mSelectButton.TabIndex = 1;
            this.mSelectButton.Text = "Select";
            this.mSelectButton.Click += new System.EventHandler(this.mSelectButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mCancelButton.Location = new System.Drawing.Point(162, 78);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 27);
            this.mCancelButton.TabIndex = 2;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mCompanyInfoBS
            // 
            this.mCompanyInfoBS.DataSource = typeof(Model.CompanyInfo);
            // 
            // mCompanyAddressComboBox
            // 
            this.mCompanyAddressComboBox.Location = new System.Drawing.Point(123, 48);
            this.mCompanyAddressComboBox.Name = "mCompanyAddressComboBox";
            this.mCompanyAddressComboBox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mCompanyAddressComboBox.Properties.Appearance.Options.UseFont = true;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            serializableAppearanceObject1.Options.UseFont = true;
            this.mCompanyAddressComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.mCompanyAddressComboBox.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StoreName", "Store Name", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StoreNum", "Wkst Name", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.mCompanyAddressComboBox.Properties.DataSource = this.mLocationIdBS;
            this.mCompanyAddressComboBox.Properties.DisplayMember = "StoreNum";
            this.mCompanyAddressComboBox.Properties.NullText = "Select Store....";
            this.mCompanyAddressComboBox.Properties.ValueMember = "LocationId";
            this.mCompanyAddressComboBox.Size = new System.Drawing.Size(157, 20);
            this.mCompanyAddressComboBox.TabIndex = 0;
            // 
            // mCompanyAddressLabelControl
            // 
            this.mCompanyAddressLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCompanyAddressLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCompanyAddressLabelControl.Location = new System.Drawing.Point(8, 48);
            this.mCompanyAddressLabelControl.Name = "mCompanyAddressLabelControl";
            this.mCompanyAddressLabelControl.Size = new System.Drawing.Size(109, 20);
            this.mCompanyAddressLabelControl.TabIndex = 3;
            this.mCompanyAddressLabelControl.Text = "Company Address";
            // 
            // mInvGroupCB
            // 
            this.mInvGroupCB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mInvGroupCB.Location = new System.Drawing.Point(45, 111);
            this.mInvGroupCB.Name = "mInvGroupCB";
            this.mInvGroupCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mInvGroupCB.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "DisplayName", 67, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.mInvGroupCB.Properties.DataSource = this.mInvGroupBS;
            this.mInvGroupCB.Properties.DisplayMember = "DisplayName";
            this.mInvGroupCB.Properties.ValueMember = "InvGroupId";
            this.mInvGroupCB.Size = new System.Drawing.Size(31, 20);
            this.mInvGroupCB.TabIndex = 5;
            this.mInvGroupCB.Visible = false;
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // mSelectInvButton
            // 
            this.mSelectInvButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mSelectInvButton.Location = new System.Drawing.Point(82, 108);
            this.mSelectInvButton.Name = "mSelectInvButton";
            this.mSelectInvButton.Size = new System.Drawing.Size(25, 23);
            this.mSelectInvButton.TabIndex = 6;
            this.mSelectInvButton.Text = "Select";
            this.mSelectInvButton.Visible = false;
            this.mSelectInvButton.Click += new System.EventHandler(this.mSelectInvButton_Click);
            // 
            // labelItemLoc
            // 
            this.labelItemLoc.Location = new System.Drawing.Point(13, 13);
            this.labelItemLoc.Name = "labelItemLoc";
            this.labelItemLoc.Size = new System.Drawing.Size(206, 13);
            this.labelItemLoc.TabIndex = 7;
            this.labelItemLoc.Text = "Select the store to show Item Location for.";
            this.labelItemLoc.Visible = false;
            // 
            // xStoreSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 134);
            this.ControlBox = false;
            this.Controls.Add(this.labelItemLoc);
            this.Controls.Add(this.mSelectInvButton);
            this.Controls.Add(this.mInvGroupCB);
            this.Controls.Add(this.mCompanyAddressLookUpEdit);
            this.Controls.Add(this.mCompanyAddressLabelControl);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mSelectButton);
            this.Controls.Add(this.mCompanyAddressComboBox);
            this.Name = "xStoreSelectForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xStoreSelectForm";
            this.Load += new System.EventHandler(this.xStoreSelectForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mLocationIdBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPOHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyInfoBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource mLocationIdBS;
        private System.Windows.Forms.BindingSource mPOHeaderBS;
        private DevExpress.XtraEditors.SimpleButton mSelectButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private System.Windows.Forms.BindingSource mCompanyInfoBS;
        private DevExpress.XtraEditors.LookUpEdit mCompanyAddressLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit mCompanyAddressComboBox;
        private DevExpress.XtraEditors.LabelControl mCompanyAddressLabelControl;
        private DevExpress.XtraEditors.LookUpEdit mInvGroupCB;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraEditors.SimpleButton mSelectInvButton;
        private DevExpress.XtraEditors.LabelControl labelItemLoc;
    }
}
