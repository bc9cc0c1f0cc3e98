namespace cMailChimp
{
    partial class xMailChimpPrompt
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
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnUseFilter = new DevExpress.XtraEditors.SimpleButton();
            this.lsbMailList = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblError = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.lsbMailList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(217, 41);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnUseFilter
            // 
            this.btnUseFilter.Location = new System.Drawing.Point(217, 12);
            this.btnUseFilter.Name = "btnUseFilter";
            this.btnUseFilter.Size = new System.Drawing.Size(75, 23);
            this.btnUseFilter.TabIndex = 6;
            this.btnUseFilter.Text = "Continue";
            this.btnUseFilter.Click += new System.EventHandler(this.btnUseFilter_Click);
            // 
            // lsbMailList
            // 
            this.lsbMailList.Location = new System.Drawing.Point(12, 31);
            this.lsbMailList.Name = "lsbMailList";
            this.lsbMailList.Size = new System.Drawing.Size(170, 214);
            this.lsbMailList.TabIndex = 5;
            this.lsbMailList.SelectedIndexChanged += new System.EventHandler(this.lsbMailList_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(148, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Select Your MailChimp List";
            // 
            // lblError
            // 
            this.lblError.Location = new System.Drawing.Point(12, 264);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(181, 26);
            this.lblError.TabIndex = 8;
            this.lblError.Text = "Unable to load your MailChimp List.\r\nPlease verify your MailChimp API key.";
            this.lblError.Visible = false;
            // 
            // xMailChimpPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 312);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUseFilter);
            this.Controls.Add(this.lsbMailList);
            this.Controls.Add(this.labelControl1);
            this.Name = "xMailChimpPrompt";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xMailChimpPrompt";
            this.Load += new System.EventHandler(this.xMailChimpPrompt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lsbMailList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnUseFilter;
        private DevExpress.XtraEditors.ListBoxControl lsbMailList;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblError;
    }
}
