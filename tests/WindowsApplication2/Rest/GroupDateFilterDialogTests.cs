using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using global::WindowsApplication2;
using Xunit;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Rest
{
    /// <summary>
    /// The store group and date filter that the hourly units sold report asks first: with a date
    /// cleared, Use Filters tells the user and keeps the filter open.
    /// </summary>
    [Collection("Screens")]
    public class GroupDateFilterDialogTests
    {
        [Fact]
        public void UseFiltersWithAClearedDateKeepsTheFilterOpen()
        {
            using (var form = new xFilterForm6(new PersistenceManager(false)))
            {
                form.Show();
                Application.DoEvents();
                Field<DateEdit>(form, "mDateFilter1end").EditValue = null;
                Assert.True(ShowsAMessage(() => Invoke(form, "mUseFiltersButton_Click")));
                Assert.True(form.Visible);
            }
        }
    }
}
