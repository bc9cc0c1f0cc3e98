namespace WindowsApplication2.User_Controls
{
    partial class xInventoryOptions_UC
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupInventory = new DevExpress.XtraEditors.GroupControl();
            this.buttonInvMarkupList = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAdjustDemoQty = new DevExpress.XtraEditors.SimpleButton();
            this.mRMAButton = new DevExpress.XtraEditors.SimpleButton();
            this.buttonImportPI = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.mSubCategoryButton = new DevExpress.XtraEditors.SimpleButton();
            this.mReviewPiButton = new DevExpress.XtraEditors.SimpleButton();
            this.mInvQtyButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCategoriesButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDepartmentButton = new DevExpress.XtraEditors.SimpleButton();
            this.mInventoryListButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTransDefectButton = new DevExpress.XtraEditors.SimpleButton();
            this.groupTransfer = new DevExpress.XtraEditors.GroupControl();
            this.buttonAutoTransfer = new DevExpress.XtraEditors.SimpleButton();
            this.mCreateMultiDestTransferButton = new DevExpress.XtraEditors.SimpleButton();
            this.mViewInTransitButton = new DevExpress.XtraEditors.SimpleButton();
            this.mViewTransferButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCreateTransferButton = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPMargin = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupInventory)).BeginInit();
            this.groupInventory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupTransfer)).BeginInit();
            this.groupTransfer.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupInventory
            // 
            this.groupInventory.Controls.Add(this.buttonPMargin);
            this.groupInventory.Controls.Add(this.buttonInvMarkupList);
            this.groupInventory.Controls.Add(this.buttonAdjustDemoQty);
            this.groupInventory.Controls.Add(this.mRMAButton);
            this.groupInventory.Controls.Add(this.buttonImportPI);
            this.groupInventory.Controls.Add(this.simpleButton1);
            this.groupInventory.Controls.Add(this.mSubCategoryButton);
            this.groupInventory.Controls.Add(this.mReviewPiButton);
            this.groupInventory.Controls.Add(this.mInvQtyButton);
            this.groupInventory.Controls.Add(this.mCategoriesButton);
            this.groupInventory.Controls.Add(this.mDepartmentButton);
            this.groupInventory.Controls.Add(this.mInventoryListButton);
            this.groupInventory.Location = new System.Drawing.Point(3, 3);
            this.groupInventory.Name = "groupInventory";
            this.groupInventory.Size = new System.Drawing.Size(384, 355);
            this.groupInventory.TabIndex = 0;
            this.groupInventory.Text = "Inventory";
            // 
            // buttonInvMarkupList
            // 
            this.buttonInvMarkupList.Appearance.Options.UseTextOptions = true;
            this.buttonInvMarkupList.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonInvMarkupList.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.buttonInvMarkupList.Location = new System.Drawing.Point(131, 272);
            this.buttonInvMarkupList.Name = "buttonInvMarkupList";
            this.buttonInvMarkupList.Size = new System.Drawing.Size(120, 77);
            this.buttonInvMarkupList.TabIndex = 10;
            this.buttonInvMarkupList.Text = "Inventory Markup Prices";
            this.buttonInvMarkupList.Visible = false;
            this.buttonInvMarkupList.Click += new System.EventHandler(this.buttonInvMarkupList_Click);
            this.buttonInvMarkupList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xInventoryOptions_UC_KeyPress);
            // 
            // buttonAdjustDemoQty
            // 
            this.buttonAdjustDemoQty.Appearance.Options.UseTextOptions = true;
            this.buttonAdjustDemoQty.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonAdjustDemoQty.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.buttonAdjustDemoQty.Location = new System.Drawing.Point(5, 272);
            this.buttonAdjustDemoQty.Name = "buttonAdjustDemoQty";
            this.buttonAdjustDemoQty.Size = new System.Drawing.Size(120, 77);
            this.buttonAdjustDemoQty.TabIndex = 9;
            this.buttonAdjustDemoQty.Text = "Adjust Demo Quantities";
            this.buttonAdjustDemoQty.Visible = false;
            this.buttonAdjustDemoQty.Click += new System.EventHandler(this.buttonAdjustDemoQty_Click);
            this.buttonAdjustDemoQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xInventoryOptions_UC_KeyPress);
            // 
            // mRMAButton
            // 
            this.mRMAButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mRMAButton.Location = new System.Drawing.Point(5, 189);
            this.mRMAButton.Name = "mRMAButton";
            this.mRMAButton.Size = new System.Drawing.Size(120, 77);
            this.mRMAButton.TabIndex = 6;
            this.mRMAButton.Text = "RMA";
            this.mRMAButton.Visible = false;
            this.mRMAButton.Click += new System.EventHandler(this.mRMAButton_Click);
            this.mRMAButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xInventoryOptions_UC_KeyPress);
            // 
            // buttonImportPI
            // 
            this.buttonImportPI.Appearance.Options.UseTextOptions = true;
            this.buttonImportPI.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonImportPI.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.buttonImportPI.Location = new System.Drawing.Point(257, 189);
            this.buttonImportPI.Name = "buttonImportPI";
            this.buttonImportPI.Size = new System.Drawing.Size(120, 77);
            this.buttonImportPI.TabIndex = 8;
            this.buttonImportPI.Text = "Import PI";
            this.buttonImportPI.Click += new System.EventHandler(this.buttonImportPI_Click);
            this.buttonImportPI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xInventoryOptions_UC_KeyPress);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButton1.Location = new System.Drawing.Point(257, 106);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(120, 77);
            this.simpleButton1.TabIndex = 5;
            this.simpleButton1.Text = "Adjust Inventory Quantities";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            this.simpleButton1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xInventoryOptions_UC_KeyPress);
            // 
            // mSubCategoryButton
            // 
            this.mSubCategoryButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mSubCategoryButton.Location = new System.Drawing.Point(131, 189);
            this.mSubCategoryButton.Name = "mSubCategoryButton";
            this.mSubCategoryButton.Size = new System.Drawing.Size(120, 77);
            this.mSubCategoryButton.TabIndex = 7;
            this.mSubCategoryButton.Text = "SubCategories";
            this.mSubCategoryButton.Click += new System.EventHandler(this.mSubCategoryButton_Click);
            this.mSubCategoryButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xInventoryOptions_UC_KeyPress);
            // 
            // mReviewPiButton
            // 
            this.mReviewPiButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mReviewPiButton.Location = new System.Drawing.Point(257, 24);
            this.mReviewPiButton.Name = "mReviewPiButton";
            this.mReviewPiButton.Size = new System.Drawing.Size(120, 77);
            this.mReviewPiButton.TabIndex = 2;
            this.mReviewPiButton.Text = "Review PI";
            this.mReviewPiButton.Click += new System.EventHandler(this.mReviewPiButton_Click);
            this.mReviewPiButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xInventoryOptions_UC_KeyPress);
            // 
            // mInvQtyButton
            // 
            this.mInvQtyButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mInvQtyButton.Location = new System.Drawing.Point(5, 106);
            this.mInvQtyButton.Name = "mInvQtyButton";
            this.mInvQtyButton.Size = new System.Drawing.Size(120, 77);
            this.mInvQtyButton.TabIndex = 3;
            this.mInvQtyButton.Text = "Inventory Quantities";
            this.mInvQtyButton.Click += new System.EventHandler(this.mInvQtyButton_Click);
            this.mInvQtyButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xInventoryOptions_UC_KeyPress);
            // 
            // mCategoriesButton
            // 
            this.mCategoriesButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mCategoriesButton.Location = new System.Drawing.Point(131, 106);
            this.mCategoriesButton.Name = "mCategoriesButton";
            this.mCategoriesButton.Size = new System.Drawing.Size(120, 77);
            this.mCategoriesButton.TabIndex = 4;
            this.mCategoriesButton.Text = "Categories";
            this.mCategoriesButton.Click += new System.EventHandler(this.mCategoriesButton_Click);
            this.mCategoriesButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xInventoryOptions_UC_KeyPress);
            // 
            // mDepartmentButton
            // 
            this.mDepartmentButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mDepartmentButton.Location = new System.Drawing.Point(131, 23);
            this.mDepartmentButton.Name = "mDepartmentButton";
            this.mDepartmentButton.Size = new System.Drawing.Size(120, 77);
            this.mDepartmentButton.TabIndex = 1;
            this.mDepartmentButton.Text = "Departments";
            this.mDepartmentButton.Click += new System.EventHandler(this.mDepartmentButton_Click);
            this.mDepartmentButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xInventoryOptions_UC_KeyPress);
            // 
            // mInventoryListButton
            // 
            this.mInventoryListButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mInventoryListButton.Location = new System.Drawing.Point(5, 23);
            this.mInventoryListButton.Name = "mInventoryListButton";
            this.mInventoryListButton.Size = new System.Drawing.Size(120, 77);
            this.mInventoryListButton.TabIndex = 0;
            this.mInventoryListButton.Text = "Inventory Items";
            this.mInventoryListButton.Click += new System.EventHandler(this.mInventoryListButton_Click);
            this.mInventoryListButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xInventoryOptions_UC_KeyPress);
            // 
            // mTransDefectButton
            // 
            this.mTransDefectButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mTransDefectButton.Location = new System.Drawing.Point(5, 189);
            this.mTransDefectButton.Name = "mTransDefectButton";
            this.mTransDefectButton.Size = new System.Drawing.Size(120, 77);
            this.mTransDefectButton.TabIndex = 5;
            this.mTransDefectButton.Text = "Transfer Defective";
            this.mTransDefectButton.Click += new System.EventHandler(this.mTransDefectButton_Click);
            this.mTransDefectButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xInventoryOptions_UC_KeyPress);
            // 
            // groupTransfer
            // 
            this.groupTransfer.Controls.Add(this.buttonAutoTransfer);
            this.groupTransfer.Controls.Add(this.mTransDefectButton);
            this.groupTransfer.Controls.Add(this.mCreateMultiDestTransferButton);
            this.groupTransfer.Controls.Add(this.mViewInTransitButton);
            this.groupTransfer.Controls.Add(this.mViewTransferButton);
            this.groupTransfer.Controls.Add(this.mCreateTransferButton);
            this.groupTransfer.Location = new System.Drawing.Point(393, 3);
            this.groupTransfer.Name = "groupTransfer";
            this.groupTransfer.Size = new System.Drawing.Size(383, 272);
            this.groupTransfer.TabIndex = 1;
            this.groupTransfer.Text = "Transfer";
            // 
            // buttonAutoTransfer
            // 
            this.buttonAutoTransfer.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.buttonAutoTransfer.Location = new System.Drawing.Point(257, 23);
            this.buttonAutoTransfer.Name = "buttonAutoTransfer";
            this.buttonAutoTransfer.Size = new System.Drawing.Size(120, 77);
            this.buttonAutoTransfer.TabIndex = 2;
            this.buttonAutoTransfer.Text = "Create Auto Transfers";
            this.buttonAutoTransfer.Click += new System.EventHandler(this.buttonAutoTransfer_Click);
            this.buttonAutoTransfer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xInventoryOptions_UC_KeyPress);
            // 
            // mCreateMultiDestTransferButton
            // 
            this.mCreateMultiDestTransferButton.Appearance.Options.UseTextOptions = true;
            this.mCreateMultiDestTransferButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCreateMultiDestTransferButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mCreateMultiDestTransferButton.Location = new System.Drawing.Point(131, 106);
            this.mCreateMultiDestTransferButton.Name = "mCreateMultiDestTransferButton";
            this.mCreateMultiDestTransferButton.Size = new System.Drawing.Size(120, 77);
            this.mCreateMultiDestTransferButton.TabIndex = 4;
            this.mCreateMultiDestTransferButton.Text = "Create Multi Destination Transfer";
            this.mCreateMultiDestTransferButton.Click += new System.EventHandler(this.mCreateMultiDestTransferButton_Click);
            this.mCreateMultiDestTransferButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xInventoryOptions_UC_KeyPress);
            // 
            // mViewInTransitButton
            // 
            this.mViewInTransitButton.Appearance.Options.UseTextOptions = true;
            this.mViewInTransitButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mViewInTransitButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mViewInTransitButton.Location = new System.Drawing.Point(5, 106);
            this.mViewInTransitButton.Name = "mViewInTransitButton";
            this.mViewInTransitButton.Size = new System.Drawing.Size(120, 77);
            this.mViewInTransitButton.TabIndex = 3;
            this.mViewInTransitButton.Text = "View In Transit Quantities";
            this.mViewInTransitButton.Click += new System.EventHandler(this.mViewInTransitButton_Click);
            this.mViewInTransitButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xInventoryOptions_UC_KeyPress);
            // 
            // mViewTransferButton
            // 
            this.mViewTransferButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mViewTransferButton.Location = new System.Drawing.Point(131, 23);
            this.mViewTransferButton.Name = "mViewTransferButton";
            this.mViewTransferButton.Size = new System.Drawing.Size(120, 77);
            this.mViewTransferButton.TabIndex = 1;
            this.mViewTransferButton.Text = "View Transfers";
            this.mViewTransferButton.Click += new System.EventHandler(this.mViewTransferButton_Click);
            this.mViewTransferButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xInventoryOptions_UC_KeyPress);
            // 
            // mCreateTransferButton
            // 
            this.mCreateTransferButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mCreateTransferButton.Location = new System.Drawing.Point(5, 23);
            this.mCreateTransferButton.Name = "mCreateTransferButton";
            this.mCreateTransferButton.Size = new System.Drawing.Size(120, 77);
            this.mCreateTransferButton.TabIndex = 0;
            this.mCreateTransferButton.Text = "Create Transfer";
            this.mCreateTransferButton.Click += new System.EventHandler(this.mCreateTransferButton_Click);
            this.mCreateTransferButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xInventoryOptions_UC_KeyPress);
            // 
            // buttonPMargin
            // 
            this.buttonPMargin.Appearance.Options.UseTextOptions = true;
            this.buttonPMargin.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonPMargin.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.buttonPMargin.Location = new System.Drawing.Point(257, 272);
            this.buttonPMargin.Name = "buttonPMargin";
            this.buttonPMargin.Size = new System.Drawing.Size(120, 77);
            this.buttonPMargin.TabIndex = 11;
            this.buttonPMargin.Text = "Preferred Margin Wizard";
            this.buttonPMargin.Click += new System.EventHandler(this.buttonPMargin_Click);
            // 
            // xInventoryOptions_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupTransfer);
            this.Controls.Add(this.groupInventory);
            this.Name = "xInventoryOptions_UC";
            this.Size = new System.Drawing.Size(830, 594);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.xInventoryOptions_UC_Paint);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xInventoryOptions_UC_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.groupInventory)).EndInit();
            this.groupInventory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupTransfer)).EndInit();
            this.groupTransfer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupInventory;
        private DevExpress.XtraEditors.SimpleButton mSubCategoryButton;
        private DevExpress.XtraEditors.SimpleButton mInvQtyButton;
        private DevExpress.XtraEditors.SimpleButton mCategoriesButton;
        private DevExpress.XtraEditors.SimpleButton mDepartmentButton;
        private DevExpress.XtraEditors.SimpleButton mInventoryListButton;
        private DevExpress.XtraEditors.GroupControl groupTransfer;
        private DevExpress.XtraEditors.SimpleButton mViewInTransitButton;
        private DevExpress.XtraEditors.SimpleButton mViewTransferButton;
        private DevExpress.XtraEditors.SimpleButton mCreateTransferButton;
        private DevExpress.XtraEditors.SimpleButton mReviewPiButton;
        private DevExpress.XtraEditors.SimpleButton mCreateMultiDestTransferButton;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton mTransDefectButton;
        private DevExpress.XtraEditors.SimpleButton mRMAButton;
        private DevExpress.XtraEditors.SimpleButton buttonImportPI;
        private DevExpress.XtraEditors.SimpleButton buttonAutoTransfer;
        private DevExpress.XtraEditors.SimpleButton buttonAdjustDemoQty;
        private DevExpress.XtraEditors.SimpleButton buttonInvMarkupList;
        private DevExpress.XtraEditors.SimpleButton buttonPMargin;
    }
}
