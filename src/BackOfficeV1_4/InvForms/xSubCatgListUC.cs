/*
 * Shows active subcategories in a grid and lets the user edit, add or export them. LoadData fills
 * mDepartment in place, wraps each subcategory in a cSubCatgListItem and rebinds the grid to those
 * wrappers, so grid rows map to indexes in mDeptListItem. Edit opens the editor on the focused row
 * and redraws only that row. Add opens the editor with null and then reloads the whole list. Close
 * only sets two static flags on Form1.
 */
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace BackOfficeV1_4.InvForms
{
    public partial class xSubCatgListUC : DevExpress.XtraEditors.XtraUserControl
    {
        PersistenceManager mPersMgr;
        EntityList<SubCategory> mDepartment;
        List<cSubCatgListItem> mDeptListItem;
        int pageId;

        public xSubCatgListUC()
        {
            InitializeComponent();
            // Binding to the empty entity list keeps the grid valid until LoadData swaps in the
            // wrapper list.
            mDepartment = new EntityList<SubCategory>();
            mDepartmentBS.DataSource = mDepartment;
            mDeptListItem = new List<cSubCatgListItem>();
            pageId = 0;
        }

        /// <summary>
        /// For setting BindingSource.DataSource
        /// </summary>
        public void LoadData()
        {
            DateTime startTime = DateTime.Now;

            // ReplaceRange refills the existing entity list rather than creating a new one.
            mDepartment.ReplaceRange(cSubCategory.getActive());

            mDeptListItem = cSubCatgListItem.BuildList(mDepartment);
            mDepartmentBS.DataSource = mDeptListItem;
            // The count comes from the entity list, which has one wrapper per entry.
            labelControl1.Text = string.Format("SubCategory Count: {0}", mDepartment.Count);
            cDebug.log_General("Load SubCategories", startTime);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Form1.showInvOptions = true;
            Form1.changeTabPage = true;
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                
                // GetDataSourceRowIndex turns the view's row handle into a list index, so the row
                // still matches after the grid is sorted. If no row is focused, the index is
                // invalid and the indexer throws, which the catch below logs.
                cSubCatgListItem mDeptItem = mDeptListItem[mDepartmentGV.GetDataSourceRowIndex(mDepartmentGV.FocusedRowHandle)];
                SubCategory mDept = mDeptItem.SubCategory;
                xSubCatgEdit.ShowForm(mDept);
                // After the editor returns, the wrapper is updated from its SubCategory so the
                // refreshed row shows the edits.
                mDeptItem.Update();
                mDepartmentGV.RefreshRow(mDepartmentGV.FocusedRowHandle);
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            xSubCatgEdit.ShowForm(null);
            // A full reload is needed because a subcategory created in the editor has no wrapper
            // or row yet.
            LoadData();
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            cExport.RunExport(mDepartmentGC, "Subcategory List");
        }
    }
}
