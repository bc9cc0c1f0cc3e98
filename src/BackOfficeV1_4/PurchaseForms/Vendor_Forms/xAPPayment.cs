/*
 * Shows a modal dialog that records one accounts-payable payment or discount against a vendor and
 * hands the saved entity back to the caller. On load the form clears the shared result, loads
 * company locations, opens a persistence checkpoint and creates one new APPayment whose values are
 * copied into the editors. Accept copies the editors back into the entity, validates it and, if it
 * passes, saves and publishes it through the static result field. Cancel rolls back to the
 * checkpoint and clears the result. Because the result is static, ShowForm reads whatever the last
 * closed instance left there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using DevExpress.Data.Filtering;

using BackOfficeV1_4.Settings;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.PurchaseForms.Vendor_Forms
{
    public class xAPPayment : XtraForm
    {
        PersistenceManager mPersMgr;
        Vendor mVendor;

        EntityList<APPayment> mAPPayment;
        EntityList<CompanyLocation> mLocation;
        CompanyLocation mWkst;
        /// <summary>
        /// Static result shared by all instances. It is set to the saved payment on accept, set to
        /// null on load and on cancel, and read by ShowForm after the dialog closes.
        /// </summary>
        private static APPayment rAPPayment;

        /// <summary>
        /// The single entity being edited. It is created in CreateNewAPPayment, written by
        /// SaveFields and validated by CheckRequirements.
        /// </summary>
        APPayment mPayment;
        DateTime mFallback;

        public xAPPayment(PersistenceManager pPersMgr, Vendor pVendor)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Accept AP Payment";

            mPersMgr = pPersMgr;
            mVendor = pVendor;
            cXtraForm.SetupControlMouseMove_Start(this);

        }

        /// <summary>
        /// Blocks until the dialog closes and returns the saved payment, or null after a cancel;
        /// the DialogResult itself is not used.
        /// </summary>
        public static APPayment ShowForm(PersistenceManager pPersMgr, Vendor pVendor)
        {
            xAPPayment fAPPayment = new xAPPayment(pPersMgr, pVendor);
            DialogResult result = fAPPayment.ShowDialog();
            fAPPayment.Dispose();

            return rAPPayment;
        }


        private void xAPPayment_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();

            mFallback = DateTime.Now;

            // Opened before the new payment is created; CancelPayment rolls back this same
            // checkpoint on mPersMgr.
            cPersistenceHelper.BeginCheckpoint(mPersMgr);

            CreateNewAPPayment();

            // Runs after CreateNewAPPayment because it reads mPayment's default values into the
            // editors.
            SetupFields();
        }


        private void ConfigureBindingSources()
        {
            // Clearing the static result here means ShowForm returns null unless this instance
            // later accepts a payment.
            rAPPayment = null;

            mAPPayment = new EntityList<APPayment>();
            mAPPaymentBS.DataSource = mAPPayment;

            mLocation = new EntityList<CompanyLocation>();
        }

        private void LoadData()
        {
            // Fills the location list for the current inventory group and takes the first entry;
            // with an empty list mWkst stays null.
            mLocation.ReplaceRange(cCompanyLocation.getList(mPersMgr, cCompany.currentInvGroupId));
            if (mLocation.Count > 0)
            {
                mWkst = mLocation[0];
            }
        }


        private void CreateNewAPPayment()
        {
            // Builds the list if it was never set up; otherwise commits any pending edit on the
            // binding source before the new entity is added.
            if (mAPPayment == null)
            {
                ConfigureBindingSources();
            }
            else
            {
                mAPPaymentBS.EndEdit();
            }

            // The entity is created through Form1.mPersMgr rather than the mPersMgr field, stamped
            // with the current company, employee, inventory group, the current time and the
            // vendor's code.
            APPayment lAPPay =  APPayment.Create(Form1.mPersMgr, cCompany.CompanyCode.Value, cEmployee.EmployeeId.Value, 
                        cCompany.currentInvGroupId, cWkst.Name, DateTime.Now, mVendor.VendorCode);
            
            mPayment = lAPPay;

            mAPPayment.Add(lAPPay);
        }


        /// <summary>
        /// Returns true only when the entity may be saved, showing a message for the failure
        /// otherwise. A discount needs only a non-empty Comments. For a payment, a blank invoice
        /// number, a blank check number or a zero amount are gathered first; then the over-payment
        /// prompt runs, then the duplicate check number test, and only then are the gathered blanks
        /// reported. For example, an Amount of 500 against an AP balance of 300 asks first, and
        /// answering Yes with a reused check number still fails on the duplicate.
        /// </summary>
        private Boolean CheckRequirements()
        {
            String lMsg = "The following fields cannot be blank:";
            lMsg += Environment.NewLine;

            if (mPayment.IsDiscount == true) //Discount Requirements
            {
                // Compares against the empty string only, so a null comment also passes.
                if (mPayment.Comments != "")
                {
                    return true;
                }
                else
                {
                    lMsg += Environment.NewLine;
                    lMsg += "Comments";

                    XtraMessageBox.Show(lMsg);

                    return false;
                }
            }
            else // Payment Requirements
            {

                String lRet = "";
                String lMsg2 = "";

                if (mPayment.InvoiceNum == "") { lRet += Environment.NewLine; lRet += "Invoice Number"; }
                if (mPayment.CheckNum == "") { lRet += Environment.NewLine; lRet += "Check Number"; }
                // A zero amount counts as blank; a negative amount is not rejected here.
                if (mPayment.Amount == 0) { lRet += Environment.NewLine; lRet += "Payment Amount"; }

                // Over-Payment Warning
                if (mPayment.Amount > mVendor.APBalance)
                {
                    String lMsgQ = "Payment amount is greater than Vendor AP Balance." + Environment.NewLine;
                    lMsgQ += "Continue?";

                    // Answering No stops the accept; Yes goes on to the remaining checks.
                    DialogResult answer = XtraMessageBox.Show(lMsgQ, "Allow Over-Payment", MessageBoxButtons.YesNo);

                    if (answer == System.Windows.Forms.DialogResult.No)
                    {
                        return false;
                    }
                }

                // Duplicate Check Number Check
                if (TestDupCheckNum() == true)
                {
                    lMsg2 = "This Check Number has already been used on another AP Payment.";
                    lMsg2 += Environment.NewLine;
                    lMsg2 += "Please enter a new Check Number.";
                }

                if (lMsg2 != "")
                {
                    XtraMessageBox.Show(lMsg2);
                    return false;
                }


                if (lRet == "") //All Fields Entered
                {
                    return true;
                }
                else // Not All Fields Entered
                {
                    lMsg += lRet;

                    XtraMessageBox.Show(lMsg);

                    return false;
                }
            }
        }

        /// <summary>
        /// Queries the data source, then the cache, for non-reversed payments of the current
        /// company that carry mPayment's check number. Only two or more matches count as a
        /// duplicate. For example, a single stored payment with the same check number gives a Count
        /// of 1, so the method returns false.
        /// </summary>
        private Boolean TestDupCheckNum()
        {
            EntityList<APPayment> mAmnt = new EntityList<APPayment>();

            {
                RdbQuery rQuery = new RdbQuery(typeof(APPayment));
                rQuery.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
                rQuery.AddClause("CheckNum", EntityQueryOp.EQ, mPayment.CheckNum);
                rQuery.AddClause("IsReversed", EntityQueryOp.EQ, false);
                mAmnt.ReplaceRange(mPersMgr.GetEntities<APPayment>(rQuery, QueryStrategy.DataSourceThenCache));
            }

            //If more than one instance of a check number exists in record, return true.
            if (mAmnt.Count > 1)
            {
                return true;
            }
            else
                return false;
        }

        private void AcceptPayment()
        {
            // On failure the form stays open with the entity as SaveFields left it, so the user
            // can correct the fields and press Accept again.
            if (CheckRequirements() == true)
            {

                // Saves everything in the entity list; the static result is set only after this
                // call returns.
                cPersMgr.SaveAllChanges_General(mAPPayment);

                rAPPayment = mPayment;

                cForm.ProperlyDisposeForm(this);

            }
        }

        private void CancelPayment()
        {
            // Undoes the changes made since the checkpoint was opened on load, then clears the
            // result so that ShowForm returns null.
            cPersistenceHelper.RollbackCheckpoint(mPersMgr);

            rAPPayment = null;

            cForm.ProperlyDisposeForm(this);

        }


        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            // When offline the click does nothing further, so the editor contents are not copied
            // into the entity.
            if (cCompany.IsOffline_Notify(mPersMgr)) return;

            // Must run before AcceptPayment, because validation reads the entity and not the
            // editors.
            SaveFields();
            AcceptPayment();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            CancelPayment();
        }




        private void SetupFields()
        {
            mVendorCompanyTextEdit.Text = mVendor.Company;
            mVendorCompanyTextEdit.Enabled = false;
            // Vendor fields are shown read-only, and SaveFields does not copy them back.
            mVendorAPBalanceTextEdit.Text = mVendor.APBalance.ToString();
            mVendorAPBalanceTextEdit.Enabled = false;
            mInvoiceNumTextEdit.Text = mPayment.InvoiceNum;
            mCheckNumTextEdit.Text = mPayment.CheckNum;
            mPaymentDateDateEdit.EditValue = mPayment.PaymentDate;
            mAmountTextEdit.Text = mPayment.Amount.ToString();
            mCommentsMemoEdit.Text = mPayment.Comments;

            mIsDiscountCheckEdit.Checked = cConvert.ToBool(mPayment.IsDiscount);

            mVendorVendorAbvNameTextEdit.Text = mVendor.VendorAbvName;
            mVendorVendorAbvNameTextEdit.Enabled = false;

        }

        private void SaveFields()
        {
            mPayment.InvoiceNum = mInvoiceNumTextEdit.Text;
            mPayment.CheckNum = mCheckNumTextEdit.Text;
            mPayment.PaymentDate = cConvert.ToDateTimeVar(mPaymentDateDateEdit.EditValue);
            mPayment.Amount = cConvert.ToDecimalVar(mAmountTextEdit.Text);
            mPayment.Comments = mCommentsMemoEdit.Text;
            mPayment.IsDiscount = mIsDiscountCheckEdit.Checked;

        }







        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true is managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing the designer container also releases mAPPaymentBS, which was created
            // inside it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mVendorCompanyLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mVendorCompanyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mVendorAPBalanceLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mVendorAPBalanceTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mInvoiceNumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mInvoiceNumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mCheckNumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mCheckNumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mPaymentDateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mPaymentDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.mAmountLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mAmountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCommentsLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mCommentsMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.mPaymentOrDiscLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mAPPaymentBS = new System.Windows.Forms.BindingSource(this.components);
            this.mIsDiscountCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.mVendorVendorAbvNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mVendorVendorAbvNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorCompanyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorAPBalanceTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvoiceNumTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckNumTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPaymentDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPaymentDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAmountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCommentsMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAPPaymentBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mIsDiscountCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorVendorAbvNameTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mVendorCompanyLabelControl
            // 
            this.mVendorCompanyLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mVendorCompanyLabelControl.Location = new System.Drawing.Point(12, 36);
            this.mVendorCompanyLabelControl.Name = "mVendorCompanyLabelControl";
            this.mVendorCompanyLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mVendorCompanyLabelControl.TabIndex = 0;
            this.mVendorCompanyLabelControl.Text = "Vendor";
            // 
            // mVendorCompanyTextEdit
            // 
            this.mVendorCompanyTextEdit.Location = new System.Drawing.Point(116, 36);
            this.mVendorCompanyTextEdit.Name = "mVendorCompanyTextEdit";
            this.mVendorCompanyTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mVendorCompanyTextEdit.TabIndex = 1;
            // 
            // mVendorAPBalanceLabelControl
            // 
            this.mVendorAPBalanceLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mVendorAPBalanceLabelControl.Location = new System.Drawing.Point(12, 60);
            this.mVendorAPBalanceLabelControl.Name = "mVendorAPBalanceLabelControl";
            this.mVendorAPBalanceLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mVendorAPBalanceLabelControl.TabIndex = 2;
            this.mVendorAPBalanceLabelControl.Text = "Current Balance";
            // 
            // mVendorAPBalanceTextEdit
            // 
            this.mVendorAPBalanceTextEdit.Location = new System.Drawing.Point(116, 60);
            this.mVendorAPBalanceTextEdit.Name = "mVendorAPBalanceTextEdit";
            this.mVendorAPBalanceTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mVendorAPBalanceTextEdit.TabIndex = 3;
            // 
            // mInvoiceNumLabelControl
            // 
            this.mInvoiceNumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mInvoiceNumLabelControl.Location = new System.Drawing.Point(12, 84);
            this.mInvoiceNumLabelControl.Name = "mInvoiceNumLabelControl";
            this.mInvoiceNumLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mInvoiceNumLabelControl.TabIndex = 4;
            this.mInvoiceNumLabelControl.Text = "Invoice Num";
            // 
            // mInvoiceNumTextEdit
            // 
            this.mInvoiceNumTextEdit.Location = new System.Drawing.Point(116, 84);
            this.mInvoiceNumTextEdit.Name = "mInvoiceNumTextEdit";
            this.mInvoiceNumTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mInvoiceNumTextEdit.TabIndex = 5;
            // 
            // mCheckNumLabelControl
            // 
            this.mCheckNumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mCheckNumLabelControl.Location = new System.Drawing.Point(12, 108);
            this.mCheckNumLabelControl.Name = "mCheckNumLabelControl";
            this.mCheckNumLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mCheckNumLabelControl.TabIndex = 6;
            this.mCheckNumLabelControl.Text = "Check Num";
            // 
            // mCheckNumTextEdit
            // 
            this.mCheckNumTextEdit.Location = new System.Drawing.Point(116, 108);
            this.mCheckNumTextEdit.Name = "mCheckNumTextEdit";
            this.mCheckNumTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mCheckNumTextEdit.TabIndex = 7;
            // 
            // mPaymentDateLabelControl
            // 
            this.mPaymentDateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mPaymentDateLabelControl.Location = new System.Drawing.Point(12, 132);
            this.mPaymentDateLabelControl.Name = "mPaymentDateLabelControl";
            this.mPaymentDateLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mPaymentDateLabelControl.TabIndex = 8;
            this.mPaymentDateLabelControl.Text = "Payment Date";
            // 
            // mPaymentDateDateEdit
            // 
            this.mPaymentDateDateEdit.EditValue = null;
            this.mPaymentDateDateEdit.Location = new System.Drawing.Point(116, 132);
            this.mPaymentDateDateEdit.Name = "mPaymentDateDateEdit";
            this.mPaymentDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mPaymentDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mPaymentDateDateEdit.Size = new System.Drawing.Size(150, 20);
            this.mPaymentDateDateEdit.TabIndex = 9;
            // 
            // mAmountLabelControl
            // 
            this.mAmountLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mAmountLabelControl.Location = new System.Drawing.Point(12, 156);
            this.mAmountLabelControl.Name = "mAmountLabelControl";
            this.mAmountLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mAmountLabelControl.TabIndex = 10;
            this.mAmountLabelControl.Text = "Amount";
            // 
            // mAmountTextEdit
            // 
            this.mAmountTextEdit.Location = new System.Drawing.Point(116, 156);
            this.mAmountTextEdit.Name = "mAmountTextEdit";
            this.mAmountTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mAmountTextEdit.TabIndex = 11;
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mAcceptButton.Location = new System.Drawing.Point(311, 12);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(75, 23);
            this.mAcceptButton.TabIndex = 12;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Location = new System.Drawing.Point(311, 42);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 13;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mCommentsLabelControl
            // 
            this.mCommentsLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mCommentsLabelControl.Location = new System.Drawing.Point(12, 205);
            this.mCommentsLabelControl.Name = "mCommentsLabelControl";
            this.mCommentsLabelControl.Size = new System.Drawing.Size(100, 96);
            this.mCommentsLabelControl.TabIndex = 14;
            this.mCommentsLabelControl.Text = "Comments";
            // 
            // mCommentsMemoEdit
            // 
            this.mCommentsMemoEdit.Location = new System.Drawing.Point(116, 205);
            this.mCommentsMemoEdit.Name = "mCommentsMemoEdit";
            this.mCommentsMemoEdit.Size = new System.Drawing.Size(274, 96);
            this.mCommentsMemoEdit.TabIndex = 15;
            this.mCommentsMemoEdit.UseOptimizedRendering = true;
            // 
            // mPaymentOrDiscLabelControl
            // 
            this.mPaymentOrDiscLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mPaymentOrDiscLabelControl.Location = new System.Drawing.Point(12, 180);
            this.mPaymentOrDiscLabelControl.Name = "mPaymentOrDiscLabelControl";
            this.mPaymentOrDiscLabelControl.Size = new System.Drawing.Size(100, 19);
            this.mPaymentOrDiscLabelControl.TabIndex = 16;
            this.mPaymentOrDiscLabelControl.Text = "Is this a discount?";
            // 
            // mAPPaymentBS
            // 
            this.mAPPaymentBS.DataSource = typeof(Model.APPayment);
            // 
            // mIsDiscountCheckEdit
            // 
            this.mIsDiscountCheckEdit.EditValue = null;
            this.mIsDiscountCheckEdit.Location = new System.Drawing.Point(116, 180);
            this.mIsDiscountCheckEdit.Name = "mIsDiscountCheckEdit";
            this.mIsDiscountCheckEdit.Properties.Caption = "";
            this.mIsDiscountCheckEdit.Size = new System.Drawing.Size(26, 19);
            this.mIsDiscountCheckEdit.TabIndex = 19;
            // 
            // mVendorVendorAbvNameTextEdit
            // 
            this.mVendorVendorAbvNameTextEdit.Location = new System.Drawing.Point(116, 12);
            this.mVendorVendorAbvNameTextEdit.Name = "mVendorVendorAbvNameTextEdit";
            this.mVendorVendorAbvNameTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mVendorVendorAbvNameTextEdit.TabIndex = 21;
            // 
            // mVendorVendorAbvNameLabelControl
            // 
            this.mVendorVendorAbvNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mVendorVendorAbvNameLabelControl.Location = new System.Drawing.Point(12, 12);
            this.mVendorVendorAbvNameLabelControl.Name = "mVendorVendorAbvNameLabelControl";
            this.mVendorVendorAbvNameLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mVendorVendorAbvNameLabelControl.TabIndex = 20;
            this.mVendorVendorAbvNameLabelControl.Text = "Vendor Code";
            // 
            // xAPPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 308);
            this.ControlBox = false;
            this.Controls.Add(this.mVendorVendorAbvNameTextEdit);
            this.Controls.Add(this.mVendorVendorAbvNameLabelControl);
            this.Controls.Add(this.mIsDiscountCheckEdit);
            this.Controls.Add(this.mPaymentOrDiscLabelControl);
            this.Controls.Add(this.mCommentsMemoEdit);
            this.Controls.Add(this.mCommentsLabelControl);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mAcceptButton);
            this.Controls.Add(this.mAmountTextEdit);
            this.Controls.Add(this.mAmountLabelControl);
            this.Controls.Add(this.mPaymentDateDateEdit);
            this.Controls.Add(this.mPaymentDateLabelControl);
            this.Controls.Add(this.mCheckNumTextEdit);
            this.Controls.Add(this.mCheckNumLabelControl);
            this.Controls.Add(this.mInvoiceNumTextEdit);
            this.Controls.Add(this.mInvoiceNumLabelControl);
            this.Controls.Add(this.mVendorAPBalanceTextEdit);
            this.Controls.Add(this.mVendorAPBalanceLabelControl);
            this.Controls.Add(this.mVendorCompanyTextEdit);
            this.Controls.Add(this.mVendorCompanyLabelControl);
            this.Name = "xAPPayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xAPPayment";
            this.Load += new System.EventHandler(this.xAPPayment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mVendorCompanyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorAPBalanceTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvoiceNumTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckNumTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPaymentDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPaymentDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAmountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCommentsMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAPPaymentBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mIsDiscountCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorVendorAbvNameTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LabelControl mVendorCompanyLabelControl;
        private TextEdit mVendorCompanyTextEdit;
        private LabelControl mVendorAPBalanceLabelControl;
        private TextEdit mVendorAPBalanceTextEdit;
        private LabelControl mInvoiceNumLabelControl;
        private TextEdit mInvoiceNumTextEdit;
        private LabelControl mCheckNumLabelControl;
        private TextEdit mCheckNumTextEdit;
        private LabelControl mPaymentDateLabelControl;
        private DateEdit mPaymentDateDateEdit;
        private LabelControl mAmountLabelControl;
        private TextEdit mAmountTextEdit;
        private SimpleButton mAcceptButton;
        private SimpleButton mCancelButton;
        private LabelControl mCommentsLabelControl;
        private MemoEdit mCommentsMemoEdit;
        private LabelControl mPaymentOrDiscLabelControl;
        private System.Windows.Forms.BindingSource mAPPaymentBS;
        private DevExpress.XtraEditors.CheckEdit mIsDiscountCheckEdit;
        private DevExpress.XtraEditors.TextEdit mVendorVendorAbvNameTextEdit;
        private DevExpress.XtraEditors.LabelControl mVendorVendorAbvNameLabelControl;

        /// <summary>
        /// Designer container that owns components such as mAPPaymentBS; it is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
