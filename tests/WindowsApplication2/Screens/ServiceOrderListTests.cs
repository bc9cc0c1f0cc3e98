/*
 * Tests the service order list for a company of its own that has one completed order on file.
 * WithList picks a random company code and saves the order through a separate connected manager.
 * It then opens the list, through InOwnCompany, for the store the order belongs to, and hands the
 * open list to each test's checks. One test turns on View Completed; the other also sets an empty
 * date range through the Edit Filter form, with a timer working that form while its handler runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using WindowsApplication2.Filter_Forms;
using Xunit;
using static Tests.FormAccess;
using static Tests.WindowsApplication2.Helpers.StoreSetup;

namespace Tests.WindowsApplication2.Screens
{
    /// <summary>
    /// The service order list with an order on file that was completed five days ago: View
    /// Completed lists it, and an Edit Filter range with no orders leaves nothing to review.
    /// </summary>
    [Collection("Screens")]
    public class ServiceOrderListTests
    {
        [Fact]
        public void ViewCompletedListsAnOrderCompletedOnFile()
        {
            WithList(list =>
            {
                // Setting Checked is enough to make the list include completed orders before the
                // binding source is checked.
                Field<CheckEdit>(list, "checkViewCompleted").Checked = true;
                Assert.Single(Field<BindingSource>(list, "mServiceHeaderBS"));
            });
        }

        [Fact]
        public void AFilterRangeWithNoOrdersDisablesReviewButKeepsEditFilter()
        {
            WithList(list =>
            {
                Field<CheckEdit>(list, "checkViewCompleted").Checked = true;
                using (var range = new Timer { Interval = 200 })
                {
                    // The filter form is open while buttonEditFilter_Click is running, so the
                    // timer's tick runs inside that handler's message loop. Each tick turns on a
                    // January 2020 date range and accepts it. The open forms are copied to an
                    // array first, because accepting a form changes Application.OpenForms.
                    range.Tick += (s, e) =>
                    {
                        foreach (xFilterForm4a f in Application.OpenForms.OfType<xFilterForm4a>().ToArray())
                        {
                            Field<CheckEdit>(f, "mDateRange_CE").Checked = true;
                            Field<DateEdit>(f, "mDateStart_DE").EditValue = new DateTime(2020, 1, 1);
                            Field<DateEdit>(f, "mDateEnd_DE").EditValue = new DateTime(2020, 1, 31);
                            Invoke(f, "mAcceptButton_Click");
                        }
                    };
                    range.Start();
                    // Returns only once the filter form has been accepted and closed.
                    Invoke(list, "buttonEditFilter_Click");
                }
                // The order was completed five days ago, outside January 2020, so nothing is
                // listed, Edit is disabled, and Edit Filter stays enabled for another try.
                Assert.Empty(Field<BindingSource>(list, "mServiceHeaderBS"));
                Assert.False(Field<SimpleButton>(list, "mEditButton").Enabled);
                Assert.True(Field<SimpleButton>(list, "buttonEditFilter").Enabled);
            });
        }

        static void WithList(Action<xServiceOrderList> pCheck)
        {
            bool connected = global::WindowsApplication2.Settings.CompanySettings.Default.Connected;
            try
            {
                // The low 16 bits of a Guid hash give 0 to 65535, so the code falls between 350000
                // and 415535; this keeps each run's order apart from others in the shared data
                // store.
                long co = 350000 + (long)(Guid.NewGuid().GetHashCode() & 0xFFFF);
                InOwnCompany(co, pm =>
                {
                    PersistenceManager setup = new PersistenceManager(true);
                    ServiceHeader order = setup.CreateEntity<ServiceHeader>();
                    // The order's Id is the same number as the company code.
                    order.Id = (int)co; order.CompanyCode = co; order.InvGroupId = 35; order.ServiceNum = "2001"; order.ServiceNum_Wkst = "2001"; order.CustomerName = "Ann Lee";
                    order.Status = "Done"; order.IsComplete = true; order.IsVoided = false; order.StartDate = DateTime.Today.AddDays(-9); order.CompleteDate = DateTime.Today.AddDays(-5);
                    setup.AddEntity(order);
                    setup.SaveChanges();

                    // The store is set to 35, the order's InvGroupId, before the list opens.
                    global::WindowsApplication2.Settings.CompanySettings.Default.InvGroupId = 35;
                    using (var list = new xServiceOrderList(pm))
                    {
                        list.Show();
                        Application.DoEvents();
                        pCheck(list);
                        list.Close();
                    }
                });
            }
            finally
            {
                global::WindowsApplication2.Settings.CompanySettings.Default.Connected = connected;
            }
        }
    }
}
