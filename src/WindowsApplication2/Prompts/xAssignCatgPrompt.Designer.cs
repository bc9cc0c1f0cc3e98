namespace WindowsApplication2.Prompts {
    public class xAssignCatgPrompt : DevExpress.XtraEditors.XtraForm {
        private const int WM_NCDESTROY = 0x82;

        private IdeaBlade.Persistence.PersistenceManager mPersMgr;
        private IdeaBlade.Persistence.EntityList<Model.Categories> mCategory;
        private static string mReturn;
        private System.Windows.Forms.BindingSource mCategoryBS;

        protected override void WndProc(ref System.Windows.Forms.Message msg) {
            if (msg.Msg == WM_NCDESTROY) {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }
        //===========================================================================
        public static string ShowForm(IdeaBlade.Persistence.PersistenceManager pPersMgr) {

            xAssignCatgPrompt dlg = new xAssignCatgPrompt(pPersMgr);
            dlg.ShowDialog();
            dlg.Dispose();
            return mReturn;
        }
        //===========================================================================
        public xAssignCatgPrompt(IdeaBlade.Persistence.PersistenceManager pPersMgr) {
            InitializeComponent();
            this.Text = "Select";
            mPersMgr = pPersMgr;
            mReturn = null;
        }
        //===========================================================================
        private void xAssingDeptPrompt_Load(object sender, System.EventArgs e) {
            mCategory = new IdeaBlade.Persistence.EntityList<Model.Categories>();
            mCategoryBS.DataSource = mCategory;
            mCategory.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetCategories_Inactive(mPersMgr, false));
        }
        //===========================================================================
        private void buttonSelect_Click(object sender, System.EventArgs e) {
            mReturn = WindowsApplication2.Helper_Classes.cConvert.ToString_Null(lookupCategory.EditValue);
            this.Close();
        }
        //===========================================================================
        private void buttonCancel_Click(object sender, System.EventArgs e) {
            mReturn = null;
            this.Close();
        }
        //===========================================================================
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookupCategory;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonSelect;
        //===========================================================================
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.mCategoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookupCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSelect = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCategory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mCategoryBS
            // 
            this.mCategoryBS.DataSource = typeof(Model.Categories);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(77, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Select Category";
            // 
            // lookupCategory
            // 
            this.lookupCategory.Location = new System.Drawing.Point(12, 31);
            this.lookupCategory.Name = "lookupDepartment";
            this.lookupCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Department")});
            this.lookupCategory.Properties.DataSource = this.mCategoryBS;
            this.lookupCategory.Properties.DisplayMember = "Description";
            this.lookupCategory.Properties.NullText = "[Not Selected]";
            this.lookupCategory.Properties.ValueMember = "DepartmentCode";
            this.lookupCategory.Size = new System.Drawing.Size(156, 20);
            this.lookupCategory.TabIndex = 6;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(93, 57);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSelect
            // 
            this.buttonSelect.Location = new System.Drawing.Point(12, 57);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonSelect.TabIndex = 4;
            this.buttonSelect.Text = "Select";
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // xAssignCatgPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(176, 90);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lookupCategory);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSelect);
            this.MinimumSize = new System.Drawing.Size(192, 129);
            this.Name = "xAssignCatgPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xAssignCatgPrompt";
            this.Load += new System.EventHandler(this.xAssingDeptPrompt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mCategoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCategory.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
