using System.Windows.Forms;
using DevExpress.XtraEditors;
using WindowsApplication2.Filter_Forms;
using Xunit;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Rest
{
    /// <summary>
    /// The AR balance report's filter (report list, AR Report): with the date range picked and a
    /// date cleared, Accept tells the user and keeps the filter open.
    /// </summary>
    [Collection("Screens")]
    public class ArBalanceFilterDialogTests
    {
        [Fact]
        public void AcceptWithAClearedRangeDateKeepsTheFilterOpen()
        {
            using (var form = new xFilterCustArBalance())
            {
                form.Show();
                Application.DoEvents();
                Field<CheckEdit>(form, "mDateRange_CE").Checked = true;
                Field<DateEdit>(form, "mDateStart_DE").EditValue = null;
                Assert.True(ShowsAMessage(() => Invoke(form, "mAcceptButton_Click")));
                Assert.True(form.Visible);
            }
        }
    }
}
