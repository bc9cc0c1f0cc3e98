using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace BackOfficeV1_4.InvForms.PI_Import
{
    /// <summary>
    /// The scanned codes of a physical-count file that match no item: barcode, quantity counted and
    /// when, so they can be looked into (and the items made or relabelled) before counting again.
    /// </summary>
    public class xInvPiNotFound : XtraForm
    {
        public xInvPiNotFound(List<cImportedData> notFound)
        {
            ClientSize = new Size(520, 400);
            var gc = new GridControl { Dock = DockStyle.Fill };
            var gv = new GridView(gc);
            gc.MainView = gv;
            gc.ViewCollection.Add(gv);
            gv.OptionsBehavior.AutoPopulateColumns = false;
            gv.OptionsBehavior.Editable = false;
            gv.Columns.AddVisible("Barcode", "Barcode");
            gv.Columns.AddVisible("Quantity", "Quantity");
            gv.Columns.AddVisible("dateTime", "Scanned");
            gc.DataSource = notFound ?? new List<cImportedData>();
            Controls.Add(gc);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Scanned Codes Not Found (" + (notFound?.Count ?? 0) + ")";
        }

        public static void ShowForm(List<cImportedData> notFound)
        {
            using (xInvPiNotFound xform = new xInvPiNotFound(notFound)) xform.ShowDialog();
        }
    }
}
