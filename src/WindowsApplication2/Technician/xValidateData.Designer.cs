namespace WindowsApplication2.Technician
{
    partial class xValidateData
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
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonValidateOnHandNotNull = new DevExpress.XtraEditors.SimpleButton();
            this.buttonValidateQtyAuditRecords = new DevExpress.XtraEditors.SimpleButton();
            this.buttonVerifyInvBarcodes = new DevExpress.XtraEditors.SimpleButton();
            this.buttonVerifyArCharges = new DevExpress.XtraEditors.SimpleButton();
            this.buttonJustInTime = new DevExpress.XtraEditors.SimpleButton();
            this.buttonBarcodeList = new DevExpress.XtraEditors.SimpleButton();
            this.buttonVerifyPoQtyDue = new DevExpress.XtraEditors.SimpleButton();
            this.buttonTest = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Appearance.Options.UseTextOptions = true;
            this.buttonClose.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonClose.Location = new System.Drawing.Point(12, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 39);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonValidateOnHandNotNull
            // 
            this.buttonValidateOnHandNotNull.Appearance.Options.UseTextOptions = true;
            this.buttonValidateOnHandNotNull.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonValidateOnHandNotNull.Location = new System.Drawing.Point(12, 57);
            this.buttonValidateOnHandNotNull.Name = "buttonValidateOnHandNotNull";
            this.buttonValidateOnHandNotNull.Size = new System.Drawing.Size(75, 39);
            this.buttonValidateOnHandNotNull.TabIndex = 13;
            this.buttonValidateOnHandNotNull.Text = "Validate On Hand Not Null";
            this.buttonValidateOnHandNotNull.Click += new System.EventHandler(this.buttonValidateOnHandNotNull_Click);
            // 
            // buttonValidateQtyAuditRecords
            // 
            this.buttonValidateQtyAuditRecords.Appearance.Options.UseTextOptions = true;
            this.buttonValidateQtyAuditRecords.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonValidateQtyAuditRecords.Location = new System.Drawing.Point(12, 102);
            this.buttonValidateQtyAuditRecords.Name = "buttonValidateQtyAuditRecords";
            this.buttonValidateQtyAuditRecords.Size = new System.Drawing.Size(75, 39);
            this.buttonValidateQtyAuditRecords.TabIndex = 32;
            this.buttonValidateQtyAuditRecords.Text = "Validate Qty Audit Records";
            this.buttonValidateQtyAuditRecords.Click += new System.EventHandler(this.buttonValidateQtyAuditRecords_Click);
            // 
            // buttonVerifyInvBarcodes
            // 
            this.buttonVerifyInvBarcodes.Appearance.Options.UseTextOptions = true;
            this.buttonVerifyInvBarcodes.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonVerifyInvBarcodes.Location = new System.Drawing.Point(12, 147);
            this.buttonVerifyInvBarcodes.Name = "buttonVerifyInvBarcodes";
            this.buttonVerifyInvBarcodes.Size = new System.Drawing.Size(75, 39);
            this.buttonVerifyInvBarcodes.TabIndex = 67;
            this.buttonVerifyInvBarcodes.Text = "Verify Default Inv Barcodes";
            this.buttonVerifyInvBarcodes.Click += new System.EventHandler(this.buttonVerifyInvBarcodes_Click);
            // 
            // buttonVerifyArCharges
            // 
            this.buttonVerifyArCharges.Appearance.Options.UseTextOptions = true;
            this.buttonVerifyArCharges.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonVerifyArCharges.Location = new System.Drawing.Point(12, 192);
            this.buttonVerifyArCharges.Name = "buttonVerifyArCharges";
            this.buttonVerifyArCharges.Size = new System.Drawing.Size(75, 39);
            this.buttonVerifyArCharges.TabIndex = 68;
            this.buttonVerifyArCharges.Text = "Verify AR Charges All";
            this.buttonVerifyArCharges.Click += new System.EventHandler(this.buttonVerifyArCharges_Click);
            // 
            // buttonJustInTime
            // 
            this.buttonJustInTime.Appearance.Options.UseTextOptions = true;
            this.buttonJustInTime.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonJustInTime.Location = new System.Drawing.Point(93, 57);
            this.buttonJustInTime.Name = "buttonJustInTime";
            this.buttonJustInTime.Size = new System.Drawing.Size(75, 39);
            this.buttonJustInTime.TabIndex = 70;
            this.buttonJustInTime.Text = "Verify Cust Totals";
            this.buttonJustInTime.Click += new System.EventHandler(this.buttonJustInTime_Click);
            // 
            // buttonBarcodeList
            // 
            this.buttonBarcodeList.Appearance.Options.UseTextOptions = true;
            this.buttonBarcodeList.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonBarcodeList.Location = new System.Drawing.Point(93, 12);
            this.buttonBarcodeList.Name = "buttonBarcodeList";
            this.buttonBarcodeList.Size = new System.Drawing.Size(75, 39);
            this.buttonBarcodeList.TabIndex = 69;
            this.buttonBarcodeList.Text = "Validate LastRcvd";
            this.buttonBarcodeList.Click += new System.EventHandler(this.buttonBarcodeList_Click);
            // 
            // buttonVerifyPoQtyDue
            // 
            this.buttonVerifyPoQtyDue.Appearance.Options.UseTextOptions = true;
            this.buttonVerifyPoQtyDue.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonVerifyPoQtyDue.Location = new System.Drawing.Point(93, 102);
            this.buttonVerifyPoQtyDue.Name = "buttonVerifyPoQtyDue";
            this.buttonVerifyPoQtyDue.Size = new System.Drawing.Size(75, 39);
            this.buttonVerifyPoQtyDue.TabIndex = 71;
            this.buttonVerifyPoQtyDue.Text = "Verify PO QtyDue";
            this.buttonVerifyPoQtyDue.Click += new System.EventHandler(this.buttonVerifyPoQtyDue_Click);
            // 
            // buttonTest
            // 
            this.buttonTest.Appearance.Options.UseTextOptions = true;
            this.buttonTest.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonTest.Location = new System.Drawing.Point(174, 12);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(75, 39);
            this.buttonTest.TabIndex = 72;
            this.buttonTest.Text = "Test";
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // xValidateData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 244);
            this.Controls.Add(this.buttonTest);
            this.Controls.Add(this.buttonVerifyPoQtyDue);
            this.Controls.Add(this.buttonJustInTime);
            this.Controls.Add(this.buttonBarcodeList);
            this.Controls.Add(this.buttonVerifyArCharges);
            this.Controls.Add(this.buttonVerifyInvBarcodes);
            this.Controls.Add(this.buttonValidateQtyAuditRecords);
            this.Controls.Add(this.buttonValidateOnHandNotNull);
            this.Controls.Add(this.buttonClose);
            this.Name = "xValidateData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Validate Data";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton buttonValidateOnHandNotNull;
        private DevExpress.XtraEditors.SimpleButton buttonValidateQtyAuditRecords;
        private DevExpress.XtraEditors.SimpleButton buttonVerifyInvBarcodes;
        private DevExpress.XtraEditors.SimpleButton buttonVerifyArCharges;
        private DevExpress.XtraEditors.SimpleButton buttonJustInTime;
        private DevExpress.XtraEditors.SimpleButton buttonBarcodeList;
        private DevExpress.XtraEditors.SimpleButton buttonVerifyPoQtyDue;
        private DevExpress.XtraEditors.SimpleButton buttonTest;
    }
}
