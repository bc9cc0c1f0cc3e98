/*
 * Opens the xFilterDateStoreGift form, clears its private gift check box and calls its private
 * UseFilters method by reflection. It then checks that the shared cReportVariables flag follows
 * the box and that the form ends with DialogResult OK.
 */
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using WindowsApplication2.Filter_Forms;
using WindowsApplication2.Helper_Classes;
using Xunit;

namespace Tests.WindowsApplication2.Rest
{
    /// <summary>
    /// The store/date filter with the gift box hands its "include gift" choice to the employee
    /// sales report when the user accepts it.
    /// </summary>
    [Collection("Screens")]
    public class GiftFilterDialogTests
    {
        [Fact]
        public void UseFiltersPassesTheGiftChoiceOn()
        {
            // The form is built only after a fresh unconnected manager is placed in the static
            // xMainForm.mPersMgr.
            global::WindowsApplication2.xMainForm.mPersMgr = new PersistenceManager(false);
            using (var form = new xFilterDateStoreGift())
            {
                form.Show();
                Application.DoEvents();
                // The flag is set to true first, so reading false afterwards can only come from
                // UseFilters copying the unchecked box.
                cReportVariables.EmployeeSalesReport_IncludeGift = true;
                ((CheckEdit)typeof(xFilterDateStoreGift).GetField("checkIncludeGift", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Checked = false;
                typeof(xFilterDateStoreGift).GetMethod("UseFilters", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                Assert.False(cReportVariables.EmployeeSalesReport_IncludeGift);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }
    }
}
