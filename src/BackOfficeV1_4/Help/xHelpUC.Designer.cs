namespace BackOfficeV1_4.Help {
    partial class xHelpUC {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.buttonEmailSupport = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbout = new DevExpress.XtraEditors.SimpleButton();
            this.btnReleaseNotes = new DevExpress.XtraEditors.SimpleButton();
            this.btnOnDemandTechSupport = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // buttonEmailSupport
            // 
            this.buttonEmailSupport.Location = new System.Drawing.Point(3, 63);
            this.buttonEmailSupport.Name = "buttonEmailSupport";
            this.buttonEmailSupport.Size = new System.Drawing.Size(106, 54);
            this.buttonEmailSupport.TabIndex = 2;
            this.buttonEmailSupport.Text = "Email Support";
            this.buttonEmailSupport.Click += new System.EventHandler(this.buttonEmailSupport_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.Location = new System.Drawing.Point(3, 3);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(106, 54);
            this.btnAbout.TabIndex = 3;
            this.btnAbout.Text = "About";
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // btnReleaseNotes
            // 
            this.btnReleaseNotes.Location = new System.Drawing.Point(3, 123);
            this.btnReleaseNotes.Name = "btnReleaseNotes";
            this.btnReleaseNotes.Size = new System.Drawing.Size(106, 54);
            this.btnReleaseNotes.TabIndex = 4;
            this.btnReleaseNotes.Text = "Release Notes";
            this.btnReleaseNotes.Click += new System.EventHandler(this.btnReleaseNotes_Click);
            // 
            // btnOnDemandTechSupport
            // 
            this.btnOnDemandTechSupport.Location = new System.Drawing.Point(3, 183);
            this.btnOnDemandTechSupport.Name = "btnOnDemandTechSupport";
            this.btnOnDemandTechSupport.Size = new System.Drawing.Size(106, 54);
            this.btnOnDemandTechSupport.TabIndex = 5;
            this.btnOnDemandTechSupport.Text = "On-Demand\r\nTech Support";
            this.btnOnDemandTechSupport.Click += new System.EventHandler(this.btnOnDemandTechSupport_Click);
            // 
            // xHelpUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnOnDemandTechSupport);
            this.Controls.Add(this.btnReleaseNotes);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.buttonEmailSupport);
            this.MinimumSize = new System.Drawing.Size(819, 468);
            this.Name = "xHelpUC";
            this.Size = new System.Drawing.Size(819, 468);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton buttonEmailSupport;
        private DevExpress.XtraEditors.SimpleButton btnAbout;
        private DevExpress.XtraEditors.SimpleButton btnReleaseNotes;
        private DevExpress.XtraEditors.SimpleButton btnOnDemandTechSupport;
    }
}
