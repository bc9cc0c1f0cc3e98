/*
 * Edits one customer's discount percent per active item category. The customer's discount rows are
 * loaded once, each active category is shown with the percent of its matching row or 0, and Save
 * compares the edited percents with those same row objects. It deletes, creates or updates rows as
 * needed and saves them in one call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.CustForms
{
    /// <summary>
    /// A customer's discount for each item category (used when the customer has the category
    /// discount option): every active category with its discount percent; Save keeps a discount
    /// row for each category with a percent and removes the others.
    /// </summary>
    public class xCustCatgDiscounts : XtraForm
    {
        /// <summary>One category and the customer's discount on it.</summary>
        public class cCatgDiscRow
        {
            [Browsable(false)]
            public string CategoryCode { get; set; }
            public string Category { get; set; }
            public decimal DiscPerc { get; set; }
        }

        private readonly Customer mCustomer;
        private readonly PersistenceManager mPersMgr;
        private readonly List<CustomerDiscLvls> mDiscounts;
        private readonly List<cCatgDiscRow> mRows;
        private readonly DataGridView gridDiscounts = new DataGridView();

        public xCustCatgDiscounts(Customer pCustomer)
        {
            mCustomer = pCustomer;
            // The customer's own manager is used when it has one, so new discount rows join the
            // same manager as the customer.
            mPersMgr = pCustomer.PersistenceManager ?? Form1.mPersMgr;
            mDiscounts = cDiscounts.getCustDisc(mPersMgr, pCustomer.CustomerCode).ToList();
            // A category with no discount row, or a row with a null percent, shows 0. When there
            // are several rows, the first one's percent is shown.
            mRows = cCategory.getActive(mPersMgr).OrderBy(c => c.Description).Select(c => new cCatgDiscRow
            {
                CategoryCode = c.CategoryCode,
                Category = c.Description,
                DiscPerc = mDiscounts.Where(d => d.CategoryCode == c.CategoryCode).Select(d => d.DiscPerc ?? 0m).FirstOrDefault()
            }).ToList();

            Text = "Category Discounts - " + pCustomer.FullName;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 440);
            gridDiscounts.Location = new Point(12, 12);
            gridDiscounts.Size = new Size(396, 380);
            gridDiscounts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridDiscounts.AutoGenerateColumns = false;
            gridDiscounts.AllowUserToAddRows = false;
            gridDiscounts.AllowUserToDeleteRows = false;
            gridDiscounts.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Category", HeaderText = "Category", ReadOnly = true, Width = 250 });
            gridDiscounts.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DiscPerc", HeaderText = "Discount %", Width = 100 });
            // Text that is not a number, such as "abc" in Discount %, does not raise an error
            // dialog.
            gridDiscounts.DataError += (s, e) => { e.ThrowException = false; };
            gridDiscounts.DataSource = new BindingList<cCatgDiscRow>(mRows);
            var buttonSave = new SimpleButton { Text = "Save", Location = new Point(252, 402), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            // The form stays open when Save refuses, so the user can correct the percents.
            buttonSave.Click += (s, e) => { gridDiscounts.EndEdit(); if (Save()) Close(); };
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(333, 402), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { gridDiscounts, buttonSave, buttonClose });
            CancelButton = buttonClose;
        }

        public static void ShowForm(Customer pCustomer)
        {
            // Null or empty customers open nothing.
            if (pCustomer == null || pCustomer.IsNullEntity) return;
            using (xCustCatgDiscounts form = new xCustCatgDiscounts(pCustomer)) form.ShowDialog();
        }

        /// <summary>Writes the percents (0 to 100): a row for each category with one, none for the others.</summary>
        public bool Save()
        {
            // Checked over all rows before anything changes, so one percent of 150 stops the whole
            // save.
            if (mRows.Any(r => r.DiscPerc < 0m || r.DiscPerc > 100m))
            {
                XtraMessageBox.Show("A discount is a percent from 0 to 100.");
                return false;
            }

            List<Entity> changed = new List<Entity>();
            // Only active categories are rows here, so discount rows for other categories are
            // never touched.
            foreach (cCatgDiscRow row in mRows)
            {
                CustomerDiscLvls discount = mDiscounts.FirstOrDefault(d => d.CategoryCode == row.CategoryCode);
                // A zero percent means no discount row: an existing one is deleted and saved, and
                // a missing one stays missing.
                if (row.DiscPerc == 0m)
                {
                    if (discount != null) { discount.Delete(); changed.Add(discount); }
                    continue;
                }
                // A new row gets a generated Id and its company, customer and category, and it
                // joins the manager before its percent is set.
                if (discount == null)
                {
                    discount = mPersMgr.CreateEntity<CustomerDiscLvls>();
                    mPersMgr.GenerateId(discount, CustomerDiscLvlsDataRow.IdEntityColumn);
                    discount.CompanyCode = cCompany.CompanyCode;
                    discount.CustomerCode = mCustomer.CustomerCode;
                    discount.CategoryCode = row.CategoryCode;
                    discount.AddToManager();
                }
                else if (discount.DiscPerc == row.DiscPerc)
                    continue;
                discount.DiscPerc = row.DiscPerc;
                discount.ModifyDate = DateTime.Now;
                changed.Add(discount);
            }
            // With nothing changed this gives true without saving. Otherwise the save's Ok decides
            // whether the form closes.
            return changed.Count == 0 || cPersistenceHelper.SaveChanges_Basic(mPersMgr, changed, true).Ok;
        }
    }
}
