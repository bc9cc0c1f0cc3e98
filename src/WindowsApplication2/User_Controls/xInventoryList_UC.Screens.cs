/*
 * Holds the inventory list's helper logic: it keeps the grid layout on disk, fills look-up and
 * name columns from the cached lists, toggles the grid's edit modes, records price edits with
 * history rows, finds items, and opens the dialogs that work on the focused, selected or visible
 * items. Most methods share mInventory, its binding source mInventoryBS and gridView1, mapping
 * between grid row handles and list indices in both directions. The designed layout must be
 * captured by RestoreSavedLayout before any saved layout is applied, or Restore Default has
 * nothing to return to. Price edits need StartPriceChangeRecord before the edit and
 * UpdatePriceChangeRecord after it, keyed by item and price type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.InvForms;
using WindowsApplication2.Settings;

namespace WindowsApplication2.User_Controls
{
    /// <summary>
    /// The inventory list's layout keeping, look-ups, price and inactive editing, and the screens it
    /// opens (item edit, departments, categories, style matrix and templates, bulk add, labels).
    /// </summary>
    public partial class xInventoryList_UC
    {
        /// <summary>
        /// Holds the layout as designed; it stays null until RestoreSavedLayout runs, and
        /// RestoreDefaultLayout does nothing while it is null.
        /// </summary>
        private MemoryStream mDefaultLayout;
        /// <summary>
        /// Price text before an edit, keyed "ItemNum|price type", e.g. "1234|Price Level 2" →
        /// "19.99".
        /// </summary>
        private readonly Dictionary<string, string> mPriceChangeOld = new Dictionary<string, string>();

        #region Layout
        private static string LayoutFile
        {
            get { return Path.Combine(cFolder.DataFolder, "Layouts", "InventoryList.xml"); }
        }

        /// <summary>Keeps the designed layout (for Restore Default Layout), then takes the user's saved one.</summary>
        private void RestoreSavedLayout()
        {
            // The designed layout has to be saved before the user's file is read, or the stream
            // would hold the user's layout instead.
            mDefaultLayout = new MemoryStream();
            gridView1.SaveLayoutToStream(mDefaultLayout);
            try
            {
                // With no saved file the designed layout stays. A read or restore error is only
                // logged, so a damaged file does not stop the list from opening.
                if (File.Exists(LayoutFile))
                    using (FileStream stream = File.OpenRead(LayoutFile)) gridView1.RestoreLayoutFromStream(stream);
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xInventoryList_UC.RestoreSavedLayout");
            }
        }

        /// <summary>Writes the grid's columns, order, widths and filter for the next time the list opens.</summary>
        public void SaveCurrentLayout()
        {
            try
            {
                // Creates the Layouts folder when missing; an existing folder is left as it is.
                Directory.CreateDirectory(Path.GetDirectoryName(LayoutFile));
                // File.Create overwrites any earlier layout file.
                using (FileStream stream = File.Create(LayoutFile)) gridView1.SaveLayoutToStream(stream);
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xInventoryList_UC.SaveCurrentLayout");
            }
        }

        private void RestoreDefaultLayout()
        {
            if (mDefaultLayout == null) return;
            // Rewound each time, since saving and any earlier restore leave the position at the
            // end of the stream.
            mDefaultLayout.Position = 0;
            gridView1.RestoreLayoutFromStream(mDefaultLayout);
            // Removing the saved file makes the next RestoreSavedLayout keep the designed layout
            // too; an IOException while deleting is ignored.
            try { if (File.Exists(LayoutFile)) File.Delete(LayoutFile); }
            catch (IOException) { }
        }

        private void SetupGridCustomizationHandlers()
        {
            // Both handlers are attached here; they are called from this setup method only.
            gridView1.ShowCustomizationForm += new EventHandler(gridView1_ShowCustomizationForm);
            gridView1.HideCustomizationForm += new EventHandler(gridView1_HideCustomizationForm);
        }

        /// <summary>Shows the field list, or hides it when it is open.</summary>
        private void ShowGridCustomizationForm()
        {
            // The form may not exist yet (null) or may exist but be hidden; either case shows it.
            if (gridView1.CustomizationForm != null && gridView1.CustomizationForm.Visible)
                gridView1.HideCustomization();
            else
                gridView1.ShowCustomization();
        }

        /// <summary>The description and user-field columns carry the company's own captions; one the company leaves unnamed stays out of the field list.</summary>
        private void CheckDescLabels()
        {
            // Without company info every column keeps its designed caption and stays in the field
            // list.
            CompanyInfo company = mCompanyInfo;
            if (company == null) return;
            var labels = new[] {
                new { Col = colDescription2, Label = company.D2Label }, new { Col = colDescription3, Label = company.D3Label },
                new { Col = colDescription4, Label = company.D4Label }, new { Col = colAttribute, Label = company.AttrLabel },
                new { Col = colUdf1, Label = company.InvUDF1Label }, new { Col = colUdf2, Label = company.InvUDF2Label },
                new { Col = colUdf3, Label = company.InvUDF3Label }, new { Col = colUdf4, Label = company.InvUDF4Label },
                new { Col = colUdf5, Label = company.InvUDF5Label } };
            foreach (var l in labels)
            {
                // The label is trimmed for the caption, e.g. "  Color " → "Color". The attribute
                // column stays in the field list even when unnamed, keeping its designed caption.
                bool named = !String.IsNullOrWhiteSpace(l.Label);
                if (named) l.Col.Caption = l.Label.Trim();
                else if (l.Col != colAttribute) l.Col.OptionsColumn.ShowInCustomizationForm = false;
            }
        }
        #endregion

        #region Look-ups and list watching
        /// <summary>The sizes and attributes the listed items use, for the edit look-ups.</summary>
        private void LookupSizes()
        {
            // Sizes and attributes are trimmed, blanks dropped, duplicates removed and the rest
            // sorted; e.g. " M", "M ", "L" give "L", "M".
            mCurrentSizes = new ArrayList(mInventory.Select(i => cString.Trim(i.Size)).Where(s => s != "").Distinct().OrderBy(s => s).ToList());
            mCurrentAttributes = new ArrayList(mInventory.Select(i => cString.Trim(i.Attribute)).Where(s => s != "").Distinct().OrderBy(s => s).ToList());
            repositoryItemLookUpEdit1.DataSource = mCurrentSizes;
            repositoryItemLookUpEdit2.DataSource = mCurrentAttributes;
        }

        /// <summary>Fills each listed item's department, category and vendor names from their codes.</summary>
        private void SetDepartmentName2()
        {
            // The lookups are built once so each item costs a dictionary lookup instead of a scan
            // of the lists; with a duplicate code the later entry wins.
            Dictionary<long, string> depts = new Dictionary<long, string>();
            foreach (Departments d in mDepartment) depts[d.DepartmentCode] = d.Description;
            Dictionary<string, string> catgs = new Dictionary<string, string>();
            foreach (Categories c in mCategory) if (c.CategoryCode != null) catgs[c.CategoryCode] = c.Description;
            Dictionary<string, string> vends = new Dictionary<string, string>();
            foreach (Vendor v in mVendor) if (v.VendorCode != null) vends[v.VendorCode] = v.Company;
            foreach (Inventory item in mInventory)
            {
                string dept;
                // A name is written only when the code is present, known and the stored name
                // differs, so items already correct are not assigned; an unknown code leaves the
                // old name.
                if (item.DepartmentCode != null && depts.TryGetValue(item.DepartmentCode.Value, out dept) && item.DepartmentName != dept)
                    item.DepartmentName = dept;
                string catg;
                if (item.CategoryCode != null && catgs.TryGetValue(item.CategoryCode, out catg) && item.CategoryName != catg)
                    item.CategoryName = catg;
                string vend;
                if (item.VendorCode != null && vends.TryGetValue(item.VendorCode, out vend) && item.VendorName != vend)
                    item.VendorName = vend;
            }
            // The count shown is the whole list, not just the rows the grid filter shows.
            textItemCount.Text = mInventory.Count.ToString();
        }

        /// <summary>Cached items marked deleted are logged and taken back: items are made inactive, never deleted.</summary>
        private void CheckEntitiesMarkedDeleted()
        {
            // CacheOnly reads only entities already in the persistence manager's cache, without a
            // database query. ToList takes a snapshot first, since RejectChanges changes entity
            // state during the loop.
            foreach (Inventory item in xMainForm.mPersMgr.GetEntities<Inventory>(QueryStrategy.CacheOnly).ToList())
            {
                if (item.RowState != System.Data.DataRowState.Deleted) continue;
                cDebug.log(string.Format("InventoryList - item marked deleted: {0}", item.PrimaryKey), true);
                // RejectChanges undoes the pending delete, so the row is not removed from the
                // database on the next save.
                item.RejectChanges();
            }
        }

        private void mInventory_ListChanged(object sender, ListChangedEventArgs e)
        {
            // The stack trace is logged for deletions only, to show which caller removed the item;
            // every list change updates the count.
            if (e.ListChangedType == ListChangedType.ItemDeleted)
                cDebug.log(string.Format("InventoryList - mInventory ListChangedType: {0}, Environment StackTrace: {1}", e.ListChangedType, Environment.StackTrace), true);
            textItemCount.Text = mInventory.Count.ToString();
        }

        private void mInventory_BeforeRemove(Inventory deletedItem)
        {
            // Logs the removed item with its row state and the call stack before it leaves the
            // list.
            cDebug.log(string.Format("InventoryList - mInventory Item Removed: {0}, RowState: {1}, Environment StackTrace: {2}", deletedItem.ItemNum, deletedItem.RowState, Environment.StackTrace), true);
        }

        private void mInventory_AfterRemove(Inventory deletedItem)
        {
            textItemCount.Text = mInventory.Count.ToString();
        }
        #endregion

        #region Rights and edit modes
        /// <summary>Shows and enables the list's buttons by the current user's rights.</summary>
        public void CheckSecurity()
        {
            // simpleButton3 needs the same add-items right as the Add button.
            mAddItem.Enabled = cEmployee.Sec_AddItems;
            mEditButton.Enabled = cEmployee.Sec_ViewItemDetails;
            viewItemToolStripMenuItem.Enabled = cEmployee.Sec_ViewItemDetails;
            simpleButton3.Enabled = cEmployee.Sec_AddItems;
            mPriceChangeWizardButton.Enabled = cEmployee.Sec_ChangePrices;
            buttonEditPrices.Visible = cEmployee.Sec_ChangePrices;
            buttonMarkInactive.Visible = cEmployee.Sec_InvMassMarkInactive;
        }

        /// <summary>Switches editing of prices in the grid on (with the right) or off; the button tells which.</summary>
        private void SetPriceEditModeLock()
        {
            // Toggles: on always turns off, and off turns on only with the right, so without it
            // the mode stays off. The grid stays editable while either mode is on.
            isPriceEditMode = !isPriceEditMode && cEmployee.Sec_ChangePrices;
            buttonEditPrices.Text = isPriceEditMode ? "Lock Prices" : "Edit Prices";
            gridView1.OptionsBehavior.Editable = isPriceEditMode || isInactiveEditMode;
        }

        /// <summary>Switches marking items inactive in the grid on (with the right) or off.</summary>
        private void SetInactiveEditModeLock()
        {
            // Same toggle as the price mode. Editable is worked out from both flags, so locking
            // one mode leaves the grid editable while the other is on.
            isInactiveEditMode = !isInactiveEditMode && cEmployee.Sec_InvMassMarkInactive;
            buttonMarkInactive.Text = isInactiveEditMode ? "Lock Inactive" : "Mark Inactive";
            gridView1.OptionsBehavior.Editable = isPriceEditMode || isInactiveEditMode;
        }

        /// <summary>
        /// Maps the price type shown to the user to the entity column; a price type not listed here
        /// throws KeyNotFoundException in PriceText.
        /// </summary>
        private static readonly Dictionary<string, string> PriceFields = new Dictionary<string, string> {
            { "Price", "Price" }, { "Cost", "Cost" }, { "MSRP", "MSRP" }, { "Price Level 1", "PriceLevel1" }, { "Price Level 2", "PriceLevel2" },
            { "Price Level 3", "PriceLevel3" }, { "Price Level 4", "PriceLevel4" }, { "Price Level 5", "PriceLevel5" } };

        private static string PriceText(Inventory inv, string priceType)
        {
            object v = inv[PriceFields[priceType]];
            // Null or DBNull gives "", otherwise two decimals, e.g. 5 → "5.00", so 5 and 5.00
            // compare equal as text.
            return v == null || v is DBNull ? "" : Convert.ToDecimal(v).ToString("0.00");
        }

        /// <summary>Notes the price before the cell is edited.</summary>
        private void StartPriceChangeRecord(Inventory inv, string priceType)
        {
            // Overwrites any earlier note for the same item and price type.
            mPriceChangeOld[inv.ItemNum + "|" + priceType] = PriceText(inv, priceType);
        }

        /// <summary>Saves the edited price with a change-history row (old and new value, who, when).</summary>
        private void UpdatePriceChangeRecord(Inventory inv, string priceType)
        {
            string key = inv.ItemNum + "|" + priceType;
            string oldValue;
            // With no note made before the edit, the old value is taken as "".
            if (!mPriceChangeOld.TryGetValue(key, out oldValue)) oldValue = "";
            string newValue = PriceText(inv, priceType);
            // Unchanged text saves nothing and writes no history row.
            if (oldValue == newValue) return;
            inv.ModifyDate = DateTime.Now;
            InvChangeHistory history = InvChangeHistory.Create(xMainForm.mPersMgr, mCompanyCode, cEmployee.EmployeeId, inv.ItemNum, priceType, oldValue, newValue, DateTime.Now);
            mInvChangeHistory.Add(history);
            // The item and its history row are saved in one call.
            cPersistenceHelper.SaveChanges_Catch(xMainForm.mPersMgr, new Entity[] { inv, history });
            // The stored old value becomes the saved one, so a later edit of the same cell is
            // compared with this value.
            mPriceChangeOld[key] = newValue;
        }
        #endregion

        #region Finding, filtering and export
        /// <summary>Focuses the item whose SKU or barcode is the searched text, or says that none is.</summary>
        private void LocateItem()
        {
            // The SKU is compared trimmed and ignoring case; only if no SKU matches is the barcode
            // list searched, by exact match.
            string text = mSearchText.Trim();
            Inventory item = mInventory.FirstOrDefault(i => string.Equals(cString.Trim(i.Sku), text, StringComparison.OrdinalIgnoreCase));
            if (item == null)
            {
                Barcodes code = mBarcodes.FirstOrDefault(b => b.Barcode == text);
                if (code != null) item = mInventory.FirstOrDefault(i => i.ItemNum == code.ItemNum);
            }
            if (item == null)
            {
                XtraMessageBox.Show("No item has the SKU or barcode " + text + ".");
                return;
            }
            // The list index is turned into a row handle for the grid. The selection is cleared so
            // only the found row stays selected, and the binding source position is moved too,
            // because EditItemClick and ShowStyleGrid read mInventoryBS.Current.
            int handle = gridView1.GetRowHandle(mInventory.IndexOf(item));
            gridView1.ClearSelection();
            gridView1.FocusedRowHandle = handle;
            gridView1.SelectRow(handle);
            mInventoryBS.Position = mInventory.IndexOf(item);
        }

        /// <summary>While one page of the split export is written, only that page's rows show.</summary>
        private void GridView1_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            // _rowList holds the list-source indices of the current page. Handled = true makes
            // this decision replace the grid's own filter.
            e.Visible = _rowList.Contains(e.ListSourceRow);
            e.Handled = true;
        }

        /// <summary>Lets every row through to the grid's own filter again.</summary>
        private void GridView1_CustomRowFilter_clear(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            // Handled = false hands every row back to the grid's own filter.
            e.Handled = false;
        }

        private void ExportToExcel()
        {
            cExport.RunExport(mInventoryListDGV, "Inventory");
        }
        #endregion

        #region Screens
        private List<Inventory> SelectedItems()
        {
            // Selected row handles are turned into list indices; any index outside mInventory is
            // skipped.
            return gridView1.GetSelectedRows().Select(h => gridView1.GetDataSourceRowIndex(h))
                .Where(i => i >= 0 && i < mInventory.Count).Select(i => mInventory[i]).ToList();
        }

        private List<Inventory> VisibleItems()
        {
            List<Inventory> items = new List<Inventory>();
            // RowCount covers the rows the grid currently shows, in its filter and sort order;
            // each visible index is turned into a handle and then into a list index.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                int index = gridView1.GetDataSourceRowIndex(gridView1.GetVisibleRowHandle(i));
                if (index >= 0 && index < mInventory.Count) items.Add(mInventory[index]);
            }
            return items;
        }

        /// <summary>Prints a label for each selected item on the default label printer (a preview when none is set).</summary>
        private void GenerateLabels()
        {
            PrintLabels(SelectedItems());
        }

        private void PrintLabels(List<Inventory> pItems)
        {
            // With no items nothing is printed.
            if (pItems.Count == 0) return;
            List<cLabelPref> labels = pItems.Select(i => new cLabelPref(i, cCompany.InvGroupId)).ToList();
            // Each label is built from its item and cCompany.InvGroupId; a null default printer
            // setting is passed as "".
            Labels.xrLabelAvery5160.Print(labels, CompanySettings.Default.Label_DefaultPrinter ?? "");
        }

        private void buttonLabelVisible_Click(object sender, EventArgs e)
        {
            PrintLabels(VisibleItems());
        }

        private void buttonLableSelected_Click(object sender, EventArgs e)
        {
            GenerateLabels();
        }

        /// <summary>The departments and categories an item needs must exist before items are added.</summary>
        private bool CheckPrereqs()
        {
            // Either list being empty blocks adding and shows the message.
            if (mDepartment.Count == 0 || mCategory.Count == 0)
            {
                XtraMessageBox.Show("Add at least one department and one category before adding items.");
                return false;
            }
            return true;
        }

        private void EditItemClick()
        {
            // Nothing happens when no row is current. Without the view-details right the item
            // opens view-only, and the list is reloaded only when the edit form saved.
            if (mInventoryBS.Current == null) return;
            mSelected = (Inventory)mInventoryBS.Current;
            mInvEdit = show_EditItem(xMainForm.mPersMgr, mCompanyInfo, mSelected, !cEmployee.Sec_ViewItemDetails, false, "");
            if (mInvEdit)
            {
                LoadData();
                gridView1.RefreshData();
            }
        }

        /// <summary>Opens the item edit screen (a new item when pIsNew); answers whether it saved.</summary>
        public bool show_EditItem(PersistenceManager passedin, CompanyInfo pCompany, Inventory pItem, bool pViewOnly, bool pIsNew, string pSku)
        {
            // Auto-logoff is paused while the modal edit form is open and reset afterwards. The
            // form's own triggers are forwarded to this control's handler only while it is shown;
            // removing works with a new delegate because delegates with the same target and method
            // are equal.
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Pause));
            bool saved;
            using (xInventoryItemEdit mForm = new xInventoryItemEdit(passedin, pCompany, pItem, pViewOnly, pIsNew, pSku))
            {
                mForm.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                // Only DialogResult.OK counts as saved.
                saved = mForm.ShowDialog() == System.Windows.Forms.DialogResult.OK;
                mForm.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            }
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            return saved;
        }

        /// <summary>
        /// Always returns true, whatever the dialog result.
        /// </summary>
        public bool show_CategoryList(PersistenceManager passedin, long pCompany)
        {
            using (xCategoriesForm mForm = new xCategoriesForm(passedin, pCompany))
            {
                mForm.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                mForm.ShowDialog();
                mForm.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            }
            return true;
        }

        /// <summary>
        /// Always returns true, like show_CategoryList.
        /// </summary>
        public bool show_DepartmentForm(PersistenceManager passedin, long pCompany)
        {
            using (xDepartmentsForm mForm = new xDepartmentsForm(passedin, pCompany))
            {
                mForm.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                mForm.ShowDialog();
                mForm.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            }
            return true;
        }

        public void show_StyleTemplateList(PersistenceManager passedin)
        {
            using (xStyleTemplateList mForm = new xStyleTemplateList(passedin))
            {
                mForm.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                mForm.ShowDialog();
                mForm.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            }
        }

        /// <summary>
        /// False when the prerequisites fail or the dialog ends with anything but OK.
        /// </summary>
        public bool show_AddBulkItems(PersistenceManager passedin)
        {
            if (!CheckPrereqs()) return false;
            using (xInvBulkAdd mForm = new xInvBulkAdd(passedin))
            {
                mForm.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
                bool added = mForm.ShowDialog() == System.Windows.Forms.DialogResult.OK;
                mForm.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
                return added;
            }
        }

        /// <summary>The style matrix of the focused item: its sizes and attributes with the quantities and sales of each.</summary>
        private void ShowStyleGrid()
        {
            // Nothing opens when the current row is not an Inventory item.
            Inventory item = mInventoryBS.Current as Inventory;
            if (item == null) return;
            ArrayList rows = new cStyleGrid().CreateGrid(xMainForm.mPersMgr, item);
            using (XtraForm mForm = new XtraForm())
            {
                // The grid builds its columns from the properties of the rows cStyleGrid returns
                // and is read-only.
                DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = rows };
                mForm.Controls.Add(grid);
                mForm.Text = "Style Matrix - " + cString.Trim(item.Description);
                mForm.ClientSize = new System.Drawing.Size(900, 450);
                mForm.StartPosition = FormStartPosition.CenterParent;
                mForm.ShowDialog();
            }
        }
        #endregion
    }
}
