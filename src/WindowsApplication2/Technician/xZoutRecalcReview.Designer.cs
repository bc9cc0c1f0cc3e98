namespace WindowsApplication2.Technician
{
    partial class xZoutRecalcReview
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SetupReadOnlyEdit(DevExpress.XtraEditors.TextEdit edit, string name, int x, int y, int tabIndex)
        {
            edit.Location = new System.Drawing.Point(x, y);
            edit.Name = name;
            edit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            edit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            edit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            edit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            edit.Properties.ReadOnly = true;
            edit.Size = new System.Drawing.Size(100, 20);
            edit.TabIndex = tabIndex;
        }

        private void SetupLabel(DevExpress.XtraEditors.LabelControl label, string name, int x, int y, int width, int tabIndex, string text)
        {
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Size = new System.Drawing.Size(width, 13);
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textCashOld = new DevExpress.XtraEditors.TextEdit();
            this.textCashNew = new DevExpress.XtraEditors.TextEdit();
            this.textCreditCardNew = new DevExpress.XtraEditors.TextEdit();
            this.textCreditCardOld = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textCheckNew = new DevExpress.XtraEditors.TextEdit();
            this.textCheckOld = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textGiftCardNew = new DevExpress.XtraEditors.TextEdit();
            this.textGiftCardOld = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textStoreCreditNew = new DevExpress.XtraEditors.TextEdit();
            this.textStoreCreditOld = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textDrawerOpenNew = new DevExpress.XtraEditors.TextEdit();
            this.textDrawerOpenOld = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textTenderTotalNew = new DevExpress.XtraEditors.TextEdit();
            this.textTenderTotalOld = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textReceiptTotalNew = new DevExpress.XtraEditors.TextEdit();
            this.textReceiptTotalOld = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textTaxesNew = new DevExpress.XtraEditors.TextEdit();
            this.textTaxesOld = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalRefundsNew = new DevExpress.XtraEditors.TextEdit();
            this.textTotalRefundsOld = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textNetNew = new DevExpress.XtraEditors.TextEdit();
            this.textNetOld = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textVisaTotalNew = new DevExpress.XtraEditors.TextEdit();
            this.textVisaTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textVisaCountNew = new DevExpress.XtraEditors.TextEdit();
            this.textVisaCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textDiscCountNew = new DevExpress.XtraEditors.TextEdit();
            this.textDiscCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.textDiscTotalNew = new DevExpress.XtraEditors.TextEdit();
            this.textDiscTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.textAmexCountNew = new DevExpress.XtraEditors.TextEdit();
            this.textAmexCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.textAmexTotalNew = new DevExpress.XtraEditors.TextEdit();
            this.textAmexTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.textMasterCountNew = new DevExpress.XtraEditors.TextEdit();
            this.textMasterCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.textMasterTotalNew = new DevExpress.XtraEditors.TextEdit();
            this.textMasterTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.textCreditOtherCountNew = new DevExpress.XtraEditors.TextEdit();
            this.textCreditOtherCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.textCreditOtherTotalNew = new DevExpress.XtraEditors.TextEdit();
            this.textCreditOtherTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.textVoidCountNew = new DevExpress.XtraEditors.TextEdit();
            this.textVoidCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.textVoidTotalNew = new DevExpress.XtraEditors.TextEdit();
            this.textVoidTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.textPaidInNew = new DevExpress.XtraEditors.TextEdit();
            this.textPaidIn = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.textPaidOutNew = new DevExpress.XtraEditors.TextEdit();
            this.textPaidOut = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.textCashDropNew = new DevExpress.XtraEditors.TextEdit();
            this.textCashDrop = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.textReceiptCountNew = new DevExpress.XtraEditors.TextEdit();
            this.textReceiptCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.textReturnCountNew = new DevExpress.XtraEditors.TextEdit();
            this.textReturnCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.textUnitsSoldNew = new DevExpress.XtraEditors.TextEdit();
            this.textUnitsSold = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.textArPaymentNew = new DevExpress.XtraEditors.TextEdit();
            this.textArPayment = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();

            DevExpress.XtraEditors.TextEdit[] edits = new DevExpress.XtraEditors.TextEdit[]
            {
                this.textCashOld, this.textCashNew, this.textCreditCardNew, this.textCreditCardOld,
                this.textCheckNew, this.textCheckOld, this.textGiftCardNew, this.textGiftCardOld,
                this.textStoreCreditNew, this.textStoreCreditOld, this.textDrawerOpenNew, this.textDrawerOpenOld,
                this.textTenderTotalNew, this.textTenderTotalOld, this.textReceiptTotalNew, this.textReceiptTotalOld,
                this.textTaxesNew, this.textTaxesOld, this.textTotalRefundsNew, this.textTotalRefundsOld,
                this.textNetNew, this.textNetOld, this.textVisaTotalNew, this.textVisaTotal,
                this.textVisaCountNew, this.textVisaCount, this.textDiscCountNew, this.textDiscCount,
                this.textDiscTotalNew, this.textDiscTotal, this.textAmexCountNew, this.textAmexCount,
                this.textAmexTotalNew, this.textAmexTotal, this.textMasterCountNew, this.textMasterCount,
                this.textMasterTotalNew, this.textMasterTotal, this.textCreditOtherCountNew, this.textCreditOtherCount,
                this.textCreditOtherTotalNew, this.textCreditOtherTotal, this.textVoidCountNew, this.textVoidCount,
                this.textVoidTotalNew, this.textVoidTotal, this.textPaidInNew, this.textPaidIn,
                this.textPaidOutNew, this.textPaidOut, this.textCashDropNew, this.textCashDrop,
                this.textReceiptCountNew, this.textReceiptCount, this.textReturnCountNew, this.textReturnCount,
                this.textUnitsSoldNew, this.textUnitsSold, this.textArPaymentNew, this.textArPayment
            };
            foreach (DevExpress.XtraEditors.TextEdit edit in edits)
                ((System.ComponentModel.ISupportInitialize)(edit.Properties)).BeginInit();
            this.SuspendLayout();

            SetupLabel(this.labelControl1, "labelControl1", 79, 33, 24, 0, "Cash");
            SetupLabel(this.labelControl2, "labelControl2", 147, 11, 16, 1, "Old");
            SetupLabel(this.labelControl3, "labelControl3", 257, 11, 21, 2, "New");
            SetupReadOnlyEdit(this.textCashOld, "textCashOld", 109, 30, 3);
            SetupReadOnlyEdit(this.textCashNew, "textCashNew", 215, 30, 4);
            SetupReadOnlyEdit(this.textCreditCardNew, "textCreditCardNew", 215, 56, 7);
            SetupReadOnlyEdit(this.textCreditCardOld, "textCreditCardOld", 109, 56, 6);
            SetupLabel(this.labelControl4, "labelControl4", 48, 59, 55, 5, "Credit Card");
            SetupReadOnlyEdit(this.textCheckNew, "textCheckNew", 215, 82, 10);
            SetupReadOnlyEdit(this.textCheckOld, "textCheckOld", 109, 82, 9);
            SetupLabel(this.labelControl5, "labelControl5", 74, 85, 29, 11, "Check");
            SetupReadOnlyEdit(this.textGiftCardNew, "textGiftCardNew", 215, 108, 13);
            SetupReadOnlyEdit(this.textGiftCardOld, "textGiftCardOld", 109, 108, 12);
            SetupLabel(this.labelControl6, "labelControl6", 60, 111, 43, 14, "Gift Card");
            SetupReadOnlyEdit(this.textStoreCreditNew, "textStoreCreditNew", 215, 134, 17);
            SetupReadOnlyEdit(this.textStoreCreditOld, "textStoreCreditOld", 109, 134, 16);
            SetupLabel(this.labelControl7, "labelControl7", 45, 137, 58, 15, "Store Credit");
            SetupReadOnlyEdit(this.textDrawerOpenNew, "textDrawerOpenNew", 215, 160, 20);
            SetupReadOnlyEdit(this.textDrawerOpenOld, "textDrawerOpenOld", 109, 160, 19);
            SetupLabel(this.labelControl8, "labelControl8", 17, 163, 86, 18, "Drawer Open Amt");
            SetupReadOnlyEdit(this.textTenderTotalNew, "textTenderTotalNew", 215, 186, 23);
            this.textTenderTotalNew.Visible = false;
            SetupReadOnlyEdit(this.textTenderTotalOld, "textTenderTotalOld", 109, 186, 22);
            this.textTenderTotalOld.Visible = false;
            SetupLabel(this.labelControl9, "labelControl9", 42, 189, 61, 21, "Tender Total");
            this.labelControl9.Visible = false;
            SetupReadOnlyEdit(this.textReceiptTotalNew, "textReceiptTotalNew", 215, 212, 26);
            SetupReadOnlyEdit(this.textReceiptTotalOld, "textReceiptTotalOld", 109, 212, 25);
            SetupLabel(this.labelControl10, "labelControl10", 35, 215, 68, 24, "Receipts Total");
            SetupReadOnlyEdit(this.textTaxesNew, "textTaxesNew", 215, 264, 29);
            SetupReadOnlyEdit(this.textTaxesOld, "textTaxesOld", 109, 264, 28);
            SetupLabel(this.labelControl11, "labelControl11", 74, 267, 29, 27, "Taxes");
            SetupReadOnlyEdit(this.textTotalRefundsNew, "textTotalRefundsNew", 215, 290, 32);
            SetupReadOnlyEdit(this.textTotalRefundsOld, "textTotalRefundsOld", 109, 290, 31);
            SetupLabel(this.labelControl12, "labelControl12", 36, 293, 67, 30, "Total Refunds");
            SetupReadOnlyEdit(this.textNetNew, "textNetNew", 215, 342, 35);
            this.textNetNew.Visible = false;
            SetupReadOnlyEdit(this.textNetOld, "textNetOld", 109, 342, 34);
            this.textNetOld.Visible = false;
            SetupLabel(this.labelControl13, "labelControl13", 86, 345, 17, 33, "Net");
            this.labelControl13.Visible = false;
            SetupReadOnlyEdit(this.textVisaTotalNew, "textVisaTotalNew", 215, 368, 38);
            SetupReadOnlyEdit(this.textVisaTotal, "textVisaTotal", 109, 368, 37);
            SetupLabel(this.labelControl14, "labelControl14", 57, 371, 46, 36, "Visa Total");
            SetupReadOnlyEdit(this.textVisaCountNew, "textVisaCountNew", 215, 394, 41);
            SetupReadOnlyEdit(this.textVisaCount, "textVisaCount", 109, 394, 40);
            SetupLabel(this.labelControl15, "labelControl15", 52, 397, 51, 39, "Visa Count");
            SetupReadOnlyEdit(this.textDiscCountNew, "textDiscCountNew", 215, 446, 47);
            SetupReadOnlyEdit(this.textDiscCount, "textDiscCount", 109, 446, 46);
            SetupLabel(this.labelControl16, "labelControl16", 30, 449, 73, 45, "Discover Count");
            SetupReadOnlyEdit(this.textDiscTotalNew, "textDiscTotalNew", 215, 420, 44);
            SetupReadOnlyEdit(this.textDiscTotal, "textDiscTotal", 109, 420, 43);
            SetupLabel(this.labelControl17, "labelControl17", 35, 423, 68, 42, "Discover Total");
            SetupReadOnlyEdit(this.textAmexCountNew, "textAmexCountNew", 215, 498, 53);
            SetupReadOnlyEdit(this.textAmexCount, "textAmexCount", 109, 498, 52);
            SetupLabel(this.labelControl18, "labelControl18", 44, 501, 59, 51, "Amex Count");
            SetupReadOnlyEdit(this.textAmexTotalNew, "textAmexTotalNew", 215, 472, 50);
            SetupReadOnlyEdit(this.textAmexTotal, "textAmexTotal", 109, 472, 49);
            SetupLabel(this.labelControl19, "labelControl19", 49, 475, 54, 48, "Amex Total");
            SetupReadOnlyEdit(this.textMasterCountNew, "textMasterCountNew", 215, 550, 59);
            SetupReadOnlyEdit(this.textMasterCount, "textMasterCount", 109, 550, 58);
            SetupLabel(this.labelControl20, "labelControl20", 15, 553, 88, 57, "MasterCard Count");
            SetupReadOnlyEdit(this.textMasterTotalNew, "textMasterTotalNew", 215, 524, 56);
            SetupReadOnlyEdit(this.textMasterTotal, "textMasterTotal", 109, 524, 55);
            SetupLabel(this.labelControl21, "labelControl21", 20, 527, 83, 54, "MasterCard Total");
            SetupReadOnlyEdit(this.textCreditOtherCountNew, "textCreditOtherCountNew", 215, 602, 65);
            SetupReadOnlyEdit(this.textCreditOtherCount, "textCreditOtherCount", 109, 602, 64);
            SetupLabel(this.labelControl22, "labelControl22", 11, 605, 92, 63, "Credit Other Count");
            SetupReadOnlyEdit(this.textCreditOtherTotalNew, "textCreditOtherTotalNew", 215, 576, 62);
            SetupReadOnlyEdit(this.textCreditOtherTotal, "textCreditOtherTotal", 109, 576, 61);
            SetupLabel(this.labelControl23, "labelControl23", 16, 579, 87, 60, "Credit Other Total");
            SetupReadOnlyEdit(this.textVoidCountNew, "textVoidCountNew", 537, 30, 70);
            SetupReadOnlyEdit(this.textVoidCount, "textVoidCount", 431, 30, 69);
            SetupLabel(this.labelControl24, "labelControl24", 579, 11, 21, 68, "New");
            SetupLabel(this.labelControl25, "labelControl25", 469, 11, 16, 67, "Old");
            SetupLabel(this.labelControl26, "labelControl26", 373, 33, 52, 66, "Void Count");
            SetupReadOnlyEdit(this.textVoidTotalNew, "textVoidTotalNew", 537, 56, 73);
            SetupReadOnlyEdit(this.textVoidTotal, "textVoidTotal", 431, 56, 72);
            SetupLabel(this.labelControl27, "labelControl27", 378, 59, 47, 71, "Void Total");
            SetupReadOnlyEdit(this.textPaidInNew, "textPaidInNew", 537, 108, 76);
            SetupReadOnlyEdit(this.textPaidIn, "textPaidIn", 431, 108, 75);
            SetupLabel(this.labelControl28, "labelControl28", 392, 111, 33, 74, "Paid In");
            SetupReadOnlyEdit(this.textPaidOutNew, "textPaidOutNew", 537, 134, 79);
            SetupReadOnlyEdit(this.textPaidOut, "textPaidOut", 431, 134, 78);
            SetupLabel(this.labelControl29, "labelControl29", 384, 137, 41, 77, "Paid Out");
            SetupReadOnlyEdit(this.textCashDropNew, "textCashDropNew", 537, 160, 82);
            SetupReadOnlyEdit(this.textCashDrop, "textCashDrop", 431, 160, 81);
            SetupLabel(this.labelControl30, "labelControl30", 375, 163, 50, 80, "Cash Drop");
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(226, 648);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 83;
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(321, 648);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 84;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            SetupReadOnlyEdit(this.textReceiptCountNew, "textReceiptCountNew", 215, 238, 87);
            SetupReadOnlyEdit(this.textReceiptCount, "textReceiptCount", 109, 238, 86);
            SetupLabel(this.labelControl31, "labelControl31", 35, 241, 68, 85, "Receipt Count");
            SetupReadOnlyEdit(this.textReturnCountNew, "textReturnCountNew", 215, 316, 90);
            SetupReadOnlyEdit(this.textReturnCount, "textReturnCount", 109, 316, 89);
            SetupLabel(this.labelControl32, "labelControl32", 36, 319, 65, 88, "Return Count");
            SetupReadOnlyEdit(this.textUnitsSoldNew, "textUnitsSoldNew", 537, 238, 93);
            SetupReadOnlyEdit(this.textUnitsSold, "textUnitsSold", 431, 238, 92);
            SetupLabel(this.labelControl33, "labelControl33", 378, 241, 47, 91, "Units Sold");
            SetupReadOnlyEdit(this.textArPaymentNew, "textArPaymentNew", 537, 186, 96);
            SetupReadOnlyEdit(this.textArPayment, "textArPayment", 431, 186, 95);
            SetupLabel(this.labelControl34, "labelControl34", 366, 189, 59, 94, "AR Payment");
            // 
            // xZoutRecalcReview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 700);
            this.Controls.Add(this.textArPaymentNew);
            this.Controls.Add(this.textArPayment);
            this.Controls.Add(this.labelControl34);
            this.Controls.Add(this.textUnitsSoldNew);
            this.Controls.Add(this.textUnitsSold);
            this.Controls.Add(this.labelControl33);
            this.Controls.Add(this.textReturnCountNew);
            this.Controls.Add(this.textReturnCount);
            this.Controls.Add(this.labelControl32);
            this.Controls.Add(this.textReceiptCountNew);
            this.Controls.Add(this.textReceiptCount);
            this.Controls.Add(this.labelControl31);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.textCashDropNew);
            this.Controls.Add(this.textCashDrop);
            this.Controls.Add(this.labelControl30);
            this.Controls.Add(this.textPaidOutNew);
            this.Controls.Add(this.textPaidOut);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.textPaidInNew);
            this.Controls.Add(this.textPaidIn);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.textVoidTotalNew);
            this.Controls.Add(this.textVoidTotal);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.textVoidCountNew);
            this.Controls.Add(this.textVoidCount);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.textCreditOtherCountNew);
            this.Controls.Add(this.textCreditOtherCount);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.textCreditOtherTotalNew);
            this.Controls.Add(this.textCreditOtherTotal);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.textMasterCountNew);
            this.Controls.Add(this.textMasterCount);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.textMasterTotalNew);
            this.Controls.Add(this.textMasterTotal);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.textAmexCountNew);
            this.Controls.Add(this.textAmexCount);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.textAmexTotalNew);
            this.Controls.Add(this.textAmexTotal);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.textDiscCountNew);
            this.Controls.Add(this.textDiscCount);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.textDiscTotalNew);
            this.Controls.Add(this.textDiscTotal);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.textVisaCountNew);
            this.Controls.Add(this.textVisaCount);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.textVisaTotalNew);
            this.Controls.Add(this.textVisaTotal);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.textNetNew);
            this.Controls.Add(this.textNetOld);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.textTotalRefundsNew);
            this.Controls.Add(this.textTotalRefundsOld);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.textTaxesNew);
            this.Controls.Add(this.textTaxesOld);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.textReceiptTotalNew);
            this.Controls.Add(this.textReceiptTotalOld);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.textTenderTotalNew);
            this.Controls.Add(this.textTenderTotalOld);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.textDrawerOpenNew);
            this.Controls.Add(this.textDrawerOpenOld);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.textStoreCreditNew);
            this.Controls.Add(this.textStoreCreditOld);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textGiftCardNew);
            this.Controls.Add(this.textGiftCardOld);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textCheckNew);
            this.Controls.Add(this.textCheckOld);
            this.Controls.Add(this.textCreditCardNew);
            this.Controls.Add(this.textCreditCardOld);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textCashNew);
            this.Controls.Add(this.textCashOld);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "xZoutRecalcReview";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xZoutRecalcReview";
            this.Load += new System.EventHandler(this.xZoutRecalcReview_Load);
            foreach (DevExpress.XtraEditors.TextEdit edit in edits)
                ((System.ComponentModel.ISupportInitialize)(edit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textCashOld;
        private DevExpress.XtraEditors.TextEdit textCashNew;
        private DevExpress.XtraEditors.TextEdit textCreditCardNew;
        private DevExpress.XtraEditors.TextEdit textCreditCardOld;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textCheckNew;
        private DevExpress.XtraEditors.TextEdit textCheckOld;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textGiftCardNew;
        private DevExpress.XtraEditors.TextEdit textGiftCardOld;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textStoreCreditNew;
        private DevExpress.XtraEditors.TextEdit textStoreCreditOld;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textDrawerOpenNew;
        private DevExpress.XtraEditors.TextEdit textDrawerOpenOld;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textTenderTotalNew;
        private DevExpress.XtraEditors.TextEdit textTenderTotalOld;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textReceiptTotalNew;
        private DevExpress.XtraEditors.TextEdit textReceiptTotalOld;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textTaxesNew;
        private DevExpress.XtraEditors.TextEdit textTaxesOld;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textTotalRefundsNew;
        private DevExpress.XtraEditors.TextEdit textTotalRefundsOld;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textNetNew;
        private DevExpress.XtraEditors.TextEdit textNetOld;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit textVisaTotalNew;
        private DevExpress.XtraEditors.TextEdit textVisaTotal;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textVisaCountNew;
        private DevExpress.XtraEditors.TextEdit textVisaCount;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textDiscCountNew;
        private DevExpress.XtraEditors.TextEdit textDiscCount;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit textDiscTotalNew;
        private DevExpress.XtraEditors.TextEdit textDiscTotal;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit textAmexCountNew;
        private DevExpress.XtraEditors.TextEdit textAmexCount;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit textAmexTotalNew;
        private DevExpress.XtraEditors.TextEdit textAmexTotal;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit textMasterCountNew;
        private DevExpress.XtraEditors.TextEdit textMasterCount;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit textMasterTotalNew;
        private DevExpress.XtraEditors.TextEdit textMasterTotal;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit textCreditOtherCountNew;
        private DevExpress.XtraEditors.TextEdit textCreditOtherCount;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit textCreditOtherTotalNew;
        private DevExpress.XtraEditors.TextEdit textCreditOtherTotal;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit textVoidCountNew;
        private DevExpress.XtraEditors.TextEdit textVoidCount;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit textVoidTotalNew;
        private DevExpress.XtraEditors.TextEdit textVoidTotal;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit textPaidInNew;
        private DevExpress.XtraEditors.TextEdit textPaidIn;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit textPaidOutNew;
        private DevExpress.XtraEditors.TextEdit textPaidOut;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit textCashDropNew;
        private DevExpress.XtraEditors.TextEdit textCashDrop;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.TextEdit textReceiptCountNew;
        private DevExpress.XtraEditors.TextEdit textReceiptCount;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.TextEdit textReturnCountNew;
        private DevExpress.XtraEditors.TextEdit textReturnCount;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.TextEdit textUnitsSoldNew;
        private DevExpress.XtraEditors.TextEdit textUnitsSold;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit textArPaymentNew;
        private DevExpress.XtraEditors.TextEdit textArPayment;
        private DevExpress.XtraEditors.LabelControl labelControl34;
    }
}
