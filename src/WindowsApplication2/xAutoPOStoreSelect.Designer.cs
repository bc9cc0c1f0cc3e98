namespace WindowsApplication2
{
    partial class xAutoPOStoreSelect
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
            this.mStoreListLB = new DevExpress.XtraEditors.ListBoxControl();
            this.mStoreListBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSelectButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSelectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSelectNoneButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreListLB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreListBS)).BeginInit();
            this.SuspendLayout();
            // 
            // mStoreListLB
            // 
            this.mStoreListLB.DataSource = this.mStoreListBS;
            this.mStoreListLB.DisplayMember = "StoreNum";
            this.mStoreListLB.Location = new System.Drawing.Point(12, 12);
            this.mStoreListLB.Name = "mStoreListLB";
            this.mStoreListLB.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.mStoreListLB.Size = new System.Drawing.Size(207, 298);
            this.mStoreListLB.TabIndex = 0;
            // 
            // mStoreListBS
            // 
            this.mStoreListBS.DataSource = typeof(Model.CompanyLocation);
            // 
            // mSelectButton
            // 
            this.mSelectButton.Location = new System.Drawing.Point(225, 12);
            this.mSelectButton.Name = "mSelectButton";
            this.mSelectButton.Size = new System.Drawing.Size(75, 23);
            this.mSelectButton.TabIndex = 1;
            this.mSelectButton.Text = "Select";
            this.mSelectButton.Click += new System.EventHandler(this.mSelectButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(225, 42);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 2;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mSelectAllButton
            // 
            this.mSelectAllButton.Location = new System.Drawing.Point(225, 100);
            this.mSelectAllButton.Name = "mSelectAllButton";
            this.mSelectAllButton.Size = new System.Drawing.Size(75, 23);
            this.mSelectAllButton.TabIndex = 3;
            this.mSelectAllButton.Text = "Select All";
            this.mSelectAllButton.Click += new System.EventHandler(this.mSelectAllButton_Click);
            // 
            // mSelectNoneButton
            // 
            this.mSelectNoneButton.Location = new System.Drawing.Point(225, 129);
            this.mSelectNoneButton.Name = "mSelectNoneButton";
            this.mSelectNoneButton.Size = new System.Drawing.Size(75, 23);
            this.mSelectNoneButton.TabIndex = 4;
            this.mSelectNoneButton.Text = "Select None";
            this.mSelectNoneButton.Click += new System.EventHandler(this.mSelectNoneButton_Click);
            // 
            // xAutoPOStoreSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(311, 322);
            this.Controls.Add(this.mSelectNoneButton);
            this.Controls.Add(this.mSelectAllButton);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mSelectButton);
            this.Controls.Add(this.mStoreListLB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "xAutoPOStoreSelect";
            this.ShowInTaskbar = false;
            this.Text = "xAutoPOStoreSelect";
            this.Load += new System.EventHandler(this.xAutoPOStoreSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mStoreListLB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreListBS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ListBoxControl mStoreListLB;
        private System.Windows.Forms.BindingSource mStoreListBS;
        private DevExpress.XtraEditors.SimpleButton mSelectButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton mSelectAllButton;
        private DevExpress.XtraEditors.SimpleButton mSelectNoneButton;

    }
}
