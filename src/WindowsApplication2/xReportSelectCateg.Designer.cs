namespace WindowsApplication2
{
    partial class xReportSelectCateg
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
            this.mSalesButton = new DevExpress.XtraEditors.SimpleButton();
            this.mInventoryButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPurchaseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEmployeeButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCustomerButton = new DevExpress.XtraEditors.SimpleButton();
            this.mLabelButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // mSalesButton
            // 
            this.mSalesButton.Location = new System.Drawing.Point(77, 31);
            this.mSalesButton.Name = "mSalesButton";
            this.mSalesButton.Size = new System.Drawing.Size(126, 33);
            this.mSalesButton.TabIndex = 0;
            this.mSalesButton.Text = "Sales Report";
            this.mSalesButton.Click += new System.EventHandler(this.mSalesButton_Click);
            // 
            // mInventoryButton
            // 
            this.mInventoryButton.Location = new System.Drawing.Point(77, 70);
            this.mInventoryButton.Name = "mInventoryButton";
            this.mInventoryButton.Size = new System.Drawing.Size(126, 33);
            this.mInventoryButton.TabIndex = 1;
            this.mInventoryButton.Text = "Inventory Report";
            this.mInventoryButton.Click += new System.EventHandler(this.mInventoryButton_Click);
            // 
            // mPurchaseButton
            // 
            this.mPurchaseButton.Location = new System.Drawing.Point(77, 109);
            this.mPurchaseButton.Name = "mPurchaseButton";
            this.mPurchaseButton.Size = new System.Drawing.Size(126, 33);
            this.mPurchaseButton.TabIndex = 2;
            this.mPurchaseButton.Text = "Purchasing Report";
            this.mPurchaseButton.Click += new System.EventHandler(this.mPurchaseButton_Click);
            // 
            // mEmployeeButton
            // 
            this.mEmployeeButton.Location = new System.Drawing.Point(77, 148);
            this.mEmployeeButton.Name = "mEmployeeButton";
            this.mEmployeeButton.Size = new System.Drawing.Size(126, 33);
            this.mEmployeeButton.TabIndex = 3;
            this.mEmployeeButton.Text = "Employee Report";
            this.mEmployeeButton.Click += new System.EventHandler(this.mEmployeeButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(77, 265);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(126, 33);
            this.mCancelButton.TabIndex = 4;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mCustomerButton
            // 
            this.mCustomerButton.Location = new System.Drawing.Point(77, 187);
            this.mCustomerButton.Name = "mCustomerButton";
            this.mCustomerButton.Size = new System.Drawing.Size(126, 33);
            this.mCustomerButton.TabIndex = 5;
            this.mCustomerButton.Text = "Customer Report";
            this.mCustomerButton.Click += new System.EventHandler(this.mCustomerButton_Click);
            // 
            // mLabelButton
            // 
            this.mLabelButton.Location = new System.Drawing.Point(77, 226);
            this.mLabelButton.Name = "mLabelButton";
            this.mLabelButton.Size = new System.Drawing.Size(126, 33);
            this.mLabelButton.TabIndex = 6;
            this.mLabelButton.Text = "Label";
            this.mLabelButton.Click += new System.EventHandler(this.mLabelButton_Click);
            // 
            // xReportSelectCateg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 320);
            this.ControlBox = false;
            this.Controls.Add(this.mLabelButton);
            this.Controls.Add(this.mCustomerButton);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mEmployeeButton);
            this.Controls.Add(this.mPurchaseButton);
            this.Controls.Add(this.mInventoryButton);
            this.Controls.Add(this.mSalesButton);
            this.Name = "xReportSelectCateg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xReportSelectCateg";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton mSalesButton;
        private DevExpress.XtraEditors.SimpleButton mInventoryButton;
        private DevExpress.XtraEditors.SimpleButton mPurchaseButton;
        private DevExpress.XtraEditors.SimpleButton mEmployeeButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton mCustomerButton;
        private DevExpress.XtraEditors.SimpleButton mLabelButton;
    }
}
