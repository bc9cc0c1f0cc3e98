/*
 * A modal WinForms dialog that builds a new return (RMA) from a list of defective items, or
 * reopens an existing one, and shows its lines in a grid. Loading creates or fetches the header
 * and details in the persistence manager. Save writes the header, details and any adjusted
 * inventory quantities together, then prints. Closing without saving removes a newly created
 * header and its details from the manager again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BackOfficeV1_4.Reports.InvReports;
using Model;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.InvForms.RMA
{
    public class xRMACreate : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Manager passed in by the caller, used for the offline check and the number lookups;
        /// entity creation and the detail query go through Form1.mPersMgr instead.
        /// </summary>
        PersistenceManager mPersMgr;
        RMAHeader bHeader;
        EntityList<RMAHeader> mRMAHeader;
        EntityList<RMADetail> mRMADetail;
        /// <summary>
        /// Quantity rows changed on save, collected here so they are written in the same batch as
        /// the header and details.
        /// </summary>
        EntityList<InvStoreQuantity> mInvQty;
        /// <summary>
        /// Only set by the create constructor; stays null when an existing header is reopened.
        /// </summary>
        List<cTransDefectItem> mDefectItems;
        Int64 newTransNum;
        /// <summary>
        /// True only for the create constructor; it decides whether closing discards the header and
        /// whether saving prints without asking.
        /// </summary>
        private Boolean isCreate;
        /// <summary>
        /// Set only after a completed save, so FormClosing knows not to discard the new return.
        /// </summary>
        private Boolean isSaved;

        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute2;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryMemoNotes;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryDetailNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf5;
        private DevExpress.XtraEditors.MemoEdit memoNotes;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit mVendorAbvName_TE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit mVendorRMANum_TE;
        private DevExpress.XtraEditors.TextEdit mVendor_TE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit mTransNum_TE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf4;
        private System.Windows.Forms.BindingSource mRMADetailBS;
        private DevExpress.XtraGrid.GridControl mRMADetailGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mRMADetailGV;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colInventory;
        private DevExpress.XtraGrid.Columns.GridColumn colInventory1;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf1;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf2;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private System.ComponentModel.IContainer components = null;

        //constructor for new
        public xRMACreate(PersistenceManager pPersMgr, List<cTransDefectItem> pDefectItems)
        {
            InitializeComponent();
            this.Text = Settings.CompanySettings.Default.ProgramName;

            mPersMgr = pPersMgr;
            mDefectItems = pDefectItems;
            bHeader = null;

            isCreate = true;

        }

        //constructor for reload
        public xRMACreate(PersistenceManager pPersMgr, RMAHeader pHeader)
        {
            InitializeComponent();
            this.Text = Settings.CompanySettings.Default.ProgramName;

            mPersMgr = pPersMgr;
            bHeader = pHeader;

            isCreate = false;

        }

        private void xRMACreate_Load(object sender, EventArgs e)
        {

            // Must run first: CreateNewDetail and LoadDetails add to the lists created here.
            ConfigureBindingSources();

            if (bHeader == null)
            {
                // The number is needed before the header is created, and the header before the
                // details, because each detail is created with bHeader.Id.
                getTransNum();

                CreateNewHeader();

                foreach (cTransDefectItem vItem in mDefectItems)
                {
                    CreateNewDetail(vItem);
                }

            }
            else
            {
                LoadDetails();
            }


            // Example: a StoreNum of "12 " and RMANum 1005 show as "12-R1005".
            mTransNum_TE.Text = bHeader.CompanyLocation.StoreNum.Trim() + "-R" + bHeader.RMANum;
            mVendorAbvName_TE.Text = bHeader.Vendor.VendorAbvName;
            mVendor_TE.Text = bHeader.Vendor.Company;
            mVendorRMANum_TE.Text = bHeader.VendorRMANum;
            memoNotes.Text = bHeader.Comment;


            SetFieldLabels();


            BackOfficeV1_4.Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);

        }

        public static void ShowForm(PersistenceManager pPersMgr, List<cTransDefectItem> pDefectItems)
        {
            var frm = new xRMACreate(pPersMgr, pDefectItems);
            frm.ShowDialog();
            frm.Dispose();
        } 

        public static void ShowForm(PersistenceManager pPersMgr, RMAHeader pHeader)
        {
            var frm = new xRMACreate(pPersMgr, pHeader);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void ConfigureBindingSources()
        {
            mRMAHeader = new EntityList<RMAHeader>();
            mRMADetail = new EntityList<RMADetail>();

            mRMADetailBS.DataSource = mRMADetail;
            mInvQty = new EntityList<InvStoreQuantity>();
        }

        /// <summary>
        /// Picks the next internal RMA number for the current location, starting at 1000 plus the
        /// count of its existing headers.
        /// </summary>
        private void getTransNum()
        {
            EntityList<RMAHeader> vList = new EntityList<RMAHeader>();
            vList = cRMA.getListByLocation(mPersMgr, cCompany.LocationId);

            Int64 vNum = 1000 + vList.Count;
            vList = cRMA.getListByLocationAndHeader(mPersMgr, cCompany.LocationId, vNum);
            // Each returned number at or above the running value pushes it one past that number,
            // and the value only grows, so it ends above every returned RMANum in any order.
            // Example: start 1005, rows 1005 then 1007 give 1006, then 1008.
            foreach (RMAHeader vH in vList)
            {
                if (vNum <= vH.RMANum)
                    vNum = cConvert.ToInt64(vH.RMANum) + 1;
            }

            newTransNum = vNum;
        }

        private void LoadDetails()
        {
            mRMAHeader.Add(bHeader);
            // This replaces the list built by ConfigureBindingSources, so the binding source has
            // to be pointed at the new one.
            mRMADetail = cRMA.getDetails(Form1.mPersMgr, bHeader.Id);
            mRMADetailBS.DataSource = mRMADetail;
        }

        private void CreateNewHeader()
        {

            if (mRMAHeader == null)
                mRMAHeader = new EntityList<RMAHeader>();

            String vVendorCode = null;
            if (bHeader != null)
                vVendorCode = bHeader.VendorCode;

            RMAHeader vRMA = RMAHeader.Create(Form1.mPersMgr, cCompany.CompanyCode, cEmployee.EmployeeId, cCompany.currentInvGroupId, cCompany.LocationId, newTransNum, DateTime.Now, vVendorCode, mVendorRMANum_TE.Text);

            // Takes the vendor from the first defect item's inventory record, so the create path
            // needs at least one item in mDefectItems.
            vRMA.VendorCode = mDefectItems[0].InvQty.Inventory.VendorCode;

            bHeader = vRMA;

            mRMAHeader.Add(vRMA);

        }

        private void CreateNewDetail(cTransDefectItem pItem)
        {

            if (mRMADetail == null)
                ConfigureBindingSources();
            else
                mRMADetailBS.EndEdit();

            RMADetail vDetail = RMADetail.Create(Form1.mPersMgr, cCompany.CompanyCode, pItem.ItemNum, pItem.Quantity, bHeader.Id);

            mRMADetail.Add(vDetail);
        }

        private void SetFieldLabels()
        {
            colDescription2.Caption = cCompany.Description2Label;
            colDescription3.Caption = cCompany.Description3Label;
            colDescription4.Caption = cCompany.Description4Label;
            colAttribute.Caption = cCompany.AttributeLabel;
            colAttribute2.Caption = cCompany.Attribute2Label;
            colUdf1.Caption = cCompany.CustUdf1;
            colUdf2.Caption = cCompany.CustUdf2;
            colUdf3.Caption = cCompany.CustUdf3;
            colUdf4.Caption = cCompany.CustUdf4;
            colUdf5.Caption = cCompany.CustUdf5;
        }

        #region Button Clicks

        /// <summary>
        /// Saving stops with no change if the company is offline.
        /// </summary>
        private void mSaveButton_Click(object sender, EventArgs e)
        {

            if (cCompany.IsOffline_Notify(mPersMgr))
                return;

            bHeader.VendorRMANum = mVendorRMANum_TE.Text.Trim();
            bHeader.Comment = memoNotes.Text;

            //Deductions for committed only on new ones
            if (bHeader.RowState == System.Data.DataRowState.Added)
            {

                foreach (RMADetail vDetail in mRMADetail)
                {
                    // Each detail is matched to the first defect item with the same ItemNum.
                    // Example: DefectiveQty 5, InTransitDefective 3 and a detail quantity of 2
                    // leave 3 and 1.
                    cTransDefectItem vItem = mDefectItems.FirstOrDefault(x => x.ItemNum.Equals(vDetail.ItemNum));
                    if (vItem != null)
                    {
                        vItem.InvQty.DefectiveQty = cConvert.ToInt64(vItem.InvQty.DefectiveQty) - cConvert.ToInt64(vDetail.Quantity);
                        vItem.InvQty.InTransitDefective = cConvert.ToInt64(vItem.InvQty.InTransitDefective) - cConvert.ToInt64(vDetail.Quantity);

                        mInvQty.Add(vItem.InvQty);
                    }
                }

            }

            EntityList<Entity> mSaveEntities = new EntityList<Entity>();
            mSaveEntities.Add(bHeader);
            mSaveEntities.AddRange(mRMADetail);
            mSaveEntities.AddRange(mInvQty);
            // Header, details and changed quantities go to the store in one call.
            cPersMgr.SaveAllChanges_General(mSaveEntities);

            if (isCreate)
                xrRMAPrintout.PrintReport(bHeader, mRMADetail);
            else //Assume isEdit
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Print RMA?", "Print?", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                    xrRMAPrintout.PrintReport(bHeader, mRMADetail);
            }

            // Must be set before Close, because Close raises FormClosing, which would otherwise
            // remove the header that was just saved.
            isSaved = true;
            this.Close();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            // FormClosing may call this again; by then bHeader is null, so the second call changes
            // nothing.
            RemoveUnsavedReturn();

            cForm.ProperlyDisposeForm(this);
        }

        private void xRMACreate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // After Save the return stays, also where the save wrote nothing (demo version).
            if (!isSaved) RemoveUnsavedReturn();
        }

        /// <summary>
        /// Only for a return created in this form: details are detached first, then the header,
        /// each taken out of both the local list and the persistence manager.
        /// </summary>
        private void RemoveUnsavedReturn()
        {
            if (isCreate && bHeader != null)
            {
                // Removing item 0 until the list is empty avoids changing the list while a foreach
                // enumerates it.
                while (mRMADetail.Count > 0)
                {
                    RMADetail vD = mRMADetail[0];
                    mRMADetail.Remove(vD);
                    cPersistenceHelper.EntityRemoveFromManager_Basic(vD);
                    vD = null;
                }

                mRMAHeader.Remove(bHeader);
                cPersistenceHelper.EntityRemoveFromManager_Basic(bHeader);
                bHeader = null;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout of the form: grid columns read from RMADetail and its Inventory navigation, Notes
        /// is the only editable column, and SetFieldLabels overwrites several captions at load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.memoNotes = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.mVendorAbvName_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mVendorRMANum_TE = new DevExpress.XtraEditors.TextEdit();
            this.mVendor_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mTransNum_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRMADetailGC = new DevExpress.XtraGrid.GridControl();
            this.mRMADetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mRMADetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventory1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryDetailNotes = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryMemoNotes = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorAbvName_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorRMANum_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendor_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTransNum_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRMADetailGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRMADetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRMADetailGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDetailNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryMemoNotes)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.PopupFormSize = new System.Drawing.Size(300, 100);
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(390, 10);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(50, 13);
            this.labelControl5.TabIndex = 27;
            this.labelControl5.Text = "Comments";
            // 
            // memoNotes
            // 
            this.memoNotes.Location = new System.Drawing.Point(390, 29);
            this.memoNotes.Name = "memoNotes";
            this.memoNotes.Size = new System.Drawing.Size(223, 85);
            this.memoNotes.TabIndex = 26;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 45);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(86, 13);
            this.labelControl4.TabIndex = 25;
            this.labelControl4.Text = "Vendor Abv Name";
            // 
            // mVendorAbvName_TE
            // 
            this.mVendorAbvName_TE.Enabled = false;
            this.mVendorAbvName_TE.Location = new System.Drawing.Point(101, 42);
            this.mVendorAbvName_TE.Name = "mVendorAbvName_TE";
            this.mVendorAbvName_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mVendorAbvName_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mVendorAbvName_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mVendorAbvName_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mVendorAbvName_TE.Size = new System.Drawing.Size(226, 20);
            this.mVendorAbvName_TE.TabIndex = 24;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(25, 97);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 13);
            this.labelControl3.TabIndex = 23;
            this.labelControl3.Text = "Vendor RMA #";
            // 
            // mVendorRMANum_TE
            // 
            this.mVendorRMANum_TE.Location = new System.Drawing.Point(101, 94);
            this.mVendorRMANum_TE.Name = "mVendorRMANum_TE";
            this.mVendorRMANum_TE.Size = new System.Drawing.Size(226, 20);
            this.mVendorRMANum_TE.TabIndex = 22;
            // 
            // mVendor_TE
            // 
            this.mVendor_TE.Enabled = false;
            this.mVendor_TE.Location = new System.Drawing.Point(101, 68);
            this.mVendor_TE.Name = "mVendor_TE";
            this.mVendor_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mVendor_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mVendor_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mVendor_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mVendor_TE.Size = new System.Drawing.Size(226, 20);
            this.mVendor_TE.TabIndex = 21;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(61, 71);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(34, 13);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "Vendor";
            // 
            // mTransNum_TE
            // 
            this.mTransNum_TE.Enabled = false;
            this.mTransNum_TE.Location = new System.Drawing.Point(101, 15);
            this.mTransNum_TE.Name = "mTransNum_TE";
            this.mTransNum_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mTransNum_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mTransNum_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mTransNum_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTransNum_TE.Size = new System.Drawing.Size(226, 20);
            this.mTransNum_TE.TabIndex = 19;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(74, 13);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "Internal RMA #";
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(715, 15);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(75, 23);
            this.mSaveButton.TabIndex = 17;
            this.mSaveButton.Text = "Save/Print";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(715, 44);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.TabIndex = 16;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mRMADetailGC
            // 
            this.mRMADetailGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mRMADetailGC.DataSource = this.mRMADetailBS;
            this.mRMADetailGC.Location = new System.Drawing.Point(16, 139);
            this.mRMADetailGC.MainView = this.mRMADetailGV;
            this.mRMADetailGC.Name = "mRMADetailGC";
            this.mRMADetailGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryDetailNotes,
            this.repositoryMemoNotes});
            this.mRMADetailGC.ShowOnlyPredefinedDetails = true;
            this.mRMADetailGC.Size = new System.Drawing.Size(774, 468);
            this.mRMADetailGC.TabIndex = 15;
            this.mRMADetailGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mRMADetailGV});
            // 
            // mRMADetailGV
            // 
            this.mRMADetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber,
            this.colDescription,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colSize,
            this.colAttribute,
            this.colQuantity,
            this.colVendorItemNum,
            this.colInventory,
            this.colInventory1,
            this.colUdf1,
            this.colUdf2,
            this.colUdf3,
            this.colUdf4,
            this.colUdf5,
            this.colAttribute2,
            this.colNotes});
            this.mRMADetailGV.GridControl = this.mRMADetailGC;
            this.mRMADetailGV.Name = "mRMADetailGV";
            this.mRMADetailGV.OptionsView.ShowDetailButtons = false;
            this.mRMADetailGV.OptionsView.ShowGroupPanel = false;
            // 
            // colItemNumber
            // 
            this.colItemNumber.Caption = "Item Number";
            this.colItemNumber.FieldName = "Inventory.Sku";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.OptionsColumn.AllowEdit = false;
            this.colItemNumber.OptionsColumn.ReadOnly = true;
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 1;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Inventory.Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            // 
            // colDescription2
            // 
            this.colDescription2.Caption = "Description2";
            this.colDescription2.FieldName = "Inventory.Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.OptionsColumn.ReadOnly = true;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 3;
            // 
            // colDescription3
            // 
            this.colDescription3.Caption = "Description3";
            this.colDescription3.FieldName = "Inventory.Description3";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            this.colDescription3.OptionsColumn.ReadOnly = true;
            // 
            // colDescription4
            // 
            this.colDescription4.Caption = "Description4";
            this.colDescription4.FieldName = "Inventory.Description4";
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            this.colDescription4.OptionsColumn.ReadOnly = true;
            // 
            // colSize
            // 
            this.colSize.Caption = "Size";
            this.colSize.FieldName = "Inventory.Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.OptionsColumn.ReadOnly = true;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 4;
            // 
            // colAttribute
            // 
            this.colAttribute.Caption = "Attribute";
            this.colAttribute.FieldName = "Inventory.Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.OptionsColumn.ReadOnly = true;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 5;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 6;
            // 
            // colVendorItemNum
            // 
            this.colVendorItemNum.FieldName = "VendorItemNum";
            this.colVendorItemNum.Name = "colVendorItemNum";
            this.colVendorItemNum.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum.Visible = true;
            this.colVendorItemNum.VisibleIndex = 0;
            // 
            // colInventory
            // 
            this.colInventory.Caption = "Cost";
            this.colInventory.FieldName = "Inventory.Cost";
            this.colInventory.Name = "colInventory";
            this.colInventory.OptionsColumn.AllowEdit = false;
            // 
            // colInventory1
            // 
            this.colInventory1.Caption = "Price";
            this.colInventory1.FieldName = "Inventory.Price";
            this.colInventory1.Name = "colInventory1";
            this.colInventory1.OptionsColumn.AllowEdit = false;
            // 
            // colUdf1
            // 
            this.colUdf1.Caption = "UDF 1";
            this.colUdf1.FieldName = "Inventory.Udf1";
            this.colUdf1.Name = "colUdf1";
            this.colUdf1.OptionsColumn.AllowEdit = false;
            // 
            // colUdf2
            // 
            this.colUdf2.Caption = "UDF 2";
            this.colUdf2.FieldName = "Inventory.Udf2";
            this.colUdf2.Name = "colUdf2";
            this.colUdf2.OptionsColumn.AllowEdit = false;
            // 
            // colUdf3
            // 
            this.colUdf3.Caption = "UDF 3";
            this.colUdf3.FieldName = "Inventory.Udf3";
            this.colUdf3.Name = "colUdf3";
            this.colUdf3.OptionsColumn.AllowEdit = false;
            // 
            // colUdf4
            // 
            this.colUdf4.Caption = "UDF 4";
            this.colUdf4.FieldName = "Inventory.Udf4";
            this.colUdf4.Name = "colUdf4";
            this.colUdf4.OptionsColumn.AllowEdit = false;
            // 
            // colUdf5
            // 
            this.colUdf5.Caption = "UDF 5";
            this.colUdf5.FieldName = "Inventory.Udf5";
            this.colUdf5.Name = "colUdf5";
            this.colUdf5.OptionsColumn.AllowEdit = false;
            // 
            // colAttribute2
            // 
            this.colAttribute2.Caption = "Attribute 2";
            this.colAttribute2.FieldName = "Inventory.Attribute2";
            this.colAttribute2.Name = "colAttribute2";
            this.colAttribute2.OptionsColumn.AllowEdit = false;
            // 
            // colNotes
            // 
            this.colNotes.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 7;
            // 
            // repositoryDetailNotes
            // 
            this.repositoryDetailNotes.Name = "repositoryDetailNotes";
            // 
            // repositoryMemoNotes
            // 
            this.repositoryMemoNotes.AutoHeight = false;
            this.repositoryMemoNotes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryMemoNotes.Name = "repositoryMemoNotes";
            this.repositoryMemoNotes.PopupFormSize = new System.Drawing.Size(300, 100);
            this.repositoryMemoNotes.ShowIcon = false;
            // 
            // xRMACreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 616);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.memoNotes);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.mVendorAbvName_TE);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mVendorRMANum_TE);
            this.Controls.Add(this.mVendor_TE);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mTransNum_TE);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mRMADetailGC);
            this.MinimumSize = new System.Drawing.Size(814, 655);
            this.Name = "xRMACreate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xRMACreate";
            this.Load += new System.EventHandler(this.xRMACreate_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xRMACreate_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorAbvName_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorRMANum_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendor_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTransNum_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRMADetailGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRMADetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRMADetailGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDetailNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryMemoNotes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
