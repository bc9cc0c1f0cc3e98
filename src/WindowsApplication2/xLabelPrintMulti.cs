/*
 * Shows a modal grid of transfer lines with an editable label count per line, then turns each line
 * into that many label entries and sends them to cLabel.Print in one batch. The grid is bound to
 * mLines itself, so edits land in the objects print_Click reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Labels for several transfer lines at once: each line with the number of labels to print
    /// (its quantity to start with); Print prints them all with the store's name.
    /// </summary>
    public class xLabelPrintMulti : XtraForm
    {
        /// <summary>
        /// Row object the grid binds to. Detail keeps the source line for building label data, and
        /// the other properties feed the columns.
        /// </summary>
        private class cLabelLine
        {
            public TransferDetail Detail;
            public string Sku { get; set; }
            public string Description { get; set; }
            public string Size { get; set; }
            public int Copies { get; set; }
        }

        private readonly List<cLabelLine> mLines;
        private readonly string mCaption;
        private readonly DataGridView gridLines;

        public xLabelPrintMulti(PersistenceManager pPersMgr, IEnumerable<TransferDetail> pDetails, string pCaption)
        {
            mCaption = pCaption;
            // Copies starts at the line's quantity, clamped at zero. A quantity of 4 gives 4
            // labels, and -2 gives 0, so a negative quantity never produces labels.
            mLines = pDetails.Select(d => new cLabelLine { Detail = d, Sku = cString.Trim(d.Sku), Description = d.Description, Size = d.Size, Copies = (int)Math.Max(0, cConvert.ToInt64(d.Quantity)) }).ToList();

            Text = "Print Labels";
            ClientSize = new Size(520, 360);
            StartPosition = FormStartPosition.CenterParent;
            gridLines = new DataGridView
            {
                Location = new Point(10, 10),
                Size = new Size(500, 300),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false
            };
            // Each entry is "property:header", split on the colon. "Sku:SKU" binds the Sku
            // property under the heading SKU, and these three columns are read-only.
            foreach (string c in new[] { "Sku:SKU", "Description:Description", "Size:Size" })
                gridLines.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c.Split(':')[0], HeaderText = c.Split(':')[1], ReadOnly = true });
            gridLines.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Copies", HeaderText = "Labels" });
            gridLines.DataSource = new BindingSource { DataSource = mLines };
            // Stops the exception when a typed value cannot be converted, such as letters in
            // Labels.
            gridLines.DataError += (s, e) => { e.ThrowException = false; };
            SimpleButton print = new SimpleButton { Text = "Print", Location = new Point(350, 322), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            print.Click += print_Click;
            SimpleButton close = new SimpleButton { Text = "Close", Location = new Point(435, 322), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { gridLines, print, close });
            CancelButton = close;
        }

        private void print_Click(object sender, EventArgs e)
        {
            // Commits an edit still open in a cell, so a count typed without leaving the cell
            // reaches mLines before it is read.
            gridLines.EndEdit();
            cLabel label = new cLabel();
            ArrayList labels = new ArrayList();
            foreach (cLabelLine line in mLines)
                for (int i = 0; i < line.Copies; i++) labels.Add(label.LabelData(line.Detail, mCaption));
            if (labels.Count == 0)
            {
                XtraMessageBox.Show("No labels to print.");
                return;
            }
            cLabel.Print(labels);
            // Setting DialogResult closes the modal form. The empty-list branch returns before
            // this and leaves the form open.
            DialogResult = DialogResult.OK;
        }

        public static void ShowForm(PersistenceManager pPersMgr, EntityList<TransferDetail> pDetails, string pCaption)
        {
            // The using block disposes the form once ShowDialog returns.
            using (xLabelPrintMulti form = new xLabelPrintMulti(pPersMgr, pDetails, pCaption))
            {
                form.ShowDialog();
            }
        }
    }
}
