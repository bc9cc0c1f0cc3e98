/*
 * Lists the signed-in user's service orders in a maximized modal grid, with parts, payments,
 * services and intake items as detail levels under each header row. ShowForm opens the form and
 * returns the outcome held in the static cReturn. On load the form queries headers into
 * mServiceHeader, which the grid reads through mServiceHeaderBS. It then sets button states and
 * column captions and restores the saved grid layouts. The two check boxes and the date filter
 * re-run the query, and an edit result either refreshes the buttons or closes the list with a
 * conversion outcome; grid layouts are saved on closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using WindowsApplication2.Helper_Classes;


namespace WindowsApplication2
{
    public class xServiceOrderList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplied by the caller and used both for this form's queries and for every child form it
        /// opens.
        /// </summary>
        PersistenceManager mPersMgr;
        /// <summary>
        /// Created once in ConfigureBindingSources; LoadData only swaps its contents, so the
        /// binding source and grid keep the same list object.
        /// </summary>
        EntityList<ServiceHeader> mServiceHeader;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView mServiceHeaderGV;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colEstimateNum_Wkst;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerLast_FirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colEstimateDate;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.SimpleButton mEditButton;
        private DevExpress.XtraEditors.SimpleButton mCreateButton;
        private BindingSource mServiceHeaderBS;
        private GridColumn colEmployeeUserName;
        private GridColumn colTechnicianUsername;
        private GridColumn colItemDescriptor1;
        private GridColumn colItemDescriptor2;
        private GridColumn colItemDescriptor3;
        private GridColumn colItemDescriptor4;
        private GridColumn colItemDescriptor5;
        private DevExpress.XtraGrid.Columns.GridColumn colDaysIn;
        private GridColumn colCompleteDate;
        private DevExpress.XtraEditors.CheckEdit checkViewCompleted;
        private DevExpress.XtraEditors.SimpleButton buttonEditFilter;
        private DevExpress.XtraGrid.Columns.GridColumn colComments;
        private GridView mServiceDetailGV;
        private GridColumn colBarcode;
        private GridColumn colDescription;
        private GridColumn colPrice;
        private GridColumn colQuantity;
        private GridColumn colExtPrice;
        private GridView mServiceTenderGV;
        private GridColumn colTimeStamp;
        private GridColumn colTenderType;
        private GridColumn colAmount;
        private GridView mServiceWorkGV;
        private GridColumn colServiceNum;
        private GridColumn colDescription1;
        private GridColumn colPriceActual;
        private GridColumn colHoursActual;
        private GridColumn colExtPrice1;
        private GridView mServiceIntakeGV;
        private GridColumn colItemDescriptor11;
        private GridColumn colItemDescriptor21;
        private GridColumn colItemDescriptor31;
        private GridColumn colItemDescriptor41;
        private GridColumn colItemDescriptor51;
        private DevExpress.XtraEditors.SimpleButton buttonPrintPreview;
        /// <summary>
        /// The CompleteDate range for the completed view; LoadData ignores it when View Completed
        /// is unchecked.
        /// </summary>
        DateTime mStart, mEnd;
        private DevExpress.XtraEditors.SimpleButton buttonJobCost;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceOriginal;
        private DevExpress.XtraGrid.Columns.GridColumn colComments1;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colIsVoided;
        private DevExpress.XtraEditors.CheckEdit checkViewVoided;
        /// <summary>
        /// Outcome of the latest edit dialog, read by EvaluateEditResult right after that dialog
        /// closes.
        /// </summary>
        cServiceEditReturn aResult = cServiceEditReturn.Close;
        /// <summary>
        /// Static, so ShowForm can still read it after the form is disposed; it keeps the last
        /// value set by any instance.
        /// </summary>
        static cServiceListReturn cReturn = cServiceListReturn.Close;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Starts with an empty handler, so raising it needs no subscriber.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        public xServiceOrderList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            // Replaces the designer title with the configured program name.
            this.Text = CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        protected override void WndProc(ref Message msg)
        {
            // For window message 130 the taskbar icon is reset through TaskbarIconHelper before
            // default processing continues.
            if (msg.Msg == 130) TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }


        /// <summary>
        /// Blocks until the dialog closes, disposes it, then returns the static result; the Close
        /// button and each conversion outcome of an edit set that result before closing.
        /// </summary>
        public static cServiceListReturn ShowForm(PersistenceManager pPersMgr)
        {
            xServiceOrderList form = new xServiceOrderList(pPersMgr);
            form.ShowDialog();
            form.Dispose();
            return cReturn;            
        }

        #region FormMethods

        /// <summary>
        /// Order matters: the list must exist before LoadData fills it, and SetButtonUsability
        /// reads its count, so both come after the query. The first range runs from midnight thirty
        /// days ago up to the current moment, unlike the filter presets, which end at the last
        /// millisecond of today.
        /// </summary>
        private void xServiceOrderList_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            mStart = DateTime.Today.AddDays(-30);
            mEnd = DateTime.Now;
            // Every load, including later reloads, queries the server.
            LoadData(QueryStrategy.Normal);
            SetButtonUsability();
            SetupItemDescriptorLabels();
            RestoreSavedLayout();
        }

                      ////////////////////////////////////////////////////////////
                      /////////// BindingSourece & Data Methods //////////////////
                      ////////////////////////////////////////////////////////////

        private void ConfigureBindingSources()
        {
            // The binding source is pointed at this list once, so later reloads only need to
            // change its contents.
            mServiceHeader = new EntityList<ServiceHeader>();
            mServiceHeaderBS.DataSource = mServiceHeader;
        }

        private void LoadData(QueryStrategy pStrategy)
        {
            // Builds the header query from the current user's company, completed or open state,
            // optionally the store group, and voided state.
            RdbQuery q = new RdbQuery(typeof(ServiceHeader));
            // The current user is cast with as, so a user that is not an EmployeeDataRow yields
            // null and this line throws.
            q.AddClause("CompanyCode", EntityQueryOp.EQ, (CommonUser.CurrentUser as EmployeeDataRow).CompanyCode);

            if (checkViewCompleted.Checked)
            {
                // Only the completed view is bounded by mStart and mEnd; open orders are listed
                // whatever their dates.
                q.AddClause("IsComplete", EntityQueryOp.EQ, true);
                q.AddClause("CompleteDate", EntityQueryOp.Between, mStart, mEnd);
            }
            else
            {
                q.AddClause("IsComplete", EntityQueryOp.EQ, false);
            }
            // Users without the see-other-stores right are limited to the store group in the
            // company settings.
            if (!cEmployee.SeeOtherStoresInHO) q.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);
            // Fetches each header's ServiceDetail rows in the same query, so the Parts level has
            // data without further round trips.
            q.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);           

            if (!checkViewVoided.Checked)
            {
                // These two clauses joined by the Or operator let through headers whose IsVoided
                // is false or null, hiding only those marked true.
                q.AddClause(ServiceHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
                q.AddClause(ServiceHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, null);
                q.AddOperator(EntityBooleanOp.Or);
            }
            // ReplaceRange swaps the list's contents, and the binding source passes the change on
            // to the grid.
            mServiceHeader.ReplaceRange(mPersMgr.GetEntities<ServiceHeader>(q, pStrategy));
        }

        /// <summary>
        /// The four row actions all read mServiceHeaderBS.Current and cast it to ServiceHeader, so
        /// they are only enabled while the list has at least one row. The method also binds the
        /// date column to CompleteDate in the completed view and to EstCompleteDate otherwise, with
        /// a matching caption.
        /// </summary>
        private void SetButtonUsability()
        {
            if (mServiceHeader.Count > 0)
            {
                mEditButton.Enabled = true;                
                buttonEditFilter.Enabled = true;
                buttonJobCost.Enabled = true;
                buttonPrintPreview.Enabled = true;
            }
            else
            {
                mEditButton.Enabled = false;                
                buttonEditFilter.Enabled = false;
                buttonJobCost.Enabled = false;
                buttonPrintPreview.Enabled = false;
            }

            if (checkViewCompleted.Checked)
            {
                colCompleteDate.FieldName = "CompleteDate";
                colCompleteDate.Caption = "Complete Date";
            }
            else
            {
                colCompleteDate.FieldName = "EstCompleteDate";
                colCompleteDate.Caption = "Estimate Date";
            }
        }

        private void SetupItemDescriptorLabels()
        {
            // The header columns and the Intake Items detail columns share the same company
            // labels, so each pair gets the same caption.
            colItemDescriptor1.Caption = cCompany.ServiceObjectLabel1;
            colItemDescriptor2.Caption = cCompany.ServiceObjectLabel2;
            colItemDescriptor3.Caption = cCompany.ServiceObjectLabel3;
            colItemDescriptor4.Caption = cCompany.ServiceObjectLabel4;
            colItemDescriptor5.Caption = "Serial Number";                   // no company setting for label.
            colItemDescriptor11.Caption = cCompany.ServiceObjectLabel1;
            colItemDescriptor21.Caption = cCompany.ServiceObjectLabel2;
            colItemDescriptor31.Caption = cCompany.ServiceObjectLabel3;
            colItemDescriptor41.Caption = cCompany.ServiceObjectLabel4;
            colItemDescriptor51.Caption = "Serial Number";                   // no company setting for label.
        }

                     ////////////////////////////////////
                     /////////// Button Stuff ///////////
                     ////////////////////////////////////
        
        private void mCloseButton_Click(object sender, EventArgs e)
        {
            cReturn = cServiceListReturn.Close;
            Close();
        }

        private void mCreateButton_Click(object sender, EventArgs e)
        {
            // Returns without opening the editor when IsOffline_Notify reports true for this
            // persistence manager.
            if (cCompany.IsOffline_Notify(mPersMgr)) return;
            aResult = show_ServiceOrderEdit(mPersMgr);
            EvaluateEditResult();
        }

        private void mEditButton_Click(object sender, EventArgs e)
        {
            // Current is the focused header row; this button is only enabled while at least one
            // row exists.
            ServiceHeader aHeader = (ServiceHeader)mServiceHeaderBS.Current;
            aResult = show_ServiceOrderEdit(mPersMgr, aHeader);          
            EvaluateEditResult();
        }

        private void buttonPrintPreview_Click(object sender, EventArgs e)
        {
            // The estimate report binds to a list, so the single current header is wrapped in a
            // one-item list; the intake letter path takes the header directly.
            ServiceHeader pH = (ServiceHeader)mServiceHeaderBS.Current;
            EntityList<ServiceHeader> pList = new EntityList<ServiceHeader>();
            pList.Add(pH);

            if (Settings.TestSettings.Default.useServiceIntake)
            {
                Reports.xrServiceIntakeLetter.Print(pH, true, false);
            }
            else
            {
                Reports.XtraEstimateReport pServiceReport = new Reports.XtraEstimateReport();
                pServiceReport.ConfigureDataBindings(pList);
                pServiceReport.ShowPreviewDialog();
            }
        }

        private void buttonJobCost_Click(object sender, EventArgs e)
        {
            ServiceHeader pH = (ServiceHeader)mServiceHeaderBS.Current;
            // Opens the job cost form for the focused header with the same persistence manager.
            ServiceOrder.xServiceOrderJobCost.ShowForm(mPersMgr, pH);
        }

        /// <summary>
        /// Close and Saved leave the list open and only refresh the buttons and date column; the
        /// list is not re-queried. Each conversion outcome stores the matching list result in
        /// cReturn and closes, so ShowForm hands it to the caller. Any other value does nothing.
        /// </summary>
        private void EvaluateEditResult()
        {
            if (aResult == cServiceEditReturn.Close)
            {
                SetButtonUsability();
                return;
            }
            if (aResult == cServiceEditReturn.Saved)
            {
                SetButtonUsability();
                return;
            }
            if (aResult == cServiceEditReturn.ConvertToReceipt)
            {
                cReturn = cServiceListReturn.ConvertToReceipt;
                Close();
                return;
            }
            if (aResult == cServiceEditReturn.ConvertToSalesOrder)
            {
                cReturn = cServiceListReturn.ConvertToSalesOrder;
                Close();
                return;
            }
            if (aResult == cServiceEditReturn.ConvertToServiceOrder)
            {
                cReturn = cServiceListReturn.ConvertToServiceOrder;
                Close();
                return;
            }       
        }

        private void buttonEditFilter_Click(object sender, EventArgs e)
        {
            int bChoice = SetDateFilter();
            // 0 means the filter dialog was cancelled, so the range and the list stay as they
            // were. Edit Filter stays usable, so a range that lists nothing can be changed again.
            if (bChoice != 0) { LoadData(QueryStrategy.Normal); SetButtonUsability(); buttonEditFilter.Enabled = true; }
        }

        private int SetDateFilter()
        {
            // The dialog returns a choice number: 0 cancels, 1 to 4 are presets of 30, 60, 90 and
            // 120 days, 5 reads a custom range from company settings, and anything else selects
            // everything from a fixed early start.
            int bChoice = WindowsApplication2.Filter_Forms.xFilterForm4a.ShowForm();
            // Example: one day after today's midnight, minus one millisecond, is the last
            // millisecond of today, so every preset range covers all of today.
            DateTime mMidnightToday = DateTime.Today.AddDays(1);
            mMidnightToday = mMidnightToday.AddMilliseconds(-1);           // = 23:59:59.999

            switch (bChoice)
            {
                case 0:     // cancel
                    break;

                case 1:     // last 30 days
                    // With choice 2, for instance, mStart becomes midnight 60 days ago and mEnd
                    // the end of today.
                    mStart = DateTime.Today.AddDays(-30);
                    mEnd = mMidnightToday;
                    break;

                case 2:
                    mStart = DateTime.Today.AddDays(-60);
                    mEnd = mMidnightToday;
                    break;

                case 3:
                    mStart = DateTime.Today.AddDays(-90);
                    mEnd = mMidnightToday;
                    break;

                case 4:
                    mStart = DateTime.Today.AddDays(-120);
                    mEnd = mMidnightToday;
                    break;
                                        
                case 5:  // Custom                    
                    mStart = CompanySettings.Default.mDateFilter1start;
                    mEnd = CompanySettings.Default.mDateFilter1end;
                    break;

                default: // All
                    mStart = new DateTime(2011, 01, 01);
                    mEnd = mMidnightToday;                    
                    break;
            }
            // The choice is returned so the caller can tell a cancel (0) from a new range.
            return bChoice;
        }


        private void checkViewCompleted_CheckedChanged(object sender, EventArgs e)
        {            
            // Toggling re-queries the server and then refreshes the buttons and the date
            // column to match the new mode.
            LoadData(QueryStrategy.Normal);            
            SetButtonUsability();
        }

        /// <summary>
        /// Toggling re-queries with or without the IsVoided restriction and then refreshes the
        /// buttons.
        /// </summary>
        private void checkViewVoided_CheckedChanged(object sender, EventArgs e)
        {
            LoadData(QueryStrategy.Normal);
            SetButtonUsability();
        }


        #endregion

                    ///////////////////////////////
                    /// Grid Saved Settings Part ///
                    ///////////////////////////////

        private void SaveCurrentLayout()
        {
            // Header
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            // Each of the five views is serialized to its own byte array, and the arrays go into
            // five settings slots in a fixed order that RestoreSavedLayout reads back.
            mServiceHeaderGV.SaveLayoutToStream(ms);
            byte[] array1 = ms.ToArray();

            // Detail
            System.IO.MemoryStream ms1 = new System.IO.MemoryStream();
            mServiceDetailGV.SaveLayoutToStream(ms1);
            byte[] array2 = ms1.ToArray();

            // Intake
            System.IO.MemoryStream ms2 = new System.IO.MemoryStream();
            mServiceIntakeGV.SaveLayoutToStream(ms2);
            byte[] array3 = ms2.ToArray();

            // Payment
            System.IO.MemoryStream ms3 = new System.IO.MemoryStream();
            mServiceTenderGV.SaveLayoutToStream(ms3);
            byte[] array4 = ms3.ToArray();

            // Work
            System.IO.MemoryStream ms4 = new System.IO.MemoryStream();
            mServiceWorkGV.SaveLayoutToStream(ms4);
            byte[] array5 = ms4.ToArray();


            Settings.FormLayoutSettings.Default.ServiceOrderList = array1;
            Settings.FormLayoutSettings.Default.ServiceOrderList1 = array2;
            Settings.FormLayoutSettings.Default.ServiceOrderList2 = array3;
            Settings.FormLayoutSettings.Default.ServiceOrderList3 = array4;
            Settings.FormLayoutSettings.Default.ServiceOrderList4 = array5;
            // Save persists all five slots together.
            Settings.FormLayoutSettings.Default.Save();
        }

        /// <summary>
        /// An empty slot leaves that view in its designer layout. Before a non-empty layout is
        /// applied, every column is hidden, so a column the saved layout does not show stays
        /// hidden. A null slot makes the MemoryStream constructor throw, and the empty catch then
        /// skips every later view as well as the filter clearing.
        /// </summary>
        private void RestoreSavedLayout()
        {
            try
            {
                // Header
                byte[] myOtherArray = Settings.FormLayoutSettings.Default.ServiceOrderList as byte[];
                System.IO.MemoryStream ms1 = new System.IO.MemoryStream(myOtherArray);

                if (ms1.Length > 0)
                {
                    foreach (GridColumn gc in mServiceHeaderGV.Columns) gc.Visible = false;
                    mServiceHeaderGV.RestoreLayoutFromStream(ms1);
                }

                // Detail
                byte[] myOtherArray1 = Settings.FormLayoutSettings.Default.ServiceOrderList1 as byte[];
                System.IO.MemoryStream ms11 = new System.IO.MemoryStream(myOtherArray1);

                if (ms11.Length > 0)
                {
                    foreach (GridColumn gc in mServiceDetailGV.Columns) gc.Visible = false;
                    mServiceDetailGV.RestoreLayoutFromStream(ms11);
                }

                // Intake
                byte[] myOtherArray2 = Settings.FormLayoutSettings.Default.ServiceOrderList2 as byte[];
                System.IO.MemoryStream ms2 = new System.IO.MemoryStream(myOtherArray2);

                if (ms2.Length > 0)
                {
                    foreach (GridColumn gc in mServiceIntakeGV.Columns) gc.Visible = false;
                    mServiceIntakeGV.RestoreLayoutFromStream(ms2);
                }

                // Payment
                byte[] myOtherArray3 = Settings.FormLayoutSettings.Default.ServiceOrderList3 as byte[];
                System.IO.MemoryStream ms3 = new System.IO.MemoryStream(myOtherArray3);

                if (ms3.Length > 0)
                {
                    foreach (GridColumn gc in mServiceTenderGV.Columns) gc.Visible = false;
                    mServiceTenderGV.RestoreLayoutFromStream(ms3);
                }

                // Work
                byte[] myOtherArray4 = Settings.FormLayoutSettings.Default.ServiceOrderList4 as byte[];
                System.IO.MemoryStream ms4 = new System.IO.MemoryStream(myOtherArray4);

                if (ms4.Length > 0)
                {
                    foreach (GridColumn gc in mServiceWorkGV.Columns) gc.Visible = false;
                    mServiceWorkGV.RestoreLayoutFromStream(ms4);
                }

                // Column filters that came back with the header layout are cleared, so each
                // opening shows the whole query result.
                for (int i = 0; i < mServiceHeaderGV.Columns.Count; i++) mServiceHeaderGV.Columns[i].ClearFilter();
            }
            catch { }
        }

        /// <summary>
        /// Runs on every close, including closes caused by a conversion result, so layout changes
        /// are saved each time.
        /// </summary>
        private void xServiceOrderList_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveCurrentLayout();
        }

                                        ///////////////////////////////
                                        /// Form Show Methods /////////
                                        ///////////////////////////////

        void mainFormTrigger_Handler(evMainForm e)
        {
            // Passes events from the open edit form on to this form's own subscribers.
            if (MainFormTrigger != null) MainFormTrigger(e);
        }


        /// <summary>
        /// Opens the editor for a new order (null header). The handler is attached only while the
        /// dialog is shown and removed afterwards; removing a new delegate works because delegates
        /// with the same target and method compare equal. The result is read from the editor's
        /// static cReturn after disposal.
        /// </summary>
        public cServiceEditReturn show_ServiceOrderEdit(PersistenceManager pPersMgr)
        {
            xServiceOrderEdit form = new xServiceOrderEdit(pPersMgr, null);
            form.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            form.ShowDialog();
            form.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            form.Dispose();
            return (xServiceOrderEdit.cReturn);
        }

        /// <summary>
        /// Same flow as the overload above, but the editor opens on the given header.
        /// </summary>
        public cServiceEditReturn show_ServiceOrderEdit(PersistenceManager pPersMgr, ServiceHeader pHeader)
        {
            xServiceOrderEdit form = new xServiceOrderEdit(pPersMgr, pHeader);
            form.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            form.ShowDialog();
            form.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            form.Dispose();
            return (xServiceOrderEdit.cReturn);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the header view is the main view, and four level nodes attach the Parts,
        /// Payments, Services and Intake Items views through the relation names ServiceDetails,
        /// ServiceTenders, ServiceWorks and ServiceIntakes. ShowOnlyPredefinedDetails limits the
        /// detail tabs to these four. A format condition tints the whole row when the hidden
        /// IsVoided column is true, and the user cannot show that column.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.mServiceDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceOriginal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComments1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mServiceHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mServiceTenderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mServiceWorkGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServiceNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoursActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mServiceIntakeGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemDescriptor11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDescriptor21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDescriptor31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDescriptor41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDescriptor51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mServiceHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstimateNum_Wkst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerLast_FirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstimateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTechnicianUsername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDescriptor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDescriptor2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDescriptor3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDescriptor4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDescriptor5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaysIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEditButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCreateButton = new DevExpress.XtraEditors.SimpleButton();
            this.checkViewCompleted = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEditFilter = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrintPreview = new DevExpress.XtraEditors.SimpleButton();
            this.buttonJobCost = new DevExpress.XtraEditors.SimpleButton();
            this.colIsVoided = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkViewVoided = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceDetailGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceTenderGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceWorkGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceIntakeGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceHeaderGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkViewCompleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkViewVoided.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mServiceDetailGV
            // 
            this.mServiceDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcode,
            this.colDescription,
            this.colPrice,
            this.colQuantity,
            this.colExtPrice,
            this.colPriceOriginal,
            this.colComments1,
            this.colDiscAmount});
            this.mServiceDetailGV.GridControl = this.gridControl1;
            this.mServiceDetailGV.Name = "mServiceDetailGV";
            this.mServiceDetailGV.OptionsView.ShowDetailButtons = false;
            this.mServiceDetailGV.OptionsView.ShowGroupPanel = false;
            this.mServiceDetailGV.ViewCaption = "Parts";
            // 
            // colBarcode
            // 
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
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
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 2;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            // 
            // colExtPrice
            // 
            this.colExtPrice.FieldName = "ExtPrice";
            this.colExtPrice.Name = "colExtPrice";
            this.colExtPrice.OptionsColumn.AllowEdit = false;
            this.colExtPrice.Visible = true;
            this.colExtPrice.VisibleIndex = 4;
            // 
            // colPriceOriginal
            // 
            this.colPriceOriginal.Caption = "Price Orig";
            this.colPriceOriginal.FieldName = "PriceOriginal";
            this.colPriceOriginal.Name = "colPriceOriginal";
            this.colPriceOriginal.OptionsColumn.AllowEdit = false;
            // 
            // colComments1
            // 
            this.colComments1.Caption = "Comments";
            this.colComments1.FieldName = "Comments";
            this.colComments1.Name = "colComments1";
            this.colComments1.OptionsColumn.AllowEdit = false;
            // 
            // colDiscAmount
            // 
            this.colDiscAmount.Caption = "Disc Amt";
            this.colDiscAmount.FieldName = "DiscAmount";
            this.colDiscAmount.Name = "colDiscAmount";
            this.colDiscAmount.OptionsColumn.AllowEdit = false;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mServiceHeaderBS;
            gridLevelNode1.LevelTemplate = this.mServiceDetailGV;
            gridLevelNode1.RelationName = "ServiceDetails";
            gridLevelNode2.LevelTemplate = this.mServiceTenderGV;
            gridLevelNode2.RelationName = "ServiceTenders";
            gridLevelNode3.LevelTemplate = this.mServiceWorkGV;
            gridLevelNode3.RelationName = "ServiceWorks";
            gridLevelNode4.LevelTemplate = this.mServiceIntakeGV;
            gridLevelNode4.RelationName = "ServiceIntakes";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2,
            gridLevelNode3,
            gridLevelNode4});
            this.gridControl1.Location = new System.Drawing.Point(13, 13);
            this.gridControl1.MainView = this.mServiceHeaderGV;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.Size = new System.Drawing.Size(878, 500);
            this.gridControl1.TabIndex = 11;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mServiceTenderGV,
            this.mServiceWorkGV,
            this.mServiceIntakeGV,
            this.mServiceHeaderGV,
            this.mServiceDetailGV});
            // 
            // mServiceHeaderBS
            // 
            this.mServiceHeaderBS.DataSource = typeof(Model.ServiceHeader);
            // 
            // mServiceTenderGV
            // 
            this.mServiceTenderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTimeStamp,
            this.colTenderType,
            this.colAmount});
            this.mServiceTenderGV.GridControl = this.gridControl1;
            this.mServiceTenderGV.Name = "mServiceTenderGV";
            this.mServiceTenderGV.OptionsView.ShowDetailButtons = false;
            this.mServiceTenderGV.OptionsView.ShowGroupPanel = false;
            this.mServiceTenderGV.ViewCaption = "Payments";
            // 
            // colTimeStamp
            // 
            this.colTimeStamp.FieldName = "TimeStamp";
            this.colTimeStamp.Name = "colTimeStamp";
            this.colTimeStamp.OptionsColumn.AllowEdit = false;
            this.colTimeStamp.Visible = true;
            this.colTimeStamp.VisibleIndex = 0;
            // 
            // colTenderType
            // 
            this.colTenderType.FieldName = "TenderType";
            this.colTenderType.Name = "colTenderType";
            this.colTenderType.OptionsColumn.AllowEdit = false;
            this.colTenderType.Visible = true;
            this.colTenderType.VisibleIndex = 1;
            // 
            // colAmount
            // 
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 2;
            // 
            // mServiceWorkGV
            // 
            this.mServiceWorkGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colServiceNum,
            this.colDescription1,
            this.colPriceActual,
            this.colHoursActual,
            this.colExtPrice1});
            this.mServiceWorkGV.GridControl = this.gridControl1;
            this.mServiceWorkGV.Name = "mServiceWorkGV";
            this.mServiceWorkGV.OptionsView.ShowDetailButtons = false;
            this.mServiceWorkGV.OptionsView.ShowGroupPanel = false;
            this.mServiceWorkGV.ViewCaption = "Services";
            // 
            // colServiceNum
            // 
            this.colServiceNum.FieldName = "ServiceNum";
            this.colServiceNum.Name = "colServiceNum";
            this.colServiceNum.OptionsColumn.AllowEdit = false;
            this.colServiceNum.Visible = true;
            this.colServiceNum.VisibleIndex = 0;
            // 
            // colDescription1
            // 
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.OptionsColumn.AllowEdit = false;
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 1;
            // 
            // colPriceActual
            // 
            this.colPriceActual.Caption = "Price";
            this.colPriceActual.FieldName = "PriceActual";
            this.colPriceActual.Name = "colPriceActual";
            this.colPriceActual.OptionsColumn.AllowEdit = false;
            this.colPriceActual.Visible = true;
            this.colPriceActual.VisibleIndex = 2;
            // 
            // colHoursActual
            // 
            this.colHoursActual.Caption = "Hours";
            this.colHoursActual.FieldName = "HoursActual";
            this.colHoursActual.Name = "colHoursActual";
            this.colHoursActual.OptionsColumn.AllowEdit = false;
            this.colHoursActual.Visible = true;
            this.colHoursActual.VisibleIndex = 3;
            // 
            // colExtPrice1
            // 
            this.colExtPrice1.FieldName = "ExtPrice";
            this.colExtPrice1.Name = "colExtPrice1";
            this.colExtPrice1.OptionsColumn.AllowEdit = false;
            this.colExtPrice1.Visible = true;
            this.colExtPrice1.VisibleIndex = 4;
            // 
            // mServiceIntakeGV
            // 
            this.mServiceIntakeGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemDescriptor11,
            this.colItemDescriptor21,
            this.colItemDescriptor31,
            this.colItemDescriptor41,
            this.colItemDescriptor51});
            this.mServiceIntakeGV.GridControl = this.gridControl1;
            this.mServiceIntakeGV.Name = "mServiceIntakeGV";
            this.mServiceIntakeGV.OptionsView.ShowDetailButtons = false;
            this.mServiceIntakeGV.OptionsView.ShowGroupPanel = false;
            this.mServiceIntakeGV.ViewCaption = "Intake Items";
            // 
            // colItemDescriptor11
            // 
            this.colItemDescriptor11.FieldName = "ItemDescriptor1";
            this.colItemDescriptor11.Name = "colItemDescriptor11";
            this.colItemDescriptor11.OptionsColumn.AllowEdit = false;
            this.colItemDescriptor11.Visible = true;
            this.colItemDescriptor11.VisibleIndex = 0;
            // 
            // colItemDescriptor21
            // 
            this.colItemDescriptor21.FieldName = "ItemDescriptor2";
            this.colItemDescriptor21.Name = "colItemDescriptor21";
            this.colItemDescriptor21.OptionsColumn.AllowEdit = false;
            this.colItemDescriptor21.Visible = true;
            this.colItemDescriptor21.VisibleIndex = 1;
            // 
            // colItemDescriptor31
            // 
            this.colItemDescriptor31.FieldName = "ItemDescriptor3";
            this.colItemDescriptor31.Name = "colItemDescriptor31";
            this.colItemDescriptor31.OptionsColumn.AllowEdit = false;
            this.colItemDescriptor31.Visible = true;
            this.colItemDescriptor31.VisibleIndex = 2;
            // 
            // colItemDescriptor41
            // 
            this.colItemDescriptor41.FieldName = "ItemDescriptor4";
            this.colItemDescriptor41.Name = "colItemDescriptor41";
            this.colItemDescriptor41.OptionsColumn.AllowEdit = false;
            this.colItemDescriptor41.Visible = true;
            this.colItemDescriptor41.VisibleIndex = 3;
            // 
            // colItemDescriptor51
            // 
            this.colItemDescriptor51.FieldName = "ItemDescriptor5";
            this.colItemDescriptor51.Name = "colItemDescriptor51";
            this.colItemDescriptor51.OptionsColumn.AllowEdit = false;
            this.colItemDescriptor51.Visible = true;
            this.colItemDescriptor51.VisibleIndex = 4;
            // 
            // mServiceHeaderGV
            // 
            this.mServiceHeaderGV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mServiceHeaderGV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mServiceHeaderGV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mServiceHeaderGV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mServiceHeaderGV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mServiceHeaderGV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mServiceHeaderGV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mServiceHeaderGV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mServiceHeaderGV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mServiceHeaderGV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mServiceHeaderGV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mServiceHeaderGV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mServiceHeaderGV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mServiceHeaderGV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mServiceHeaderGV.Appearance.Empty.Options.UseBackColor = true;
            this.mServiceHeaderGV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mServiceHeaderGV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mServiceHeaderGV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mServiceHeaderGV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mServiceHeaderGV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mServiceHeaderGV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mServiceHeaderGV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mServiceHeaderGV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mServiceHeaderGV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mServiceHeaderGV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mServiceHeaderGV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mServiceHeaderGV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mServiceHeaderGV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mServiceHeaderGV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mServiceHeaderGV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mServiceHeaderGV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mServiceHeaderGV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mServiceHeaderGV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.mServiceHeaderGV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mServiceHeaderGV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mServiceHeaderGV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mServiceHeaderGV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mServiceHeaderGV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mServiceHeaderGV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.mServiceHeaderGV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.mServiceHeaderGV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mServiceHeaderGV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mServiceHeaderGV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mServiceHeaderGV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mServiceHeaderGV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mServiceHeaderGV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mServiceHeaderGV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mServiceHeaderGV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mServiceHeaderGV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mServiceHeaderGV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mServiceHeaderGV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mServiceHeaderGV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mServiceHeaderGV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mServiceHeaderGV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mServiceHeaderGV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mServiceHeaderGV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mServiceHeaderGV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mServiceHeaderGV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mServiceHeaderGV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mServiceHeaderGV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mServiceHeaderGV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mServiceHeaderGV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mServiceHeaderGV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mServiceHeaderGV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mServiceHeaderGV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mServiceHeaderGV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mServiceHeaderGV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mServiceHeaderGV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mServiceHeaderGV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mServiceHeaderGV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mServiceHeaderGV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mServiceHeaderGV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mServiceHeaderGV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mServiceHeaderGV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mServiceHeaderGV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mServiceHeaderGV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mServiceHeaderGV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mServiceHeaderGV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.mServiceHeaderGV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mServiceHeaderGV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mServiceHeaderGV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mServiceHeaderGV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mServiceHeaderGV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mServiceHeaderGV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mServiceHeaderGV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mServiceHeaderGV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mServiceHeaderGV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mServiceHeaderGV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mServiceHeaderGV.Appearance.OddRow.Options.UseBackColor = true;
            this.mServiceHeaderGV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mServiceHeaderGV.Appearance.OddRow.Options.UseForeColor = true;
            this.mServiceHeaderGV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mServiceHeaderGV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mServiceHeaderGV.Appearance.Preview.Options.UseFont = true;
            this.mServiceHeaderGV.Appearance.Preview.Options.UseForeColor = true;
            this.mServiceHeaderGV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mServiceHeaderGV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mServiceHeaderGV.Appearance.Row.Options.UseBackColor = true;
            this.mServiceHeaderGV.Appearance.Row.Options.UseForeColor = true;
            this.mServiceHeaderGV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mServiceHeaderGV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mServiceHeaderGV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mServiceHeaderGV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mServiceHeaderGV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mServiceHeaderGV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mServiceHeaderGV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mServiceHeaderGV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mServiceHeaderGV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mServiceHeaderGV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mServiceHeaderGV.Appearance.VertLine.Options.UseBackColor = true;
            this.mServiceHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colEstimateNum_Wkst,
            this.colCustomerLast_FirstName,
            this.colEstimateDate,
            this.colEmployeeUserName,
            this.colTechnicianUsername,
            this.colItemDescriptor1,
            this.colItemDescriptor2,
            this.colItemDescriptor3,
            this.colItemDescriptor4,
            this.colItemDescriptor5,
            this.colDaysIn,
            this.colCompleteDate,
            this.colComments,
            this.colStatus,
            this.colIsVoided});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colIsVoided;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = true;
            this.mServiceHeaderGV.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.mServiceHeaderGV.GridControl = this.gridControl1;
            this.mServiceHeaderGV.Name = "mServiceHeaderGV";
            this.mServiceHeaderGV.OptionsView.EnableAppearanceEvenRow = true;
            this.mServiceHeaderGV.OptionsView.EnableAppearanceOddRow = true;
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            // 
            // colEstimateNum_Wkst
            // 
            this.colEstimateNum_Wkst.Caption = "Service Number";
            this.colEstimateNum_Wkst.FieldName = "ServiceNum_Wkst";
            this.colEstimateNum_Wkst.Name = "colEstimateNum_Wkst";
            this.colEstimateNum_Wkst.OptionsColumn.AllowEdit = false;
            this.colEstimateNum_Wkst.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colEstimateNum_Wkst.Visible = true;
            this.colEstimateNum_Wkst.VisibleIndex = 1;
            // 
            // colCustomerLast_FirstName
            // 
            this.colCustomerLast_FirstName.Caption = "Customer";
            this.colCustomerLast_FirstName.FieldName = "CustomerLast_FirstName";
            this.colCustomerLast_FirstName.Name = "colCustomerLast_FirstName";
            this.colCustomerLast_FirstName.OptionsColumn.AllowEdit = false;
            this.colCustomerLast_FirstName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colCustomerLast_FirstName.Visible = true;
            this.colCustomerLast_FirstName.VisibleIndex = 2;
            // 
            // colEstimateDate
            // 
            this.colEstimateDate.Caption = "Start Date";
            this.colEstimateDate.FieldName = "StartDate";
            this.colEstimateDate.Name = "colEstimateDate";
            this.colEstimateDate.OptionsColumn.AllowEdit = false;
            this.colEstimateDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colEstimateDate.Visible = true;
            this.colEstimateDate.VisibleIndex = 3;
            // 
            // colEmployeeUserName
            // 
            this.colEmployeeUserName.Caption = "Username";
            this.colEmployeeUserName.FieldName = "EmployeeUserName";
            this.colEmployeeUserName.Name = "colEmployeeUserName";
            this.colEmployeeUserName.OptionsColumn.AllowEdit = false;
            this.colEmployeeUserName.Visible = true;
            this.colEmployeeUserName.VisibleIndex = 4;
            // 
            // colTechnicianUsername
            // 
            this.colTechnicianUsername.Caption = "Technician";
            this.colTechnicianUsername.FieldName = "TechnicianUsername";
            this.colTechnicianUsername.Name = "colTechnicianUsername";
            this.colTechnicianUsername.OptionsColumn.AllowEdit = false;
            this.colTechnicianUsername.Visible = true;
            this.colTechnicianUsername.VisibleIndex = 5;
            // 
            // colItemDescriptor1
            // 
            this.colItemDescriptor1.FieldName = "ServiceObject.ItemDescriptor1";
            this.colItemDescriptor1.Name = "colItemDescriptor1";
            this.colItemDescriptor1.OptionsColumn.AllowEdit = false;
            this.colItemDescriptor1.Visible = true;
            this.colItemDescriptor1.VisibleIndex = 6;
            // 
            // colItemDescriptor2
            // 
            this.colItemDescriptor2.FieldName = "ServiceObject.ItemDescriptor2";
            this.colItemDescriptor2.Name = "colItemDescriptor2";
            this.colItemDescriptor2.OptionsColumn.AllowEdit = false;
            // 
            // colItemDescriptor3
            // 
            this.colItemDescriptor3.FieldName = "ServiceObject.ItemDescriptor3";
            this.colItemDescriptor3.Name = "colItemDescriptor3";
            this.colItemDescriptor3.OptionsColumn.AllowEdit = false;
            // 
            // colItemDescriptor4
            // 
            this.colItemDescriptor4.FieldName = "ServiceObject.ItemDescriptor4";
            this.colItemDescriptor4.Name = "colItemDescriptor4";
            this.colItemDescriptor4.OptionsColumn.AllowEdit = false;
            // 
            // colItemDescriptor5
            // 
            this.colItemDescriptor5.FieldName = "ServiceObject.ItemDescriptor5";
            this.colItemDescriptor5.Name = "colItemDescriptor5";
            this.colItemDescriptor5.OptionsColumn.AllowEdit = false;
            // 
            // colDaysIn
            // 
            this.colDaysIn.DisplayFormat.FormatString = "0.00";
            this.colDaysIn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDaysIn.FieldName = "DaysIn";
            this.colDaysIn.Name = "colDaysIn";
            this.colDaysIn.OptionsColumn.AllowEdit = false;
            this.colDaysIn.Visible = true;
            this.colDaysIn.VisibleIndex = 7;
            // 
            // colCompleteDate
            // 
            this.colCompleteDate.FieldName = "CompleteDate";
            this.colCompleteDate.Name = "colCompleteDate";
            this.colCompleteDate.OptionsColumn.AllowEdit = false;
            this.colCompleteDate.Visible = true;
            this.colCompleteDate.VisibleIndex = 8;
            // 
            // colComments
            // 
            this.colComments.FieldName = "Comments";
            this.colComments.Name = "colComments";
            this.colComments.OptionsColumn.AllowEdit = false;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Appearance.Options.UseTextOptions = true;
            this.mCloseButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCloseButton.Location = new System.Drawing.Point(897, 190);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 53);
            this.mCloseButton.TabIndex = 10;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mEditButton
            // 
            this.mEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mEditButton.Appearance.Options.UseTextOptions = true;
            this.mEditButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mEditButton.Location = new System.Drawing.Point(897, 13);
            this.mEditButton.Name = "mEditButton";
            this.mEditButton.Size = new System.Drawing.Size(75, 53);
            this.mEditButton.TabIndex = 9;
            this.mEditButton.Text = "Review Service Order";
            this.mEditButton.Click += new System.EventHandler(this.mEditButton_Click);
            // 
            // mCreateButton
            // 
            this.mCreateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCreateButton.Appearance.Options.UseTextOptions = true;
            this.mCreateButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCreateButton.Location = new System.Drawing.Point(897, 460);
            this.mCreateButton.Name = "mCreateButton";
            this.mCreateButton.Size = new System.Drawing.Size(75, 53);
            this.mCreateButton.TabIndex = 8;
            this.mCreateButton.Text = "Create Service Order";
            this.mCreateButton.Visible = false;
            this.mCreateButton.Click += new System.EventHandler(this.mCreateButton_Click);
            // 
            // checkViewCompleted
            // 
            this.checkViewCompleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkViewCompleted.Location = new System.Drawing.Point(895, 295);
            this.checkViewCompleted.Name = "checkViewCompleted";
            this.checkViewCompleted.Properties.Appearance.Options.UseTextOptions = true;
            this.checkViewCompleted.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkViewCompleted.Properties.Caption = "View Completed";
            this.checkViewCompleted.Size = new System.Drawing.Size(75, 30);
            this.checkViewCompleted.TabIndex = 12;
            this.checkViewCompleted.CheckedChanged += new System.EventHandler(this.checkViewCompleted_CheckedChanged);
            // 
            // buttonEditFilter
            // 
            this.buttonEditFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditFilter.Appearance.Options.UseTextOptions = true;
            this.buttonEditFilter.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonEditFilter.Location = new System.Drawing.Point(897, 249);
            this.buttonEditFilter.Name = "buttonEditFilter";
            this.buttonEditFilter.Size = new System.Drawing.Size(75, 40);
            this.buttonEditFilter.TabIndex = 13;
            this.buttonEditFilter.Text = "Edit Filter";
            this.buttonEditFilter.Click += new System.EventHandler(this.buttonEditFilter_Click);
            // 
            // buttonPrintPreview
            // 
            this.buttonPrintPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrintPreview.Appearance.Options.UseTextOptions = true;
            this.buttonPrintPreview.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonPrintPreview.Location = new System.Drawing.Point(897, 72);
            this.buttonPrintPreview.Name = "buttonPrintPreview";
            this.buttonPrintPreview.Size = new System.Drawing.Size(75, 53);
            this.buttonPrintPreview.TabIndex = 14;
            this.buttonPrintPreview.Text = "Print Preview Service Order";
            this.buttonPrintPreview.Click += new System.EventHandler(this.buttonPrintPreview_Click);
            // 
            // buttonJobCost
            // 
            this.buttonJobCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonJobCost.Appearance.Options.UseTextOptions = true;
            this.buttonJobCost.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonJobCost.Location = new System.Drawing.Point(897, 131);
            this.buttonJobCost.Name = "buttonJobCost";
            this.buttonJobCost.Size = new System.Drawing.Size(75, 53);
            this.buttonJobCost.TabIndex = 15;
            this.buttonJobCost.Text = "View Job Cost";
            this.buttonJobCost.Click += new System.EventHandler(this.buttonJobCost_Click);
            // 
            // colIsVoided
            // 
            this.colIsVoided.FieldName = "IsVoided";
            this.colIsVoided.Name = "colIsVoided";
            this.colIsVoided.OptionsColumn.AllowEdit = false;
            this.colIsVoided.OptionsColumn.AllowShowHide = false;
            this.colIsVoided.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // checkViewVoided
            // 
            this.checkViewVoided.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkViewVoided.Location = new System.Drawing.Point(895, 331);
            this.checkViewVoided.Name = "checkViewVoided";
            this.checkViewVoided.Properties.Appearance.Options.UseTextOptions = true;
            this.checkViewVoided.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkViewVoided.Properties.Caption = "View Voided";
            this.checkViewVoided.Size = new System.Drawing.Size(75, 30);
            this.checkViewVoided.TabIndex = 16;
            this.checkViewVoided.CheckedChanged += new System.EventHandler(this.checkViewVoided_CheckedChanged);
            // 
            // xServiceOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 525);
            this.ControlBox = false;
            this.Controls.Add(this.checkViewVoided);
            this.Controls.Add(this.buttonJobCost);
            this.Controls.Add(this.buttonPrintPreview);
            this.Controls.Add(this.buttonEditFilter);
            this.Controls.Add(this.checkViewCompleted);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mEditButton);
            this.Controls.Add(this.mCreateButton);
            this.Name = "xServiceOrderList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xServiceOrderList";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xServiceOrderList_FormClosing);
            this.Load += new System.EventHandler(this.xServiceOrderList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mServiceDetailGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceTenderGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceWorkGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceIntakeGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceHeaderGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkViewCompleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkViewVoided.Properties)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
