/*
 * Holds the wait form and the voucher entry dialogs. VoucherEntryForm lays out label-and-editor
 * rows from the top down and then places OK and Cancel beneath them. Each derived dialog adds its
 * rows in its constructor, calls FinishLayout last, and hooks OK to a handler. That handler
 * validates the input and inserts through VoucherManagementService. Only on a non-empty Guid does
 * it set its result property and close with DialogResult.OK, and the caller reads that property
 * after ShowDialog returns OK.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model.UnmappedModels.Vouchers;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Vouchers.Forms
{
    /// <summary>The wait form shown while the voucher screen syncs its lists.</summary>
    public class VoucherWaitForm : DevExpress.XtraWaitForm.WaitForm
    {
        /// <summary>
        /// Both labels start with default text that SetCaption and SetDescription replace while the
        /// form is showing.
        /// </summary>
        private readonly LabelControl labelCaption = new LabelControl { Location = new Point(12, 10), AutoSize = true, Text = "Please wait" };
        private readonly LabelControl labelDescription = new LabelControl { Location = new Point(12, 32), AutoSize = true, Text = "Loading vouchers..." };

        public VoucherWaitForm()
        {
            Controls.Add(labelCaption);
            Controls.Add(labelDescription);
        }

        public override void SetCaption(string caption) { labelCaption.Text = caption; }
        public override void SetDescription(string description) { labelDescription.Text = description; }
    }

    /// <summary>A small dialog of labelled fields with OK and Cancel, the base of the voucher entry forms.</summary>
    public class VoucherEntryForm : XtraForm
    {
        /// <summary>
        /// The top of the next row; each AddField moves it down one row, and FinishLayout places
        /// the buttons under it.
        /// </summary>
        private int mY = 12;
        /// <summary>
        /// OK has no DialogResult, so a click closes nothing by itself; the derived handler decides
        /// whether to close.
        /// </summary>
        protected readonly SimpleButton buttonOK = new SimpleButton { Text = "OK" };

        /// <summary>
        /// Returns the same editor it was given, so a derived constructor can create, place and
        /// keep the editor in one statement.
        /// </summary>
        protected T AddField<T>(string label, T edit) where T : Control
        {
            Controls.Add(new LabelControl { Text = label, Location = new Point(12, mY + 3) });
            edit.Location = new Point(140, mY);
            edit.Size = new Size(220, 20);
            Controls.Add(edit);
            mY += 28;
            return edit;
        }

        /// <summary>
        /// Must run after the last AddField. Example: three rows leave mY at 12 + 3 × 28 = 96, so
        /// the buttons sit at 104 and the client height is 139.
        /// </summary>
        protected void FinishLayout(string title)
        {
            buttonOK.Location = new Point(204, mY + 8);
            // Cancel's DialogResult closes a modal form without running any handler.
            var buttonCancel = new SimpleButton { Text = "Cancel", Location = new Point(285, mY + 8), DialogResult = DialogResult.Cancel };
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(372, mY + 43);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = title;
        }
    }

    /// <summary>Adds a voucher provider for the company (saved locally and on the server).</summary>
    public class AddVoucherProvider : VoucherEntryForm
    {
        private readonly TextEdit textName;
        public CustomerVoucherProvider VoucherProvider { get; private set; }

        public AddVoucherProvider()
        {
            textName = AddField("Provider name", new TextEdit());
            buttonOK.Click += buttonOK_Click;
            FinishLayout("Add Voucher Provider");
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string name = textName.Text.Trim();
            if (name.Length == 0) { XtraMessageBox.Show("Type the provider's name.", Text); return; }
            var provider = new CustomerVoucherProvider { CompanyCode = cCompany.CompanyCode, ProviderName = name };
            // The service's Guid.Empty answer counts as failure; the form then stays open with the
            // typed name kept.
            if (VoucherManagementService.InsertCustomerVoucherProvider(provider) == Guid.Empty)
            {
                XtraMessageBox.Show("The provider could not be saved.", Text);
                return;
            }
            // Set before closing, so the caller can read the saved provider after ShowDialog.
            VoucherProvider = provider;
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>Makes a voucher type: its name, its provider and which changes need a manager.</summary>
    public class CreateVoucherType : VoucherEntryForm
    {
        private readonly TextEdit textName;
        private readonly LookUpEdit lookupProvider;
        private readonly CheckEdit checkRedeem, checkModify, checkVoid;
        public VoucherType VoucherType { get; private set; }

        public CreateVoucherType()
        {
            textName = AddField("Voucher type", new TextEdit());
            lookupProvider = AddField("Provider", new LookUpEdit());
            // The provider list is read once, when the form is built; each choice yields its Guid
            // as the value.
            lookupProvider.Properties.DataSource = VoucherManagementService.GetCustomerVoucherProviders();
            lookupProvider.Properties.DisplayMember = "ProviderName";
            lookupProvider.Properties.ValueMember = "Guid";
            checkRedeem = AddField("Manager to redeem", new CheckEdit());
            checkModify = AddField("Manager to modify", new CheckEdit());
            checkVoid = AddField("Manager to void", new CheckEdit());
            buttonOK.Click += buttonOK_Click;
            FinishLayout("Create Voucher Type");
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string name = textName.Text.Trim();
            // EditValue stays null until a provider is picked.
            if (name.Length == 0 || lookupProvider.EditValue == null)
            {
                XtraMessageBox.Show("Type the voucher type's name and choose its provider.", Text);
                return;
            }
            // Names are compared ignoring case and only within the current company, so the same
            // name may exist under another company.
            if (VoucherManagementService.GetAllVoucherTypes().Any(t => t.CompanyCode == cCompany.CompanyCode && string.Equals(t.DisplayName, name, StringComparison.OrdinalIgnoreCase)))
            {
                XtraMessageBox.Show("A voucher type of that name exists.", Text);
                return;
            }
            var type = new VoucherType
            {
                CompanyCode = cCompany.CompanyCode ?? 0,
                DisplayName = name,
                Provider_Guid = (Guid)lookupProvider.EditValue,
                ManagerReqOnRedeem = checkRedeem.Checked,
                ManagerReqOnModify = checkModify.Checked,
                ManagerReqOnVoid = checkVoid.Checked,
                LocationId = cCompany.LocationId,
                ModifyDate = DateTime.Now
            };
            if (VoucherManagementService.InsertVoucherType(type) == Guid.Empty)
            {
                XtraMessageBox.Show("The voucher type could not be saved.", Text);
                return;
            }
            VoucherType = type;
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>Makes one voucher: its number (the barcode is the number without dashes), value, type, description, provider and subscriber.</summary>
    public class CreateVoucherDoc : VoucherEntryForm
    {
        private readonly TextEdit textNumber, textDescription, textProvider, textSubscriber;
        private readonly SpinEdit spinValue;
        private readonly LookUpEdit lookupType;
        public VoucherDoc VoucherDoc { get; private set; }

        public CreateVoucherDoc()
        {
            textNumber = AddField("Voucher number", new TextEdit());
            spinValue = AddField("Value", new SpinEdit());
            lookupType = AddField("Voucher type", new LookUpEdit());
            // Every voucher type the service returns is offered; no company filter is applied
            // here.
            lookupType.Properties.DataSource = VoucherManagementService.GetAllVoucherTypes();
            lookupType.Properties.DisplayMember = "DisplayName";
            lookupType.Properties.ValueMember = "Guid";
            textDescription = AddField("Description", new TextEdit());
            textProvider = AddField("Provider", new TextEdit());
            textSubscriber = AddField("Subscriber", new TextEdit());
            buttonOK.Click += buttonOK_Click;
            FinishLayout("Create Voucher");
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string number = textNumber.Text.Trim();
            if (number.Length == 0 || lookupType.EditValue == null)
            {
                XtraMessageBox.Show("Type the voucher number and choose its type.", Text);
                return;
            }
            // SpinEdit gives a decimal; zero and negative values are refused.
            if (spinValue.Value <= 0)
            {
                XtraMessageBox.Show("The value must be greater than $0.00.", Text);
                return;
            }
            // The number must be unique, ignoring case, among all vouchers the service returns; no
            // company filter is applied.
            if (VoucherManagementService.GetAllVoucherDocs().Any(d => string.Equals(d.VoucherNumber, number, StringComparison.OrdinalIgnoreCase)))
            {
                XtraMessageBox.Show("A voucher with that number exists.", Text);
                return;
            }
            // The first state the service returns is taken; a null or empty list leaves the
            // voucher with Guid.Empty as its state.
            VoucherState state = VoucherManagementService.GetVoucherStates()?.FirstOrDefault();
            var doc = new VoucherDoc
            {
                ValueMax = spinValue.Value,
                CompanyCode = cCompany.CompanyCode ?? 0,
                CreateDate = DateTime.Now,
                ModifyDate = DateTime.Now,
                EmployeeId = cEmployee.EmployeeId ?? 0,
                VoucherNumber = number,
                VoucherBarcode = number.Replace("-", string.Empty),
                VoucherDescription = textDescription.Text.Trim(),
                VoucherType_Guid = (Guid)lookupType.EditValue,
                VoucherProvider = textProvider.Text.Trim(),
                VoucherSubscriber = textSubscriber.Text.Trim(),
                VoucherState_Guid = state?.Guid ?? Guid.Empty
            };
            // As in the other dialogs, Guid.Empty from the insert means nothing was saved, and the
            // form stays open.
            if (VoucherManagementService.InsertVoucherDoc(doc) == Guid.Empty)
            {
                XtraMessageBox.Show("The voucher could not be saved.", Text);
                return;
            }
            VoucherDoc = doc;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
