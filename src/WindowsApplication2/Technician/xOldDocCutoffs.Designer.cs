namespace WindowsApplication2.Technician
{
    partial class xOldDocCutoffs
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textOldReceipt = new DevExpress.XtraEditors.TextEdit();
            this.textOldSalesOrder = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textOldReceiptCharge = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textOldTransfers = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textOldReceiving = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textOldPurchasing = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textOldSaleCoupon = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textOldApPayment = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.textOldReceipt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOldSalesOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOldReceiptCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOldTransfers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOldReceiving.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOldPurchasing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOldSaleCoupon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOldApPayment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Old Receipt";
            // 
            // textOldReceipt
            // 
            this.textOldReceipt.Enabled = false;
            this.textOldReceipt.Location = new System.Drawing.Point(140, 12);
            this.textOldReceipt.Name = "textOldReceipt";
            this.textOldReceipt.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textOldReceipt.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textOldReceipt.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textOldReceipt.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textOldReceipt.Size = new System.Drawing.Size(258, 20);
            this.textOldReceipt.TabIndex = 1;
            // 
            // textOldSalesOrder
            // 
            this.textOldSalesOrder.Enabled = false;
            this.textOldSalesOrder.Location = new System.Drawing.Point(140, 38);
            this.textOldSalesOrder.Name = "textOldSalesOrder";
            this.textOldSalesOrder.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textOldSalesOrder.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textOldSalesOrder.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textOldSalesOrder.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textOldSalesOrder.Size = new System.Drawing.Size(258, 20);
            this.textOldSalesOrder.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(75, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Old Sales Order";
            // 
            // textOldReceiptCharge
            // 
            this.textOldReceiptCharge.Enabled = false;
            this.textOldReceiptCharge.Location = new System.Drawing.Point(140, 64);
            this.textOldReceiptCharge.Name = "textOldReceiptCharge";
            this.textOldReceiptCharge.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textOldReceiptCharge.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textOldReceiptCharge.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textOldReceiptCharge.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textOldReceiptCharge.Size = new System.Drawing.Size(258, 20);
            this.textOldReceiptCharge.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(90, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Old ReceiptCharge";
            // 
            // textOldTransfers
            // 
            this.textOldTransfers.Enabled = false;
            this.textOldTransfers.Location = new System.Drawing.Point(140, 90);
            this.textOldTransfers.Name = "textOldTransfers";
            this.textOldTransfers.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textOldTransfers.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textOldTransfers.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textOldTransfers.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textOldTransfers.Size = new System.Drawing.Size(258, 20);
            this.textOldTransfers.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(65, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Old Transfers";
            // 
            // textOldReceiving
            // 
            this.textOldReceiving.Enabled = false;
            this.textOldReceiving.Location = new System.Drawing.Point(140, 116);
            this.textOldReceiving.Name = "textOldReceiving";
            this.textOldReceiving.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textOldReceiving.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textOldReceiving.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textOldReceiving.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textOldReceiving.Size = new System.Drawing.Size(258, 20);
            this.textOldReceiving.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(65, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Old Receiving";
            // 
            // textOldPurchasing
            // 
            this.textOldPurchasing.Enabled = false;
            this.textOldPurchasing.Location = new System.Drawing.Point(140, 142);
            this.textOldPurchasing.Name = "textOldPurchasing";
            this.textOldPurchasing.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textOldPurchasing.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textOldPurchasing.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textOldPurchasing.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textOldPurchasing.Size = new System.Drawing.Size(258, 20);
            this.textOldPurchasing.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(15, 145);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(71, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Old Purchasing";
            // 
            // textOldSaleCoupon
            // 
            this.textOldSaleCoupon.Enabled = false;
            this.textOldSaleCoupon.Location = new System.Drawing.Point(140, 168);
            this.textOldSaleCoupon.Name = "textOldSaleCoupon";
            this.textOldSaleCoupon.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textOldSaleCoupon.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textOldSaleCoupon.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textOldSaleCoupon.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textOldSaleCoupon.Size = new System.Drawing.Size(258, 20);
            this.textOldSaleCoupon.TabIndex = 13;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(15, 171);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(76, 13);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "Old SaleCoupon";
            // 
            // textOldApPayment
            // 
            this.textOldApPayment.Enabled = false;
            this.textOldApPayment.Location = new System.Drawing.Point(140, 194);
            this.textOldApPayment.Name = "textOldApPayment";
            this.textOldApPayment.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textOldApPayment.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textOldApPayment.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textOldApPayment.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textOldApPayment.Size = new System.Drawing.Size(258, 20);
            this.textOldApPayment.TabIndex = 15;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(15, 197);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(74, 13);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "Old ApPayment";
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(404, 41);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 16;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(404, 12);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(75, 23);
            this.buttonRefresh.TabIndex = 17;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // xOldDocCutoffs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 227);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.textOldApPayment);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.textOldSaleCoupon);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textOldPurchasing);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textOldReceiving);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textOldTransfers);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textOldReceiptCharge);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textOldSalesOrder);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textOldReceipt);
            this.Controls.Add(this.labelControl1);
            this.MaximumSize = new System.Drawing.Size(506, 265);
            this.MinimumSize = new System.Drawing.Size(506, 265);
            this.Name = "xOldDocCutoffs";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xOldDocCutoffs";
            this.Load += new System.EventHandler(this.xOldDocCutoffs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textOldReceipt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOldSalesOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOldReceiptCharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOldTransfers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOldReceiving.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOldPurchasing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOldSaleCoupon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOldApPayment.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textOldReceipt;
        private DevExpress.XtraEditors.TextEdit textOldSalesOrder;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textOldReceiptCharge;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textOldTransfers;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textOldReceiving;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textOldPurchasing;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textOldSaleCoupon;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textOldApPayment;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton buttonRefresh;
        private System.Windows.Forms.Timer timer1;
    }
}
