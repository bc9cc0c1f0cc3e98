/*
 * A modal dialog for adding an address to a customer. Typing in the lookup box sends the text to
 * the Google-backed suggestion service, and picking a suggestion fills the six address fields,
 * which the user can still edit. Saving first stores the address, or reuses an identical one
 * already in the database, and then saves a CustomerAddress link together with the customer.
 * CreateNewAddress is the entry point: it shows the dialog and hands back the link only when the
 * dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using RTModels;

namespace BackOfficeV1_4.AddressEntry
{
    public partial class AddressSearchAndSelection : XtraForm
    {
        public CustomerAddress ResultingAddress { get; private set; }
        private Addresses _address;
        private bool _isBilling;
        private Customer _customer;
        private string _selectedItem;
        /// <summary>
        /// Static, so every instance passes the same token to its suggestion queries.
        /// </summary>
        public static CancellationTokenSource _cancelQueue = new CancellationTokenSource();
        private bool _styleChangedStandalone;
        /// <summary>
        /// Starts true so the first popup gets the attribution image; both flags are reset
        /// afterwards so later popups do not add another copy.
        /// </summary>
        private bool _firstTimeStandalone = true;

        /// <summary>
        /// Leaves _customer null and attaches no Popup handler; btnSave_Click reads
        /// _customer.CustomerCode, so saving needs the other constructor.
        /// </summary>
        public AddressSearchAndSelection()
        {
            InitializeComponent();
        }

        public AddressSearchAndSelection(Customer customer,bool isBilling)
        {
            InitializeComponent();

            _customer = customer;
            _isBilling = isBilling;

            // Billing addresses always get the type "Billing Address", so the type choice is
            // hidden for them.
            radioGroup1.Visible = !isBilling;

            // Preselecting index 0 keeps the Items lookup in btnSave_Click within range.
            radioGroup1.SelectedIndex = 0;
            lookUpEdit1.Popup += LookUpEditOnPopup;
        }

        private void LookUpEditOnPopup(object sender, EventArgs eventArgs)
        {
            var popup = ((IPopupControl)sender).PopupWindow;
            if (_firstTimeStandalone || _styleChangedStandalone)
            {
                // Sized and placed from the popup's current size, e.g. a 449 px wide, 200 px tall
                // popup gives a 429 px wide image at (25, 180).
                PictureEdit googleImg = new PictureEdit
                {
                    Name = "GoogleImg",
                    Image = Properties.Resources.powered_by_google_on_white,
                    Size = new System.Drawing.Size(popup.Width - 20, 18),
                    Location = new System.Drawing.Point(25, popup.Height - 20),
                };
                googleImg.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                popup.Controls.Add(googleImg);

                _firstTimeStandalone = false;
                _styleChangedStandalone = false;
            }
        }


        /// <summary>
        /// ResultingAddress is read before Dispose; any result other than OK returns null.
        /// </summary>
        public static CustomerAddress CreateNewAddress(Customer customer,bool isBilling)
        {
            AddressSearchAndSelection se = new AddressSearchAndSelection(customer,isBilling);

            var dialog = se.ShowDialog();

            CustomerAddress address = se.ResultingAddress;

            se.Dispose();
            if (dialog != DialogResult.OK) return null;
            return address;
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            var saveCustomer = new List<Entity>();

            // Blocks a second click while saving; the form closes at the end whatever the outcome.
            btnSave.Enabled = false;
            // ZipId links a zip code record, not the zip itself; as on the customer and employee
            // screens, a new address gets no zip link and keeps the zip as text.
            _address = Addresses.Create(Form1.mPersMgr, cCompany.CompanyCode, textAddress1.Text, textAddress2.Text, null);
            _address.Address1 = textAddress1.Text;
            _address.Address2 = textAddress2.Text;
            _address.City = textCity.Text;
            _address.State = textState.Text;
            _address.Zip = textZip.Text;
            _address.Country = textCountry.Text;

            // Reusing a stored match keeps identical addresses from being inserted twice; in that
            // case saveCustomer stays empty.
            var add = CheckIfAddressExists(Form1.mPersMgr, _address);
            if (add != null)
            {
                _address = add;
            }
            else saveCustomer.Add(_address);

            var result = cPersMgr.SaveChanges_base(saveCustomer, false);

            // A fresh list, so the second save holds only the customer and the link, not the
            // address again.
            saveCustomer = new List<Entity>();

            // Besides the cancelled check, any result whose text contains "Save failed" counts as a
            // failure; nothing to save (an address already on file, reused) goes on to the link.
            if (result != SaveResult.Cancelled &&
                !result.ToString().Contains("Save failed"))
            {
                string type = String.Empty;
                // Set before the link is saved, so a failed second save still closes with OK but
                // leaves ResultingAddress null.
                DialogResult = DialogResult.OK;
               
                if (_isBilling)
                {
                    type = "Billing Address";
                }
                else
                {
                    // Takes the item's description, "Primary Address" or "Secondary Address", as
                    // the link type.
                    type = radioGroup1.Properties.Items[radioGroup1.SelectedIndex].Description;
                }

                CustomerAddress customerAddress = CustomerAddress.Create(Form1.mPersMgr,cCompany.CompanyCode, _customer.CustomerCode,
                    _address.AddressId, type);
       
                // An unchanged customer is marked modified so it takes part in the save alongside
                // the new link.
                if (_customer.RowState == System.Data.DataRowState.Unchanged)
                {
                    _customer.SetModified();
                }
                saveCustomer.Add(_customer);
                saveCustomer.Add(customerAddress);

                try
                {
                    // Any exception from the import is swallowed and the save still goes ahead.
                    Form1.mPersMgr.ImportEntities(new List<Entity> {_customer}, MergeStrategy.OverwriteChanges);
                }
                catch
                {
                    //ignore exception
                }

                result = cPersMgr.SaveChanges_base(saveCustomer, false);

                // Unlike the first save, NoOperation counts as failure here, so ResultingAddress
                // is only set when something was actually written.
                if (result != SaveResult.Cancelled && result != SaveResult.NoOperation)
                {
                    DialogResult = DialogResult.OK;
                    ResultingAddress = customerAddress;
                }
            }
            else
            {
                DialogResult = DialogResult.Abort;
            }


            Close();
        }


        /// <summary>
        /// Matches on company and all six address fields with exact equality; DataSourceOnly
        /// queries the database, not the cached entities. Returns the first match, or null when
        /// there is none.
        /// </summary>
        private Addresses CheckIfAddressExists(PersistenceManager mPersMgr, Addresses address)
        {
            var q = new RdbQuery(typeof(Addresses));

            q.AddClause(AddressesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(AddressesDataRow.Address1EntityColumn, EntityQueryOp.EQ, address.Address1);
            q.AddClause(AddressesDataRow.Address2EntityColumn, EntityQueryOp.EQ, address.Address2);
            q.AddClause(AddressesDataRow.CityEntityColumn, EntityQueryOp.EQ, address.City);
            q.AddClause(AddressesDataRow.StateEntityColumn, EntityQueryOp.EQ, address.State);
            q.AddClause(AddressesDataRow.ZipEntityColumn, EntityQueryOp.EQ, address.Zip);
            q.AddClause(AddressesDataRow.CountryEntityColumn, EntityQueryOp.EQ, address.Country);

            EntityList<Addresses> ent = new EntityList<Addresses>();
            ent.ReplaceRange(cPersMgr.GetEntities<Addresses>(q, QueryStrategy.DataSourceOnly));
            if (ent.Any())
            {
                return ent.FirstOrDefault();
            }


            return null;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void lookUpEdit1_AutoSuggest(object sender, LookUpEditAutoSuggestEventArgs e)
        {
            // Blank or whitespace-only text sends no query.
            if (string.IsNullOrWhiteSpace(e.Text))
                return;
            // Keeps the loading animation on screen for at least 1000 ms.
            e.SetMinimumAnimationDuration(1000);

            e.QuerySuggestions = GoogleApiService.Service.QueryAsync(e.Text, _cancelQueue.Token);
        }


        private void lookUpEdit1_CloseUp(object sender, CloseUpEventArgs e)
        {
            // Closing the list without a value leaves the typed fields untouched.
            if (e.Value == null || string.IsNullOrWhiteSpace(e.Value.ToString()))
                return;
            _selectedItem = e.Value.ToString();
            // The chosen suggestion's text is parsed and overwrites all six boxes, including any
            // the user edited earlier.
            AddressSimple address = AddressParser_Lite.GetAddressFromString(_selectedItem);
            textAddress1.Text = address.Address1;
            textAddress2.Text = address.Address2;
            textCity.Text = address.City;
            textState.Text = address.State;
            textZip.Text = address.Zip;
            textCountry.Text = address.Country;
        }
    }
}
