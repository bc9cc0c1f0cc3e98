namespace WindowsApplication2
{
    partial class xQBSetup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xQBSetup));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mLinkButton = new DevExpress.XtraEditors.SimpleButton();
            this.mLinkClearButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mStatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(305, 65);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = resources.GetString("labelControl1.Text");
            // 
            // mLinkButton
            // 
            this.mLinkButton.Location = new System.Drawing.Point(12, 83);
            this.mLinkButton.Name = "mLinkButton";
            this.mLinkButton.Size = new System.Drawing.Size(144, 23);
            this.mLinkButton.TabIndex = 1;
            this.mLinkButton.Text = "Link to QuickBooks";
            this.mLinkButton.Click += new System.EventHandler(this.mLinkButton_Click);
            // 
            // mLinkClearButton
            // 
            this.mLinkClearButton.Location = new System.Drawing.Point(173, 83);
            this.mLinkClearButton.Name = "mLinkClearButton";
            this.mLinkClearButton.Size = new System.Drawing.Size(144, 23);
            this.mLinkClearButton.TabIndex = 2;
            this.mLinkClearButton.Text = "Clear Link to QuickBooks";
            this.mLinkClearButton.Click += new System.EventHandler(this.mLinkClearButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Location = new System.Drawing.Point(109, 147);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(109, 23);
            this.mCloseButton.TabIndex = 3;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(83, 112);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(92, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Link to QuickBooks:";
            // 
            // mStatusLabel
            // 
            this.mStatusLabel.Location = new System.Drawing.Point(182, 112);
            this.mStatusLabel.Name = "mStatusLabel";
            this.mStatusLabel.Size = new System.Drawing.Size(34, 13);
            this.mStatusLabel.TabIndex = 5;
            this.mStatusLabel.Text = "No Link";
            // 
            // xQBSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 182);
            this.ControlBox = false;
            this.Controls.Add(this.mStatusLabel);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mLinkClearButton);
            this.Controls.Add(this.mLinkButton);
            this.Controls.Add(this.labelControl1);
            this.MaximumSize = new System.Drawing.Size(346, 220);
            this.MinimumSize = new System.Drawing.Size(346, 220);
            this.Name = "xQBSetup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xQBSetup";
            this.Load += new System.EventHandler(this.xQBSetup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton mLinkButton;
        private DevExpress.XtraEditors.SimpleButton mLinkClearButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl mStatusLabel;
    }
}
