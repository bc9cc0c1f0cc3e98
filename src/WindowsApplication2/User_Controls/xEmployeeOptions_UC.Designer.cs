namespace WindowsApplication2.User_Controls
{
    partial class xEmployeeOptions_UC
    {
        private DevExpress.XtraEditors.SimpleButton buttonEmployeeList;
        private DevExpress.XtraEditors.SimpleButton buttonCommTemplates;
        private DevExpress.XtraEditors.SimpleButton buttonTimeClock;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.buttonEmployeeList = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCommTemplates = new DevExpress.XtraEditors.SimpleButton();
            this.buttonTimeClock = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // buttonEmployeeList
            this.buttonEmployeeList.Appearance.Options.UseTextOptions = true;
            this.buttonEmployeeList.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonEmployeeList.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonEmployeeList.Location = new System.Drawing.Point(3, 3);
            this.buttonEmployeeList.Name = "buttonEmployeeList";
            this.buttonEmployeeList.Size = new System.Drawing.Size(120, 77);
            this.buttonEmployeeList.TabIndex = 7;
            this.buttonEmployeeList.Text = "Employee List";
            this.buttonEmployeeList.Click += new System.EventHandler(this.buttonEmployeeList_Click);
            // buttonCommTemplates
            this.buttonCommTemplates.Appearance.Options.UseTextOptions = true;
            this.buttonCommTemplates.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonCommTemplates.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonCommTemplates.Location = new System.Drawing.Point(3, 86);
            this.buttonCommTemplates.Name = "buttonCommTemplates";
            this.buttonCommTemplates.Size = new System.Drawing.Size(120, 77);
            this.buttonCommTemplates.TabIndex = 8;
            this.buttonCommTemplates.Text = "Commission Templates";
            this.buttonCommTemplates.Click += new System.EventHandler(this.buttonCommTemplates_Click);
            // buttonTimeClock
            this.buttonTimeClock.Appearance.Options.UseTextOptions = true;
            this.buttonTimeClock.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonTimeClock.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonTimeClock.Location = new System.Drawing.Point(3, 169);
            this.buttonTimeClock.Name = "buttonTimeClock";
            this.buttonTimeClock.Size = new System.Drawing.Size(120, 77);
            this.buttonTimeClock.TabIndex = 9;
            this.buttonTimeClock.Text = "Time Clock";
            this.buttonTimeClock.Click += new System.EventHandler(this.buttonTimeClock_Click);
            // xEmployeeOptions_UC
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonTimeClock);
            this.Controls.Add(this.buttonCommTemplates);
            this.Controls.Add(this.buttonEmployeeList);
            this.Name = "xEmployeeOptions_UC";
            this.Size = new System.Drawing.Size(830, 594);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
