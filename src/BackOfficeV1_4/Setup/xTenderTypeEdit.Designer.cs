namespace BackOfficeV1_4.Setup
{
    partial class xTenderTypeEdit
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textTenderType = new DevExpress.XtraEditors.TextEdit();
            this.checkAccepted = new DevExpress.XtraEditors.CheckEdit();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.checkUseCheckNum = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textTenderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAccepted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseCheckNum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Tender Name";
            // 
            // textTenderType
            // 
            this.textTenderType.Location = new System.Drawing.Point(82, 9);
            this.textTenderType.Name = "textTenderType";
            this.textTenderType.Size = new System.Drawing.Size(123, 20);
            this.textTenderType.TabIndex = 1;
            // 
            // checkAccepted
            // 
            this.checkAccepted.Location = new System.Drawing.Point(80, 35);
            this.checkAccepted.Name = "checkAccepted";
            this.checkAccepted.Properties.Caption = "Accepted";
            this.checkAccepted.Size = new System.Drawing.Size(103, 19);
            this.checkAccepted.TabIndex = 2;
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonSave.Location = new System.Drawing.Point(27, 85);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonClose.Location = new System.Drawing.Point(108, 85);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // checkUseCheckNum
            // 
            this.checkUseCheckNum.Location = new System.Drawing.Point(80, 60);
            this.checkUseCheckNum.Name = "checkUseCheckNum";
            this.checkUseCheckNum.Properties.Caption = "Record Acct Num";
            this.checkUseCheckNum.Size = new System.Drawing.Size(103, 19);
            this.checkUseCheckNum.TabIndex = 5;
            // 
            // xTenderTypeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(210, 120);
            this.ControlBox = false;
            this.Controls.Add(this.checkUseCheckNum);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.checkAccepted);
            this.Controls.Add(this.textTenderType);
            this.Controls.Add(this.labelControl1);
            this.MinimumSize = new System.Drawing.Size(226, 135);
            this.Name = "xTenderTypeEdit";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTenderTypeEdit";
            this.Load += new System.EventHandler(this.xTenderTypeEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textTenderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAccepted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseCheckNum.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textTenderType;
        private DevExpress.XtraEditors.CheckEdit checkAccepted;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.CheckEdit checkUseCheckNum;
    }
}
