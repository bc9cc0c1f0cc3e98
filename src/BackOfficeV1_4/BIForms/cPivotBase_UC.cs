/*
 * Runs a pivot grid over whatever records a subclass loads for a date range, building the pivot's
 * fields once from the record type's simple properties. A load runs either on a background worker,
 * whose completion binds the rows on the thread that started it, or at once through the same
 * binding step. The start and end dates and the bound rows are kept between calls, so the reload,
 * count and date-changed calls all work from the last dates used. Layout files, print, preview and
 * export all act on the one pivot grid, and the print link rebuilds its document from that grid's
 * current state before each use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace BackOfficeV1_4.BIForms
{
    /// <summary>
    /// What the BI tabs show: a pivot grid over one kind of record of the chosen dates, with its
    /// field list, prefilter, saved layouts (one folder per pivot under the company's report
    /// folder), print, preview and export. Each pivot names its records, their date column and the
    /// fields it starts with.
    /// </summary>
    public abstract class cPivotBase_UC : XtraUserControl
    {
        protected readonly PersistenceManager mPersMgr;
        protected readonly PivotGridControl pivotGridControl1;
        private readonly PrintableComponentLink printableComponentLink1;
        private readonly LabelControl mLayoutName;
        /// <summary>
        /// Only one load can run at a time, and it is checked through IsBusy when a load is asked
        /// for.
        /// </summary>
        private readonly BackgroundWorker loader = new BackgroundWorker();
        /// <summary>
        /// Starts as an empty list so the counts read 0 before any load and Bind never stores null.
        /// </summary>
        private IList mRows = new List<object>();
        private DateTime? mStart, mEnd;
        /// <summary>
        /// True when the last load used dates other than the ones before it. Only
        /// ChangeIsSelectedDateFilterChanged clears it.
        /// </summary>
        private bool dateFilterChanged;

        protected cPivotBase_UC(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            mLayoutName = new LabelControl { Text = "Untitled", Dock = DockStyle.Top, Height = 22, Font = new Font("Arial", 11f, FontStyle.Bold) };
            pivotGridControl1 = new PivotGridControl { Dock = DockStyle.Fill };
            printableComponentLink1 = new PrintableComponentLink(new PrintingSystem()) { Component = pivotGridControl1, Landscape = true };
            Controls.Add(pivotGridControl1);
            Controls.Add(mLayoutName);
            // The argument is a two-item array of nullable start and end dates. LoadRows runs on
            // the worker thread, so it must not touch the controls.
            loader.DoWork += (s, e) => e.Result = LoadRows((DateTime?)((object[])e.Argument)[0], (DateTime?)((object[])e.Argument)[1]);
            loader.RunWorkerCompleted += (s, e) =>
            {
                // A failed load is only logged, and the rows shown before it stay bound.
                if (e.Error != null) { cDebug.log_Exception(e.Error, Name); return; }
                Bind((IList)e.Result);
            };
        }

        /// <summary>The name of the pivot's layout folder and of its prints.</summary>
        protected abstract string PivotName { get; }

        /// <summary>The records of the pivot for the dates (no dates: all of them).</summary>
        protected abstract IList LoadRows(DateTime? start, DateTime? end);

        /// <summary>Fields shown as rows at first; the others wait in the field list.</summary>
        protected virtual string[] DefaultRowFields { get { return new string[0]; } }

        /// <summary>Fields summed in the cells at first.</summary>
        protected virtual string[] DefaultDataFields { get { return new string[0]; } }

        /// <summary>The entities of one type whose date column lies in the range, for this company.</summary>
        protected IList Query<T>(EntityColumn companyColumn, EntityColumn dateColumn, DateTime? start, DateTime? end) where T : Entity
        {
            var query = new RdbQuery(typeof(T));
            if (companyColumn != null)
                query.AddClause(companyColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Dates filter only when both are given. The end is stretched to the last tick of its
            // day, so start 3 Mar 14:00 and end 5 Mar give 3 Mar 00:00 through 5 Mar
            // 23:59:59.9999999.
            if (dateColumn != null && start != null && end != null)
                query.AddClause(dateColumn, EntityQueryOp.Between, start.Value.Date, end.Value.Date.AddDays(1).AddTicks(-1));
            return mPersMgr.GetEntities<T>(query);
        }

        #region loading

        public void LoadDataWithIdeaBladeRdbQuery()
        {
            // Reloads with the dates last used, or today for both before the first load.
            LoadDataWithIdeaBladeRdbQuery(mStart ?? DateTime.Today, mEnd ?? DateTime.Today);
        }

        public void LoadDataWithIdeaBladeRdbQuery(DateTime start, DateTime end)
        {
            // The first load always counts as a change, because mStart is still null then.
            dateFilterChanged = mStart != start || mEnd != end;
            mStart = start; mEnd = end;
            // While a load is running the new dates are stored, but no second load starts. The
            // rows bound are those of the load already running.
            if (loader.IsBusy) return;
            loader.RunWorkerAsync(new object[] { (DateTime?)start, (DateTime?)end });
        }

        /// <summary>The same records, loaded at once on the calling thread.</summary>
        public void LoadDataWithIdeaBladeRdbQueryAlt()
        {
            LoadDataWithIdeaBladeRdbQueryAlt(mStart ?? DateTime.Today, mEnd ?? DateTime.Today);
        }

        public void LoadDataWithIdeaBladeRdbQueryAlt(DateTime start, DateTime end)
        {
            dateFilterChanged = mStart != start || mEnd != end;
            mStart = start; mEnd = end;
            // LoadRows runs here on the calling thread, so the UI waits until it returns.
            Bind(LoadRows(start, end));
        }

        /// <summary>Shows the rows; the fields are made from the rows' values the first time.</summary>
        protected void Bind(IList rows)
        {
            mRows = rows ?? new List<object>();
            // Fields are made only while the pivot has none, so the first rows that yield any
            // fields fix them for good. An untyped empty list gives object, which has no
            // properties, so the next Bind tries again.
            if (pivotGridControl1.Fields.Count == 0)
                CreateFields(RowType(mRows));
            pivotGridControl1.DataSource = mRows;
        }

        private Type RowType(IList rows)
        {
            // Looks for IEnumerable<T> among the list's interfaces and its own type. For a
            // List<ReceiptHeader> this gives ReceiptHeader.
            var listType = rows.GetType().GetInterfaces().Concat(new[] { rows.GetType() })
                .FirstOrDefault(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            if (listType != null && listType.GetGenericArguments()[0] != typeof(object))
                return listType.GetGenericArguments()[0];
            // An ArrayList or List<object> gives no element type, so the first row's runtime type
            // is used, or object when there are no rows.
            return rows.Count > 0 ? rows[0].GetType() : typeof(object);
        }

        private void CreateFields(Type rowType)
        {
            // The grid redraws once, at EndUpdate, and the finally block ends the update even if a
            // field fails.
            pivotGridControl1.BeginUpdate();
            try
            {
                int rowIndex = 0, dataIndex = 0;
                foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(rowType))
                {
                    var type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    // Nullable types are unwrapped first, so a decimal? counts as decimal. Only
                    // primitives, strings, decimals and dates become fields, so references and
                    // collections never appear in the field list.
                    if (!(type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)))
                        continue;
                    // Each field starts hidden in the filter area and is only moved when its name
                    // is in one of the default lists.
                    var field = new PivotGridField(p.Name, PivotArea.FilterArea) { Caption = p.DisplayName, Visible = false };
                    // amounts and ratios show two decimals
                    if (type == typeof(decimal) || type == typeof(double) || type == typeof(float))
                    {
                        field.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        field.CellFormat.FormatString = "n2";
                    }
                    if (DefaultRowFields.Contains(p.Name))
                    {
                        // Area indexes follow the order in which TypeDescriptor lists the
                        // properties, not the order of DefaultRowFields.
                        field.Area = PivotArea.RowArea; field.AreaIndex = rowIndex++; field.Visible = true;
                    }
                    else if (DefaultDataFields.Contains(p.Name))
                    {
                        field.Area = PivotArea.DataArea; field.AreaIndex = dataIndex++; field.Visible = true;
                    }
                    pivotGridControl1.Fields.Add(field);
                }
            }
            finally { pivotGridControl1.EndUpdate(); }
        }

        #endregion

        #region layout

        private string LayoutFolder
        {
            get
            {
                // Asked for on every dialog open. CreateDirectory does nothing when the folder
                // already exists, so the dialog always has a folder to start in.
                string folder = Path.Combine(cFolder.CompanyReportsFolder, "Pivot", PivotName);
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        public void SaveLayout()
        {
            using (var dialog = new SaveFileDialog { InitialDirectory = LayoutFolder, Filter = "Layout (*.xml)|*.xml", FileName = mLayoutName.Text })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                pivotGridControl1.SaveLayoutToXml(dialog.FileName);
                // The label takes the saved file's name, so later saves and exports use it.
                mLayoutName.Text = Path.GetFileNameWithoutExtension(dialog.FileName);
            }
        }

        public void RestoreLayout()
        {
            using (var dialog = new OpenFileDialog { InitialDirectory = LayoutFolder, Filter = "Layout (*.xml)|*.xml" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                // Every field is hidden before the file's layout is applied over them.
                foreach (PivotGridField f in pivotGridControl1.Fields)
                    f.Visible = false;
                pivotGridControl1.RestoreLayoutFromXml(dialog.FileName);
                mLayoutName.Text = Path.GetFileNameWithoutExtension(dialog.FileName);
            }
        }

        public void ClearLayout()
        {
            // Fields are hidden but kept, so they stay in the field list and the rows stay bound.
            foreach (PivotGridField f in pivotGridControl1.Fields)
                f.Visible = false;
            mLayoutName.Text = "Untitled";
        }

        public void ClearFieldFilters()
        {
            pivotGridControl1.ClearFieldFilters();
        }

        public void ToggleRowTreeLocation()
        {
            // Flips between Tree and Far. Any other setting goes to Tree.
            if (pivotGridControl1.OptionsView.RowTotalsLocation == PivotRowTotalsLocation.Tree)
                pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Far;
            else
                pivotGridControl1.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Tree;
        }

        public void ShowFieldList()
        {
            // The field list opens at the top left corner at 500 by 500.
            pivotGridControl1.CustomizationFormBounds = new Rectangle(0, 0, 500, 500);
            pivotGridControl1.FieldsCustomization();
        }

        public void ShowFilterEditor()
        {
            pivotGridControl1.Prefilter.ChangePrefilterVisible();
        }

        #endregion

        #region print and export

        private void PrepareDocument()
        {
            // Rebuilt before each print, preview and export so the output matches what the pivot
            // shows at that moment.
            printableComponentLink1.CreateDocument();
        }

        public void PrintPreview()
        {
            PrepareDocument();
            printableComponentLink1.ShowRibbonPreviewDialog(LookAndFeel);
        }

        public void Print()
        {
            PrepareDocument();
            printableComponentLink1.PrintDlg();
        }

        /// <summary>Exports what the pivot shows to an Excel, PDF or CSV file the user names.</summary>
        public void ExportRun()
        {
            try
            {
                // With no layout loaded the default name is the pivot name plus "Untitled", for
                // example "Sales Untitled".
                using (var dialog = new SaveFileDialog { Filter = "Excel (*.xlsx)|*.xlsx|PDF (*.pdf)|*.pdf|CSV (*.csv)|*.csv", FileName = PivotName + " " + mLayoutName.Text })
                {
                    if (dialog.ShowDialog() != DialogResult.OK) return;
                    PrepareDocument();
                    // The extension, of any case, picks the format, so ".PDF" also exports PDF.
                    // Any extension other than .pdf or .csv gives xlsx.
                    switch (Path.GetExtension(dialog.FileName).ToLowerInvariant())
                    {
                        case ".pdf": printableComponentLink1.PrintingSystem.ExportToPdf(dialog.FileName); break;
                        case ".csv": printableComponentLink1.PrintingSystem.ExportToCsv(dialog.FileName); break;
                        default: printableComponentLink1.PrintingSystem.ExportToXlsx(dialog.FileName); break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure from the dialog, the document or the export is shown to the user
                // instead of being thrown.
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region state

        public bool CheckDataDoneLoading()
        {
            // True also before any load, because the worker has not run yet.
            return !loader.IsBusy;
        }

        /// <summary>How many records the pivot holds.</summary>
        public long pCount()
        {
            // Counts the rows bound last, whether loaded in the background or at once.
            return mRows.Count;
        }

        /// <summary>How many records the pivot holds for the dates it was last loaded with.</summary>
        public long GetRowCount()
        {
            return mRows.Count;
        }

        /// <summary>How many records the dates would give, counted without showing them.</summary>
        public long GetRowCount(DateTime start, DateTime end)
        {
            // Runs the full query on the calling thread just to count. It changes neither the
            // bound rows nor the stored dates.
            return LoadRows(start, end).Count;
        }

        public bool isSelectedDateFilterChanged()
        {
            return dateFilterChanged;
        }

        /// <summary>
        /// The only place that resets the date-changed flag, so a caller reads it and then clears
        /// it.
        /// </summary>
        public void ChangeIsSelectedDateFilterChanged()
        {
            dateFilterChanged = false;
        }

        #endregion
    }
}
