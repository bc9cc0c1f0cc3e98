namespace BackOfficeV1_4.Settings.Forms {
    partial class SettingsUploadManager {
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
            this.cmbSettingsFiles = new System.Windows.Forms.ComboBox();
            this.lblSettingsFile = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsSettingsInBlob = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bsSettingGroup = new System.Windows.Forms.BindingSource(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.cmdUploadSettingsFiles = new System.Windows.Forms.ComboBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSettingsInBlob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSettingGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbSettingsFiles
            // 
            this.cmbSettingsFiles.FormattingEnabled = true;
            this.cmbSettingsFiles.Location = new System.Drawing.Point(11, 31);
            this.cmbSettingsFiles.Name = "cmbSettingsFiles";
            this.cmbSettingsFiles.Size = new System.Drawing.Size(226, 21);
            this.cmbSettingsFiles.TabIndex = 0;
            this.cmbSettingsFiles.SelectedValueChanged += new System.EventHandler(this.cmbSettingsFiles_SelectedValueChanged);
            // 
            // lblSettingsFile
            // 
            this.lblSettingsFile.Location = new System.Drawing.Point(11, 11);
            this.lblSettingsFile.Name = "lblSettingsFile";
            this.lblSettingsFile.Size = new System.Drawing.Size(135, 13);
            this.lblSettingsFile.TabIndex = 1;
            this.lblSettingsFile.Text = "Select a setting to configure";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsSettingsInBlob;
            this.gridControl1.Location = new System.Drawing.Point(11, 71);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1053, 438);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1077, 591);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl1);
            this.xtraTabPage1.Controls.Add(this.cmbSettingsFiles);
            this.xtraTabPage1.Controls.Add(this.lblSettingsFile);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1071, 563);
            this.xtraTabPage1.Text = "Modify Existing Settings";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.cmdUploadSettingsFiles);
            this.xtraTabPage2.Controls.Add(this.labelControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1071, 563);
            this.xtraTabPage2.Text = "Upload Settings to DB";
            // 
            // cmdUploadSettingsFiles
            // 
            this.cmdUploadSettingsFiles.FormattingEnabled = true;
            this.cmdUploadSettingsFiles.Location = new System.Drawing.Point(23, 42);
            this.cmdUploadSettingsFiles.Name = "cmdUploadSettingsFiles";
            this.cmdUploadSettingsFiles.Size = new System.Drawing.Size(226, 21);
            this.cmdUploadSettingsFiles.TabIndex = 2;
            this.cmdUploadSettingsFiles.SelectedValueChanged += new System.EventHandler(this.cmdUploadSettingsFiles_SelectedValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(116, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Select Setting to Backup";
            // 
            // SettingsUploadManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 591);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "SettingsUploadManager";
            this.Text = "SettingsUploadManager";
            this.Load += new System.EventHandler(this.SettingsUploadManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSettingsInBlob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSettingGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbSettingsFiles;
        private DevExpress.XtraEditors.LabelControl lblSettingsFile;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bsSettingsInBlob;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bsSettingGroup;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.ComboBox cmdUploadSettingsFiles;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
