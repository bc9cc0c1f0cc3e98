/*
 * Edits one inventory item, creates a new one, or shows one read-only. The constructor picks the
 * mode and fills the three combos from active departments and categories and from all vendors. A
 * new item gets the passed SKU or a generated one; an existing item's fields are loaded into the
 * editors. Save runs Validate and then SaveItem. SaveItem creates the item and its store quantity
 * row when new, writes every field back and saves everything in one call. Closing without OK
 * rejects pending changes on an existing item.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.InvForms
{
    /// <summary>
    /// One inventory item: SKU, descriptions, size and attribute, department, category and vendor,
    /// cost, price and MSRP, taxable and inactive. A new item gets the SKU passed in, or the next
    /// free number; it is given a quantity row at this workstation's store. Save writes the item
    /// and answers OK; Close drops the changes. Opened to view, nothing can be changed.
    /// </summary>
    public class xInventoryItemEdit : XtraForm
    {
        /// <summary>
        /// Starts with an empty delegate, so raising the event needs no null check.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        private readonly PersistenceManager mPersMgr;
        private readonly CompanyInfo mCompany;
        private readonly bool mIsNew;
        private readonly bool mViewOnly;
        private Inventory mItem;
        private List<Departments> mDepartments;
        private List<Categories> mCategories;
        private List<Vendor> mVendors;

        private TextEdit textSku, textDescription, textDescription2, textSize, textAttribute, textCost, textPrice, textMSRP;
        private ComboBoxEdit comboDepartment, comboCategory, comboVendor;
        private CheckEdit checkTaxable, checkInactive;
        private SimpleButton buttonSave, buttonClose;

        public xInventoryItemEdit(PersistenceManager pPersMgr, CompanyInfo pCompany, Inventory pItem, bool pViewOnly, bool pIsNew, string pSku)
        {
            mPersMgr = pPersMgr;
            mCompany = pCompany;
            mItem = pItem;
            // A null item is always treated as new, so LoadFields never reads a null item.
            mIsNew = pIsNew || pItem == null;
            // View-only is ignored for a new item.
            mViewOnly = pViewOnly && !mIsNew;
            InitializeComponent();
            // The SKU is read only in the existing-item branch, where pItem is not null.
            Text = cCompany.ProgramName + (mIsNew ? " - New Item" : " - Item " + pItem.Sku);

            mDepartments = cDepartment.getAll(mPersMgr).Where(d => !d.Inactive).OrderBy(d => d.Description).ToList();
            mCategories = cPersistenceHelper.GetCategories_All(mPersMgr).Where(c => !c.Inactive).OrderBy(c => c.Description).ToList();
            mVendors = cVendor.getAll(mPersMgr).OrderBy(v => v.VendorAbvName).ToList();
            comboDepartment.Properties.Items.AddRange(mDepartments.Select(d => (object)d.Description).ToArray());
            comboCategory.Properties.Items.AddRange(mCategories.Select(c => (object)c.Description).ToArray());
            comboVendor.Properties.Items.AddRange(mVendors.Select(v => (object)v.VendorAbvName).ToArray());

            if (mIsNew)
            {
                textSku.Text = String.IsNullOrEmpty(pSku) ? cInventory.GenerateNewSku2(mPersMgr, mCompany, "", QueryStrategy.Normal) : pSku;
                checkTaxable.Checked = true;
            }
            else LoadFields();
            // In view-only mode every control except Close and the labels is disabled, Save
            // included.
            foreach (Control c in Controls) if (c != buttonClose && !(c is LabelControl)) c.Enabled = !mViewOnly;
        }

        /// <summary>The item edited, or after OK on a new item the item created.</summary>
        public Inventory Item { get { return mItem; } }

        /// <summary>Chooses this vendor for the item (a new item bought from a known vendor).</summary>
        public void PresetVendor(Vendor pVendor)
        {
            if (pVendor == null) return;
            // Prefers the name from the loaded list; the vendor's own name is the fallback, and
            // SaveItem later matches the combo by that text.
            comboVendor.Text = mVendors.Where(v => v.VendorCode == pVendor.VendorCode).Select(v => v.VendorAbvName).FirstOrDefault() ?? pVendor.VendorAbvName;
        }

        private void LoadFields()
        {
            textSku.Text = mItem.Sku;
            textDescription.Text = mItem.Description;
            textDescription2.Text = mItem.Description2;
            textSize.Text = mItem.Size;
            textAttribute.Text = mItem.Attribute;
            // A null cost or price shows as 0.00.
            textCost.Text = (mItem.Cost ?? 0).ToString("0.00");
            textPrice.Text = (mItem.Price ?? 0).ToString("0.00");
            textMSRP.Text = Convert.ToDecimal(mItem.MSRP).ToString("0.00");
            // A code that isn't among the active entries shows blank, and saving then clears that
            // code on the item.
            comboDepartment.Text = mDepartments.Where(d => d.DepartmentCode == mItem.DepartmentCode).Select(d => d.Description).FirstOrDefault() ?? "";
            comboCategory.Text = mCategories.Where(c => c.CategoryCode == mItem.CategoryCode).Select(c => c.Description).FirstOrDefault() ?? "";
            comboVendor.Text = mVendors.Where(v => v.VendorCode == mItem.VendorCode).Select(v => v.VendorAbvName).FirstOrDefault() ?? "";
            // A null flag shows unchecked.
            checkTaxable.Checked = mItem.IsTaxable == true;
            checkInactive.Checked = mItem.Inactive == true;
        }

        /// <summary>Why the item can't be saved as it stands, or null when it can.</summary>
        public string Validate()
        {
            // Checks run in order, and the first problem found is returned.
            string sku = textSku.Text.Trim();
            if (sku == "") return "The item needs a SKU.";
            if (textDescription.Text.Trim() == "") return "The item needs a description.";
            decimal d;
            foreach (TextEdit t in new[] { textCost, textPrice, textMSRP })
                if (t.Text.Trim() != "" && !decimal.TryParse(t.Text, out d)) return "Cost, price and MSRP are amounts.";
            // Any stored item other than mItem that has this SKU is a conflict.
            if (cInventory.getBySku(sku, QueryStrategy.Normal).Any(i => i != mItem)) return "Another item has the SKU " + sku + ".";
            return null;
        }

        private static decimal Amount(TextEdit t)
        {
            decimal d;
            // Blank or unparsable text gives 0.
            return decimal.TryParse(t.Text, out d) ? d : 0m;
        }

        /// <summary>Writes the fields to the item (created first when new) and saves it.</summary>
        public Inventory SaveItem()
        {
            List<Entity> entities = new List<Entity>();
            if (mIsNew)
            {
                // A new item exists only from here on; Validate ran while mItem was still the
                // value passed in.
                mItem = Inventory.Create(mPersMgr, textDescription.Text.Trim(), textSku.Text.Trim(), cConvert.ToInt64(cCompany.CompanyCode), false, cEmployee.EmployeeId);
                // The quantity row is given zero quantities; a null result is filtered out before
                // the save.
                entities.Add(cInvStoreQuantity.createNew(mPersMgr, cCompany.CurrentLocationId(mPersMgr), cCompany.InvGroupId, mItem.ItemNum, 0, cCompany.CompanyCode, 0, 0));
            }
            mItem.Sku = textSku.Text.Trim();
            mItem.Description = textDescription.Text.Trim();
            mItem.Description2 = textDescription2.Text;
            mItem.Size = textSize.Text;
            mItem.Attribute = textAttribute.Text;
            mItem.Cost = Amount(textCost);
            mItem.Price = Amount(textPrice);
            mItem.MSRP = Amount(textMSRP);
            Departments dept = mDepartments.FirstOrDefault(d => d.Description == comboDepartment.Text);
            // Combo text that matches no entry clears both the code and the name.
            mItem.DepartmentCode = dept == null ? (long?)null : dept.DepartmentCode;
            mItem.DepartmentName = dept == null ? null : dept.Description;
            Categories catg = mCategories.FirstOrDefault(c => c.Description == comboCategory.Text);
            mItem.CategoryCode = catg == null ? null : catg.CategoryCode;
            mItem.CategoryName = catg == null ? null : catg.Description;
            Vendor vend = mVendors.FirstOrDefault(v => v.VendorAbvName == comboVendor.Text);
            mItem.VendorCode = vend == null ? null : vend.VendorCode;
            mItem.VendorName = vend == null ? null : vend.Company;
            mItem.IsTaxable = checkTaxable.Checked;
            mItem.Inactive = checkInactive.Checked;
            mItem.ModifyDate = DateTime.Now;
            // Puts the item ahead of its quantity row in the save list.
            entities.Insert(0, mItem);
            cPersistenceHelper.SaveChanges_Catch(mPersMgr, entities.Where(e => e != null).ToList());
            return mItem;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            string problem = Validate();
            if (problem != null)
            {
                XtraMessageBox.Show(problem, Text);
                return;
            }
            SaveItem();
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only an existing item with pending changes is rolled back; a new item is created
            // only inside SaveItem.
            if (DialogResult != DialogResult.OK && !mIsNew && mItem.RowState == System.Data.DataRowState.Modified) mItem.RejectChanges();
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Lays out a caption and editor on a grid of columns 300 wide and rows 30 high: column 1,
        /// row 3 puts the label at (312,105) and the editor at (400,102).
        /// </summary>
        private T Field<T>(string pCaption, T pEdit, int pColumn, int pRow) where T : Control
        {
            Controls.Add(new LabelControl { Text = pCaption, Location = new Point(12 + pColumn * 300, 15 + pRow * 30) });
            pEdit.Location = new Point(100 + pColumn * 300, 12 + pRow * 30);
            pEdit.Size = new Size(180, 20);
            Controls.Add(pEdit);
            return pEdit;
        }

        private void InitializeComponent()
        {
            ClientSize = new Size(604, 272);
            textSku = Field("SKU", new TextEdit(), 0, 0);
            textDescription = Field("Description", new TextEdit(), 0, 1);
            textDescription2 = Field("Description 2", new TextEdit(), 0, 2);
            textSize = Field("Size", new TextEdit(), 0, 3);
            textAttribute = Field("Attribute", new TextEdit(), 0, 4);
            comboDepartment = Field("Department", new ComboBoxEdit(), 1, 0);
            comboCategory = Field("Category", new ComboBoxEdit(), 1, 1);
            comboVendor = Field("Vendor", new ComboBoxEdit(), 1, 2);
            textCost = Field("Cost", new TextEdit(), 1, 3);
            textPrice = Field("Price", new TextEdit(), 1, 4);
            textMSRP = Field("MSRP", new TextEdit(), 1, 5);
            checkTaxable = new CheckEdit { Text = "Taxable", Location = new Point(100, 192) };
            checkInactive = new CheckEdit { Text = "Inactive", Location = new Point(190, 192) };
            buttonSave = new SimpleButton { Text = "Save", Location = new Point(436, 235) };
            buttonSave.Click += new EventHandler(buttonSave_Click);
            buttonClose = new SimpleButton { Text = "Close", Location = new Point(517, 235), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { checkTaxable, checkInactive, buttonSave, buttonClose });
            CancelButton = buttonClose;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
