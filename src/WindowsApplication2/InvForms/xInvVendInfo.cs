/*
 * Shows a read-only grid of by-case vendor information for inventory items, with an export button.
 * ShowForm fetches the rows through cInvVend.GetByCaseOnlyInfo and passes them to the constructor,
 * which binds them directly to the grid, then shows the form modally.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Helper_Classes.InvClasses;
using WindowsApplication2.ModelHelpers;

namespace WindowsApplication2.InvForms
{
    public partial class xInvVendInfo : DevExpress.XtraEditors.XtraForm
    {
        public xInvVendInfo(List<cInvVendInfo> pList)
        {
            InitializeComponent();
            gridControl1.DataSource = pList;
        }




        #region Static Members ..............................
        public static void ShowForm(PersistenceManager pPersMgr) 
        {
            List<cInvVendInfo> mlist = cInvVend.GetByCaseOnlyInfo(pPersMgr);
            xInvVendInfo mForm = new xInvVendInfo(mlist);
            mForm.ShowDialog(); 
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once the dialog returns.
            mForm.Dispose();
        }
        #endregion Static Members ...........................
        






        #region Button Handlers .............................
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            // Exports the rows held by gridControl1 under the given title.
            cExport.RunExport(gridControl1, "Inventory Vendor By Case Info");
        }
        #endregion Button Handlers ..........................





    }
}
