/*
 * Shows a modal dialog that edits a customer filter object in place and hands it back. ShowForm
 * builds the form, whose constructor loads a store list for the two store lookups, and Load copies
 * each criterion's text, check flag and match type from the filter into the controls. Use Filter
 * copies the controls back and sets isContinue to true. Cancel sets it to false and leaves the
 * criteria as they were. Clear resets the criteria on the filter itself. However the form closes,
 * FormClosing stores the filter in the static mReturn, which ShowForm returns once the dialog
 * ends.
 */
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BackOfficeV1_4.CustForms
{
    public partial class xCustBuildFilter : DevExpress.XtraEditors.XtraForm
    {
        

        #region Local Variables
        /// <summary>
        /// The filter being edited: the object the caller passed in, or a new one made in Load when
        /// that was null. Each button handler writes into it directly, so the edits land on the
        /// caller's own object.
        /// </summary>
        cCustBuildFilter bFilter;
        /// <summary>
        /// The three match types offered in every text criterion's combo. "Starts With" is also the
        /// default that Clear writes back.
        /// </summary>
        List<String> filterTypes;
        /// <summary>
        /// Rows shown in the store lookups, bound through storeNameListBS to both
        /// lookupInvGroupIdCreate and lookupInvGroupIdLast.
        /// </summary>
        List<cStoreName> storeNameList;
        #endregion

        #region Local Variable
        /// <summary>
        /// Result passed from FormClosing to the static ShowForm. Because it is static, it is
        /// shared by every instance of the form.
        /// </summary>
        static cCustBuildFilter mReturn = null;
        #endregion

        #region Constructor xCustBuildFilter
        public xCustBuildFilter(cCustBuildFilter pFilter)
        {
            InitializeComponent();
            this.Text = "Build Filter";

            bFilter = pFilter;
            // Reset so that a result left over from an earlier dialog is not returned by this one.
            mReturn = null;

            storeNameList = new List<cStoreName>();
            // A blank row is put ahead of the stores from cInvGroup.getStoreNameList, so it is
            // listed first in both lookups.
            storeNameList.Add(new cStoreName("", null));
            storeNameList.AddRange(cInvGroup.getStoreNameList(BackOfficeV1_4.Helper_Classes.cPersMgr.mPersMgr));
            storeNameListBS.DataSource = storeNameList;
        }
        #endregion
        
        #region ShowForm
        /// <summary>
        /// Opens the dialog modally and returns after it closes. FormClosing runs before ShowDialog
        /// returns, so the value read after Dispose is the filter object itself, and isContinue
        /// tells the caller whether to apply it. If the form is closed by the window's close box,
        /// isContinue keeps whatever value it had.
        /// </summary>
        public static cCustBuildFilter ShowForm(cCustBuildFilter pFilter)
        {
            xCustBuildFilter f = new xCustBuildFilter(pFilter);
            f.ShowDialog();
            f.Dispose();
            return mReturn;
        }
        #endregion

        #region xCustBuildFilter_Load
        private void xCustBuildFilter_Load(object sender, EventArgs e)
        {
            filterTypes = new List<string>() { "Starts With", "Contains", "Exact" };

            // Makes a fresh filter when none was given, so the lines below and the button handlers
            // always have an object to read and write.
            if (bFilter == null) bFilter = new cCustBuildFilter();

            textCustomerId.Text = bFilter.CustomerId;
            checkCustomerId.Checked = bFilter.CustomerId_Check;
            // Items are added here, not in the designer. EditValue is then set to the stored type
            // string, for example "Contains", to select that item.
            comboCustomerId.Properties.Items.AddRange(filterTypes);
            comboCustomerId.EditValue = bFilter.CustomerId_Type;

            textFirstName.Text = bFilter.FirstName;
            checkFirstName.Checked = bFilter.FirstName_Check;
            comboFirstName.Properties.Items.AddRange(filterTypes);
            comboFirstName.EditValue = bFilter.FirstName_Type;

            textLastName.Text = bFilter.LastName;
            checkLastName.Checked = bFilter.LastName_Check;
            comboLastName.Properties.Items.AddRange(filterTypes);
            comboLastName.EditValue = bFilter.LastName_Type;

            textPhone.Text = bFilter.Phone;
            checkPhone.Checked = bFilter.Phone_Check;
            comboPhone.Properties.Items.AddRange(filterTypes);
            comboPhone.EditValue = bFilter.Phone_Type;

            textEmail.Text = bFilter.Email;
            checkEmail.Checked = bFilter.Email_Check;
            comboEmail.Properties.Items.AddRange(filterTypes);
            comboEmail.EditValue = bFilter.Email_Type;

            textAddress1.Text = bFilter.Address1;
            checkAddress1.Checked = bFilter.Address1_Check;
            comboAddress1.Properties.Items.AddRange(filterTypes);
            comboAddress1.EditValue = bFilter.Address1_Type;

            textAddress2.Text = bFilter.Address2;
            checkAddress2.Checked = bFilter.Address2_Check;
            comboAddress2.Properties.Items.AddRange(filterTypes);
            comboAddress2.EditValue = bFilter.Address2_Type;

            textCity.Text = bFilter.City;
            checkCity.Checked = bFilter.City_Check;
            comboCity.Properties.Items.AddRange(filterTypes);
            comboCity.EditValue = bFilter.City_Type;

            textState.Text = bFilter.State;
            checkState.Checked = bFilter.State_Check;
            comboState.Properties.Items.AddRange(filterTypes);
            comboState.EditValue = bFilter.State_Type;

            textZip.Text = bFilter.Zip;
            checkZip.Checked = bFilter.Zip_Check;
            comboZip.Properties.Items.AddRange(filterTypes);
            comboZip.EditValue = bFilter.Zip_Type;

            textCountry.Text = bFilter.Country;
            checkCountry.Checked = bFilter.Country_Check;
            comboCountry.Properties.Items.AddRange(filterTypes);
            comboCountry.EditValue = bFilter.Country_Type;
            
            // The Inactive value goes in as its string form and is turned back with
            // cConvert.ToBool when Use Filter is clicked.
            comboInactive.Text = bFilter.Inactive.ToString();
            checkInactive.Checked = bFilter.Inactive_Check;

            checkInvGroupIdCreate.Checked = bFilter.InvGroupIdCreate_Check;
            // EditValue is matched against the lookups' InvGroupId value member to pick which
            // store row is shown.
            lookupInvGroupIdCreate.EditValue = bFilter.InvGroupIdCreate;

            checkInvGroupIdLast.Checked = bFilter.InvGroupIdLast_Check;
            lookupInvGroupIdLast.EditValue = bFilter.InvGroupIdLast;



            textCompany.Text = bFilter.Company;
            checkCompany.Checked = bFilter.Company_Check;
            comboCompany.Properties.Items.AddRange(filterTypes);
            comboCompany.EditValue = bFilter.Company_Type;


            checkLastSaleDate.Checked = bFilter.LastSaleDate_Check;
            // Unset dates default to a range around today: the start is today's date, and the end
            // is whatever cDateTime.FormatEndDate makes of today.
            dateLastSaleDate1.EditValue = bFilter.LastSaleDate_var1 ?? DateTime.Today;
            dateLastSaleDate2.EditValue = bFilter.LastSaleDate_var2 ?? cDateTime.FormatEndDate(DateTime.Today);
        }
        #endregion

        #region buttonUseFilter_Click
        /// <summary>
        /// Copies every control back onto bFilter, field by field as Load set them. It then marks
        /// the filter to be applied and closes, and FormClosing hands bFilter to ShowForm.
        /// </summary>
        private void buttonUseFilter_Click(object sender, EventArgs e)
        {
            bFilter.CustomerId = textCustomerId.Text;
            bFilter.CustomerId_Check = checkCustomerId.Checked;
            // The chosen combo string, for example "Exact", is stored as this criterion's match
            // type.
            bFilter.CustomerId_Type = comboCustomerId.EditValue.ToString();

            bFilter.FirstName = textFirstName.Text;
            bFilter.FirstName_Check = checkFirstName.Checked;
            bFilter.FirstName_Type = comboFirstName.EditValue.ToString();

            bFilter.LastName = textLastName.Text;
            bFilter.LastName_Check = checkLastName.Checked;
            bFilter.LastName_Type = comboLastName.EditValue.ToString();

            bFilter.Phone = textPhone.Text;
            bFilter.Phone_Check = checkPhone.Checked;
            bFilter.Phone_Type = comboPhone.EditValue.ToString();

            bFilter.Email = textEmail.Text;
            bFilter.Email_Check = checkEmail.Checked;
            bFilter.Email_Type = comboEmail.EditValue.ToString();

            bFilter.Address1 = textAddress1.Text;
            bFilter.Address1_Check = checkAddress1.Checked;
            bFilter.Address1_Type = comboAddress1.EditValue.ToString();

            bFilter.Address2 = textAddress2.Text;
            bFilter.Address2_Check = checkAddress2.Checked;
            bFilter.Address2_Type = comboAddress2.EditValue.ToString();

            bFilter.City = textCity.Text;
            bFilter.City_Check = checkCity.Checked;
            bFilter.City_Type = comboCity.EditValue.ToString();

            bFilter.State = textState.Text;
            bFilter.State_Check = checkState.Checked;
            bFilter.State_Type = comboState.EditValue.ToString();

            bFilter.Zip = textZip.Text;
            bFilter.Zip_Check = checkZip.Checked;
            bFilter.Zip_Type = comboZip.EditValue.ToString();

            bFilter.Country = textCountry.Text;
            bFilter.Country_Check = checkCountry.Checked;
            bFilter.Country_Type = comboCountry.EditValue.ToString();
            
            bFilter.Inactive = cConvert.ToBool(comboInactive.Text);
            bFilter.Inactive_Check = checkInactive.Checked;

            // The chosen row's InvGroupId is converted with cConvert.ToInt64Var. Picking the blank
            // first row passes that row's value through the same conversion.
            bFilter.InvGroupIdCreate = cConvert.ToInt64Var(lookupInvGroupIdCreate.EditValue);
            bFilter.InvGroupIdCreate_Check = checkInvGroupIdCreate.Checked;

            bFilter.InvGroupIdLast = cConvert.ToInt64Var(lookupInvGroupIdLast.EditValue);
            bFilter.InvGroupIdLast_Check = checkInvGroupIdLast.Checked;


            bFilter.Company = textCompany.Text;
            bFilter.Company_Check = checkCompany.Checked;
            bFilter.Company_Type = comboCompany.EditValue.ToString();

            bFilter.LastSaleDate_Check = checkLastSaleDate.Checked;
            bFilter.LastSaleDate_var1 = cConvert.ToDateTimeVar(dateLastSaleDate1.EditValue);
            bFilter.LastSaleDate_var2 = cConvert.ToDateTimeVar(dateLastSaleDate2.EditValue);

            bFilter.isContinue = true;

            this.Close();
        }
        #endregion

        #region buttonCancel_Click
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Only the flag changes. The criteria on bFilter stay as they were before the dialog,
            // and FormClosing still returns the object.
            bFilter.isContinue = false;
            this.Close();
        }
        #endregion

        #region xCustBuildFilter_FormClosing
        private void xCustBuildFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs however the form is closed, the close box included, so ShowForm gets bFilter
            // back rather than null once the dialog has been shown.
            mReturn = bFilter;
        }
        #endregion

        /// <summary>
        /// Resets the text fields to empty, unchecked and "Starts With" and unchecks the other
        /// criteria directly on the filter, without updating the controls. It then closes straight
        /// away, so the controls are never read.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            bFilter.CustomerId = "";
            bFilter.CustomerId_Check = false;
            bFilter.CustomerId_Type = "Starts With";
            
            bFilter.FirstName = "";
            bFilter.FirstName_Check = false;
            bFilter.FirstName_Type = "Starts With";

            bFilter.LastName = "";
            bFilter.LastName_Check = false;
            bFilter.LastName_Type = "Starts With";

            bFilter.Phone = "";
            bFilter.Phone_Check = false;
            bFilter.Phone_Type = "Starts With";

            bFilter.Email = "";
            bFilter.Email_Check = false;
            bFilter.Email_Type = "Starts With";

            bFilter.Address1 = "";
            bFilter.Address1_Check = false;
            bFilter.Address1_Type = "Starts With";

            bFilter.Address2 = "";
            bFilter.Address2_Check = false;
            bFilter.Address2_Type = "Starts With";

            bFilter.City = "";
            bFilter.City_Check = false;
            bFilter.City_Type = "Starts With";

            bFilter.State = "";
            bFilter.State_Check = false;
            bFilter.State_Type = "Starts With";

            bFilter.Zip = "";
            bFilter.Zip_Check = false;
            bFilter.Zip_Type = "Starts With";

            bFilter.Country = "";
            bFilter.Country_Check = false;
            bFilter.Country_Type = "Starts With";

            bFilter.Company = "";
            bFilter.Company_Check = false;
            bFilter.Company_Type = "Starts With";

            // Only the check flags are cleared for these four criteria. The Inactive value, both
            // store ids and both sale dates keep their earlier values on the filter.
            bFilter.Inactive_Check = false;
            bFilter.InvGroupIdCreate_Check = false;
            bFilter.InvGroupIdLast_Check = false;
            bFilter.LastSaleDate_Check = false;
            
            // Set to true, not false, so the caller goes on to use the cleared filter just as it
            // would after Use Filter.
            bFilter.isContinue = true;

            this.Close();
        }
    }
}
