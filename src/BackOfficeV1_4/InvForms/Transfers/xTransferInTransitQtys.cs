/*
 * Shows transfer quantities still in transit as a pivot grid, with items as rows, stores as
 * columns, and QtyIn and QtyOut in the data area. The constructors load every row up front through
 * GetData. GetData pulls incoming and outgoing transfer details through the persistence manager,
 * and PopulateQtys turns each detail into a TransferQty. The Load handler then binds that list to
 * the binding source that feeds the grid. ShowForm opens the form either modally or modelessly
 * with a chosen window state.
 */
using System.Windows.Forms;
using IdeaBlade.Persistence;
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using BackOfficeV1_4.Helper_Classes;
using Model;

namespace BackOfficeV1_4.InvForms.Transfers
{
    public class xTransferInTransitQtys : XtraForm
    {
        private List<TransferQty> mData;
        private PersistenceManager mPersMgr;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private BindingSource mInTransBS;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyIn;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyOut;
        private DevExpress.XtraPivotGrid.PivotGridField fieldItemDescrip;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreGrid;
        private SimpleButton mCloseButton;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// mPersMgr must be set before GetData runs, because both loads in GetData query through
        /// it. The data is fetched here, before the form is shown, and bound later in the Load
        /// handler.
        /// </summary>
        public xTransferInTransitQtys(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = Settings.CompanySettings.Default.ProgramName;
            this.Text = this.Text + " - Store In Transit Quantities";
            mPersMgr = pPersMgr;
            mData = GetData();
        }

        /// <summary>
        /// Same loading order as the other constructor, plus the starting window state passed in by
        /// the modeless ShowForm overload.
        /// </summary>
        public xTransferInTransitQtys(PersistenceManager pPersMgr, FormWindowState pWindowState)
        {
            InitializeComponent();
            this.Text = Settings.CompanySettings.Default.ProgramName;
            this.Text = this.Text + " - Store In Transit Quantities";
            this.WindowState = pWindowState;
            this.mPersMgr = pPersMgr;
            mData = GetData();
        }

        /// <summary>
        /// Modal: this call blocks until the form closes. The auto-logoff reset happens before the
        /// constructor's data load begins.
        /// </summary>
        public static void ShowForm(PersistenceManager pPersMgr)
        {
            Form1.AutoLogoff_Reset();
            xTransferInTransitQtys f = new xTransferInTransitQtys(pPersMgr);
            f.ShowDialog();
        }

        /// <summary>
        /// Modeless: this call returns as soon as the form is shown, so the caller keeps running
        /// while the form stays open.
        /// </summary>
        public static void ShowForm(PersistenceManager pPersMgr, FormWindowState pWindowState)
        {
            Form1.AutoLogoff_Reset();
            xTransferInTransitQtys f = new xTransferInTransitQtys(pPersMgr, pWindowState);
            f.Show();
        }

        private void xTransferInTransitQtys_Load(object sender, System.EventArgs e)
        {
            cXtraForm.SetupControlMouseMove_Start(this);
            // The pivot grid reads the TransferQty properties named in its fields through this
            // binding source.
            mInTransBS.DataSource = mData;
        }
        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Get Data

        public List<TransferQty> GetData()
        {
            // swStart times the whole load. swTemp is restarted before each step, so each log
            // entry covers only that step.
            DateTime swStart = DateTime.Now;
            DateTime swTemp = DateTime.Now;

            // Incoming details are passed with isSource false and outgoing ones with true, and
            // both results go into the same list.
            EntityList<TransferDetail> tData = cTransferDetail.getIncomingTransfer(mPersMgr);
            cDebug.log_General("Load Incoming TransferDetails", swTemp);
            List<TransferQty> retval = PopulateQtys(tData, false);

            swTemp = DateTime.Now;
            EntityList<TransferDetail> source = cTransferDetail.getOutgoingTransfer(mPersMgr);
            cDebug.log_General("Load Outgoing TransferDetails", swTemp);
            retval.AddRange(PopulateQtys(source, true));

            cDebug.log_General("Load In-Transit Qtys", swStart);
            return retval;
        }

        public List<TransferQty> PopulateQtys(EntityList<TransferDetail> data, bool isSource)
        {
            DateTime swStart = DateTime.Now;
            List<TransferQty> retval = new List<TransferQty>();
            foreach (TransferDetail trandetail in data)
            {
                // Each detail is built inside its own try, so one that throws is logged and
                // skipped while the rest still load. An empty list in gives an empty list out.
                try
                {
                    TransferQty tQty = new TransferQty(trandetail, isSource);
                    // Rows with an empty source or destination store are dropped. The single &
                    // evaluates both properties even when the first is already empty.
                    if (tQty.StoreSource != "" & tQty.StoreDestination != "")
                        retval.Add(tQty);
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
            cDebug.log_General(string.Format("PopulateQtys Source: {0}", isSource), swStart);
            return retval;
        }

        #endregion Get Data

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: ItemDescrip on rows, StoreGrid on columns, and QtyIn and QtyOut as data fields.
        /// The close button only closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.mInTransBS = new System.Windows.Forms.BindingSource(this.components);
            this.fieldQtyIn = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQtyOut = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldItemDescrip = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreGrid = new DevExpress.XtraPivotGrid.PivotGridField();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInTransBS)).BeginInit();
            this.SuspendLayout();
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.mInTransBS;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldQtyIn,
            this.fieldQtyOut,
            this.fieldItemDescrip,
            this.fieldStoreGrid});
            this.pivotGridControl1.Location = new System.Drawing.Point(12, 13);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.Size = new System.Drawing.Size(876, 559);
            this.pivotGridControl1.TabIndex = 2;
            // 
            // fieldQtyIn
            // 
            this.fieldQtyIn.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQtyIn.AreaIndex = 0;
            this.fieldQtyIn.FieldName = "QtyIn";
            this.fieldQtyIn.Name = "fieldQtyIn";
            // 
            // fieldQtyOut
            // 
            this.fieldQtyOut.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQtyOut.AreaIndex = 1;
            this.fieldQtyOut.FieldName = "QtyOut";
            this.fieldQtyOut.Name = "fieldQtyOut";
            // 
            // fieldItemDescrip
            // 
            this.fieldItemDescrip.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldItemDescrip.AreaIndex = 0;
            this.fieldItemDescrip.Caption = "Item";
            this.fieldItemDescrip.FieldName = "ItemDescrip";
            this.fieldItemDescrip.Name = "fieldItemDescrip";
            this.fieldItemDescrip.Width = 240;
            // 
            // fieldStoreGrid
            // 
            this.fieldStoreGrid.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreGrid.AreaIndex = 0;
            this.fieldStoreGrid.Caption = "Store";
            this.fieldStoreGrid.FieldName = "StoreGrid";
            this.fieldStoreGrid.Name = "fieldStoreGrid";
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(894, 14);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(102, 78);
            this.mCloseButton.TabIndex = 3;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xTransferInTransitQtys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 584);
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.mCloseButton);
            this.Name = "xTransferInTransitQtys";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTransferInTransitQtys";
            this.Load += new System.EventHandler(this.xTransferInTransitQtys_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInTransBS)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Designer
    }
}
