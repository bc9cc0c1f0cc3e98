/*
 * Lists custom tender types in a grid and opens the edit form to add or change them, reloading the
 * list after each edit. A persistence checkpoint opened in the constructor is rolled back by the
 * Close button. mTenderType is the grid's bound list; LoadData refills it in place from either all
 * or only active custom tenders, following the Show Inactive box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Model;

using IdeaBlade.Persistence;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Setup
{
    public partial class xTenderTypeList : DevExpress.XtraEditors.XtraForm
    {
        private EntityList<TenderType> mTenderType;

        public xTenderTypeList()
        {
            InitializeComponent();
            this.Text = "Customer Tender List";
            cPersMgr.BeginCheckpoint();
        }

        public static void ShowForm()
        {
            xTenderTypeList xform = new xTenderTypeList();

            xform.ShowDialog();
            xform.Dispose();
        }

        private void xTenderTypeList_Load(object sender, EventArgs e)
        {
            mTenderType = new EntityList<TenderType>();
            mTenderTypeBS.DataSource = mTenderType; 
            LoadData();
        }

        private void LoadData()
        {
            if (checkShowInactive.Checked)
                mTenderType.ReplaceRange(cTenderType.getCustomAll());
            else
                mTenderType.ReplaceRange(cTenderType.getCustomActive());
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            cPersMgr.RollbackCheckpoint();
            Close();
        }

        private void checkShowInactive_CheckedChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (cEmployee.hasRight("BackOffice - General - Edit Custom Tenders"))
                {
                    // The focused row handle is a grid position, which can differ from list order
                    // after sorting, so it is mapped back to an index into mTenderType.
                    TenderType tender = (TenderType)mTenderType[mTenderTypeGV.GetDataSourceRowIndex(mTenderTypeGV.FocusedRowHandle)];
                    xTenderTypeEdit.ShowForm(tender);
                    LoadData();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("User does not have permissions to do this task");
                }
            }
            catch (Exception ex)
            {
                // Any failure while picking or editing the tender is only logged at low severity.
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }

        private void btnAddNewTender_Click(object sender, EventArgs e)
        {
            // Adding stops here when the company is offline; passing a null tender makes the edit
            // form create a new one.
            if (cCompany.IsOffline_Notify(Form1.mPersMgr)) return;
            if (!cEmployee.hasRight("BackOffice - General - Edit Custom Tenders"))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("User does not have permissions to do this task");
                return;
            }
            xTenderTypeEdit.ShowForm(null);
            LoadData();
        }
    }
}
