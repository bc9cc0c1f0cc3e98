namespace WindowsApplication2
{
    partial class xSwitchUserUC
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.mLogin = new DevExpress.XtraEditors.SimpleButton();
            this.mCancel = new DevExpress.XtraEditors.SimpleButton();
            this.mConnectionButton = new DevExpress.XtraEditors.SimpleButton();
            this.mUsernameLabel = new DevExpress.XtraEditors.LabelControl();
            this.mUsernameBox = new DevExpress.XtraEditors.TextEdit();
            this.mPasswordLabel = new DevExpress.XtraEditors.LabelControl();
            this.mPasswordBox = new DevExpress.XtraEditors.TextEdit();
            this.textBox1 = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.mEmployeeBS = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUsernameBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPasswordBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.mLogin);
            this.panelControl1.Controls.Add(this.mCancel);
            this.panelControl1.Controls.Add(this.mConnectionButton);
            this.panelControl1.Controls.Add(this.mUsernameLabel);
            this.panelControl1.Controls.Add(this.mUsernameBox);
            this.panelControl1.Controls.Add(this.mPasswordLabel);
            this.panelControl1.Controls.Add(this.mPasswordBox);
            this.panelControl1.Controls.Add(this.textBox1);
            this.panelControl1.Location = new System.Drawing.Point(242, 200);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(320, 224);
            this.panelControl1.TabIndex = 13;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(97, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 16);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Username";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(189, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 16);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "Password";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(63, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(184, 16);
            this.label1.TabIndex = 8;
            this.label1.Text = "Enter Username  and Password";
            // 
            // mLogin
            // 
            this.mLogin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mLogin.Location = new System.Drawing.Point(29, 152);
            this.mLogin.Name = "mLogin";
            this.mLogin.Size = new System.Drawing.Size(75, 23);
            this.mLogin.TabIndex = 2;
            this.mLogin.Text = "Login";
            this.mLogin.Click += new System.EventHandler(this.mLogin_Click);
            // 
            // mCancel
            // 
            this.mCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCancel.Location = new System.Drawing.Point(221, 152);
            this.mCancel.Name = "mCancel";
            this.mCancel.Size = new System.Drawing.Size(75, 23);
            this.mCancel.TabIndex = 3;
            this.mCancel.Text = "Cancel";
            this.mCancel.Click += new System.EventHandler(this.mCancel_Click);
            // 
            // mConnectionButton
            // 
            this.mConnectionButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mConnectionButton.Location = new System.Drawing.Point(102, 178);
            this.mConnectionButton.Name = "mConnectionButton";
            this.mConnectionButton.Size = new System.Drawing.Size(119, 23);
            this.mConnectionButton.TabIndex = 2;
            this.mConnectionButton.Text = "Scan Card";
            this.mConnectionButton.Visible = false;
            this.mConnectionButton.Click += new System.EventHandler(this.mConnectionButton_Click);
            // 
            // mUsernameLabel
            // 
            this.mUsernameLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mUsernameLabel.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mUsernameLabel.Location = new System.Drawing.Point(26, 75);
            this.mUsernameLabel.Name = "mUsernameLabel";
            this.mUsernameLabel.Size = new System.Drawing.Size(57, 14);
            this.mUsernameLabel.TabIndex = 7;
            this.mUsernameLabel.Text = "Username";
            // 
            // mUsernameBox
            // 
            this.mUsernameBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mUsernameBox.Location = new System.Drawing.Point(121, 75);
            this.mUsernameBox.Name = "mUsernameBox";
            this.mUsernameBox.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mUsernameBox.Properties.Appearance.Options.UseFont = true;
            this.mUsernameBox.Size = new System.Drawing.Size(100, 20);
            this.mUsernameBox.TabIndex = 0;
            this.mUsernameBox.Enter += new System.EventHandler(this.mUserNameBox_Focus);
            this.mUsernameBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mUsernameBox_KeyPress);
            // 
            // mPasswordLabel
            // 
            this.mPasswordLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mPasswordLabel.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mPasswordLabel.Location = new System.Drawing.Point(28, 104);
            this.mPasswordLabel.Name = "mPasswordLabel";
            this.mPasswordLabel.Size = new System.Drawing.Size(56, 14);
            this.mPasswordLabel.TabIndex = 6;
            this.mPasswordLabel.Text = "Password";
            // 
            // mPasswordBox
            // 
            this.mPasswordBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mPasswordBox.Location = new System.Drawing.Point(121, 101);
            this.mPasswordBox.Name = "mPasswordBox";
            this.mPasswordBox.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mPasswordBox.Properties.Appearance.Options.UseFont = true;
            this.mPasswordBox.Properties.PasswordChar = '*';
            this.mPasswordBox.Size = new System.Drawing.Size(100, 20);
            this.mPasswordBox.TabIndex = 1;
            this.mPasswordBox.Enter += new System.EventHandler(this.mPasswordBox_Focus);
            this.mPasswordBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mPasswordBox_KeyPress);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBox1.Location = new System.Drawing.Point(110, 152);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 5;
            this.textBox1.Visible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.ContentImage = global::WindowsApplication2.Properties.Resources.ProgramLogo784;
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(805, 198);
            this.panelControl2.TabIndex = 14;
            // 
            // mEmployeeBS
            // 
            this.mEmployeeBS.Filter = "";
            // 
            // xSwitchUserUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "xSwitchUserUC";
            this.Size = new System.Drawing.Size(805, 625);
            this.Load += new System.EventHandler(this.xSwitchUserUC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUsernameBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPasswordBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.SimpleButton mLogin;
        private DevExpress.XtraEditors.SimpleButton mCancel;
        private DevExpress.XtraEditors.SimpleButton mConnectionButton;
        private DevExpress.XtraEditors.LabelControl mUsernameLabel;
        private DevExpress.XtraEditors.TextEdit mUsernameBox;
        private DevExpress.XtraEditors.LabelControl mPasswordLabel;
        private DevExpress.XtraEditors.TextEdit mPasswordBox;
        private DevExpress.XtraEditors.TextEdit textBox1;
        private System.Windows.Forms.BindingSource mEmployeeBS;
        private DevExpress.XtraEditors.PanelControl panelControl2;
    }
}
