namespace WindowsApplication2
{
    partial class xCategoryEditForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xCategoryEditForm));
            this.mDepartmentsBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCategoriesBS = new System.Windows.Forms.BindingSource(this.components);
            this.mDescriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mIsTaxable_CE = new DevExpress.XtraEditors.CheckEdit();
            this.mCategoriesBN = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mDescriptionLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.checkInactive = new DevExpress.XtraEditors.CheckEdit();
            this.labelInactive = new DevExpress.XtraEditors.LabelControl();
            this.labelItemCount2 = new DevExpress.XtraEditors.LabelControl();
            this.labelItemCount1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoriesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDescriptionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mIsTaxable_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoriesBN)).BeginInit();
            this.mCategoriesBN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkInactive.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mCategoriesBS
            // 
            this.mCategoriesBS.DataSource = typeof(Model.Categories);
            // 
            // mDescriptionTextEdit
            // 
            this.mDescriptionTextEdit.Location = new System.Drawing.Point(112, 12);
            this.mDescriptionTextEdit.Name = "mDescriptionTextEdit";
            this.mDescriptionTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDescriptionTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mDescriptionTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mDescriptionTextEdit.TabIndex = 11;
            // 
            // mIsTaxable_CE
            // 
            this.mIsTaxable_CE.Location = new System.Drawing.Point(141, 35);
            this.mIsTaxable_CE.Name = "mIsTaxable_CE";
            this.mIsTaxable_CE.Properties.Caption = "";
            this.mIsTaxable_CE.Size = new System.Drawing.Size(20, 19);
            this.mIsTaxable_CE.TabIndex = 101;
            // 
            // mCategoriesBN
            // 
            this.mCategoriesBN.AddNewItem = this.bindingNavigatorAddNewItem;
            this.mCategoriesBN.BindingSource = this.mCategoriesBS;
            this.mCategoriesBN.CountItem = this.bindingNavigatorCountItem;
            this.mCategoriesBN.DeleteItem = this.bindingNavigatorDeleteItem;
            this.mCategoriesBN.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem});
            this.mCategoriesBN.Location = new System.Drawing.Point(0, 0);
            this.mCategoriesBN.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.mCategoriesBN.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.mCategoriesBN.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.mCategoriesBN.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.mCategoriesBN.Name = "mCategoriesBN";
            this.mCategoriesBN.PositionItem = this.bindingNavigatorPositionItem;
            this.mCategoriesBN.Size = new System.Drawing.Size(363, 25);
            this.mCategoriesBN.TabIndex = 9;
            this.mCategoriesBN.Text = "mCategoriesBN";
            this.mCategoriesBN.Visible = false;
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "Add new";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Delete";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // mDescriptionLabelControl
            // 
            this.mDescriptionLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDescriptionLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mDescriptionLabelControl.Location = new System.Drawing.Point(8, 12);
            this.mDescriptionLabelControl.Name = "mDescriptionLabelControl";
            this.mDescriptionLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mDescriptionLabelControl.TabIndex = 10;
            this.mDescriptionLabelControl.Text = "Description";
            // 
            // mSaveButton
            // 
            this.mSaveButton.Location = new System.Drawing.Point(50, 85);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(87, 23);
            this.mSaveButton.TabIndex = 14;
            this.mSaveButton.Text = "Save Changes";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(143, 85);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 15;
            this.mCancelButton.Text = "Close";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(85, 38);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(50, 13);
            this.labelControl7.TabIndex = 100;
            this.labelControl7.Text = "Is Taxable";
            // 
            // checkInactive
            // 
            this.checkInactive.Location = new System.Drawing.Point(141, 60);
            this.checkInactive.Name = "checkInactive";
            this.checkInactive.Properties.Caption = "";
            this.checkInactive.Size = new System.Drawing.Size(20, 19);
            this.checkInactive.TabIndex = 109;
            // 
            // labelInactive
            // 
            this.labelInactive.Location = new System.Drawing.Point(85, 63);
            this.labelInactive.Name = "labelInactive";
            this.labelInactive.Size = new System.Drawing.Size(39, 13);
            this.labelInactive.TabIndex = 108;
            this.labelInactive.Text = "Inactive";
            // 
            // labelItemCount2
            // 
            this.labelItemCount2.Location = new System.Drawing.Point(143, 123);
            this.labelItemCount2.Name = "labelItemCount2";
            this.labelItemCount2.Size = new System.Drawing.Size(63, 13);
            this.labelItemCount2.TabIndex = 111;
            this.labelItemCount2.Text = "labelControl2";
            // 
            // labelItemCount1
            // 
            this.labelItemCount1.Location = new System.Drawing.Point(46, 123);
            this.labelItemCount1.Name = "labelItemCount1";
            this.labelItemCount1.Size = new System.Drawing.Size(91, 13);
            this.labelItemCount1.TabIndex = 110;
            this.labelItemCount1.Text = "Active Item Count:";
            // 
            // xCategoryEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(275, 152);
            this.ControlBox = false;
            this.Controls.Add(this.labelItemCount2);
            this.Controls.Add(this.labelItemCount1);
            this.Controls.Add(this.checkInactive);
            this.Controls.Add(this.labelInactive);
            this.Controls.Add(this.mIsTaxable_CE);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mDescriptionTextEdit);
            this.Controls.Add(this.mDescriptionLabelControl);
            this.Controls.Add(this.mCategoriesBN);
            this.Name = "xCategoryEditForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xCategoryEditForm";
            this.Load += new System.EventHandler(this.xCategoryEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoriesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDescriptionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mIsTaxable_CE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoriesBN)).EndInit();
            this.mCategoriesBN.ResumeLayout(false);
            this.mCategoriesBN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkInactive.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource mCategoriesBS;
        private System.Windows.Forms.BindingSource mDepartmentsBS;
        private System.Windows.Forms.BindingNavigator mCategoriesBN;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private DevExpress.XtraEditors.TextEdit mDescriptionTextEdit;
        private DevExpress.XtraEditors.LabelControl mDescriptionLabelControl;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.CheckEdit mIsTaxable_CE;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit checkInactive;
        private DevExpress.XtraEditors.LabelControl labelInactive;
        private DevExpress.XtraEditors.LabelControl labelItemCount2;
        private DevExpress.XtraEditors.LabelControl labelItemCount1;
    }
}
