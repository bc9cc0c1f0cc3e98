/*
 * Shows a modal, read-only summary of active and total counts for employees, inventory and
 * customers. ShowForm builds the form around a caller-supplied PersistenceManager, blocks in
 * ShowDialog and disposes it afterwards. The Load handler fills the six boxes once, reusing one
 * EntityList per entity type by filling it first with the active query and then with the all
 * query.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using WindowsApplication2.Helper_Classes;
using Model;

namespace WindowsApplication2.Technician
{
    public class xCompanyStats : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplied by the caller; only the employee helpers receive it, while the inventory and
        /// customer helpers are called without it.
        /// </summary>
        private PersistenceManager mPersMgr;

        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEmployeeActive;
        private DevExpress.XtraEditors.TextEdit textEmployeeAll;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textInventoryAll;
        private DevExpress.XtraEditors.TextEdit textInventoryActive;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textCustomerAll;
        private DevExpress.XtraEditors.TextEdit textCustomerActive;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.ComponentModel.IContainer components = null;

        public xCompanyStats(PersistenceManager pPersMgr)
        {
            InitializeComponent();

            this.Text = cCompany.ProgramName;

            mPersMgr = pPersMgr;            
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        /// <summary>
        /// Calls TaskbarIconHelper.ResetTaskbarIcon for the matching message, then passes every
        /// message, including that one, on to the base form.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            // WM_NCDESTROY
            if (msg.Msg == 0x82)
                TaskbarIconHelper.ResetTaskbarIcon(this);

            base.WndProc(ref msg);
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xCompanyStats win = new xCompanyStats(pPersMgr);
            win.ShowDialog();
            // Disposed explicitly because a form shown with ShowDialog is not disposed when it
            // closes.
            win.Dispose();
        }

        private void xCompanyStats_Load(object sender, EventArgs e)
        {
            EntityList<Model.Employee> bEmployee = new EntityList<Model.Employee>();

            // ReplaceRange swaps the list's contents rather than adding to them, so each Count is
            // the size of that one result: 12 active then 15 total shows 12 and 15, not 12 and 27.
            bEmployee.ReplaceRange(cPersistenceHelper.GetEmployee_ActiveSorted(mPersMgr));
            textEmployeeActive.Text = bEmployee.Count.ToString();

            bEmployee.ReplaceRange(cPersistenceHelper.GetEmployee_All(mPersMgr));
            textEmployeeAll.Text = bEmployee.Count.ToString();
            // Cleared before the next entity type so the list holds no entity references once its
            // counts are shown.
            bEmployee.Clear();
            bEmployee = null;

            EntityList<Model.Inventory> bInventory = new EntityList<Model.Inventory>();

            // Inventory uses QueryStrategy.CacheOnly, so both inventory counts cover only entities
            // already in the local persistence cache.
            bInventory.ReplaceRange(WindowsApplication2.Helper_Classes.cInventory.getActive(QueryStrategy.CacheOnly));
            textInventoryActive.Text = bInventory.Count.ToString();

            bInventory.ReplaceRange(WindowsApplication2.Helper_Classes.cInventory.getAll(QueryStrategy.CacheOnly, false));
            textInventoryAll.Text = bInventory.Count.ToString();
            bInventory.Clear();
            bInventory = null;

            EntityList<Model.Customer> bCust = new EntityList<Model.Customer>();

            bCust.ReplaceRange(WindowsApplication2.ModelHelpers.cCustomer.getActive());
            textCustomerActive.Text = bCust.Count.ToString();

            bCust.ReplaceRange(WindowsApplication2.ModelHelpers.cCustomer.getAll());
            textCustomerAll.Text = bCust.Count.ToString();
            bCust.Clear();
            bCust = null;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disposes the designer's component container only when called with disposing true, then
        /// lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out an Active column at x 64 and an All column at x 129, with each row pairing a
        /// label and two read-only, right-aligned boxes that show "0" until Load fills them.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEmployeeActive = new DevExpress.XtraEditors.TextEdit();
            this.textEmployeeAll = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textInventoryAll = new DevExpress.XtraEditors.TextEdit();
            this.textInventoryActive = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textCustomerAll = new DevExpress.XtraEditors.TextEdit();
            this.textCustomerActive = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEmployeeActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmployeeAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInventoryAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInventoryActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerActive.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(201, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Employee";
            // 
            // textEmployeeActive
            // 
            this.textEmployeeActive.EditValue = "0";
            this.textEmployeeActive.Location = new System.Drawing.Point(64, 28);
            this.textEmployeeActive.Name = "textEmployeeActive";
            this.textEmployeeActive.Properties.Appearance.Options.UseTextOptions = true;
            this.textEmployeeActive.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEmployeeActive.Properties.ReadOnly = true;
            this.textEmployeeActive.Size = new System.Drawing.Size(59, 20);
            this.textEmployeeActive.TabIndex = 2;
            // 
            // textEmployeeAll
            // 
            this.textEmployeeAll.EditValue = "0";
            this.textEmployeeAll.Location = new System.Drawing.Point(129, 28);
            this.textEmployeeAll.Name = "textEmployeeAll";
            this.textEmployeeAll.Properties.Appearance.Options.UseTextOptions = true;
            this.textEmployeeAll.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEmployeeAll.Properties.ReadOnly = true;
            this.textEmployeeAll.Size = new System.Drawing.Size(59, 20);
            this.textEmployeeAll.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(129, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(11, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "All";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(64, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(30, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Active";
            // 
            // textInventoryAll
            // 
            this.textInventoryAll.EditValue = "0";
            this.textInventoryAll.Location = new System.Drawing.Point(129, 54);
            this.textInventoryAll.Name = "textInventoryAll";
            this.textInventoryAll.Properties.Appearance.Options.UseTextOptions = true;
            this.textInventoryAll.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textInventoryAll.Properties.ReadOnly = true;
            this.textInventoryAll.Size = new System.Drawing.Size(59, 20);
            this.textInventoryAll.TabIndex = 8;
            // 
            // textInventoryActive
            // 
            this.textInventoryActive.EditValue = "0";
            this.textInventoryActive.Location = new System.Drawing.Point(64, 54);
            this.textInventoryActive.Name = "textInventoryActive";
            this.textInventoryActive.Properties.Appearance.Options.UseTextOptions = true;
            this.textInventoryActive.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textInventoryActive.Properties.ReadOnly = true;
            this.textInventoryActive.Size = new System.Drawing.Size(59, 20);
            this.textInventoryActive.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 57);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Inventory";
            // 
            // textCustomerAll
            // 
            this.textCustomerAll.EditValue = "0";
            this.textCustomerAll.Location = new System.Drawing.Point(129, 80);
            this.textCustomerAll.Name = "textCustomerAll";
            this.textCustomerAll.Properties.Appearance.Options.UseTextOptions = true;
            this.textCustomerAll.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textCustomerAll.Properties.ReadOnly = true;
            this.textCustomerAll.Size = new System.Drawing.Size(59, 20);
            this.textCustomerAll.TabIndex = 11;
            // 
            // textCustomerActive
            // 
            this.textCustomerActive.EditValue = "0";
            this.textCustomerActive.Location = new System.Drawing.Point(64, 80);
            this.textCustomerActive.Name = "textCustomerActive";
            this.textCustomerActive.Properties.Appearance.Options.UseTextOptions = true;
            this.textCustomerActive.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textCustomerActive.Properties.ReadOnly = true;
            this.textCustomerActive.Size = new System.Drawing.Size(59, 20);
            this.textCustomerActive.TabIndex = 10;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 83);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(46, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Customer";
            // 
            // xCompanyStats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(288, 118);
            this.Controls.Add(this.textCustomerAll);
            this.Controls.Add(this.textCustomerActive);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textInventoryAll);
            this.Controls.Add(this.textInventoryActive);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEmployeeAll);
            this.Controls.Add(this.textEmployeeActive);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonClose);
            this.MinimumSize = new System.Drawing.Size(304, 156);
            this.Name = "xCompanyStats";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xCompanyStats";
            this.Load += new System.EventHandler(this.xCompanyStats_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEmployeeActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmployeeAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInventoryAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInventoryActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerActive.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
