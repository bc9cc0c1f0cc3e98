namespace WindowsApplication2
{
    partial class xSaleCouponCopy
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
            this.components = new System.ComponentModel.Container();
            this.mInvGroup_LUE = new DevExpress.XtraEditors.LookUpEdit();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.buttonContinue = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditAfterCreation = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_LUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAfterCreation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mInvGroup_LUE
            // 
            this.mInvGroup_LUE.Location = new System.Drawing.Point(21, 31);
            this.mInvGroup_LUE.Name = "mInvGroup_LUE";
            this.mInvGroup_LUE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mInvGroup_LUE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Store Name")});
            this.mInvGroup_LUE.Properties.DataSource = this.mInvGroupBS;
            this.mInvGroup_LUE.Properties.DisplayMember = "DisplayName";
            this.mInvGroup_LUE.Properties.NullText = "[No Store Selected]";
            this.mInvGroup_LUE.Properties.ValueMember = "InvGroupId";
            this.mInvGroup_LUE.Size = new System.Drawing.Size(200, 20);
            this.mInvGroup_LUE.TabIndex = 0;
            this.mInvGroup_LUE.EditValueChanged += new System.EventHandler(this.mInvGroup_LUE_EditValueChanged);
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // buttonContinue
            // 
            this.buttonContinue.Location = new System.Drawing.Point(21, 83);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new System.Drawing.Size(75, 23);
            this.buttonContinue.TabIndex = 1;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(146, 83);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(223, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Copy the selected SaleCoupon to which store?";
            // 
            // checkEditAfterCreation
            // 
            this.checkEditAfterCreation.Location = new System.Drawing.Point(21, 58);
            this.checkEditAfterCreation.Name = "checkEditAfterCreation";
            this.checkEditAfterCreation.Properties.Caption = "Edit after creation";
            this.checkEditAfterCreation.Size = new System.Drawing.Size(116, 19);
            this.checkEditAfterCreation.TabIndex = 4;
            // 
            // xSaleCouponCopy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(247, 120);
            this.ControlBox = false;
            this.Controls.Add(this.checkEditAfterCreation);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonContinue);
            this.Controls.Add(this.mInvGroup_LUE);
            this.MaximumSize = new System.Drawing.Size(263, 158);
            this.MinimumSize = new System.Drawing.Size(263, 158);
            this.Name = "xSaleCouponCopy";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSaleCouponCopy";
            this.Load += new System.EventHandler(this.xSaleCouponCopy_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_LUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAfterCreation.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LookUpEdit mInvGroup_LUE;
        private DevExpress.XtraEditors.SimpleButton buttonContinue;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraEditors.CheckEdit checkEditAfterCreation;
    }
}
