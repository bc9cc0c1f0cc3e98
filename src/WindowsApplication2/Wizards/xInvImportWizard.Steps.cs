using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Wizards
{
    /// <summary>
    /// The inventory import wizard's steps between its pages: the file's rows turned into items
    /// by the chosen column mapping (an item whose SKU is on file already is shown but not ticked),
    /// the preview, confirm and results grids showing the mapped fields, and the creating of the
    /// confirmed items (each through ProcessCreateItem_Single, with its department, category,
    /// vendors and barcodes).
    /// </summary>
    public partial class xInvImportWizard
    {
        /// <summary>The mapping editors in file-column order (Col01 first).</summary>
        private LookUpEdit[] MappingEdits
        {
            get
            {
                return new[] { mCol01Edit, mCol02Edit, mCol03Edit, mCol04Edit, mCol05Edit, mCol06Edit, mCol07Edit, mCol08Edit, mCol09Edit, mCol10Edit,
                    mCol11Edit, mCol12Edit, mCol13Edit, mCol14Edit, mCol15Edit, mCol16Edit, mCol17Edit, mCol18Edit, mCol19Edit, mCol20Edit,
                    mCol21Edit, mCol22Edit, mCol23Edit, mCol24Edit, mCol25Edit, mCol26Edit, mCol27Edit, mCol28Edit, mCol29Edit, mCol30Edit,
                    mCol31Edit, mCol32Edit, mCol33Edit, mCol34Edit, mCol35Edit };
            }
        }

        /// <summary>The field names chosen in the mapping, each once, in column order.</summary>
        private List<string> MappedFields()
        {
            return MappingEdits.Where(e => e.EditValue != null).Select(e => e.EditValue.ToString())
                .Where(f => f != "" && f != "-Do Not Import-").Distinct().ToList();
        }

        private static string Cell(cDataImportData pRow, int pColumn)
        {
            object v = typeof(cDataImportData).GetProperty("Col" + pColumn.ToString("00")).GetValue(pRow, null);
            return v == null ? "" : v.ToString().Trim();
        }

        private void CreateConvertTable()
        {
            panelProcessing.Visible = true;
            panelProcessing.Refresh();

            mInventory.ReplaceRange(cInventory.getAll(QueryStrategy.Normal, true));
            mDepartment.ReplaceRange(cDepartment.getAll(mPersMgr));
            mCategory.ReplaceRange(cPersistenceHelper.GetCategories_All(mPersMgr));
            RdbQuery subQuery = new RdbQuery(typeof(SubCategory));
            subQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            mSubCategory.ReplaceRange(mPersMgr.GetEntities<SubCategory>(subQuery));
            mVendor.ReplaceRange(cVendor.getAll(mPersMgr));
            RdbQuery barcodeQuery = new RdbQuery(typeof(Barcodes));
            barcodeQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            mBarcodes.ReplaceRange(mPersMgr.GetEntities<Barcodes>(barcodeQuery));

            mConvertData = new List<cDataImportConvert>();
            LookUpEdit[] edits = MappingEdits;
            int found = 0, create = 0;
            int iStart = mHeaderRow.Checked ? 1 : 0;
            for (int i = iStart; i < mImportData.Count; i++)
            {
                SetProcessStatus("Processing....", i, mImportData.Count);
                cDataImportConvert aNew = new cDataImportConvert();
                for (int c = 0; c < edits.Length; c++)
                    if (edits[c].EditValue != null && edits[c].EditValue.ToString() != "-Do Not Import-")
                        aNew.SetField(edits[c].EditValue.ToString(), Cell(mImportData[i], c + 1));
                if (aNew.ItemNumber == "" && aNew.Description == "") continue;

                Inventory existing = aNew.ItemNumber == "" ? null
                    : mInventory.FirstOrDefault(x => string.Equals(cString.Trim(x.Sku), aNew.ItemNumber, StringComparison.OrdinalIgnoreCase));
                if (existing != null)
                {
                    aNew.isDuplicate = true;
                    aNew.ItemNum = existing.ItemNum;
                    aNew.ItemNumString = existing.Sku;
                    aNew.ConfirmCreate = false;
                    found++;
                }
                else create++;
                mConvertData.Add(aNew);
            }
            mConvertDataBS.DataSource = mConvertData;
            textInventoryFound.Text = found.ToString();
            textInventoryCreate.Text = create.ToString();
        }

        /// <summary>Shows, besides the tick, the columns of the mapped fields.</summary>
        private void ShowMappedColumns(GridView pView)
        {
            List<string> fields = MappedFields();
            foreach (GridColumn col in pView.Columns)
            {
                bool show = col.FieldName == "ConfirmCreate" || col.FieldName == "CreateSuccessful"
                    || fields.Any(f => string.Equals(f.Replace(" ", ""), col.FieldName, StringComparison.OrdinalIgnoreCase));
                col.Visible = show;
            }
        }

        private void SetPreviewColumns() { ShowMappedColumns(mConvertDataGV); }

        private void SetConfirmColumns() { ShowMappedColumns(mConfirmDataGV); }

        private void SetResultsColumns() { ShowMappedColumns(mImportedGV); }

        /// <summary>The ticked rows are the ones to create.</summary>
        private void LoadConfirmTable()
        {
            mConfirmData = mConvertData.FindAll(x => x.ConfirmCreate);
            mConfirmDataBS.DataSource = mConfirmData;
        }

        /// <summary>Creates the confirmed items; the results grid lists the rows that failed.</summary>
        private void ProcessImportItems()
        {
            panelProcessing_Confirm.Visible = true;
            panelProcessing_Confirm.Refresh();
            mImported = new List<cDataImportConvert>();
            ProcessCreateItems();
            mImportedBS.DataSource = mImportErrorList;
        }

        private void ProcessCreateItems()
        {
            tempCount = 0;
            processedCount = 0;
            processedTotal = mConfirmData.Count;
            mImportErrorList = new List<cDataImportConvert>();
            foreach (cDataImportConvert aData in mConfirmData)
            {
                ProcessCreateItem_Single(aData);
            }
            SaveAllChanges();
        }

        /// <summary>Shows count1 of count2 as a whole percentage on the conversion progress bar.</summary>
        private void SetProcessStatus(string status1, int count1, int count2)
        {
            if (count2 <= 0) return;
            int percent = (int)(count1 * 100L / count2);
            if (progressConvert.Position == percent) return;
            progressConvert.Position = percent;
            labelProgress.Text = percent + "% Complete";
            panelProcessing.Refresh();
        }

        /// <summary>The same for the confirm page's progress bar.</summary>
        private void SetProcessConfirm(int count1, int count2)
        {
            if (count2 <= 0) return;
            int percent = (int)(count1 * 100L / count2);
            if (progressConfirm.Position == percent) return;
            progressConfirm.Position = percent;
            labelStatus_Confirm.Text = percent + "% Complete";
            panelProcessing_Confirm.Refresh();
        }

        /// <summary>In the preview only the create tick can be changed, and not for an item already on file.</summary>
        private void mConvertDataGV_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            cDataImportConvert row = mConvertDataGV.GetFocusedRow() as cDataImportConvert;
            e.Cancel = mConvertDataGV.FocusedColumn == null || mConvertDataGV.FocusedColumn.FieldName != "ConfirmCreate" || row == null || row.isDuplicate;
        }

        /// <summary>Writes the rows that failed to a CSV file.</summary>
        private void buttonExportCSV_Click(object sender, EventArgs e)
        {
            cExport.RunExport(mImportedGC, "InventoryImportErrors");
        }

        private void xtraTabControl2_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == tab04Results) mImportedGV.RefreshData();
        }
    }
}
