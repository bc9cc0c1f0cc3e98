/*
 * Edits an order that is on file and checks that the edit was saved to the data store. A setup
 * manager saves a technician and an open order under a random company code. A second manager backs
 * the list and the editor, and the editor's status, technician and due date are changed before the
 * save handler runs. After the list has closed, a third, new manager reads the order back, so the
 * assertions see what was stored and not a cached copy.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using Xunit;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Screens
{
    /// <summary>
    /// An order on file, edited from the service order list (status, technician, due date): Save
    /// keeps the change in the data store, and closing the list afterwards undoes nothing.
    /// </summary>
    [Collection("Screens")]
    public class ServiceOrderSaveTests
    {
        [Fact]
        public void AnEditedOrderOnFileIsSavedAndStaysSavedAfterTheListCloses()
        {
            bool connected = global::WindowsApplication2.Settings.CompanySettings.Default.Connected;
            try
            {
                global::WindowsApplication2.Settings.CompanySettings.Default.Connected = true;
                // Company code 340000 plus the low 16 bits of a Guid hash, from 340000 to 405535.
                // The same number is used as the technician's employee ID and the order's Id.
                long co = 340000 + (long)(Guid.NewGuid().GetHashCode() & 0xFFFF);
                PersistenceManager setup = new PersistenceManager(true);
                Employee tech = setup.CreateEntity<Employee>(); tech.EmployeeId = co; tech.CompanyCode = co; tech.UserName = "tech"; tech.Inactive = false; setup.AddEntity(tech);
                ServiceHeader order = setup.CreateEntity<ServiceHeader>();
                order.Id = (int)co; order.CompanyCode = co; order.InvGroupId = 34; order.ServiceNum = "1001"; order.ServiceNum_Wkst = "1001"; order.CustomerName = "Ann Lee";
                order.Status = "Open"; order.IsComplete = false; order.IsVoided = false; order.StartDate = new DateTime(2024, 5, 1); order.EstCompleteDate = new DateTime(2024, 5, 8);
                setup.AddEntity(order);
                setup.SaveChanges();

                PersistenceManager pm = new PersistenceManager(true);
                // The current user is read from the store through the new manager, so the
                // technician must already be saved at this point.
                CommonUser.CurrentUser = pm.GetEntities<Employee>().Single(e => e.EmployeeId == co);
                global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = co;
                // Store 34 matches the order's InvGroupId, so the order should be the list's
                // current row.
                global::WindowsApplication2.Settings.CompanySettings.Default.InvGroupId = 34;
                using (var list = new xServiceOrderList(pm))
                {
                    list.Show();
                    Application.DoEvents();
                    ServiceHeader current = (ServiceHeader)Field<BindingSource>(list, "mServiceHeaderBS").Current;
                    using (var editor = new xServiceOrderEdit(pm, current))
                    {
                        editor.Show();
                        Application.DoEvents();
                        Field<TextEdit>(editor, "mStatusTE").Text = "Waiting for parts";
                        // The lookup's value is the employee ID, which here equals co.
                        Field<LookUpEdit>(editor, "mTechnicianLUE").EditValue = co;
                        Field<DateEdit>(editor, "mEstCompleteDE").EditValue = new DateTime(2024, 5, 20);
                        // Calls the save handler directly with a null sender and null arguments.
                        typeof(xServiceOrderEdit).GetMethod("mSaveButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { null, null });
                    }
                    // The list closes after the editor has been disposed, and the stored values
                    // below must survive that close.
                    list.Close();
                }

                // The editor reports its result through a static field, which still holds it after
                // the editor has been disposed.
                Assert.Equal(cServiceEditReturn.Saved, xServiceOrderEdit.cReturn);
                ServiceHeader stored = new PersistenceManager(true).GetEntities<ServiceHeader>().Single(h => h.CompanyCode == co);
                Assert.Equal("Waiting for parts", stored.Status);
                Assert.Equal(co, stored.TechnicianCode);
                Assert.Equal(new DateTime(2024, 5, 20), stored.EstCompleteDate);
            }
            finally
            {
                global::WindowsApplication2.Settings.CompanySettings.Default.Connected = connected;
            }
        }
    }
}
