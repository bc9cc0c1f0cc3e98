/*
 * Edits the company's brand list in a modal dialog. LoadData runs on Load and again after every
 * save; it calls cInvBrand.CreateTable before getList and binds the new list to the grid. Add
 * appends to that same list. Save commits the open cell, drops unsaved rows, trims the names,
 * rejects blank or repeated names, and then passes the rest to SaveList.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Helper_Classes.InvClasses;

namespace BackOfficeV1_4.InvForms
{
    /// <summary>
    /// The brand list, edited free form: brands are typed, renamed or marked for deletion in the grid
    /// and Save writes the changes (cInvBrand.SaveList) and reads the list again.
    /// </summary>
    public class xInvBrandList : XtraForm
    {
        /// <summary>
        /// This is the grid's DataSource. LoadData replaces it, and Add changes it in place, which
        /// is why Add must call RefreshDataSource, since a plain List raises no change events.
        /// </summary>
        private List<cInvBrandItem> mBrands = new List<cInvBrandItem>();
        private readonly GridControl mBrandGC = new GridControl();
        private readonly GridView mBrandGV;
        private readonly SimpleButton buttonAdd = new SimpleButton();
        private readonly SimpleButton buttonSave = new SimpleButton();
        private readonly SimpleButton buttonClose = new SimpleButton();

        public xInvBrandList()
        {
            ClientSize = new Size(484, 424);
            mBrandGV = new GridView(mBrandGC);
            mBrandGC.MainView = mBrandGV;
            mBrandGC.ViewCollection.Add(mBrandGV);
            mBrandGC.Location = new Point(12, 12);
            mBrandGC.Size = new Size(360, 400);
            mBrandGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // With auto-population off, only the two columns added here appear, bound by field
            // name to Brand and markDelete.
            mBrandGV.OptionsBehavior.AutoPopulateColumns = false;
            mBrandGV.Columns.AddVisible("Brand", "Brand");
            mBrandGV.Columns.AddVisible("markDelete", "Delete");
            int y = 12;
            // Stacks the three buttons on the right at x 382, 31 pixels apart, so their y values
            // are 12, 43 and 74.
            foreach (var b in new[] { buttonAdd, buttonSave, buttonClose })
            {
                b.Location = new Point(382, y);
                b.Size = new Size(90, 25);
                b.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                Controls.Add(b);
                y += 31;
            }
            buttonAdd.Text = "Add";
            buttonSave.Text = "Save";
            buttonClose.Text = "Close";
            buttonAdd.Click += buttonAdd_Click;
            buttonSave.Click += buttonSave_Click;
            buttonClose.Click += (s, e) => Close();
            Controls.Add(mBrandGC);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Brands";
            Load += (s, e) => LoadData();
        }

        public static void ShowForm()
        {
            // ShowDialog blocks until the form closes, and the using block then disposes it.
            using (xInvBrandList xform = new xInvBrandList()) xform.ShowDialog();
        }

        private void LoadData()
        {
            cInvBrand.CreateTable();
            mBrands = cInvBrand.getList();
            mBrandGC.DataSource = mBrands;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            mBrands.Add(new cInvBrandItem("") { CompanyCode = cConvert.ToInt64(cCompany.CompanyCode) });
            mBrandGC.RefreshDataSource();
            // GetRowHandle turns the list index of the new last item into a grid row handle so
            // that row gets the focus.
            mBrandGV.FocusedRowHandle = mBrandGV.GetRowHandle(mBrands.Count - 1);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Commits the value in the cell being edited; otherwise a name still being typed would
            // be missing from the checks and the save.
            mBrandGV.CloseEditor();
            // A new row left empty or marked for deletion is simply dropped.
            List<cInvBrandItem> toSave = mBrands.Where(b => !(b.GUID == "" && (b.markDelete || string.IsNullOrWhiteSpace(b.Brand)))).ToList();
            // This trims the same objects that mBrands holds, so the trimmed names remain in the
            // grid even when a check below rejects the save. A null name becomes "".
            foreach (cInvBrandItem item in toSave) item.Brand = (item.Brand ?? "").Trim();
            // Blank names are checked after trimming, so an existing brand changed to "   " and
            // not marked for deletion stops the save.
            cInvBrandItem blank = toSave.FirstOrDefault(b => !b.markDelete && b.Brand == "");
            if (blank != null)
            {
                XtraMessageBox.Show("A brand can't be blank; mark it for deletion instead.", Text);
                return;
            }
            // Rows marked for deletion are left out, and names are compared ignoring case after
            // trimming. "Acme" and "acme " therefore clash, but they pass if either one is marked.
            // The message names the first repeated key.
            string twice = toSave.Where(b => !b.markDelete).GroupBy(b => b.Brand, StringComparer.OrdinalIgnoreCase)
                .Where(g => g.Count() > 1).Select(g => g.Key).FirstOrDefault();
            if (twice != null)
            {
                XtraMessageBox.Show("The brand " + twice + " is listed twice.", Text);
                return;
            }
            // Rows marked for deletion are still passed, carrying their flag. LoadData then
            // replaces mBrands with a fresh list.
            cInvBrand.SaveList(toSave);
            LoadData();
        }
    }
}
