/*
 * Edits an existing SubCategory, or creates one when none is given. On Load the category lookup is
 * filled with the company's active categories, and an existing subcategory's values are copied in.
 * Save first checks the edit right. It then requires a non-blank name and rejects a name already
 * used by another subcategory of the same company and category. Only then does it create the
 * entity if needed, write its fields and save that one entity.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.InvForms
{
    /// <summary>
    /// One subcategory: its name and the category it belongs to. With no subcategory given a new one
    /// is made on Save. Two subcategories of one category can't share a name.
    /// </summary>
    public class xSubCatgEdit : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        /// <summary>
        /// Null means a new subcategory. The duplicate check also uses this reference to leave the
        /// edited subcategory out.
        /// </summary>
        private readonly SubCategory mSubCategory;
        private readonly TextEdit textDescription = new TextEdit();
        private readonly LookUpEdit lookupCategory = new LookUpEdit();
        private readonly SimpleButton buttonSave = new SimpleButton();
        private readonly SimpleButton buttonClose = new SimpleButton();

        public xSubCatgEdit(SubCategory pSubCategory)
        {
            mPersMgr = Form1.mPersMgr;
            mSubCategory = pSubCategory;
            var labelDescription = new LabelControl { Text = "Subcategory", Location = new Point(12, 15) };
            textDescription.Location = new Point(90, 12);
            textDescription.Size = new Size(220, 20);
            var labelCategory = new LabelControl { Text = "Category", Location = new Point(12, 43) };
            lookupCategory.Location = new Point(90, 40);
            lookupCategory.Size = new Size(220, 20);
            lookupCategory.Properties.DisplayMember = "Description";
            lookupCategory.Properties.ValueMember = "CategoryCode";
            lookupCategory.Properties.NullText = "[No Category]";
            buttonSave.Text = "Save";
            buttonSave.Location = new Point(154, 75);
            buttonSave.Click += buttonSave_Click;
            buttonClose.Text = "Close";
            buttonClose.Location = new Point(235, 75);
            // The Cancel result closes the modal form without any handler.
            buttonClose.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { labelDescription, textDescription, labelCategory, lookupCategory, buttonSave, buttonClose });
            AcceptButton = buttonSave;
            CancelButton = buttonClose;
            ClientSize = new Size(322, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = pSubCategory == null ? "New Subcategory" : "Subcategory";
            Load += xSubCatgEdit_Load;
        }

        public static void ShowForm(SubCategory pSubCategory)
        {
            using (xSubCatgEdit xform = new xSubCatgEdit(pSubCategory)) xform.ShowDialog();
        }

        private void xSubCatgEdit_Load(object sender, EventArgs e)
        {
            // Only active categories of the current company are offered.
            lookupCategory.Properties.DataSource = mPersMgr.GetEntities<Categories>()
                .Where(c => c.CompanyCode == cCompany.CompanyCode && !c.Inactive)
                .OrderBy(c => c.Description).ToList();
            if (mSubCategory != null)
            {
                textDescription.Text = mSubCategory.Description;
                lookupCategory.EditValue = mSubCategory.CategoryCode;
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The right is checked at Save, so a user without it can open the form but not save.
            if (!cEmployee.hasRight("BackOffice - Inventory - Edit Category"))
            {
                XtraMessageBox.Show("User does not have permissions to do this task");
                return;
            }
            // Trimming makes a name of only spaces count as empty and keeps padded copies from
            // slipping past the duplicate check.
            string description = textDescription.Text.Trim();
            // With no category chosen EditValue is null. The subcategory is then saved with a null
            // CategoryCode and is compared only with others that also have none.
            string category = lookupCategory.EditValue as string;
            if (description.Length == 0)
            {
                XtraMessageBox.Show("Type the subcategory's name.", Text);
                return;
            }
            // The stored names are trimmed and compared without case, so an existing " Shoes"
            // blocks "shoes" in the same category. The edited subcategory itself is skipped, so
            // saving it unchanged passes.
            bool taken = mPersMgr.GetEntities<SubCategory>().Any(s => s != mSubCategory && s.CompanyCode == cCompany.CompanyCode
                && s.CategoryCode == category && string.Equals(s.Description?.Trim(), description, StringComparison.OrdinalIgnoreCase));
            if (taken)
            {
                XtraMessageBox.Show("The category already has a subcategory named " + description + ".", Text);
                return;
            }
            // Both paths then set every field below, so a new and an existing subcategory end up
            // written the same way.
            SubCategory item = mSubCategory ?? SubCategory.Create(mPersMgr, description);
            item.Description = description;
            item.CategoryCode = category;
            item.CompanyCode = cCompany.CompanyCode;
            item.ModifyDate = DateTime.Now;
            mPersMgr.SaveChanges(item);
            // An OK result tells a caller that the subcategory was saved.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
