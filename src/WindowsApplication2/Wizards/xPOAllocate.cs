/*
 * Builds one editable row per destination store for a wizard line, carries over each store's
 * quantity from the line's previous split, and keeps a running total under the grid. The same row
 * list is both the grid's data source and the dialog's answer, so the quantities typed in the grid
 * are what the caller receives.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;

namespace WindowsApplication2.Wizards
{
    /// <summary>
    /// Splits one wizard line over the chosen destination stores: one row a store, its quantity
    /// editable, the line's quantity and the sum shown below. OK gives the split (a list of
    /// cPOAllocateTemp, one a store); Cancel gives null.
    /// </summary>
    public class xPOAllocate : XtraForm
    {
        private readonly cPODetailTemp mDetail;
        private readonly ArrayList mRows = new ArrayList();
        private DataGridView gridAllocate;
        private LabelControl labelTotal;
        private SimpleButton buttonOk;
        private SimpleButton buttonCancel;

        public xPOAllocate(PersistenceManager pPersMgr, cPODetailTemp pDetail, EntityList<Model.InvGroup> pStores)
        {
            mDetail = pDetail;
            InitializeComponent();
            foreach (Model.InvGroup mStore in pStores)
            {
                cPOAllocateTemp mRow = new cPOAllocateTemp(mStore, pDetail);
                // A store keeps the quantity it had in the line's earlier split.
                foreach (cPOAllocateTemp mOld in pDetail.AllocateTable)
                    if (mOld.InvGroupId == mRow.InvGroupId) mRow.OrdQty = mOld.OrdQty;
                mRows.Add(mRow);
            }
            gridAllocate.DataSource = mRows;
            ShowTotal();
        }

        public static ArrayList ShowForm(PersistenceManager pPersMgr, cPODetailTemp pDetail, EntityList<Model.InvGroup> pStores)
        {
            using (xPOAllocate mForm = new xPOAllocate(pPersMgr, pDetail, pStores))
            {
                // Any other result, including closing the window, answers null, and the form is
                // disposed either way.
                if (mForm.ShowDialog() == DialogResult.OK)
                    return mForm.mRows;
                return null;
            }
        }

        private void ShowTotal()
        {
            long total = 0;
            foreach (cPOAllocateTemp mRow in mRows) total += mRow.OrdQty;
            labelTotal.Text = String.Format("{0}  -  Quantity: {1}   Allocated: {2}", mDetail.Description, mDetail.OrdQty, total);
        }

        private void InitializeComponent()
        {
            ClientSize = new System.Drawing.Size(384, 336);
            gridAllocate = new DataGridView();
            labelTotal = new LabelControl();
            buttonOk = new SimpleButton();
            buttonCancel = new SimpleButton();

            gridAllocate.Dock = DockStyle.Top;
            gridAllocate.Height = 260;
            gridAllocate.AllowUserToAddRows = false;
            gridAllocate.AllowUserToDeleteRows = false;
            gridAllocate.AutoGenerateColumns = false;
            gridAllocate.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "StoreName", HeaderText = "Store", ReadOnly = true, Width = 220 });
            gridAllocate.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "OrdQty", HeaderText = "Quantity", Width = 100 });
            gridAllocate.CellEndEdit += (s, e) => ShowTotal();

            labelTotal.Location = new System.Drawing.Point(12, 270);
            labelTotal.AutoSize = true;

            buttonOk.Text = "OK";
            buttonOk.Location = new System.Drawing.Point(212, 300);
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.Text = "Cancel";
            buttonCancel.Location = new System.Drawing.Point(296, 300);
            buttonCancel.DialogResult = DialogResult.Cancel;

            Text = "Allocate Quantity";
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            Controls.Add(gridAllocate);
            Controls.Add(labelTotal);
            Controls.Add(buttonOk);
            Controls.Add(buttonCancel);
        }
    }
}
