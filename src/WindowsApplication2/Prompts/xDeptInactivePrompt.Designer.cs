namespace WindowsApplication2.Prompts
{
    partial class xDeptInactivePrompt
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
            this.buttonLeaveAlone = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonMarkInactive = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAssignNew = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // buttonLeaveAlone
            // 
            this.buttonLeaveAlone.Location = new System.Drawing.Point(12, 70);
            this.buttonLeaveAlone.Name = "buttonLeaveAlone";
            this.buttonLeaveAlone.Size = new System.Drawing.Size(103, 23);
            this.buttonLeaveAlone.TabIndex = 0;
            this.buttonLeaveAlone.Text = "Leave them alone";
            this.buttonLeaveAlone.Click += new System.EventHandler(this.buttonLeaveAlone_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(258, 52);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "You are trying to mark a department with active items\r\nas inactive. This is not r" +
                "ecommended. Please choose\r\none of the following options for handling the active" +
                " \r\nitems attached to this department.";
            // 
            // buttonMarkInactive
            // 
            this.buttonMarkInactive.Location = new System.Drawing.Point(121, 70);
            this.buttonMarkInactive.Name = "buttonMarkInactive";
            this.buttonMarkInactive.Size = new System.Drawing.Size(103, 23);
            this.buttonMarkInactive.TabIndex = 2;
            this.buttonMarkInactive.Text = "Mark them inactive";
            this.buttonMarkInactive.Click += new System.EventHandler(this.buttonMarkInactive_Click);
            // 
            // buttonAssignNew
            // 
            this.buttonAssignNew.Location = new System.Drawing.Point(12, 99);
            this.buttonAssignNew.Name = "buttonAssignNew";
            this.buttonAssignNew.Size = new System.Drawing.Size(103, 23);
            this.buttonAssignNew.TabIndex = 3;
            this.buttonAssignNew.Text = "Assign New Dept";
            this.buttonAssignNew.Click += new System.EventHandler(this.buttonAssignNew_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(121, 99);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(103, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xDeptInactivePrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 132);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonAssignNew);
            this.Controls.Add(this.buttonMarkInactive);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonLeaveAlone);
            this.MinimumSize = new System.Drawing.Size(300, 171);
            this.Name = "xDeptInactivePrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xDeptInactivePrompt";
            this.Load += new System.EventHandler(this.xDeptInactivePrompt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonLeaveAlone;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonMarkInactive;
        private DevExpress.XtraEditors.SimpleButton buttonAssignNew;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;



    }
}
