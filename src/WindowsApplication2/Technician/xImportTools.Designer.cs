namespace WindowsApplication2.Technician
{
    partial class xImportTools
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton buttonInvVendImport;
        private DevExpress.XtraEditors.SimpleButton buttonQtyImport;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton buttonInventoryUpdate;
        private DevExpress.XtraEditors.SimpleButton buttonVendorImport;
        private DevExpress.XtraEditors.SimpleButton buttonCustomerImport;
        private DevExpress.XtraEditors.SimpleButton buttonInventoryImport;
        private DevExpress.XtraEditors.SimpleButton buttonSerialNumImport;

        #region Windows Form Designer generated code

        /// <summary>
        ///  Clean up any resources being used.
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

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            buttonInvVendImport = new DevExpress.XtraEditors.SimpleButton();
            buttonQtyImport = new DevExpress.XtraEditors.SimpleButton();
            buttonClose = new DevExpress.XtraEditors.SimpleButton();
            buttonInventoryUpdate = new DevExpress.XtraEditors.SimpleButton();
            buttonVendorImport = new DevExpress.XtraEditors.SimpleButton();
            buttonCustomerImport = new DevExpress.XtraEditors.SimpleButton();
            buttonInventoryImport = new DevExpress.XtraEditors.SimpleButton();
            buttonSerialNumImport = new DevExpress.XtraEditors.SimpleButton();
            SuspendLayout();
            // 
            // buttonInvVendImport
            // 
            buttonInvVendImport.Appearance.Options.UseTextOptions = true;
            buttonInvVendImport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            buttonInvVendImport.Location = new System.Drawing.Point(93, 57);
            buttonInvVendImport.Name = "buttonInvVendImport";
            buttonInvVendImport.Size = new System.Drawing.Size(75, 39);
            buttonInvVendImport.TabIndex = 84;
            buttonInvVendImport.Text = "Vendor Item Import";
            buttonInvVendImport.Click += buttonInvVendImport_Click;
            // 
            // buttonQtyImport
            // 
            buttonQtyImport.Appearance.Options.UseTextOptions = true;
            buttonQtyImport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            buttonQtyImport.Location = new System.Drawing.Point(93, 12);
            buttonQtyImport.Name = "buttonQtyImport";
            buttonQtyImport.Size = new System.Drawing.Size(75, 39);
            buttonQtyImport.TabIndex = 83;
            buttonQtyImport.Text = "Quantity Import";
            buttonQtyImport.Click += buttonQtyImport_Click;
            // 
            // buttonClose
            // 
            buttonClose.Appearance.Options.UseTextOptions = true;
            buttonClose.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            buttonClose.Location = new System.Drawing.Point(12, 192);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new System.Drawing.Size(75, 39);
            buttonClose.TabIndex = 77;
            buttonClose.Text = "Close";
            buttonClose.Click += buttonClose_Click;
            // 
            // buttonInventoryUpdate
            // 
            buttonInventoryUpdate.Appearance.Options.UseTextOptions = true;
            buttonInventoryUpdate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            buttonInventoryUpdate.Location = new System.Drawing.Point(12, 147);
            buttonInventoryUpdate.Name = "buttonInventoryUpdate";
            buttonInventoryUpdate.Size = new System.Drawing.Size(75, 39);
            buttonInventoryUpdate.TabIndex = 81;
            buttonInventoryUpdate.Text = "Inventory Update";
            buttonInventoryUpdate.Click += buttonInventoryUpdate_Click;
            // 
            // buttonVendorImport
            // 
            buttonVendorImport.Appearance.Options.UseTextOptions = true;
            buttonVendorImport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            buttonVendorImport.Location = new System.Drawing.Point(12, 57);
            buttonVendorImport.Name = "buttonVendorImport";
            buttonVendorImport.Size = new System.Drawing.Size(75, 39);
            buttonVendorImport.TabIndex = 79;
            buttonVendorImport.Text = "Vendor Import";
            buttonVendorImport.Click += buttonVendorImport_Click;
            // 
            // buttonCustomerImport
            // 
            buttonCustomerImport.Appearance.Options.UseTextOptions = true;
            buttonCustomerImport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            buttonCustomerImport.Location = new System.Drawing.Point(12, 102);
            buttonCustomerImport.Name = "buttonCustomerImport";
            buttonCustomerImport.Size = new System.Drawing.Size(75, 39);
            buttonCustomerImport.TabIndex = 80;
            buttonCustomerImport.Text = "Customer Import";
            buttonCustomerImport.Click += buttonCustomerImport_Click;
            // 
            // buttonInventoryImport
            // 
            buttonInventoryImport.Appearance.Options.UseTextOptions = true;
            buttonInventoryImport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            buttonInventoryImport.Location = new System.Drawing.Point(12, 12);
            buttonInventoryImport.Name = "buttonInventoryImport";
            buttonInventoryImport.Size = new System.Drawing.Size(75, 39);
            buttonInventoryImport.TabIndex = 78;
            buttonInventoryImport.Text = "Inventory Import";
            buttonInventoryImport.Click += buttonInventoryImport_Click;
            // 
            // buttonSerialNumImport
            // 
            buttonSerialNumImport.Appearance.Options.UseTextOptions = true;
            buttonSerialNumImport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            buttonSerialNumImport.Location = new System.Drawing.Point(93, 102);
            buttonSerialNumImport.Name = "buttonSerialNumImport";
            buttonSerialNumImport.Size = new System.Drawing.Size(75, 39);
            buttonSerialNumImport.TabIndex = 85;
            buttonSerialNumImport.Text = "Serial Number Import";
            buttonSerialNumImport.Click += buttonSerialNumImport_Click;
            // 
            // xImportTools
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(288, 242);
            ControlBox = false;
            Controls.Add(buttonSerialNumImport);
            Controls.Add(buttonInvVendImport);
            Controls.Add(buttonQtyImport);
            Controls.Add(buttonClose);
            Controls.Add(buttonInventoryUpdate);
            Controls.Add(buttonVendorImport);
            Controls.Add(buttonCustomerImport);
            Controls.Add(buttonInventoryImport);
            MinimumSize = new System.Drawing.Size(304, 281);
            Name = "xImportTools";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "DaldaRix Import Tools";
            Load += xImportTools_Load;
            ResumeLayout(false);
        }
        #endregion
    }
}
