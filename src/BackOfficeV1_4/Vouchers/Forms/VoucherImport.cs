/*
 * Keeps local caches of voucher providers, types, documents and states, fills them by syncing with
 * a remote service, and shows one of three user controls in the panel according to the selected
 * ribbon page. A timer set to 60000 ms in the designer starts a background worker that runs
 * GetDataSets, and the worker's completion handler pushes the caches into the user controls on the
 * UI thread and restarts the timer. The CSV document import, the add-provider dialog and the
 * create-document dialog stop the timer and start a sync at once, so the timer restarts only when
 * that sync completes. The cache fields are replaced on the worker thread under lockObj.
 */
using BackOfficeV1_4.Vouchers.Forms;
using BackOfficeV1_4.Vouchers.ImportModels;
using BackOfficeV1_4.Vouchers.UserControls;
using CsvHelper;
using CsvHelper.Configuration;
using DevExpress.Utils;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using Model.UnmappedModels;
using Model.UnmappedModels.Vouchers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BackOfficeV1_4.Vouchers.Forms
{
    public partial class VoucherImport : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Declarations
        private UserControls.ucVoucherTypes _ucVoucherTypes;
        private UserControls.ucVoucherDocs _ucVoucherDocs;
        private UserControls.ucVoucherProviders _ucVoucherProviders;
        /// <summary>
        /// Held only while GetDataSets assigns new instances to the four cache fields.
        /// </summary>
        readonly object lockObj = new object();
        /// <summary>
        /// Replaced wholesale by each sync; btnCreateVoucherType also appends to it directly until
        /// the next sync replaces it.
        /// </summary>
        private BindingList<VoucherType> _voucherTypes;
        private BindingList<CustomerVoucherProvider> _voucherProviders;
        private BindingList<VoucherDoc> _voucherDocs;
        /// <summary>
        /// The first entry becomes the state for every document imported from CSV; it can be null
        /// when GetVoucherStates returned null.
        /// </summary>
        private List<VoucherState> _voucherStates;
        #endregion

        #region Constructor
        /// <summary>
        /// The caches start empty so user controls receive empty lists until the first sync fills
        /// them.
        /// </summary>
        public VoucherImport()
        {
            InitializeComponent();
            _voucherTypes = new BindingList<VoucherType> { };
            _voucherDocs = new BindingList<VoucherDoc> { };
            _voucherProviders = new BindingList<CustomerVoucherProvider> { };
            _voucherStates = new List<VoucherState> { };
        }
        #endregion

        #region Events

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Matches on the page Name set in the designer, creates the page's control if it is null,
        /// and passes it a ToList copy of the cache. A page name not listed leaves the panel
        /// unchanged.
        /// </summary>
        private void ribbonControl_SelectedPageChanged(object sender, EventArgs e)
        {
            var currentlyselectedPage = ((RibbonControl)sender).SelectedPage;
            switch (currentlyselectedPage.Name)
            {
                case "voucherProviders":
                    if (_ucVoucherProviders is null) _ucVoucherProviders = new ucVoucherProviders();
                    _ucVoucherProviders.Dock = DockStyle.Fill;
                    _ucVoucherProviders.UpdateCache(_voucherProviders?.ToList());
                    // Clearing first keeps a single control in the panel; the removed control
                    // stays in its field and is reused when its page is selected again.
                    panelUserControl.Controls.Clear();
                    panelUserControl.Controls.Add(_ucVoucherProviders);
                    break;

                case "voucherDocs":
                    if (_ucVoucherDocs is null) _ucVoucherDocs = new ucVoucherDocs();
                    _ucVoucherDocs.UpdateCache(_voucherDocs?.ToList());
                    _ucVoucherDocs.Dock = DockStyle.Fill;
                    panelUserControl.Controls.Clear();
                    panelUserControl.Controls.Add(_ucVoucherDocs);
                    break;

                case "voucherTypes":
                    if (_ucVoucherTypes is null) _ucVoucherTypes = new ucVoucherTypes();
                    _ucVoucherTypes.UpdateCache(_voucherTypes?.ToList());
                    _ucVoucherTypes.Dock = DockStyle.Fill;
                    panelUserControl.Controls.Clear();
                    panelUserControl.Controls.Add(_ucVoucherTypes);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Loads the existing documents first, then asks for a file; if the dialog returns neither
        /// OK nor Yes, nothing else happens. Each CSV row goes to the adapter together with the
        /// existing documents and the first voucher state, and each returned result is listed in
        /// the ImportReport shown at the end.
        /// </summary>
        private void barBtnImportVoucherDocs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                List<VoucherDoc> voucherDocs = VouchersImportAdapter.GetVoucherDocData();
                List<VoucherDocImportResult> voucherDocImportResults = new List<VoucherDocImportResult>();
                DialogResult dr = openFileDialog1.ShowDialog();
                if (dr == DialogResult.Yes || dr == DialogResult.OK)
                {
                    using (var reader = new StreamReader(openFileDialog1.FileName))
                    using (var csv = new CsvReader(reader, CultureInfo.InvariantCulture))
                    {
                        // Blank lines are skipped, and setting MissingFieldFound and
                        // HeaderValidated to null makes CsvHelper stop throwing for absent columns
                        // or mismatched headers, so those properties keep their default values.
                        csv.Configuration.IgnoreBlankLines = true;
                        csv.Configuration.MissingFieldFound = null;
                        csv.Configuration.HeaderValidated = null;

                        List<VoucherDoc_Import> _vDocsForImport = csv.GetRecords<BackOfficeV1_4.Vouchers.ImportModels.VoucherDoc_Import>().ToList();
                        List<VoucherDoc_Import> records = new List<VoucherDoc_Import>(_vDocsForImport);
                        foreach (VoucherDoc_Import record in records)
                        {
                            // A failing row is logged and skipped, so the remaining rows are still
                            // imported and only successful rows appear in the report.
                            try
                            {
                                // Before the first successful sync the list is empty or null, so a
                                // null state is passed.
                                var voucherState = _voucherStates?.FirstOrDefault();
                                var voucherDocImportResult = VouchersImportAdapter.AddOrUpdateVoucherDocFromImportObject(record, voucherDocs, voucherState);
                                voucherDocImportResults.Add(voucherDocImportResult);
                            }
                            catch (Exception importException)
                            {
                                cDebug.log_Exception(importException);
                                continue;
                            }
                        }
                    }

                    // The timer is stopped before the sync starts because the completion handler
                    // restarts it; if a sync is already running, its own completion restarts the
                    // timer.
                    SyncIntervalTimer.Stop();

                    if (!bgwVoucherSync.IsBusy)
                        bgwVoucherSync.RunWorkerAsync();

                    ImportReport importReport = new ImportReport();
                    importReport.SetData(voucherDocImportResults);
                    importReport.ShowDialog(); 
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Unlike the document import, this sets no CsvHelper options and has no per-row catch, so
        /// one failing row ends the loop and the outer catch skips the report. The report is also
        /// shown when the dialog is cancelled, with an empty list, and no sync is started.
        /// </summary>
        private void barBtnImportVoucherTypes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                List<VoucherType> voucherTypes = VouchersImportAdapter.GetVoucherTypeData();
                List<VoucherTypeImportResult> voucherTypeImportResults = new List<VoucherTypeImportResult>();
                DialogResult dr = openFileDialog1.ShowDialog();
                if (dr == DialogResult.Yes || dr == DialogResult.OK)
                {
                    using (var reader = new StreamReader(openFileDialog1.FileName))
                    using (var csv = new CsvReader(reader, CultureInfo.InvariantCulture))
                    {
                        var _vtList = csv.GetRecords<BackOfficeV1_4.Vouchers.ImportModels.VoucherType_Import>().ToList();
                        var records = new List<VoucherType_Import>(_vtList);
                        foreach (var record in records)
                        {
                            var voucherTypeResult = VouchersImportAdapter.AddOrUpdateVoucherType(record);
                            voucherTypeImportResults.Add(voucherTypeResult);
                        }
                    }
                }

                ImportReport importReport = new ImportReport();
                importReport.SetData(voucherTypeImportResults);
                importReport.ShowDialog();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Shows the providers control first, then runs GetDataSets on the UI thread behind the
        /// wait form. GetDataSets logs its own errors, so a failed sync still reaches UpdateCache
        /// with whatever the caches hold, which is the constructor's empty lists on first load.
        /// </summary>
        private void VoucherImport_Load(object sender, EventArgs e)
        {
            try
            {
                _ucVoucherTypes = new ucVoucherTypes();
                _ucVoucherTypes.Dock = DockStyle.Fill;

                _ucVoucherDocs = new ucVoucherDocs();
                _ucVoucherDocs.Dock = DockStyle.Fill;

                _ucVoucherProviders = new ucVoucherProviders();

                panelUserControl.Controls.Clear();
                panelUserControl.Controls.Add(_ucVoucherProviders);

                splashScreenManager2.ShowWaitForm();
                GetDataSets();

                _ucVoucherDocs.UpdateCache(_voucherDocs?.ToList());
                _ucVoucherTypes.UpdateCache(_voucherTypes?.ToList());
                _ucVoucherProviders.UpdateCache(_voucherProviders?.ToList());
                splashScreenManager2.CloseWaitForm();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Runs on a thread-pool thread; the controls are refreshed later in RunWorkerCompleted.
        /// </summary>
        private void bgwVoucherSync_DoWork(object sender, DoWorkEventArgs e)
        {
            GetDataSets();
        }

        /// <summary>
        /// Pulls remote providers and audits for the company code (0 when it is null), then states,
        /// types and documents, inserting or updating each locally; providers use remotePersMgr and
        /// the others use mPersMgr. When the document pull returns any documents, they are pushed
        /// back to the server. The caches are then rebuilt from the local store. Any exception
        /// skips the rest, including the rebuild, so the previous caches stay in place.
        /// </summary>
        private void GetDataSets()
        {
            try
            {
                VoucherManagementService.GetAllRemoteCustomerVoucherProvidersAndInsertOrUpdateThemLocally(Form1.remotePersMgr, cCompany.CompanyCode ?? 0);
                VoucherManagementService.GetAllRemoteVoucherAuditsAndInsertOrUpdateThemLocally(Form1.mPersMgr, cCompany.CompanyCode ?? 0);
                VoucherManagementService.GetAllRemoteVoucherStatesAndInsertOrUpdateThemLocally(Form1.mPersMgr);
                VoucherManagementService.GetAllRemoteVoucherTypesAndInsertOrUpdateThemLocally(Form1.mPersMgr);
                var allDocs = VoucherManagementService.GetAllRemoteVoucherDocsAndInsertOrUpdateThemLocally(Form1.mPersMgr);
                if (allDocs.Any()) VoucherManagementService.UpdateServerVoucherDocsWithLocal(allDocs);

                lock (lockObj)
                {
                    // A null result from the service becomes an empty list, so readers of these
                    // three caches never see null.
                    _voucherDocs = new BindingList<VoucherDoc>(VoucherManagementService.GetAllVoucherDocs() ?? new List<VoucherDoc> { });
                    _voucherTypes = new BindingList<VoucherType>(VoucherManagementService.GetAllVoucherTypes() ?? new List<VoucherType> { });
                    _voucherProviders = new BindingList<CustomerVoucherProvider>(VoucherManagementService.GetCustomerVoucherProviders() ?? new List<CustomerVoucherProvider> { });
                    // No null fallback here; readers use ?. on this field.
                    _voucherStates = VoucherManagementService.GetVoucherStates();
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                // On the worker thread, RunWorkerCompleted starts the timer on the UI thread.
                if (!InvokeRequired)
                    SyncIntervalTimer.Start();
            }
        }

        /// <summary>
        /// Raised on the UI thread, so the controls can be updated directly; all three are
        /// refreshed whichever one is visible, and the timer is restarted for the next 60-second
        /// wait.
        /// </summary>
        private void bgwVoucherSync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _ucVoucherDocs.UpdateCache(_voucherDocs?.ToList());
            _ucVoucherTypes.UpdateCache(_voucherTypes?.ToList());
            _ucVoucherProviders.UpdateCache(_voucherProviders?.ToList());

            SyncIntervalTimer.Start();
        }

        /// <summary>
        /// Stopping first means the 60-second interval counts from the end of each sync; if a sync
        /// is already running, the timer stays stopped until that sync completes and restarts it.
        /// </summary>
        private void SyncIntervalTimer_Tick(object sender, EventArgs e)
        {
            SyncIntervalTimer.Stop();
            if (!bgwVoucherSync.IsBusy)
            {
                bgwVoucherSync.RunWorkerAsync();
            }
        }

        private void ribbonControl_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stopping the timer prevents a new sync from starting during close; cancellation is
        /// requested only when the worker reports that it supports it.
        /// </summary>
        private void VoucherImport_FormClosing(object sender, FormClosingEventArgs e)
        {
            SyncIntervalTimer.Stop();
            if (bgwVoucherSync.IsBusy && bgwVoucherSync.WorkerSupportsCancellation)
                bgwVoucherSync.CancelAsync();
        }
        /// <summary>
        /// A sync is started whatever the dialog returned, so a newly added provider reaches the
        /// cache through the completion handler.
        /// </summary>
        private void btnAddVoucherProvider_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (AddVoucherProvider avp = new AddVoucherProvider())
            {
                var d = avp.ShowDialog();
            }

            SyncIntervalTimer.Stop();
            if (!bgwVoucherSync.IsBusy)
                bgwVoucherSync.RunWorkerAsync();
        }
        /// <summary>
        /// Only an OK result with a non-null VoucherType is added, straight to the cache and the
        /// types control, without a sync.
        /// </summary>
        private void btnCreateVoucherType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (CreateVoucherType cvt = new CreateVoucherType())
            {
                var d = cvt.ShowDialog();
                var resp = cvt.VoucherType;

                if (d == DialogResult.OK && resp != null)
                {
                    _voucherTypes.Add(resp);
                    _ucVoucherTypes.UpdateCache(_voucherTypes?.ToList());
                }
            }
        }

        private void btnCreateDoc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (CreateVoucherDoc cvd = new CreateVoucherDoc())
                {
                    if (cvd.ShowDialog() == DialogResult.OK)
                    {
                        // When VoucherDoc is null, ?. yields null, ! of null is null, and ?? gives
                        // false; when it is set, Equals(null) is false and the test is true, so
                        // the message and sync happen only for a returned document.
                        if (!cvd.VoucherDoc?.Equals(null) ?? false)
                        {
                            XtraMessageBox.Show("Voucher Doc Created!");
                            SyncIntervalTimer.Stop();
                            if (!bgwVoucherSync.IsBusy)
                                bgwVoucherSync.RunWorkerAsync();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }
        #endregion

    }
}
