/*
 * Shows a list of Barcodes entities in a read-only DevExpress grid. Each entity is wrapped in a
 * cBarcodeRow, whose trimmed Barcode, Sku and Description properties feed the grid's three
 * columns. ShowForm opens the list modally and disposes it when it closes.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.InvForms
{
    /// <summary>
    /// The barcodes the full barcode list gathered, each with its item's SKU and description, in a
    /// read-only grid that can be exported.
    /// </summary>
    public class xBarcodeList : XtraForm
    {
        /// <summary>A barcode with what the list shows of its item.</summary>
        public class cBarcodeRow
        {
            public cBarcodeRow(Barcodes pBarcode) { Row = pBarcode; }
            public Barcodes Row { get; }
            public string Barcode { get { return cString.Trim(Row.Barcode); } }
            /// <summary>
            /// When the barcode has no item, isNullEntity makes the SKU and Description cells empty
            /// instead of reading through Row.Inventory.
            /// </summary>
            public string Sku { get { return cInventory.isNullEntity(Row.Inventory) ? "" : cString.Trim(Row.Inventory.Sku); } }
            public string Description { get { return cInventory.isNullEntity(Row.Inventory) ? "" : cString.Trim(Row.Inventory.Description); } }
        }

        readonly GridControl mBarcodeGC = new GridControl();
        readonly GridView mBarcodeGV;

        public xBarcodeList(EntityList<Barcodes> pList)
        {
            ClientSize = new Size(684, 457);
            mBarcodeGV = new GridView(mBarcodeGC);
            mBarcodeGC.MainView = mBarcodeGV;
            mBarcodeGC.ViewCollection.Add(mBarcodeGV);
            mBarcodeGC.Dock = DockStyle.Fill;
            // With auto-population off, only the three columns added below appear, so the Row
            // property never becomes a column.
            mBarcodeGV.OptionsBehavior.AutoPopulateColumns = false;
            mBarcodeGV.OptionsBehavior.Editable = false;
            foreach (var c in new[] { "Barcode:Barcode", "Sku:SKU", "Description:Description" })
                mBarcodeGV.Columns.AddVisible(c.Split(':')[0], c.Split(':')[1]);
            var rows = new System.Collections.Generic.List<cBarcodeRow>();
            foreach (Barcodes b in pList) rows.Add(new cBarcodeRow(b));
            mBarcodeGC.DataSource = rows;
            Controls.Add(mBarcodeGC);
            StartPosition = FormStartPosition.CenterParent;
            // The title counts the entities passed in; twelve barcodes give "Barcode List (12)".
            Text = string.Format("Barcode List ({0})", pList.Count);
        }

        public static void ShowForm(PersistenceManager pPersMgr, EntityList<Barcodes> pList)
        {
            // The using block disposes the form once the dialog closes.
            using (xBarcodeList xform = new xBarcodeList(pList)) xform.ShowDialog();
        }
    }
}
