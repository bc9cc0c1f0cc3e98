using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using global::WindowsApplication2;
using Xunit;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Screens
{
    /// <summary>
    /// The address dialog of the purchase order screen: a stored postal code with letters in it
    /// is found by its text, so the address is looked up and saved under that zip.
    /// </summary>
    [Collection("Screens")]
    public class AddressEditTests
    {
        [Fact]
        public void AddWithALetterInTheZipUsesTheStoredZip()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = 1; emp.CompanyCode = 7; pm.AddEntity(emp);
            CommonUser.CurrentUser = emp;
            bool connected = global::WindowsApplication2.Settings.CompanySettings.Default.Connected;
            global::WindowsApplication2.Settings.CompanySettings.Default.Connected = true;
            pm.Connect();
            ZipCodes zip = pm.CreateEntity<ZipCodes>(); zip.Id = 5; zip.Zip = "K1A 0B1"; zip.City = "Ottawa"; zip.State = "ON"; pm.AddEntity(zip);
            try
            {
                using (var form = new xAddressEditForm(pm))
                {
                    form.Show();
                    Application.DoEvents();
                    Field<TextEdit>(form, "mAddress1TB").Text = "1 Main St";
                    Field<TextEdit>(form, "mZipCodeTB").Text = "K1A 0B1";
                    // The new address is offered for adding; the zip it would be saved under is kept.
                    ShowsAMessage(() => Invoke(form, "mAddButton_Click"));
                    Assert.Equal("Ottawa, ON", Field<LabelControl>(form, "mCityLabel").Text);
                    Assert.Equal(5L, Field<long>(form, "mZipId"));
                }
            }
            finally
            {
                CommonUser.CurrentUser = null;
                global::WindowsApplication2.Settings.CompanySettings.Default.Connected = connected;
            }
        }
    }
}
