/*
 * Saves a customer, opens the new-address window for them and fills its private editors by name
 * through Field. It then clicks save. A separate manager reads straight from the data source to
 * check that the ZIP+4 text was stored whole and that a CustomerAddress row links customer 4100 to
 * the new address.
 */
using System.Linq;
using BackOfficeV1_4.AddressEntry;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using Tests.BackOfficeV1_4.Helpers;
using Xunit;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>
    /// The customer screen's new-address window: an address with a ZIP+4 code is saved and linked
    /// to the customer.
    /// </summary>
    [Collection("Screens")]
    public class AddressSelectionTests : OwnDataFolder
    {
        [Fact]
        public void AnAddressWithAZipPlusFourIsSavedAndLinked()
        {
            HeadOfficeCompany.With(pm =>
            {
                Customer customer = pm.CreateEntity<Customer>();
                customer.CustomerCode = 4100; customer.CustomerId = "C41"; customer.FirstName = "Ann"; customer.LastName = "Lee"; customer.CompanyCode = 1; customer.Inactive = false;
                pm.AddEntity(customer);
                // The customer is saved before the window opens, so the address link refers to a
                // stored customer code.
                Assert.True(pm.SaveChanges().Ok);

                var window = new AddressSearchAndSelection(customer, false);
                window.Show();
                // Address2 is set to an empty string rather than left as it was.
                Field<TextEdit>(window, "textAddress1").Text = "12 Elm St"; Field<TextEdit>(window, "textAddress2").Text = "";
                Field<TextEdit>(window, "textCity").Text = "Dayton"; Field<TextEdit>(window, "textState").Text = "OH";
                Field<TextEdit>(window, "textZip").Text = "45402-1234"; Field<TextEdit>(window, "textCountry").Text = "US";
                Field<SimpleButton>(window, "btnSave").PerformClick();

                Assert.NotNull(window.ResultingAddress);
                // A fresh manager with DataSourceOnly queries reads what was actually written, not
                // entities held in memory by the window.
                var data = new PersistenceManager(true);
                Addresses saved = data.GetEntities<Addresses>(QueryStrategy.DataSourceOnly).Single(x => x.Address1 == "12 Elm St");
                Assert.Equal("45402-1234", saved.Zip);
                // The link row for customer 4100 must carry the same AddressId as the saved
                // address.
                Assert.Equal(saved.AddressId, data.GetEntities<CustomerAddress>(QueryStrategy.DataSourceOnly).Single(x => x.CustomerCode == 4100).AddressId);
            });
        }
    }
}
