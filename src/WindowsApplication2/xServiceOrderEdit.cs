/*
 * Edits one service order in a modal form. Load creates an order when none was given, binds the
 * technician lookup and copies the order into the controls through SetupFields, while Save and
 * Print first write the controls back through ApplyFields. Saving passes only the header to
 * cPersistenceHelper, and the outcome is published in the static cReturn, which the constructor
 * resets and every close path sets. FormClosing rejects the header's pending changes unless a save
 * succeeded. The layout is built in code by the Field, Grid and Button helpers.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Modal editor of one service order (service order list, "Review" and "Create"): the
    /// order's number, store, start date and the item in for service; the customer, technician,
    /// estimated completion date, status and the completed flag, which can be changed and saved;
    /// its parts, labor and payments; its totals; and its printout. A voided order is read-only.
    /// With no order given, a new one is started for the user's store and is dropped again unless
    /// saved.
    /// </summary>
    public class xServiceOrderEdit : XtraForm
    {
        /// <summary>
        /// Supplied by the caller and used for the employee lookup, the numbering query of a new
        /// order and the save.
        /// </summary>
        private PersistenceManager mPersMgr;
        private ServiceHeader mHeader;
        private bool mIsNew;
        /// <summary>
        /// True only after a successful save or a save with nothing changed; FormClosing reads it
        /// to decide whether to roll the header back.
        /// </summary>
        private bool mSaved;

        /// <summary>
        /// Static so the list can read the result after the form is disposed; every close path
        /// sets it (Saved after a save, Close otherwise).
        /// </summary>
        public static cServiceEditReturn cReturn = cServiceEditReturn.Close;

        /// <summary>The empty delegate means the event always has at least one handler.</summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        private LabelControl mServiceNumLabel;
        private TextEdit mServiceNumTE;
        private LabelControl mStoreLabel;
        private TextEdit mStoreTE;
        private LabelControl mStartDateLabel;
        private TextEdit mStartDateTE;
        private LabelControl mItemLabel;
        private TextEdit mItemTE;
        private LabelControl mCustomerLabel;
        private TextEdit mCustomerTE;
        private LabelControl mTechnicianLabel;
        private LookUpEdit mTechnicianLUE;
        private LabelControl mEstCompleteLabel;
        private DateEdit mEstCompleteDE;
        private LabelControl mStatusLabel;
        private TextEdit mStatusTE;
        private CheckEdit checkComplete;
        private CheckEdit checkVoided;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabParts;
        private XtraTabPage tabWork;
        private XtraTabPage tabPayments;
        private GridControl gridParts;
        private GridView mServiceDetailGV;
        private GridControl gridWork;
        private GridView mServiceWorkGV;
        private GridControl gridPayments;
        private GridView mServiceTenderGV;
        private LabelControl mTotalsLabel;
        private SimpleButton mPrintButton;
        private SimpleButton mSaveButton;
        private SimpleButton mCloseButton;

        public xServiceOrderEdit(PersistenceManager pPersMgr, ServiceHeader pHeader)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName + " - Service Order";
            mPersMgr = pPersMgr;
            mHeader = pHeader;
            // Reset here because the field is static and shared by all instances, so a previous
            // form's Saved result must not carry over.
            cReturn = cServiceEditReturn.Close;
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        protected override void WndProc(ref Message msg)
        {
            // When message 130 arrives the taskbar icon helper runs first; every message still
            // gets the default processing afterwards.
            if (msg.Msg == 130) TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        /// <summary>The order being edited (the new one when none was given).</summary>
        public ServiceHeader Header { get { return mHeader; } }

        private void xServiceOrderEdit_Load(object sender, EventArgs e)
        {
            // The new order is made on Load, not in the constructor, so Header stays null until
            // the form has loaded.
            if (mHeader == null)
            {
                mHeader = CreateServiceOrder(mPersMgr);
                mIsNew = true;
            }
            mTechnicianLUE.Properties.DataSource = cPersistenceHelper.GetEmployee_ActiveSorted(mPersMgr);
            mTechnicianLUE.Properties.DisplayMember = "UserName";
            // EmployeeId is the value member, so EditValue is compared directly with
            // TechnicianCode in ApplyFields.
            mTechnicianLUE.Properties.ValueMember = "EmployeeId";
            // Runs after the lookup is bound so that setting its EditValue can find the matching
            // employee.
            SetupFields();
        }

        /// <summary>
        /// A new order of the user's store, started now and due today: the next number after the
        /// highest of the store's orders, the user as its employee, status "Open".
        /// </summary>
        public static ServiceHeader CreateServiceOrder(PersistenceManager pPersMgr)
        {
            EmployeeDataRow user = CommonUser.CurrentUser as EmployeeDataRow;
            // If the current user is not an EmployeeDataRow, the configured company code is used
            // and the order's employee id is left null.
            long? companyCode = user != null ? user.CompanyCode : (long?)CompanySettings.Default.CompanyCode;
            long? invGroupId = CompanySettings.Default.InvGroupId;

            RdbQuery query = new RdbQuery(typeof(ServiceHeader));
            // The query filters on both the company code and the inventory group, so numbering
            // counts separately per store.
            query.AddClause(ServiceHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            query.AddClause(ServiceHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);
            // Only numeric numbers count: with "7", "12" and "A3" the highest is 12 and the new
            // number is "13"; with no orders it is "1".
            long last = 0;
            foreach (ServiceHeader existing in pPersMgr.GetEntities<ServiceHeader>(query))
            {
                long number;
                if (long.TryParse(existing.ServiceNum, out number) && number > last) last = number;
            }
            string serviceNum = (last + 1).ToString();

            ServiceHeader header = ServiceHeader.Create(pPersMgr, companyCode, user != null ? user.EmployeeId : (long?)null, serviceNum, null, invGroupId);
            // The workstation number gets the same value, and it is the one the form displays.
            header.ServiceNum_Wkst = serviceNum;
            InvGroup store = cCompany.CurrentStore(pPersMgr);
            // With no current store the store name is left unset.
            if (store != null && !store.IsNullEntity) header.StoreName = store.DisplayName;
            header.StartDate = DateTime.Now;
            // Due at midnight today, whereas StartDate keeps the current time.
            header.EstCompleteDate = DateTime.Today;
            header.Status = "Open";
            header.StatusModifyDate = DateTime.Now;
            return header;
        }

        private void SetupFields()
        {
            mServiceNumTE.Text = mHeader.ServiceNum_Wkst;
            mStoreTE.Text = mHeader.StoreName;
            mStartDateTE.Text = cConvert.ToShortDateString(mHeader.StartDate);
            ServiceObject item = mHeader.ServiceObject;
            if (item != null && !item.IsNullEntity)
                mItemTE.Text = string.Join(" ", new[] { item.ItemDescriptor1, item.ItemDescriptor2, item.ItemDescriptor3, item.ItemDescriptor4, item.ItemDescriptor5 }.Where(s => !string.IsNullOrWhiteSpace(s)));
            // These four show the order as it was taken in, and ApplyFields never reads them back.
            mServiceNumTE.Enabled = false;
            mStoreTE.Enabled = false;
            mStartDateTE.Enabled = false;
            mItemTE.Enabled = false;

            mCustomerTE.Text = mHeader.CustomerName;
            mTechnicianLUE.EditValue = mHeader.TechnicianCode;
            mEstCompleteDE.EditValue = mHeader.EstCompleteDate;
            mStatusTE.Text = mHeader.Status;
            checkComplete.Checked = mHeader.IsComplete;
            checkVoided.Checked = mHeader.IsVoided;
            // The voided flag is always read-only here, and ApplyFields never writes it.
            checkVoided.Enabled = false;

            // The grids are bound to the header's own detail lists, and their views are read-only
            // (see Grid).
            gridParts.DataSource = mHeader.ServiceDetails;
            gridWork.DataSource = mHeader.ServiceWorks;
            gridPayments.DataSource = mHeader.ServiceTenders;
            ShowTotals();

            // A voided order can only be looked at and printed.
            bool editable = !mHeader.IsVoided;
            mCustomerTE.Enabled = editable;
            mTechnicianLUE.Enabled = editable;
            mEstCompleteDE.Enabled = editable;
            mStatusTE.Enabled = editable;
            checkComplete.Enabled = editable;
            mSaveButton.Enabled = editable;
        }

        private void ShowTotals()
        {
            // The total is computed here as subtotal plus tax, e.g. 100.00 + 8.25 = 108.25, while
            // payments and the amount due come from the header as they are.
            decimal subTotal = mHeader.SubTotalActualAdj;
            decimal tax = cConvert.ToDecimal(mHeader.TaxActual);
            mTotalsLabel.Text = "Subtotal: " + subTotal.ToString("0.00") + "    Tax: " + tax.ToString("0.00")
                + "    Total: " + (subTotal + tax).ToString("0.00") + "    Payments: " + mHeader.TotalPayments.ToString("0.00")
                + "    Due: " + mHeader.TotalDue.ToString("0.00");
        }

        /// <summary>
        /// Writes the screen into the order: customer, technician, estimated completion, status
        /// (with the time it changed) and the completed flag (completing stamps the completion
        /// date, reopening clears it).
        /// </summary>
        public void ApplyFields()
        {
            // Each field is written only when it differs, so an untouched screen leaves RowState
            // Unchanged and Save can close without a database call.
            if (mHeader.CustomerName != mCustomerTE.Text)
            {
                mHeader.CustomerName = mCustomerTE.Text;
                // The last/first name is filled from the text only when no customer entity is
                // linked.
                if (mHeader.Customer == null || mHeader.Customer.IsNullEntity) mHeader.CustomerLast_FirstName = mCustomerTE.Text;
            }
            // With nothing chosen in the lookup, the technician is left as it is.
            if (mTechnicianLUE.EditValue != null)
            {
                long technician = Convert.ToInt64(mTechnicianLUE.EditValue);
                if (technician != mHeader.TechnicianCode)
                {
                    mHeader.TechnicianCode = technician;
                    mHeader.TechnicianName = mTechnicianLUE.Text;
                }
            }
            // Any edit value other than a DateTime, such as a cleared box, leaves the estimate as
            // it is.
            if (mEstCompleteDE.EditValue is DateTime)
            {
                DateTime estimate = (DateTime)mEstCompleteDE.EditValue;
                if (estimate != mHeader.EstCompleteDate) mHeader.EstCompleteDate = estimate;
            }
            // A null status counts as empty text, so an empty box over a null status is no change.
            if ((mHeader.Status ?? "") != mStatusTE.Text)
            {
                mHeader.Status = mStatusTE.Text;
                mHeader.StatusModifyDate = DateTime.Now;
            }
            if (checkComplete.Checked != mHeader.IsComplete)
            {
                mHeader.IsComplete = checkComplete.Checked;
                mHeader.CompleteDate = checkComplete.Checked ? DateTime.Now : (DateTime?)null;
            }
            // ModifyDate is stamped only when one of the writes above changed the row.
            if (mHeader.RowState != DataRowState.Unchanged) mHeader.ModifyDate = DateTime.Now;
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            // When offline, it returns before anything is applied, and the form stays open.
            if (cCompany.IsOffline_Notify(mPersMgr)) return;
            ApplyFields();
            // Nothing changed: this counts as a save without calling the persistence layer.
            if (mHeader.RowState == DataRowState.Unchanged)
            {
                mSaved = true;
                cReturn = cServiceEditReturn.Saved;
                Close();
                return;
            }
            SaveResult result;
            try
            {
                // On an exception or a failed result the message is shown and the form stays open
                // with mSaved false, so closing later rejects the edits.
                result = cPersistenceHelper.SaveChanges_Basic(mPersMgr, new Entity[] { mHeader });
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xServiceOrderEdit.Save");
                XtraMessageBox.Show("The service order could not be saved." + Environment.NewLine + ex.Message, CompanySettings.Default.ProgramName);
                return;
            }
            if (!result.Ok)
            {
                XtraMessageBox.Show("The service order could not be saved." + Environment.NewLine + result, CompanySettings.Default.ProgramName);
                return;
            }
            // Set before Close so that FormClosing keeps the saved state instead of rejecting it.
            mSaved = true;
            cReturn = cServiceEditReturn.Saved;
            Close();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            // Pending changes are rejected in FormClosing, because mSaved is still false.
            cReturn = cServiceEditReturn.Close;
            Close();
        }

        private void mPrintButton_Click(object sender, EventArgs e)
        {
            // The printout shows the current screen even when it is not saved; if the form then
            // closes without saving, those values are rejected.
            ApplyFields();
            // With intake enabled, the intake letter is used instead of the service order printout.
            if (Settings.TestSettings.Default.useServiceIntake)
            {
                Reports.xrServiceIntakeLetter.Print(mHeader, true, false);
            }
            else
            {
                // The report binds to a list, so the single order is wrapped in one.
                EntityList<ServiceHeader> list = new EntityList<ServiceHeader>();
                list.Add(mHeader);
                Reports.XtraEstimateReport report = new Reports.XtraEstimateReport();
                report.ConfigureDataBindings(list);
                report.ShowPreviewDialog();
            }
        }

        private void xServiceOrderEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Changes not saved are undone; a new order not saved is dropped.
            if (!mSaved && mHeader != null && mHeader.RowState != DataRowState.Unchanged && mHeader.RowState != DataRowState.Detached)
            {
                mHeader.RejectChanges();
            }
            // Whatever closed the form, the result is Close unless a save succeeded.
            if (!mSaved) cReturn = cServiceEditReturn.Close;
        }

        private void InitializeComponent()
        {
            this.mServiceNumLabel = new LabelControl();
            this.mServiceNumTE = new TextEdit();
            this.mStoreLabel = new LabelControl();
            this.mStoreTE = new TextEdit();
            this.mStartDateLabel = new LabelControl();
            this.mStartDateTE = new TextEdit();
            this.mItemLabel = new LabelControl();
            this.mItemTE = new TextEdit();
            this.mCustomerLabel = new LabelControl();
            this.mCustomerTE = new TextEdit();
            this.mTechnicianLabel = new LabelControl();
            this.mTechnicianLUE = new LookUpEdit();
            this.mEstCompleteLabel = new LabelControl();
            this.mEstCompleteDE = new DateEdit();
            this.mStatusLabel = new LabelControl();
            this.mStatusTE = new TextEdit();
            this.checkComplete = new CheckEdit();
            this.checkVoided = new CheckEdit();
            this.xtraTabControl1 = new XtraTabControl();
            this.tabParts = new XtraTabPage();
            this.tabWork = new XtraTabPage();
            this.tabPayments = new XtraTabPage();
            this.gridParts = new GridControl();
            this.mServiceDetailGV = new GridView();
            this.gridWork = new GridControl();
            this.mServiceWorkGV = new GridView();
            this.gridPayments = new GridControl();
            this.mServiceTenderGV = new GridView();
            this.mTotalsLabel = new LabelControl();
            this.mPrintButton = new SimpleButton();
            this.mSaveButton = new SimpleButton();
            this.mCloseButton = new SimpleButton();
            this.SuspendLayout();

            // Left column: the order as taken in; right column: what can be changed.
            Field(this.mServiceNumLabel, "Service #", this.mServiceNumTE, 12, 12);
            Field(this.mStoreLabel, "Store", this.mStoreTE, 12, 38);
            Field(this.mStartDateLabel, "Start Date", this.mStartDateTE, 12, 64);
            Field(this.mItemLabel, "Item", this.mItemTE, 12, 90);
            Field(this.mCustomerLabel, "Customer", this.mCustomerTE, 360, 12);
            Field(this.mTechnicianLabel, "Technician", this.mTechnicianLUE, 360, 38);
            Field(this.mEstCompleteLabel, "Est. Complete", this.mEstCompleteDE, 360, 64);
            Field(this.mStatusLabel, "Status", this.mStatusTE, 360, 90);
            this.checkComplete.Text = "Complete";
            this.checkComplete.Location = new System.Drawing.Point(460, 116);
            this.checkComplete.Size = new System.Drawing.Size(100, 20);
            this.checkVoided.Text = "Voided";
            this.checkVoided.Location = new System.Drawing.Point(570, 116);
            this.checkVoided.Size = new System.Drawing.Size(100, 20);

            Grid(this.gridParts, this.mServiceDetailGV, this.tabParts, "Parts",
                new[] { "ItemNumber", "Item" }, new[] { "Description", "Description" }, new[] { "Quantity", "Qty" },
                new[] { "Price", "Price" }, new[] { "DiscPerc", "Disc %" }, new[] { "ExtPrice", "Amount" }, new[] { "Comments", "Comments" });
            Grid(this.gridWork, this.mServiceWorkGV, this.tabWork, "Labor",
                new[] { "ServiceNum", "Service #" }, new[] { "Description", "Description" }, new[] { "PriceEstimate", "Estimate" },
                new[] { "PriceActual", "Price" }, new[] { "ExtPrice", "Amount" });
            Grid(this.gridPayments, this.mServiceTenderGV, this.tabPayments, "Payments",
                new[] { "TimeStamp", "Date" }, new[] { "TenderType", "Type" }, new[] { "Amount", "Amount" }, new[] { "DocUsername", "Employee" }, new[] { "IsVoided", "Voided" });
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 144);
            this.xtraTabControl1.Size = new System.Drawing.Size(696, 270);
            this.xtraTabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.tabParts, this.tabWork, this.tabPayments });

            this.mTotalsLabel.Location = new System.Drawing.Point(12, 424);
            this.mTotalsLabel.Size = new System.Drawing.Size(440, 20);
            this.mTotalsLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Button(this.mPrintButton, "Print", 471, this.mPrintButton_Click);
            Button(this.mSaveButton, "Save", 552, this.mSaveButton_Click);
            Button(this.mCloseButton, "Close", 633, this.mCloseButton_Click);

            this.ClientSize = new System.Drawing.Size(720, 456);
            this.Controls.AddRange(new Control[] {
                this.mServiceNumLabel, this.mServiceNumTE, this.mStoreLabel, this.mStoreTE, this.mStartDateLabel, this.mStartDateTE,
                this.mItemLabel, this.mItemTE, this.mCustomerLabel, this.mCustomerTE, this.mTechnicianLabel, this.mTechnicianLUE,
                this.mEstCompleteLabel, this.mEstCompleteDE, this.mStatusLabel, this.mStatusTE, this.checkComplete, this.checkVoided,
                this.xtraTabControl1, this.mTotalsLabel, this.mPrintButton, this.mSaveButton, this.mCloseButton });
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "xServiceOrderEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.xServiceOrderEdit_Load);
            this.FormClosing += new FormClosingEventHandler(this.xServiceOrderEdit_FormClosing);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The label sits 3 pixels lower and the editor 98 pixels to the right: at x 360, y 38 the
        /// label goes to (360, 41) and the editor to (458, 38).
        /// </summary>
        private static void Field(LabelControl pLabel, string pCaption, Control pEditor, int x, int y)
        {
            pLabel.Text = pCaption;
            pLabel.Location = new System.Drawing.Point(x, y + 3);
            pLabel.Size = new System.Drawing.Size(90, 20);
            pEditor.Location = new System.Drawing.Point(x + 98, y);
            pEditor.Size = new System.Drawing.Size(230, 20);
        }

        /// <summary>
        /// Each column is a pair of field name and caption; the view is read-only, and the grid
        /// fills its tab page.
        /// </summary>
        private static void Grid(GridControl pGrid, GridView pView, XtraTabPage pPage, string pCaption, params string[][] pColumns)
        {
            pGrid.MainView = pView;
            pGrid.Dock = DockStyle.Fill;
            pView.OptionsBehavior.Editable = false;
            foreach (string[] column in pColumns) pView.Columns.AddVisible(column[0], column[1]);
            pPage.Text = pCaption;
            pPage.Controls.Add(pGrid);
        }

        /// <summary>
        /// The buttons share row y 421 and the bottom-right anchor, and their x values 471, 552 and
        /// 633 step by 81, the 75-pixel width plus a 6-pixel gap.
        /// </summary>
        private void Button(SimpleButton pButton, string pText, int x, EventHandler pClick)
        {
            pButton.Text = pText;
            pButton.Location = new System.Drawing.Point(x, 421);
            pButton.Size = new System.Drawing.Size(75, 23);
            pButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pButton.Click += pClick;
        }
    }
}
