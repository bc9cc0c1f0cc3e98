/*
 * Shows one inventory item's style grid in a pivot grid, with header labels taken from that item's
 * descriptions, category and vendor. The constructor only stores the persistence manager, the item
 * and the sales flag. Rows are fetched and bound only when the Load event fires. The Load handler
 * also adds an optional second attribute column, driven by the current company's settings. Print,
 * export and field customization are public for a host to call after the control has loaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model;
using IdeaBlade.Persistence;
using BackOfficeV1_4.InvForms.Style_Matrix;

namespace BackOfficeV1_4.InvForms.Style_Matrix
{
    public partial class ucStyleGrid : DevExpress.XtraEditors.XtraUserControl
    {
        PersistenceManager mPersMgr;
        Inventory mSearchItem;
        ArrayList mStyleGrid;
        
        /// <summary>
        /// Stays null unless the current company's ShowAttr2 setting is true when the control
        /// loads.
        /// </summary>
        DevExpress.XtraPivotGrid.PivotGridField fieldAttribute2;
        string drilldownText;
        bool includeSales;

        /// <summary>
        /// No data is read here; the stored values are used by ucStyleGrid_Load when the control is
        /// first shown.
        /// </summary>
        public ucStyleGrid(PersistenceManager passedin, Inventory searchItem, bool pInclude)
        {
            InitializeComponent();
            mPersMgr = passedin;
            mSearchItem = searchItem;
            includeSales = pInclude;
        }

        private void ucStyleGrid_Load(object sender, EventArgs e)
       {
           // Captured first so the performance log at the end covers fetching, binding and field
           // setup.
           DateTime start = System.DateTime.Now;

           List<cStyleGridData> list = new List<cStyleGridData>();

            cStyleGrid gd = new cStyleGrid();

            // Reading Result waits synchronously for the rows, so loading does not continue until
            // the grid data exists; the empty list created above is discarded.
            list = gd.CreateGrid(mPersMgr, mSearchItem, includeSales).Result;

            // The pivot grid is bound to mStyleGridBS in the designer, so replacing its DataSource
            // repopulates the grid.
            mStyleGridBS.DataSource = list;
            
            PopulateHeader();
            if (((CompanyInfoDataRow)cCompany.aCurrentCompany).ShowAttr2 == true)
            {
                fieldAttribute2 = new DevExpress.XtraPivotGrid.PivotGridField("Attribute2", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
                // The field is added hidden; the user can show it from the field list that
                // CustomizeFields opens.
                fieldAttribute2.Visible = false;
                // A null or empty label leaves the field's default caption unchanged.
                if (((CompanyInfoDataRow)cCompany.aCurrentCompany).Attr2Label != null && ((CompanyInfoDataRow)cCompany.aCurrentCompany).Attr2Label != "")
                {
                    fieldAttribute2.Caption = ((CompanyInfoDataRow)cCompany.aCurrentCompany).Attr2Label;
                }
                this.pivotGridControl1.Fields.Add(fieldAttribute2);
            }
            // When sales are excluded, only MTDQty, MTDSales and YTDQty are hidden, and every
            // other field keeps its designer visibility.
            if (!includeSales)
            {
                fieldMTDQty.Visible = false;
                fieldMTDSales.Visible = false;
                fieldYTDQty.Visible = false;

            }

            cDebug.log_Performance("ucStyleGrid_Load", start);
        }

        private void PopulateHeader()
        {
            labelControl2.Text = ((InventoryDataRow)mSearchItem).Description;
            labelDesc2.Text = ((InventoryDataRow)mSearchItem).Description2;
            labelDesc3.Text = ((InventoryDataRow)mSearchItem).Description3;
            labelDesc4.Text = ((InventoryDataRow)mSearchItem).Description4;
            // Category and vendor text come from the item's related rows, not from the item
            // itself.
            labelControl3.Text = ((Model.CategoriesDataRow)((Model.InventoryDataRow)mSearchItem).Categories).Description;
            labelControl4.Text = ((Model.VendorDataRow)((Model.InventoryDataRow)mSearchItem).Vendor).Company;
        }

        public void Print()
        {
            pivotGridControl1.Print();

        }

        public void ExportExcel()
        {
            try
            {
                exportDialog.Filter = "XLS Files|*.xls";
                DialogResult result = this.exportDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    string fileName = this.exportDialog.FileName;
                    // The page header is rebuilt before each export. With the description "Shirt",
                    // the title passed is "Style GridShirt", because no separator is added.
                    printableComponentLink1.PageHeaderFooter = BackOfficeV1_4.Helper_Classes.cPivotPrintHelper.BuildPivotHeaderFooter((DevExpress.XtraPrinting.PageHeaderFooter)printableComponentLink1.PageHeaderFooter, "Style Grid" + labelControl2.Text, 9);
                    // The document is regenerated so the file reflects the pivot grid's current
                    // layout and data.
                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToXls(fileName);
                    
                }
            }
            catch (Exception err)
            {
                string error = err.Message;
                DevExpress.XtraEditors.XtraMessageBox.Show(error);
            }
        }

        public void ExportPDF()
        {
            try
            {
                exportDialog.Filter = "PDF Files|*.pdf";
                DialogResult result = this.exportDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    string fileName = this.exportDialog.FileName;
                    // The header and document are rebuilt as in ExportExcel; only the file filter
                    // and export format differ.
                    printableComponentLink1.PageHeaderFooter = BackOfficeV1_4.Helper_Classes.cPivotPrintHelper.BuildPivotHeaderFooter((DevExpress.XtraPrinting.PageHeaderFooter)printableComponentLink1.PageHeaderFooter, "Style Grid" + labelControl2.Text, 9);
                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToPdf(fileName);
                }
            }
            catch (Exception err)
            {
                string error = err.Message;
                DevExpress.XtraEditors.XtraMessageBox.Show(error);
            }
        }

        public void CustomizeFields()
        {
            // Opens the pivot grid's field list, where hidden fields such as Price or Cost can be
            // shown or moved.
            pivotGridControl1.FieldsCustomization();
        }
    }
}
