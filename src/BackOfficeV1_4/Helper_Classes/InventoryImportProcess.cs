using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// The inventory import that reads its file itself: shown, it asks for the file, then runs
    /// the column mapping and item creation of the inventory import screen on the rows read, and
    /// closes. A cancelled or empty file closes it at once.
    /// </summary>
    public class InventoryImportProcess : XtraForm
    {
        private readonly PersistenceManager mPersMgr;

        public InventoryImportProcess(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            Text = "Inventory Import";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(1, 1);
            Opacity = 0;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            List<cDataImportData> rows = cDataImportClass.ImportPriceCostFile();
            if (rows != null && rows.Count > 0)
            {
                using (Setup.Inventory_Import.xInvImport form = new Setup.Inventory_Import.xInvImport(mPersMgr, rows))
                {
                    form.ShowDialog();
                }
            }
            Close();
        }
    }
}
