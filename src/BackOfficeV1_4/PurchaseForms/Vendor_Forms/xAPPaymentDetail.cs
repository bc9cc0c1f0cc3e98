/*
 * Shows one accounts-payable payment read-only in a modal dialog and lets the user reverse it.
 * ShowForm builds the form around a persistence manager and payment passed in by the caller. On
 * Load the payment is placed in a one-item entity list behind the binding source, and SetupFields
 * copies each value into a disabled editor. Reverse runs only after an offline check and a Yes
 * confirmation. It marks the payment reversed, adds the payment's amount back to the supplier's
 * APBalance, and hands both to SaveAllChanges, which either saves to the database or calls
 * BeginCheckpoint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4.PurchaseForms.Vendor_Forms
{
    public class xAPPaymentDetail : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Persistence manager passed in by the caller. It is used for the offline check before a
        /// reversal and for every save.
        /// </summary>
        IdeaBlade.Persistence.PersistenceManager mPersMgr;
        /// <summary>
        /// Created in ConfigureBindingSources and given its single item in LoadData. It replaces
        /// the type-only DataSource that the designer sets on mAPPaymentBS.
        /// </summary>
        IdeaBlade.Persistence.EntityList<Model.APPayment> mAPPayment;
        /// <summary>
        /// The payment shown and possibly reversed. Its Vendor supplies the code field and receives
        /// the balance change.
        /// </summary>
        Model.APPayment aPayment;

        public xAPPaymentDetail(IdeaBlade.Persistence.PersistenceManager pPersMgr, Model.APPayment pAPPayment)
        {
            InitializeComponent();
            this.Text = Settings.CompanySettings.Default.ProgramName;
            this.Text += " - AP Payment Detail";
            mPersMgr = pPersMgr;
            aPayment = pAPPayment;

            BackOfficeV1_4.Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        } 

        /// <summary>
        /// The dialog result is discarded, and the method returns true on every path, so the caller
        /// cannot tell from the return value whether a reversal was saved.
        /// </summary>
        public static bool ShowForm(IdeaBlade.Persistence.PersistenceManager pPersMgr, Model.APPayment pAPPayment)
        {
            xAPPaymentDetail dlg = new xAPPaymentDetail(pPersMgr, pAPPayment);
            DialogResult result = dlg.ShowDialog();
            dlg.Dispose();
            return true;
        }

        /// <summary>
        /// The order matters: the list must exist before LoadData adds to it. SetupFields writes
        /// the controls directly rather than through the binding source.
        /// </summary>
        private void xAPPaymentDetail_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();
            SetupFields();
        }

        private void ConfigureBindingSources()
        {
            mAPPayment = new IdeaBlade.Persistence.EntityList<Model.APPayment>();
            mAPPaymentBS.DataSource = mAPPayment;
        }

        private void LoadData()
        {
            mAPPayment.Add(aPayment);
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ReversePayment()
        {
            string msg = "Do you want to reverse this AP Payment?";
            msg += Environment.NewLine;
            msg += "This cannot be undone.";
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(msg, "Confirm Reverse", MessageBoxButtons.YesNo);

            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                // Both changes are made in memory before saving, and APBalance must hold a value
                // because .Value is read. For example, a balance of 500 and an amount of 120
                // become 620. The form closes after SaveAllChanges returns, even when the save
                // reported an error.
                decimal amount = (decimal)aPayment.Amount;
                aPayment.IsReversed = true;
                aPayment.Vendor.APBalance = aPayment.Vendor.APBalance.Value + amount;
                SaveAllChanges();
                this.Close();
            }
        }

        private void mReverseButton_Click(object sender, EventArgs e)
        {
            // When IsOffline_Notify returns true, no confirmation is shown and nothing changes.
            if (cCompany.IsOffline_Notify(mPersMgr) == true) return;
            ReversePayment();
        }

        /// <summary>
        /// Does nothing when there are no pending changes. When connected and not in demo mode,
        /// only the payment and its vendor are saved. In demo mode, or when not connected,
        /// BeginCheckpoint is called instead.
        /// </summary>
        private void SaveAllChanges()
        {
            if (mPersMgr.HasChanges())
            {
                if (mPersMgr.IsConnected)
                {
                    // save IdeaBlade stuff
                    // if this is the DEMO application, don't save to database since we didn't install SQL Server
                    if (Settings.CompanySettings.Default.isDemoVersion == true)
                    {
                        cPersistenceHelper.BeginCheckpoint(mPersMgr);
                    }
                    else
                    {
                        // if not DEMO version then save
                        try
                        {
                            // The payment and its supplier are passed to SaveChanges together so the
                            // reversal flag and the APBalance change are saved as one unit.
                            mPersMgr.SaveChanges(new IdeaBlade.Persistence.Entity[] { aPayment, aPayment.Vendor });
                        }
                        catch (IdeaBlade.Persistence.PersistenceManagerSaveException x)
                        {
                            string ex1 = "Save failed - This PersistenceManager is not currently connected " +
                                "- Reconnect before attempting to save";
                            string exstring = x.SaveResult.Exception.ToString();
                            // An exact text match with ex1 shows a short notice, and any other
                            // failure shows the full exception text. In both cases the exception
                            // is handled here and not rethrown.
                            if (x.SaveResult.Exception.ToString() == ex1)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Exception Caught");
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Errors saving changes to database: \n\n" +
                                    x.SaveResult.Exception.ToString());
                            }
                        }
                    }
                } // if mPersMgr.IsConnected
                else
                {
                    // OFFLINE DATABASE, so save back to xml data layer file
                    cPersistenceHelper.BeginCheckpoint(mPersMgr);

                } // if not connected

            } // if mPersMgr.HasChanges()

        }

        /// <summary>
        /// Each editor is filled from the payment and then disabled, so the Reverse button is the
        /// only way this form changes data.
        /// </summary>
        private void SetupFields()
        {
            this.mVendorCompanyTextEdit.Text = aPayment.VendorName;
            this.mVendorCompanyTextEdit.Enabled = false;

            this.mInvoiceNumTextEdit.Text = aPayment.InvoiceNum;
            this.mInvoiceNumTextEdit.Enabled = false;

            this.mCheckNumTextEdit.Text = aPayment.CheckNum;
            this.mCheckNumTextEdit.Enabled = false;

            this.mIsDiscountCheckEdit.Checked = cConvert.ToBool(aPayment.IsDiscount);
            this.mIsDiscountCheckEdit.Enabled = false;

            // Amount is shown with its default ToString formatting, without any currency format.
            this.mAmountTextEdit.Text = aPayment.Amount.ToString();
            this.mAmountTextEdit.Enabled = false;

            this.mCommentsMemoEdit.Text = aPayment.Comments;
            this.mCommentsMemoEdit.Enabled = false;

            this.mPaymentDateDateEdit.EditValue = aPayment.PaymentDate;
            this.mPaymentDateDateEdit.Enabled = false;

            this.mVendorVendorAbvNameTextEdit.Text = aPayment.Vendor.VendorAbvName;
            this.mVendorVendorAbvNameTextEdit.Enabled = false;
        }

        #region Dispose
        /// <summary>
        /// Releases the designer's component container, if one was created, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code - do not modify
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.mAPPaymentBS = new System.Windows.Forms.BindingSource(this.components);
            this.mVendorCompanyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mInvoiceNumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mCheckNumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mIsDiscountCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.mAmountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mCommentsMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.mPaymentDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.mVendorVendorAbvNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mVendorCompanyLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mInvoiceNumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mCheckNumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mIsDiscountLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mAmountLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mCommentsLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mPaymentDateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mReverseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mVendorVendorAbvNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mAPPaymentBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorCompanyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvoiceNumTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckNumTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mIsDiscountCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAmountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCommentsMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPaymentDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPaymentDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorVendorAbvNameTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mAPPaymentBS
            // 
            this.mAPPaymentBS.DataSource = typeof(Model.APPayment);
            // 
            // mVendorCompanyTextEdit
            // 
            this.mVendorCompanyTextEdit.Location = new System.Drawing.Point(116, 36);
            this.mVendorCompanyTextEdit.Name = "mVendorCompanyTextEdit";
            this.mVendorCompanyTextEdit.Size = new System.Drawing.Size(210, 20);
            this.mVendorCompanyTextEdit.TabIndex = 1;
            // 
            // mInvoiceNumTextEdit
            // 
            this.mInvoiceNumTextEdit.Location = new System.Drawing.Point(116, 60);
            this.mInvoiceNumTextEdit.Name = "mInvoiceNumTextEdit";
            this.mInvoiceNumTextEdit.Size = new System.Drawing.Size(210, 20);
            this.mInvoiceNumTextEdit.TabIndex = 3;
            // 
            // mCheckNumTextEdit
            // 
            this.mCheckNumTextEdit.Location = new System.Drawing.Point(116, 84);
            this.mCheckNumTextEdit.Name = "mCheckNumTextEdit";
            this.mCheckNumTextEdit.Size = new System.Drawing.Size(210, 20);
            this.mCheckNumTextEdit.TabIndex = 5;
            // 
            // mIsDiscountCheckEdit
            // 
            this.mIsDiscountCheckEdit.EditValue = null;
            this.mIsDiscountCheckEdit.Location = new System.Drawing.Point(114, 134);
            this.mIsDiscountCheckEdit.Name = "mIsDiscountCheckEdit";
            this.mIsDiscountCheckEdit.Properties.Caption = "";
            this.mIsDiscountCheckEdit.Size = new System.Drawing.Size(37, 19);
            this.mIsDiscountCheckEdit.TabIndex = 7;
            // 
            // mAmountTextEdit
            // 
            this.mAmountTextEdit.Location = new System.Drawing.Point(114, 158);
            this.mAmountTextEdit.Name = "mAmountTextEdit";
            this.mAmountTextEdit.Size = new System.Drawing.Size(210, 20);
            this.mAmountTextEdit.TabIndex = 9;
            // 
            // mCommentsMemoEdit
            // 
            this.mCommentsMemoEdit.Location = new System.Drawing.Point(114, 182);
            this.mCommentsMemoEdit.Name = "mCommentsMemoEdit";
            this.mCommentsMemoEdit.Size = new System.Drawing.Size(210, 96);
            this.mCommentsMemoEdit.TabIndex = 11;
            this.mCommentsMemoEdit.UseOptimizedRendering = true;
            // 
            // mPaymentDateDateEdit
            // 
            this.mPaymentDateDateEdit.EditValue = null;
            this.mPaymentDateDateEdit.Location = new System.Drawing.Point(116, 108);
            this.mPaymentDateDateEdit.Name = "mPaymentDateDateEdit";
            this.mPaymentDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.mPaymentDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mPaymentDateDateEdit.Size = new System.Drawing.Size(210, 20);
            this.mPaymentDateDateEdit.TabIndex = 13;
            // 
            // mVendorVendorAbvNameTextEdit
            // 
            this.mVendorVendorAbvNameTextEdit.Location = new System.Drawing.Point(116, 12);
            this.mVendorVendorAbvNameTextEdit.Name = "mVendorVendorAbvNameTextEdit";
            this.mVendorVendorAbvNameTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mVendorVendorAbvNameTextEdit.TabIndex = 17;
            // 
            // mVendorCompanyLabelControl
            // 
            this.mVendorCompanyLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mVendorCompanyLabelControl.Location = new System.Drawing.Point(12, 36);
            this.mVendorCompanyLabelControl.Name = "mVendorCompanyLabelControl";
            this.mVendorCompanyLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mVendorCompanyLabelControl.TabIndex = 0;
            this.mVendorCompanyLabelControl.Text = "Vendor Company";
            // 
            // mInvoiceNumLabelControl
            // 
            this.mInvoiceNumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mInvoiceNumLabelControl.Location = new System.Drawing.Point(12, 60);
            this.mInvoiceNumLabelControl.Name = "mInvoiceNumLabelControl";
            this.mInvoiceNumLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mInvoiceNumLabelControl.TabIndex = 2;
            this.mInvoiceNumLabelControl.Text = "Invoice Num";
            // 
            // mCheckNumLabelControl
            // 
            this.mCheckNumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mCheckNumLabelControl.Location = new System.Drawing.Point(12, 84);
            this.mCheckNumLabelControl.Name = "mCheckNumLabelControl";
            this.mCheckNumLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mCheckNumLabelControl.TabIndex = 4;
            this.mCheckNumLabelControl.Text = "Check Num";
            // 
            // mIsDiscountLabelControl
            // 
            this.mIsDiscountLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mIsDiscountLabelControl.Location = new System.Drawing.Point(10, 134);
            this.mIsDiscountLabelControl.Name = "mIsDiscountLabelControl";
            this.mIsDiscountLabelControl.Size = new System.Drawing.Size(100, 19);
            this.mIsDiscountLabelControl.TabIndex = 6;
            this.mIsDiscountLabelControl.Text = "Is Discount";
            // 
            // mAmountLabelControl
            // 
            this.mAmountLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mAmountLabelControl.Location = new System.Drawing.Point(10, 158);
            this.mAmountLabelControl.Name = "mAmountLabelControl";
            this.mAmountLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mAmountLabelControl.TabIndex = 8;
            this.mAmountLabelControl.Text = "Amount";
            // 
            // mCommentsLabelControl
            // 
            this.mCommentsLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mCommentsLabelControl.Location = new System.Drawing.Point(10, 182);
            this.mCommentsLabelControl.Name = "mCommentsLabelControl";
            this.mCommentsLabelControl.Size = new System.Drawing.Size(100, 96);
            this.mCommentsLabelControl.TabIndex = 10;
            this.mCommentsLabelControl.Text = "Comments";
            // 
            // mPaymentDateLabelControl
            // 
            this.mPaymentDateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mPaymentDateLabelControl.Location = new System.Drawing.Point(12, 108);
            this.mPaymentDateLabelControl.Name = "mPaymentDateLabelControl";
            this.mPaymentDateLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mPaymentDateLabelControl.TabIndex = 12;
            this.mPaymentDateLabelControl.Text = "Payment Date";
            // 
            // mCloseButton
            // 
            this.mCloseButton.Location = new System.Drawing.Point(345, 12);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.TabIndex = 14;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mReverseButton
            // 
            this.mReverseButton.Location = new System.Drawing.Point(345, 42);
            this.mReverseButton.Name = "mReverseButton";
            this.mReverseButton.Size = new System.Drawing.Size(75, 23);
            this.mReverseButton.TabIndex = 15;
            this.mReverseButton.Text = "Reverse";
            this.mReverseButton.Click += new System.EventHandler(this.mReverseButton_Click);
            // 
            // mVendorVendorAbvNameLabelControl
            // 
            this.mVendorVendorAbvNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mVendorVendorAbvNameLabelControl.Location = new System.Drawing.Point(12, 12);
            this.mVendorVendorAbvNameLabelControl.Name = "mVendorVendorAbvNameLabelControl";
            this.mVendorVendorAbvNameLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mVendorVendorAbvNameLabelControl.TabIndex = 16;
            this.mVendorVendorAbvNameLabelControl.Text = "Vendor Code";
            // 
            // xAPPaymentDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 291);
            this.ControlBox = false;
            this.Controls.Add(this.mVendorVendorAbvNameTextEdit);
            this.Controls.Add(this.mVendorVendorAbvNameLabelControl);
            this.Controls.Add(this.mReverseButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mPaymentDateDateEdit);
            this.Controls.Add(this.mPaymentDateLabelControl);
            this.Controls.Add(this.mCommentsMemoEdit);
            this.Controls.Add(this.mCommentsLabelControl);
            this.Controls.Add(this.mAmountTextEdit);
            this.Controls.Add(this.mAmountLabelControl);
            this.Controls.Add(this.mIsDiscountCheckEdit);
            this.Controls.Add(this.mIsDiscountLabelControl);
            this.Controls.Add(this.mCheckNumTextEdit);
            this.Controls.Add(this.mCheckNumLabelControl);
            this.Controls.Add(this.mInvoiceNumTextEdit);
            this.Controls.Add(this.mInvoiceNumLabelControl);
            this.Controls.Add(this.mVendorCompanyTextEdit);
            this.Controls.Add(this.mVendorCompanyLabelControl);
            this.Name = "xAPPaymentDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xAPPaymentDetail";
            this.Load += new System.EventHandler(this.xAPPaymentDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mAPPaymentBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorCompanyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvoiceNumTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckNumTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mIsDiscountCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAmountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCommentsMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPaymentDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPaymentDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorVendorAbvNameTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Holds the APPayment type until ConfigureBindingSources points it at mAPPayment. No
        /// editor is bound to it in InitializeComponent.
        /// </summary>
        private BindingSource mAPPaymentBS;
        private TextEdit mVendorCompanyTextEdit;
        private TextEdit mInvoiceNumTextEdit;
        private TextEdit mCheckNumTextEdit;
        private CheckEdit mIsDiscountCheckEdit;
        private TextEdit mAmountTextEdit;
        private MemoEdit mCommentsMemoEdit;
        private DateEdit mPaymentDateDateEdit;
        private LabelControl mVendorCompanyLabelControl;
        private LabelControl mInvoiceNumLabelControl;
        private LabelControl mCheckNumLabelControl;
        private LabelControl mIsDiscountLabelControl;
        private LabelControl mAmountLabelControl;
        private LabelControl mCommentsLabelControl;
        private LabelControl mPaymentDateLabelControl;
        private SimpleButton mCloseButton;
        private SimpleButton mReverseButton;
        private TextEdit mVendorVendorAbvNameTextEdit;
        private LabelControl mVendorVendorAbvNameLabelControl;
        /// <summary>
        /// Created in InitializeComponent and owns mAPPaymentBS. Dispose releases it.
        /// </summary>
        private IContainer components = null;
    }
}
