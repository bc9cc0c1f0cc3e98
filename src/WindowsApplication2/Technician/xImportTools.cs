/*
 * Each import button passes the persistence manager the form was built with to one static import
 * routine, and Close dismisses the form. ShowForm opens the form modally, waits until it is
 * closed, then disposes it. When the window receives the non-client destroy message, its taskbar
 * icon is reset before default message handling runs.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication2.Technician {
    public partial class xImportTools : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Set once by the constructor without a null check and shared by every import handler.
        /// </summary>
        private IdeaBlade.Persistence.PersistenceManager mPersMgr;
        public xImportTools(IdeaBlade.Persistence.PersistenceManager pPersMgr) {
            InitializeComponent();
            mPersMgr = pPersMgr;
        }
        public static void ShowForm(IdeaBlade.Persistence.PersistenceManager pPersMgr) {
            xImportTools frmX = new xImportTools(pPersMgr);
            // ShowDialog blocks until the form closes, so Dispose runs only afterward; a form
            // shown modally is hidden rather than disposed on close, so this call releases it.
            frmX.ShowDialog();
            frmX.Dispose();
        }

        protected override void WndProc(ref Message msg) {
            // WM_NCDESTROY = 0x00000082
            if (msg.Msg == 0x00000082) {
                // Runs before base.WndProc, so the helper acts before the default handling of the
                // destroy message.
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }


        private void xImportTools_Load(object sender, EventArgs e) {
            
        }

        private void buttonInventoryImport_Click(object sender, EventArgs e) {
            // The message box is modal, so the import starts only after the user dismisses the
            // notice; the other beta handlers follow the same order.
            DevExpress.XtraEditors.XtraMessageBox.Show("****BETA**** Inventory Import");
            WindowsApplication2.Helper_Classes.cDataImportClass.InventoryImport(mPersMgr);
        }

        private void buttonVendorImport_Click(object sender, EventArgs e) {
            DevExpress.XtraEditors.XtraMessageBox.Show("****BETA**** Vendor Import");
            WindowsApplication2.Helper_Classes.cDataImportClass.VendorImport(mPersMgr);
        }

        private void buttonCustomerImport_Click(object sender, EventArgs e) {
            DevExpress.XtraEditors.XtraMessageBox.Show("****BETA**** Customer Import");
            WindowsApplication2.Helper_Classes.cDataImportClass.CustomerImport(mPersMgr);
        }

        private void buttonInventoryUpdate_Click(object sender, EventArgs e) {
            DevExpress.XtraEditors.XtraMessageBox.Show("****BETA**** Inventory Update");
            WindowsApplication2.Helper_Classes.cDataImportClass.InventoryUpdate(mPersMgr);
        }

        private void buttonQtyImport_Click(object sender, EventArgs e) {
            DevExpress.XtraEditors.XtraMessageBox.Show("****BETA**** Quantity Import");
            WindowsApplication2.Helper_Classes.cDataImportClass.QuantityImport(mPersMgr);
        }

        private void buttonInvVendImport_Click(object sender, EventArgs e) {
            DevExpress.XtraEditors.XtraMessageBox.Show("****BETA**** Inventory Import");
            WindowsApplication2.Helper_Classes.cDataImportClass.InvVendImport(mPersMgr);
        }

        private void buttonSerialNumImport_Click(object sender, EventArgs e) {
            // Unlike the other import handlers, this one starts without showing a notice first.
            InvForms.xSerialNumImport.RunImport(mPersMgr);
        }

        private void buttonClose_Click(object sender, EventArgs e) {
            this.Close();
        }

    }
}
