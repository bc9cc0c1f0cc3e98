/*
 * Drives three report screens on live forms. A Z-out built in an offline manager is shown and its
 * text boxes are read back. A service order list is opened online and its current row is handed to
 * the editor, whose Save must persist the change. The category chooser's inventory button must
 * leave a designer in a static field. Each test shows the form and pumps the message loop once
 * with Application.DoEvents so bindings fill, then reaches private controls and handlers by name
 * through FormAccess.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using WindowsApplication2;
using Xunit;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Screens
{
    /// <summary>
    /// Report tiles' screens: a Z-out's review, the service order list and its editor, and the
    /// category choice that starts a new user report.
    /// </summary>
    [Collection("Screens")]
    public class ZoutServiceOrderTests
    {
        [Fact]
        public void ZoutViewShowsItsTotalsAndOverShort()
        {
            // PersistenceManager(false) does not connect, so the Z-out lives only in this
            // manager's cache and nothing is written to the data store.
            PersistenceManager pm = new PersistenceManager(false);
            Zout zout = pm.CreateEntity<Zout>();
            zout.Id = 91001; zout.LocationId = "L1"; zout.InvGroupName = "Main St"; zout.WorkStation = "POS1"; zout.EmployeeName = "admin";
            zout.StartTime = new DateTime(2024, 5, 2, 9, 0, 0); zout.TimeStamp = new DateTime(2024, 5, 2, 21, 0, 0);
            zout.CashTotal = 500m; zout.CreditCardTotal = 150m; zout.ReceiptsTotal = 690m; zout.TillAdjustAmount = -190m;
            zout.DrawerOpenAmount = 100m; zout.CashDiscrepency = 98.5m; zout.TwentyDollarCount = "5";
            pm.AddEntity(zout);

            using (var form = new xZoutView(pm, zout))
            {
                // Every value asserted below is one set on the Z-out above, so a text box bound to
                // the wrong column shows up as a mismatch.
                form.Show();
                // One DoEvents lets the form's load and data binding run before the text boxes are
                // read.
                Application.DoEvents();
                Assert.Equal("500", Field<TextEdit>(form, "mCashTotalTextEdit").Text);
                Assert.Equal("690", Field<TextEdit>(form, "mReceiptsTotalTextEdit").Text);
                Assert.Equal("-190", Field<TextEdit>(form, "mTillAdjust_TE").Text);
                Assert.Equal("5", Field<TextEdit>(form, "mTwentyDollarCountTextEdit").Text);
                // over/short: the discrepancy less the opening drawer
                Assert.Equal("-1.5", Field<TextEdit>(form, "mCashDiscrepancy_TE").Text);
                // The start time text is parsed back and formatted with the invariant culture, so
                // the check holds whatever date format the machine uses; the worked over/short
                // above is 98.5 less 100, giving -1.5.
                Assert.Equal("05/02/2024", DateTime.Parse(Field<TextEdit>(form, "mStartDateTE").Text).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture));
                form.Close();
            }
        }

        [Fact]
        public void ServiceOrderListOpensAnOrderInItsEditorWhichSavesIt()
        {
            // Connected is a global setting, so its value is kept here and restored in finally,
            // leaving later tests as they found it.
            bool connected = global::WindowsApplication2.Settings.CompanySettings.Default.Connected;
            try
            {
                // This manager connects, so the order saved later reaches the shared data store.
                PersistenceManager pm = new PersistenceManager(true);
                global::WindowsApplication2.Settings.CompanySettings.Default.Connected = true;
                // The saved order stays in the data store, so each run takes a company and ids of its own.
                long co = 910000 + (long)(Guid.NewGuid().GetHashCode() & 0xFFFFF);
                // The current user and the company settings take the new code, which lies between
                // 910000 and 910000 + 1048575 because & 0xFFFFF keeps 20 low bits of the hash.
                Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = co; emp.CompanyCode = co; emp.UserName = "svc"; emp.Inactive = false; pm.AddEntity(emp);
                CommonUser.CurrentUser = emp;
                global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = co;
                global::WindowsApplication2.Settings.CompanySettings.Default.InvGroupId = 91;
                ServiceHeader order = pm.CreateEntity<ServiceHeader>();
                order.Id = co; order.CompanyCode = co; order.InvGroupId = 91; order.ServiceNum = "1001"; order.ServiceNum_Wkst = "1001";
                order.CustomerName = "Jane Doe"; order.Status = "Open"; order.IsComplete = false; order.IsVoided = false;
                order.StartDate = new DateTime(2024, 5, 1); order.EstCompleteDate = new DateTime(2024, 5, 8);
                pm.AddEntity(order);
                // A second order under co + 1 belongs to another company, so the list showing only
                // 1001 proves it filters by company.
                ServiceHeader other = pm.CreateEntity<ServiceHeader>();
                other.Id = co + 1; other.CompanyCode = co + 1; other.InvGroupId = 91; other.ServiceNum = "1002"; other.IsComplete = false; other.IsVoided = false;
                pm.AddEntity(other);
                // The rest of the test needs an online run, so this is checked before any screen
                // opens.
                Assert.False(global::WindowsApplication2.Helper_Classes.cCompany.IsOffline(pm));

                using (var list = new xServiceOrderList(pm))
                {
                    list.Show();
                    Application.DoEvents();
                    // The list's private entity list holds what it queried, and only order 1001 of
                    // this company is expected there.
                    var shown = Field<EntityList<ServiceHeader>>(list, "mServiceHeader");
                    Assert.Equal(new[] { "1001" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(shown, h => h.ServiceNum)));
                    ServiceHeader current = (ServiceHeader)Field<BindingSource>(list, "mServiceHeaderBS").Current;

                    using (var editor = new xServiceOrderEdit(pm, current))
                    {
                        editor.Show();
                        Application.DoEvents();
                        Assert.Equal("Jane Doe", Field<TextEdit>(editor, "mCustomerTE").Text);
                        // Status and Complete are changed through the editor's controls, so the
                        // save goes through its own bindings.
                        Field<TextEdit>(editor, "mStatusTE").Text = "Waiting for parts";
                        Field<CheckEdit>(editor, "checkComplete").Checked = true;
                        // The helper returns true only when a message box came up during the save,
                        // which is taken as a failed save.
                        Assert.False(SaveShowsAMessage(editor));
                    }
                    list.Close();
                }
                // cReturn is static on the editor, so it can still be read after the editor is
                // disposed.
                Assert.Equal(cServiceEditReturn.Saved, xServiceOrderEdit.cReturn);
                Assert.Equal("Waiting for parts", order.Status);
                Assert.True(order.IsComplete);
                // Ticking Complete is expected to make the save stamp CompleteDate.
                Assert.NotNull(order.CompleteDate);
                // An Unchanged row state shows the edits were committed to the store rather than
                // left pending in the cache.
                Assert.Equal(System.Data.DataRowState.Unchanged, order.RowState);
            }
            finally
            {
                global::WindowsApplication2.Settings.CompanySettings.Default.Connected = connected;
            }
        }

        [Fact]
        public void CategoryChoiceBuildsABlankReportOverThatCategoryInTheDesigner()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = 91001; pm.AddEntity(item);
            // rDesigner is static and outlives any chooser, so it is cleared first; a designer
            // left by another test would otherwise pass the NotNull check.
            xReportSelectCateg.rDesigner = null;
            using (var form = new xReportSelectCateg(pm, "Reports"))
            {
                form.Show();
                Application.DoEvents();
                // The inventory button leaves its designer in rDesigner, which is read after the
                // chooser is disposed.
                Invoke(form, "mInventoryButton_Click");
            }
            xReportDesigner designer = xReportSelectCateg.rDesigner;
            Assert.NotNull(designer);
            using (designer)
            {
                Assert.IsType<sNewSalesReport>(designer.DesignPanel.Report);
                // The data source must be a bindable list over inventory, and Single shows it
                // holds just the one item in the cache.
                var rows = Assert.IsType<BindableList<Inventory>>(designer.DesignPanel.Report.DataSource);
                Assert.Single(rows);
                Assert.EndsWith("NewInventoryReport.repx", designer.FileName);
            }
        }

        /// <summary>Clicks Save; a message box it shows (a failed save) is closed again, so the run goes on, and reported.</summary>
        static bool SaveShowsAMessage(xServiceOrderEdit pEditor)
        {
            bool shown = false;
            // A WinForms Timer ticks on the UI thread, so it still fires while the message box
            // runs its own modal loop inside the save click.
            using (var guard = new Timer { Interval = 1000 })
            {
                guard.Tick += (s, e) =>
                {
                    // OpenForms is copied to an array first, because closing a form changes the
                    // live collection being walked.
                    foreach (Form f in System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                        if (f.Modal && !(f is xServiceOrderEdit)) { shown = true; f.Close(); }
                };
                guard.Start();
                // If no message box appears, the click returns normally and shown stays false; the
                // timer is disposed with the using block, so it cannot fire afterwards.
                Invoke(pEditor, "mSaveButton_Click");
            }
            return shown;
        }
    }
}
