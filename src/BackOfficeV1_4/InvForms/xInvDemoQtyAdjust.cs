/*
 * A dialog for editing the demo quantity of store inventory rows in a grid. ShowForm asks for a
 * store and passes the chosen number in as the group id. On load, the rows from
 * cInvStoreQuantity.getByDemoQty fill an entity list that the grid shows through a binding source.
 * In the grid only the DemoQty column is left editable. The Close button saves the edits; any
 * other way of closing rolls them back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BackOfficeV1_4.Helper_Classes;
using Model;

namespace BackOfficeV1_4.InvForms
{
    public class xInvDemoQtyAdjust : DevExpress.XtraEditors.XtraForm
    {
        #region --> DataMember <--

        /// <summary>
        /// The filter passed to getByDemoQty. When the form is opened from ShowForm, it holds the
        /// selected store number and is never null.
        /// </summary>
        private long? mInvGroupId;
        /// <summary>
        /// True from BeginCheckpoint until the Close button is clicked or the first FormClosing
        /// runs, so the checkpoint is rolled back at most once and never after a save.
        /// </summary>
        private bool mCheckpointOpen;
        private IdeaBlade.Persistence.EntityList<InvStoreQuantity> mInvStoreQty;
        private BindingSource mInvStoreQtyBS;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraGrid.GridControl mInvStoreQtyGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvStoreQtyGV;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorName;
        private DevExpress.XtraGrid.Columns.GridColumn colDemoQty;
        private IContainer components = null;

        #endregion

        #region --> Constructor <--

        public xInvDemoQtyAdjust(long? invGroupId)
        {
            InitializeComponent();
            // Set after InitializeComponent, which would otherwise leave the form's own name as
            // the caption.
            Text = cCompany.CompanyName;
            mInvGroupId = invGroupId;
        }
        public static void ShowForm()
        {
            var storeNumber = Prompts.xStoreSelect.ShowForm();
            if (storeNumber.HasValue)
            {
                var form = new xInvDemoQtyAdjust(storeNumber);
                form.ShowDialog();
                // ShowDialog does not dispose the form, so it is disposed here once the dialog
                // returns.
                form.Dispose();
            }
        }
        #endregion

        #region --> Form Events <--

        private void xInvDemoQtyAdjust_Load(object sender, EventArgs e)
        {
            // The binding source is pointed at the list before it is filled, so the rows added by
            // ReplaceRange appear in the grid.
            mInvStoreQty = new IdeaBlade.Persistence.EntityList<InvStoreQuantity>();
            mInvStoreQtyBS.DataSource = mInvStoreQty;

            // The checkpoint starts before the rows load, so rolling it back undoes every
            // demo-quantity edit made in the grid.
            cPersMgr.BeginCheckpoint();
            // Closing the window without the Close button rolls back the checkpoint.
            mCheckpointOpen = true;
            FormClosing += (s, ev) => { if (mCheckpointOpen) { mCheckpointOpen = false; cPersMgr.RollbackCheckpoint(); } };

            mInvStoreQty.ReplaceRange(cInvStoreQuantity.getByDemoQty(mInvGroupId));
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // The demo-quantity edits are saved first (the save clears the checkpoint), so the
            // edited rows are no longer changed when the unchanged ones are removed.
            mCheckpointOpen = false;
            cPersMgr.SaveAllChanges_General(mInvStoreQty);
            cPersMgr.RemoveUnchangedEntities();
            // Close raises FormClosing, which finds the flag cleared and skips the rollback.
            Close();
        }

        #endregion

        #region --> Designer <--

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The binding source is first given the InvStoreQuantity type, so the grid knows the row
        /// shape before the form loads and sets the real list.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.mInvStoreQtyBS = new BindingSource(this.components);
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.mInvStoreQtyGC = new DevExpress.XtraGrid.GridControl();
            this.mInvStoreQtyGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDemoQty = new DevExpress.XtraGrid.Columns.GridColumn();
            ((ISupportInitialize)(this.mInvStoreQtyBS)).BeginInit();
            ((ISupportInitialize)(this.mInvStoreQtyGC)).BeginInit();
            ((ISupportInitialize)(this.mInvStoreQtyGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mInvStoreQtyBS
            // 
            this.mInvStoreQtyBS.DataSource = typeof(InvStoreQuantity);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonClose.Location = new Point(699, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(75, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // mInvStoreQtyGC
            // 
            this.mInvStoreQtyGC.DataSource = this.mInvStoreQtyBS;
            this.mInvStoreQtyGC.Location = new Point(12, 12);
            this.mInvStoreQtyGC.MainView = this.mInvStoreQtyGV;
            this.mInvStoreQtyGC.Name = "mInvStoreQtyGC";
            this.mInvStoreQtyGC.ShowOnlyPredefinedDetails = true;
            this.mInvStoreQtyGC.Size = new Size(681, 489);
            this.mInvStoreQtyGC.TabIndex = 1;
            this.mInvStoreQtyGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvStoreQtyGV});
            // 
            // mInvStoreQtyGV
            // 
            this.mInvStoreQtyGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcode,
            this.colDescription,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colSize,
            this.colAttribute,
            this.colDepartment,
            this.colVendorName,
            this.colDemoQty});
            this.mInvStoreQtyGV.GridControl = this.mInvStoreQtyGC;
            this.mInvStoreQtyGV.Name = "mInvStoreQtyGV";
            this.mInvStoreQtyGV.OptionsView.ShowAutoFilterRow = true;
            this.mInvStoreQtyGV.OptionsView.ShowDetailButtons = false;
            this.mInvStoreQtyGV.OptionsView.ShowGroupPanel = false;
            // 
            // colBarcode
            // 
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
            this.colBarcode.OptionsColumn.ReadOnly = true;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 2;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            this.colDescription3.Visible = true;
            this.colDescription3.VisibleIndex = 3;
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            this.colDescription4.Visible = true;
            this.colDescription4.VisibleIndex = 4;
            // 
            // colSize
            // 
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 5;
            // 
            // colAttribute
            // 
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 6;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 7;
            // 
            // colVendorName
            // 
            this.colVendorName.FieldName = "VendorName";
            this.colVendorName.Name = "colVendorName";
            this.colVendorName.OptionsColumn.AllowEdit = false;
            this.colVendorName.Visible = true;
            this.colVendorName.VisibleIndex = 8;
            // 
            // colDemoQty
            // 
            this.colDemoQty.FieldName = "DemoQty";
            this.colDemoQty.Name = "colDemoQty";
            this.colDemoQty.Visible = true;
            this.colDemoQty.VisibleIndex = 9;
            // 
            // xInvDemoQtyAdjust
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(786, 513);
            this.Controls.Add(this.mInvStoreQtyGC);
            this.Controls.Add(this.buttonClose);
            this.Name = "xInvDemoQtyAdjust";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "xInvDemoQtyAdjust";
            this.Load += new EventHandler(this.xInvDemoQtyAdjust_Load);
            ((ISupportInitialize)(this.mInvStoreQtyBS)).EndInit();
            ((ISupportInitialize)(this.mInvStoreQtyGC)).EndInit();
            ((ISupportInitialize)(this.mInvStoreQtyGV)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
