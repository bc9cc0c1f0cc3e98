namespace WindowsApplication2
{
    partial class xZipCodeAddForm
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
            this.mCityTB = new DevExpress.XtraEditors.TextEdit();
            this.mZipCodeBS = new System.Windows.Forms.BindingSource(this.components);
            this.mStateTB = new DevExpress.XtraEditors.TextEdit();
            this.mZipCodeTB = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mCityTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZipCodeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStateTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZipCodeTB.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mCityTB
            // 
            this.mCityTB.Location = new System.Drawing.Point(113, 75);
            this.mCityTB.Name = "mCityTB";
            this.mCityTB.Size = new System.Drawing.Size(161, 20);
            this.mCityTB.TabIndex = 0;
            // 
            // mZipCodeBS
            // 
            this.mZipCodeBS.DataSource = typeof(Model.ZipCodes);
            // 
            // mStateTB
            // 
            this.mStateTB.Location = new System.Drawing.Point(113, 101);
            this.mStateTB.Name = "mStateTB";
            this.mStateTB.Size = new System.Drawing.Size(100, 20);
            this.mStateTB.TabIndex = 1;
            // 
            // mZipCodeTB
            // 
            this.mZipCodeTB.Location = new System.Drawing.Point(113, 127);
            this.mZipCodeTB.Name = "mZipCodeTB";
            this.mZipCodeTB.Size = new System.Drawing.Size(100, 20);
            this.mZipCodeTB.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(42, 75);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(19, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "City";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(42, 104);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(26, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "State";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(42, 130);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(42, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Zip Code";
            // 
            // mAddButton
            // 
            this.mAddButton.Location = new System.Drawing.Point(50, 215);
            this.mAddButton.Name = "mAddButton";
            this.mAddButton.Size = new System.Drawing.Size(75, 23);
            this.mAddButton.TabIndex = 6;
            this.mAddButton.Text = "Add";
            this.mAddButton.Click += new System.EventHandler(this.mAddButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(165, 214);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 7;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // xZipCodeAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.ControlBox = false;
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mAddButton);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mZipCodeTB);
            this.Controls.Add(this.mStateTB);
            this.Controls.Add(this.mCityTB);
            this.Name = "xZipCodeAddForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xZipCodeAddForm";
            this.Load += new System.EventHandler(this.xZipCodeAddForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mCityTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZipCodeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStateTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZipCodeTB.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource mZipCodeBS;
        private DevExpress.XtraEditors.TextEdit mCityTB;
        private DevExpress.XtraEditors.TextEdit mStateTB;
        private DevExpress.XtraEditors.TextEdit mZipCodeTB;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton mAddButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
    }
}
