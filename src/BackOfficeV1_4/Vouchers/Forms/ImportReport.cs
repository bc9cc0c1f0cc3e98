/*
 * Shows a list of import results in a read-only grid, with a count line above it. Either SetData
 * overload cleans its list, then passes it to one shared Show together with the name of its key
 * property and that key's caption. Show rebuilds the grid's columns and binds the list. The result
 * types are used only through their key, ImportSucceeded and Error properties.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using BackOfficeV1_4.Vouchers.ImportModels;

namespace BackOfficeV1_4.Vouchers.Forms
{
    /// <summary>
    /// What an import did: one row per record read from the file, whether it was imported and, if
    /// not, why; the count of each above the list.
    /// </summary>
    public class ImportReport : XtraForm
    {
        private readonly LabelControl labelSummary = new LabelControl();
        private readonly GridControl mResultGC = new GridControl();
        private readonly GridView mResultGV;

        public ImportReport()
        {
            ClientSize = new Size(684, 440);
            labelSummary.Location = new Point(12, 12);
            labelSummary.AutoSize = true;
            mResultGV = new GridView(mResultGC);
            mResultGC.MainView = mResultGV;
            mResultGC.ViewCollection.Add(mResultGV);
            mResultGC.Location = new Point(12, 35);
            mResultGC.Size = new Size(660, 360);
            mResultGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mResultGV.OptionsBehavior.AutoPopulateColumns = false;
            mResultGV.OptionsBehavior.Editable = false;
            // DialogResult OK makes the button close the form when it is shown modally.
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(597, 405), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { labelSummary, mResultGC, buttonClose });
            AcceptButton = buttonClose;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Import Report";
        }

        public void SetData(List<VoucherDocImportResult> results)
        {
            // A null list becomes empty and null rows are dropped, so neither the counts nor the
            // binding ever meet null.
            results = (results ?? new List<VoucherDocImportResult>()).Where(r => r != null).ToList();
            Show(results, "VoucherNumber", "Voucher Number", results.Count(r => r.ImportSucceeded));
        }

        public void SetData(List<VoucherTypeImportResult> results)
        {
            results = (results ?? new List<VoucherTypeImportResult>()).Where(r => r != null).ToList();
            Show(results, "DisplayName", "Voucher Type", results.Count(r => r.ImportSucceeded));
        }

        /// <summary>
        /// This is a private overload with its own parameters; it does not replace the form's own
        /// Show().
        /// </summary>
        private void Show(IList rows, string keyField, string keyCaption, int imported)
        {
            // Columns are cleared first, so a second SetData call replaces the layout instead of
            // adding to it.
            mResultGV.Columns.Clear();
            mResultGV.Columns.AddVisible(keyField, keyCaption);
            mResultGV.Columns.AddVisible("ImportSucceeded", "Imported");
            mResultGV.Columns.AddVisible("Error", "Error");
            mResultGC.DataSource = rows;
            // Example: 10 rows with 7 succeeded reads "10 records read: 7 imported, 3 not
            // imported."
            labelSummary.Text = rows.Count + " records read: " + imported + " imported, " + (rows.Count - imported) + " not imported.";
        }
    }
}
