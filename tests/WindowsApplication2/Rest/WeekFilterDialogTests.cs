/*
 * Tests xFilterForm13a and xFilterForm10a, mostly through their modal ShowForm. Run starts a 200
 * ms WinForms timer before calling ShowForm. On a tick inside the dialog's modal loop, the timer
 * finds the open dialog, stops itself and does the user's part. Run returns ShowForm's bool and
 * puts FilterSettings' group-by and lists back afterwards. EmptyStore replaces xMainForm.mPersMgr
 * with a new offline manager and does not restore it.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using global::WindowsApplication2.Filter_Forms;
using global::WindowsApplication2.Settings;
using IdeaBlade.Persistence;
using global::WindowsApplication2;
using Xunit;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Rest
{
    /// <summary>
    /// The year-to-date/week sales filter and the department/category/vendor filter with a top
    /// count: closed with the close box after an accepted run they answer "cancelled", a cleared
    /// date is refused with a message, and a picked end date covers its whole day.
    /// </summary>
    [Collection("Screens")]
    public class WeekFilterDialogTests
    {
        /// <summary>An offline store with nothing to choose yet (no stores, departments or categories).</summary>
        static PersistenceManager EmptyStore()
        {
            xMainForm.mPersMgr = new PersistenceManager(false);
            return xMainForm.mPersMgr;
        }

        /// <summary>Runs the dialog's ShowForm while a timer does the user's part once the dialog is up.</summary>
        static bool Run<T>(Func<bool> pShow, Action<T> pUser) where T : Form
        {
            // The group-by choice and the four lists are saved here and restored in finally, so
            // whatever a dialog stores in FilterSettings.Default does not reach other tests.
            FilterSettings filters = FilterSettings.Default;
            string groupBy = filters.GroupBy;
            ArrayList depts = filters.DepartmentList, catgs = filters.CategoryList, vends = filters.VendorList, stores = filters.InvGroupList;
            try
            {
                using (var user = new Timer { Interval = 200 })
                {
                    // The timer stops before acting so the action runs once. ToArray copies
                    // OpenForms because closing a form changes that collection.
                    user.Tick += (s, e) => { foreach (T f in Application.OpenForms.OfType<T>().ToArray()) { user.Stop(); pUser(f); } };
                    user.Start();
                    // ShowForm blocks until the dialog closes, and the timer is disposed after it
                    // returns.
                    return pShow();
                }
            }
            finally
            {
                filters.GroupBy = groupBy; filters.DepartmentList = depts; filters.CategoryList = catgs; filters.VendorList = vends; filters.InvGroupList = stores;
            }
        }

        [Fact]
        public void ClosingTheWeekFilterWithTheCloseBoxAfterAnAcceptedRunCancels()
        {
            var pm = EmptyStore();
            // The accepted run returns true. The next run, closed with the close box, returns
            // false even though the previous run was accepted.
            Assert.True(Run<xFilterForm13a>(() => xFilterForm13a.ShowForm(pm, true), f => Invoke(f, "mUseFiltersButton_Click")));
            Assert.False(Run<xFilterForm13a>(() => xFilterForm13a.ShowForm(pm, true), f => f.Close()));
        }

        [Fact]
        public void UseFiltersWithADepartmentToChooseIsAccepted()
        {
            var pm = EmptyStore();
            // The department uses the company code from the settings, so the filter has one
            // department to offer.
            Model.Departments dept = pm.CreateEntity<Model.Departments>(); dept.DepartmentCode = 2710; dept.CompanyCode = CompanySettings.Default.CompanyCode; dept.Description = "Shoes"; pm.AddEntity(dept);
            Assert.True(Run<xFilterForm13a>(() => xFilterForm13a.ShowForm(pm, true), f => Invoke(f, "mUseFiltersButton_Click")));
        }

        [Fact]
        public void UseFiltersWithAClearedWeekStartKeepsTheFilterOpen()
        {
            // The form is shown without ShowForm, so it is modeless and the test can check Visible
            // after the refused accept.
            using (var form = new xFilterForm13a(EmptyStore(), true))
            {
                form.Show();
                Application.DoEvents();
                Field<DateEdit>(form, "mDateFilter1start").EditValue = null;
                Assert.True(ShowsAMessage(() => Invoke(form, "mUseFiltersButton_Click")));
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void APickedEndDateCoversItsWholeDay()
        {
            var pm = EmptyStore();
            // The stored end date is kept and put back in finally, because an accepted run
            // overwrites it.
            DateTime end = CompanySettings.Default.mDateFilter1end;
            try
            {
                Assert.True(Run<xFilterForm10a>(() => xFilterForm10a.ShowForm(pm), f =>
                {
                    Field<DateEdit>(f, "mDateFilter1start").EditValue = new DateTime(2024, 6, 1);
                    Field<DateEdit>(f, "mDateFilter1end").EditValue = new DateTime(2024, 6, 5);
                    Invoke(f, "mUseFiltersButton_Click");
                }));
                // The 5 June end date comes back as 23:59:59.999 on that day, so the range
                // includes everything on the 5th.
                Assert.Equal(new DateTime(2024, 6, 5, 23, 59, 59, 999), CompanySettings.Default.mDateFilter1end);
            }
            finally { CompanySettings.Default.mDateFilter1end = end; }
        }
    }
}
