namespace BackOfficeV1_4.InvForms.Style_Matrix
{
    partial class xStyleGrid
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
            this.buttonStyleExportPDF = new DevExpress.XtraEditors.SimpleButton();
            this.buttonStyleExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNext = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrevious = new DevExpress.XtraEditors.SimpleButton();
            this.mFieldsButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.tabEmbedStyleGrid = new DevExpress.XtraTab.XtraTabControl();
            this.tabMain = new DevExpress.XtraTab.XtraTabPage();
            this.prgLoadingBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblProgress = new DevExpress.XtraEditors.LabelControl();
            this.timerLoadingProgress = new System.Windows.Forms.Timer();
            ((System.ComponentModel.ISupportInitialize)(this.tabEmbedStyleGrid)).BeginInit();
            this.tabEmbedStyleGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prgLoadingBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonStyleExportPDF
            // 
            this.buttonStyleExportPDF.Location = new System.Drawing.Point(332, 8);
            this.buttonStyleExportPDF.Name = "buttonStyleExportPDF";
            this.buttonStyleExportPDF.Size = new System.Drawing.Size(75, 41);
            this.buttonStyleExportPDF.TabIndex = 68;
            this.buttonStyleExportPDF.Text = "Export PDF";
            this.buttonStyleExportPDF.Click += new System.EventHandler(this.buttonStyleExportPDF_Click);
            // 
            // buttonStyleExportExcel
            // 
            this.buttonStyleExportExcel.Location = new System.Drawing.Point(250, 8);
            this.buttonStyleExportExcel.Name = "buttonStyleExportExcel";
            this.buttonStyleExportExcel.Size = new System.Drawing.Size(75, 41);
            this.buttonStyleExportExcel.TabIndex = 67;
            this.buttonStyleExportExcel.Text = "Export Excel";
            this.buttonStyleExportExcel.Click += new System.EventHandler(this.buttonStyleExportExcel_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(169, 8);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(75, 41);
            this.buttonNext.TabIndex = 66;
            this.buttonNext.Text = "Next";
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.Location = new System.Drawing.Point(88, 8);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(75, 41);
            this.buttonPrevious.TabIndex = 65;
            this.buttonPrevious.Text = "Previous";
            this.buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);
            // 
            // mFieldsButton
            // 
            this.mFieldsButton.Appearance.Options.UseTextOptions = true;
            this.mFieldsButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mFieldsButton.Location = new System.Drawing.Point(494, 8);
            this.mFieldsButton.Name = "mFieldsButton";
            this.mFieldsButton.Size = new System.Drawing.Size(75, 41);
            this.mFieldsButton.TabIndex = 52;
            this.mFieldsButton.Text = "Change Visible Fields";
            this.mFieldsButton.Click += new System.EventHandler(this.mFieldsButton_Click);
            // 
            // mPrintButton
            // 
            this.mPrintButton.Location = new System.Drawing.Point(413, 8);
            this.mPrintButton.Name = "mPrintButton";
            this.mPrintButton.Size = new System.Drawing.Size(75, 41);
            this.mPrintButton.TabIndex = 51;
            this.mPrintButton.Text = "Print";
            this.mPrintButton.Click += new System.EventHandler(this.mPrintButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Location = new System.Drawing.Point(8, 8);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 41);
            this.mCloseButton.TabIndex = 50;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // tabEmbedStyleGrid
            // 
            this.tabEmbedStyleGrid.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.tabEmbedStyleGrid.Appearance.Options.UseBackColor = true;
            this.tabEmbedStyleGrid.Location = new System.Drawing.Point(8, 56);
            this.tabEmbedStyleGrid.Name = "tabEmbedStyleGrid";
            this.tabEmbedStyleGrid.SelectedTabPage = this.tabMain;
            this.tabEmbedStyleGrid.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabEmbedStyleGrid.Size = new System.Drawing.Size(1016, 616);
            this.tabEmbedStyleGrid.TabIndex = 69;
            this.tabEmbedStyleGrid.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabMain});
            // 
            // tabMain
            // 
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(1010, 610);
            this.tabMain.Text = "xtraTabPage1";
            // 
            // prgLoadingBar
            // 
            this.prgLoadingBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prgLoadingBar.Location = new System.Drawing.Point(690, 31);
            this.prgLoadingBar.Name = "prgLoadingBar";
            this.prgLoadingBar.Size = new System.Drawing.Size(329, 18);
            this.prgLoadingBar.TabIndex = 70;
            this.prgLoadingBar.Visible = false;
            // 
            // lblProgress
            // 
            this.lblProgress.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblProgress.Appearance.Options.UseForeColor = true;
            this.lblProgress.Location = new System.Drawing.Point(602, 33);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(82, 13);
            this.lblProgress.TabIndex = 71;
            this.lblProgress.Text = "Loading Progress";
            this.lblProgress.Visible = false;
            // 
            // timerLoadingProgress
            // 
            this.timerLoadingProgress.Tick += new System.EventHandler(this.timerLoadingProgress_Tick);
            // 
            // xStyleGrid
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1035, 679);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.prgLoadingBar);
            this.Controls.Add(this.tabEmbedStyleGrid);
            this.Controls.Add(this.buttonStyleExportPDF);
            this.Controls.Add(this.buttonStyleExportExcel);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonPrevious);
            this.Controls.Add(this.mFieldsButton);
            this.Controls.Add(this.mPrintButton);
            this.Controls.Add(this.mCloseButton);
            this.MinimumSize = new System.Drawing.Size(1051, 718);
            this.Name = "xStyleGrid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xStyleGrid";
            this.Load += new System.EventHandler(this.xStyleGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabEmbedStyleGrid)).EndInit();
            this.tabEmbedStyleGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prgLoadingBar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton buttonStyleExportPDF;
        private DevExpress.XtraEditors.SimpleButton buttonStyleExportExcel;
        private DevExpress.XtraEditors.SimpleButton buttonNext;
        private DevExpress.XtraEditors.SimpleButton buttonPrevious;
        private DevExpress.XtraEditors.SimpleButton mFieldsButton;
        private DevExpress.XtraEditors.SimpleButton mPrintButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraTab.XtraTabControl tabEmbedStyleGrid;
        private DevExpress.XtraTab.XtraTabPage tabMain;
        private DevExpress.XtraEditors.ProgressBarControl prgLoadingBar;
        private DevExpress.XtraEditors.LabelControl lblProgress;
        private System.Windows.Forms.Timer timerLoadingProgress;
    }
}
