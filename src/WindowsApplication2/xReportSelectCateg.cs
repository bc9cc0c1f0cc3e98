/*
 * A modal picker that, on one button click, builds a report designer for one data category and
 * hands it back through a static field. ShowForm clears rDesigner, shows the dialog, disposes it
 * and returns rDesigner. Each category button sets a wait cursor, runs its Start method and closes
 * the dialog. Each Start method loads entities from the persistence manager's cache, strips
 * non-browsable properties, binds the list to a new sNewSalesReport, opens it in a new
 * xReportDesigner with a default file name under pathFolder, and stores that designer in
 * rDesigner.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Design;
using WindowsApplication2;
using DevExpress.XtraReports.UserDesigner;


namespace WindowsApplication2
{
    public partial class xReportSelectCateg : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Source of every entity list; it is only read with QueryStrategy.CacheOnly, so reports
        /// see just the entities already in its cache.
        /// </summary>
        PersistenceManager mPersMgr;

        /// <summary>
        /// Each list becomes the DataSource of the report built from it, so the report keeps a
        /// reference to it after this form is disposed.
        /// </summary>
        BindableList<ReceiptHeader> bSales;
        BindableList<Inventory> bInventory;
        BindableList<POHeader> bPOHeader;
        BindableList<Employee> bEmployee;
        BindableList<Customer> bCustomer;
        BindableList<cLabelData> bLabel;
        BindableList<cReportSalesData> bSalesData;

        /// <summary>
        /// Root folder for default file names; each Start method appends a category subfolder and
        /// file name to it with a backslash.
        /// </summary>
        private string pathFolder = "";

        /// <summary>
        /// These are static so the static ShowForm methods can still read the result after the
        /// dialog instance has been disposed. ShowForm clears rDesigner before each dialog, so if
        /// Cancel is pressed it returns null; rUserDesigner keeps whatever an earlier call left,
        /// or null if none ever set it.
        /// </summary>
        public static xReportDesigner rDesigner;
        public static XRDesignForm rUserDesigner;

        public xReportSelectCateg(PersistenceManager passedin, string path)
        {
            InitializeComponent();
            // The title is the configured program name followed by a fixed suffix.
            this.Text = CompanySettings.Default.ProgramName;
            this.Text = this.Text + " - Select Report Category";

            mPersMgr = passedin;
            pathFolder = path;

            // Called after InitializeComponent so the form and its controls already exist when the
            // helper receives them.
            WindowsApplication2.Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        }

        /// <summary>
        /// WM_NCDESTROY is the last message a window receives, so the taskbar icon reset runs once
        /// as the window is torn down, before base handling.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            if (msg.Msg == 0x82/*WM_NCDESTROY*/)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        /// <summary>
        /// The result is the static rDesigner, not the DialogResult: every button ends with Close,
        /// so the dialog's result is not used to tell Cancel from a choice. Clearing rDesigner
        /// first makes Cancel return null rather than a designer from an earlier call.
        /// </summary>
        public static xReportDesigner ShowForm(PersistenceManager passedin, string pathFolder)
        {
            rDesigner = null;
            xReportSelectCateg f = new xReportSelectCateg(passedin, pathFolder);

            DialogResult d = f.ShowDialog();

            // A form shown with ShowDialog is not disposed when closed, so it is disposed here;
            // rDesigner is static and stays readable afterwards.
            f.Dispose();

            return rDesigner;
        }

        /// <summary>
        /// Same dialog as ShowForm, but it returns rUserDesigner after the dialog closes.
        /// </summary>
        public static XRDesignForm ShowFormAlt(PersistenceManager passedin, string pathFolder)
        {
            xReportSelectCateg f = new xReportSelectCateg(passedin, pathFolder);

            DialogResult d = f.ShowDialog();

            f.Dispose();

            return rUserDesigner;
        }

        #region Start Report Functions

        private void StartSalesReport()
        {
            bSales = new BindableList<ReceiptHeader>();
            // CacheOnly reads only entities already held in the manager's cache; if none are
            // cached, the list and the report's data are empty.
            bSales.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(QueryStrategy.CacheOnly));
            // Turning off global descriptors gives this list its own descriptor set, so the
            // removals below affect only this list and not other lists of the same type.
            bSales.UsesGlobalPropertyDescriptors = false;

            PropertyDescriptorList propertyDescriptors = this.bSales.PropertyDescriptors;
            // Walking from the end means a removal only shifts descriptors already visited. With 5
            // descriptors, index runs 4, 3, 2, 1, 0; removing index 3 moves the old index 4 down,
            // and that one has already been checked.
            for (int index = propertyDescriptors.Count - 1; index > -1; index--)
            {
                if (!IdeaBlade.UI.WinForms.Design.BindingDesignFns.Browsable(propertyDescriptors[index]))
                {
                    PropertyDescriptor propertyDescriptor = propertyDescriptors[index];
                    bSales.RemovePropertyDescriptor(propertyDescriptor);
                }
            }

            // Every category starts from sNewSalesReport; only the data source and the default
            // file name differ.
            sNewSalesReport mReport = new sNewSalesReport();

            xReportDesigner mDesigner = new xReportDesigner();
            mReport.DataSource = bSales;
            mDesigner.DesignPanel.OpenReport(mReport);
            // With pathFolder "Reports" this gives "Reports\Sales\NewSalesReport.repx". Only the
            // designer's FileName is set here.
            mDesigner.FileName = pathFolder + "\\Sales\\NewSalesReport.repx";
            // Storing the designer here is what lets the static ShowForm return it after the
            // dialog closes.
            rDesigner = mDesigner;
        }

        private void StartSalesReportAlt() 
        {
            // Same steps as StartSalesReport, but over cached cReportSalesData entities; it writes
            // the same default file name and also sets rDesigner.
            bSalesData = new BindableList<cReportSalesData>();
            bSalesData.ReplaceRange(mPersMgr.GetEntities<cReportSalesData>(QueryStrategy.CacheOnly));
            bSalesData.UsesGlobalPropertyDescriptors = false;

            PropertyDescriptorList propertyDescriptors = this.bSalesData.PropertyDescriptors;
            for (int index = propertyDescriptors.Count - 1; index > -1; index--)
            {
                if (!IdeaBlade.UI.WinForms.Design.BindingDesignFns.Browsable(propertyDescriptors[index]))
                {
                    PropertyDescriptor propertyDescriptor = propertyDescriptors[index];
                    bSalesData.RemovePropertyDescriptor(propertyDescriptor);
                }
            }

            sNewSalesReport mReport = new sNewSalesReport();

            xReportDesigner mDesigner = new xReportDesigner();
            mReport.DataSource = bSalesData;
            mDesigner.DesignPanel.OpenReport(mReport);
            mDesigner.FileName = pathFolder + "\\Sales\\NewSalesReport.repx";
            rDesigner = mDesigner;
        }
        
        private void StartInventoryReport()
        {
            bInventory = new BindableList<Inventory>();
            bInventory.ReplaceRange(mPersMgr.GetEntities<Inventory>(QueryStrategy.CacheOnly));
            bInventory.UsesGlobalPropertyDescriptors = false;

            PropertyDescriptorList propertyDescriptors = this.bInventory.PropertyDescriptors;
            for (int index = propertyDescriptors.Count - 1; index > -1; index--)
            {
                if (!IdeaBlade.UI.WinForms.Design.BindingDesignFns.Browsable(propertyDescriptors[index]))
                {
                    PropertyDescriptor propertyDescriptor = propertyDescriptors[index];
                    bInventory.RemovePropertyDescriptor(propertyDescriptor);
                }
            }

            sNewSalesReport mReport = new sNewSalesReport();

            xReportDesigner mDesigner = new xReportDesigner();
            mReport.DataSource = this.bInventory;
            mDesigner.DesignPanel.OpenReport(mReport);
            mDesigner.FileName = pathFolder + "\\Inventory\\NewInventoryReport.repx";
            rDesigner = mDesigner;
        }

        private void StartPurchaseReport()
        {
            // bPOHeader is loaded and filtered the same way as the other lists.
            bPOHeader = new BindableList<POHeader>();
            bPOHeader.ReplaceRange(mPersMgr.GetEntities<POHeader>(QueryStrategy.CacheOnly));
            bPOHeader.UsesGlobalPropertyDescriptors = false;

            PropertyDescriptorList propertyDescriptors = this.bPOHeader.PropertyDescriptors;
            for (int index = propertyDescriptors.Count - 1; index > -1; index--)
            {
                if (!IdeaBlade.UI.WinForms.Design.BindingDesignFns.Browsable(propertyDescriptors[index]))
                {
                    PropertyDescriptor propertyDescriptor = propertyDescriptors[index];
                    bPOHeader.RemovePropertyDescriptor(propertyDescriptor);
                }
            }

            sNewSalesReport mReport = new sNewSalesReport();

            xReportDesigner mDesigner = new xReportDesigner();
            // The report is bound to a new empty list of cPOReportData, not to bPOHeader, so the
            // designer's field list comes from the cPOReportData type and holds no rows.
            mReport.DataSource = new BindableList<cPOReportData>();
            mDesigner.DesignPanel.OpenReport(mReport);
            mDesigner.FileName = pathFolder + "\\Purchasing\\NewPurchaseReport.repx";
            rDesigner = mDesigner;
        }

        private void StartEmployeeReport()
        {
            bEmployee = new BindableList<Employee>();
            bEmployee.ReplaceRange(mPersMgr.GetEntities<Employee>(QueryStrategy.CacheOnly));
            bEmployee.UsesGlobalPropertyDescriptors = false;

            PropertyDescriptorList propertyDescriptors = this.bEmployee.PropertyDescriptors;
            for (int index = propertyDescriptors.Count - 1; index > -1; index--)
            {
                if (!IdeaBlade.UI.WinForms.Design.BindingDesignFns.Browsable(propertyDescriptors[index]))
                {
                    PropertyDescriptor propertyDescriptor = propertyDescriptors[index];
                    bEmployee.RemovePropertyDescriptor(propertyDescriptor);
                }
            }

            sNewSalesReport mReport = new sNewSalesReport();

            xReportDesigner mDesigner = new xReportDesigner();
            mReport.DataSource = this.bEmployee;
            mDesigner.DesignPanel.OpenReport(mReport);
            mDesigner.FileName = pathFolder + "\\Employee\\NewEmployeeReport.repx";
            rDesigner = mDesigner;
        }

        private void StartCustomerReport()
        {
            bCustomer = new BindableList<Customer>();
            bCustomer.ReplaceRange(mPersMgr.GetEntities<Customer>(QueryStrategy.CacheOnly));
            bCustomer.UsesGlobalPropertyDescriptors = false;

            PropertyDescriptorList propertyDescriptors = this.bCustomer.PropertyDescriptors;
            for (int index = propertyDescriptors.Count - 1; index > -1; index--)
            {
                if (!IdeaBlade.UI.WinForms.Design.BindingDesignFns.Browsable(propertyDescriptors[index]))
                {
                    PropertyDescriptor propertyDescriptor = propertyDescriptors[index];
                    bCustomer.RemovePropertyDescriptor(propertyDescriptor);
                }
            }

            sNewSalesReport mReport = new sNewSalesReport();

            xReportDesigner mDesigner = new xReportDesigner();
            mReport.DataSource = bCustomer;
            mDesigner.DesignPanel.OpenReport(mReport);
            mDesigner.FileName = pathFolder + "\\Customer\\NewCustomerReport.repx";
            rDesigner = mDesigner;
        }

        private void StartLabelReport()
        {
            // No entities are loaded for labels: the list is empty and its descriptors are not
            // filtered, so the designer offers every property of cLabelData with no rows.
            bLabel = new BindableList<cLabelData>();
            bLabel.UsesGlobalPropertyDescriptors = false;

            PropertyDescriptorList propertyDescriptors = this.bLabel.PropertyDescriptors;

            sNewSalesReport mReport = new sNewSalesReport();

            xReportDesigner mDesigner = new xReportDesigner();
            mReport.DataSource = bLabel;
            mDesigner.DesignPanel.OpenReport(mReport);
            mDesigner.FileName = pathFolder + "\\Label\\NewCustomerReport.repx";
            rDesigner = mDesigner;
        }
        #endregion

        #region Events

        /// <summary>
        /// Each category handler follows the same order: wait cursor, build and store the designer,
        /// then Close, which ends ShowDialog in ShowForm. The cursor is not reset because the form
        /// closes right after.
        /// </summary>
        private void mSalesButton_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            StartSalesReport();
            this.Close();
        }

        /// <summary>
        /// Leaves rDesigner as ShowForm set it, so ShowForm returns null.
        /// </summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mInventoryButton_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            StartInventoryReport();
            this.Close();
        }

        private void mPurchaseButton_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            StartPurchaseReport();
            this.Close();
        }

        private void mEmployeeButton_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            StartEmployeeReport();
            this.Close();
        }

        private void mCustomerButton_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            StartCustomerReport();
            this.Close();
        }

        private void mLabelButton_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            StartLabelReport();
            this.Close();
        }
        #endregion

    }
}
