namespace WindowsApplication2
{
    partial class xInvKitBuildBreak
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
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mMaxCount_Label = new DevExpress.XtraEditors.LabelControl();
            this.mKitQty_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mBuildButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKitQty_TE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(47, 67);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit1.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", 100, "Store Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address1", 100, "Address"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CityStateZip", 100, "City State Zip")});
            this.lookUpEdit1.Properties.DataSource = this.mInvGroupBS;
            this.lookUpEdit1.Properties.DisplayMember = "DisplayName";
            this.lookUpEdit1.Properties.NullText = "[No Store Selected]";
            this.lookUpEdit1.Properties.PopupFormMinSize = new System.Drawing.Size(400, 200);
            this.lookUpEdit1.Size = new System.Drawing.Size(207, 20);
            this.lookUpEdit1.TabIndex = 0;
            this.lookUpEdit1.EditValueChanged += new System.EventHandler(this.lookUpEdit1_EditValueChanged);
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(12, 131);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(182, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Number of Kits this store can build:";
            // 
            // mMaxCount_Label
            // 
            this.mMaxCount_Label.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mMaxCount_Label.Appearance.Options.UseFont = true;
            this.mMaxCount_Label.Location = new System.Drawing.Point(200, 131);
            this.mMaxCount_Label.Name = "mMaxCount_Label";
            this.mMaxCount_Label.Size = new System.Drawing.Size(6, 14);
            this.mMaxCount_Label.TabIndex = 2;
            this.mMaxCount_Label.Text = "0";
            // 
            // mKitQty_TE
            // 
            this.mKitQty_TE.Location = new System.Drawing.Point(154, 179);
            this.mKitQty_TE.Name = "mKitQty_TE";
            this.mKitQty_TE.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mKitQty_TE.Properties.Appearance.Options.UseFont = true;
            this.mKitQty_TE.Size = new System.Drawing.Size(100, 20);
            this.mKitQty_TE.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(12, 182);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(136, 17);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Build how many Kits?";
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(154, 225);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(100, 47);
            this.mCancelButton.TabIndex = 5;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mBuildButton
            // 
            this.mBuildButton.Location = new System.Drawing.Point(48, 225);
            this.mBuildButton.Name = "mBuildButton";
            this.mBuildButton.Size = new System.Drawing.Size(100, 47);
            this.mBuildButton.TabIndex = 6;
            this.mBuildButton.Text = "Build";
            this.mBuildButton.Click += new System.EventHandler(this.mBuildButton_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(48, 47);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(62, 14);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Select Store:";
            // 
            // xInvKitBuildBreak
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 305);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mBuildButton);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mKitQty_TE);
            this.Controls.Add(this.mMaxCount_Label);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lookUpEdit1);
            this.Name = "xInvKitBuildBreak";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvKitBuildBreak";
            this.Load += new System.EventHandler(this.xInvKitBuildBreak_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKitQty_TE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl mMaxCount_Label;
        private DevExpress.XtraEditors.TextEdit mKitQty_TE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton mBuildButton;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
