using DevExpress.XtraEditors.Mask;

namespace BackOfficeV1_4.CustForms {
    public partial class xCustEdit {

        private void InitializeComponentPart2() {
            this.dateTrackDate5.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTrackDate5.Size = new System.Drawing.Size(170, 20);
            this.dateTrackDate5.TabIndex = 36;
            // 
            // labelTrackDate4
            // 
            this.labelTrackDate4.Appearance.Options.UseTextOptions = true;
            this.labelTrackDate4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTrackDate4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTrackDate4.Location = new System.Drawing.Point(259, 82);
            this.labelTrackDate4.Name = "labelTrackDate4";
            this.labelTrackDate4.Size = new System.Drawing.Size(68, 17);
            this.labelTrackDate4.TabIndex = 35;
            this.labelTrackDate4.Text = "Track Date 4";
            // 
            // labelUdf8
            // 
            this.labelUdf8.Appearance.Options.UseTextOptions = true;
            this.labelUdf8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUdf8.Location = new System.Drawing.Point(286, 318);
            this.labelUdf8.Name = "labelUdf8";
            this.labelUdf8.Size = new System.Drawing.Size(42, 17);
            this.labelUdf8.TabIndex = 42;
            this.labelUdf8.Text = "UDF 8";
            // 
            // dateTrackDate4
            // 
            this.dateTrackDate4.EditValue = null;
            this.dateTrackDate4.Location = new System.Drawing.Point(334, 81);
            this.dateTrackDate4.Name = "dateTrackDate4";
            this.dateTrackDate4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateTrackDate4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTrackDate4.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTrackDate4.Size = new System.Drawing.Size(170, 20);
            this.dateTrackDate4.TabIndex = 34;
            // 
            // labelTrackDate3
            // 
            this.labelTrackDate3.Appearance.Options.UseTextOptions = true;
            this.labelTrackDate3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTrackDate3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTrackDate3.Location = new System.Drawing.Point(259, 56);
            this.labelTrackDate3.Name = "labelTrackDate3";
            this.labelTrackDate3.Size = new System.Drawing.Size(68, 17);
            this.labelTrackDate3.TabIndex = 33;
            this.labelTrackDate3.Text = "Track Date 3";
            // 
            // textUdf7
            // 
            this.textUdf7.Location = new System.Drawing.Point(334, 289);
            this.textUdf7.Name = "textUdf7";
            this.textUdf7.Size = new System.Drawing.Size(170, 20);
            this.textUdf7.TabIndex = 41;
            // 
            // dateTrackDate3
            // 
            this.dateTrackDate3.EditValue = null;
            this.dateTrackDate3.Location = new System.Drawing.Point(334, 55);
            this.dateTrackDate3.Name = "dateTrackDate3";
            this.dateTrackDate3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateTrackDate3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTrackDate3.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTrackDate3.Size = new System.Drawing.Size(170, 20);
            this.dateTrackDate3.TabIndex = 32;
            // 
            // labelTrackDate1
            // 
            this.labelTrackDate1.Appearance.Options.UseTextOptions = true;
            this.labelTrackDate1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTrackDate1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTrackDate1.Location = new System.Drawing.Point(259, 4);
            this.labelTrackDate1.Name = "labelTrackDate1";
            this.labelTrackDate1.Size = new System.Drawing.Size(68, 17);
            this.labelTrackDate1.TabIndex = 29;
            this.labelTrackDate1.Text = "Track Date 1";
            // 
            // labelUdf7
            // 
            this.labelUdf7.Appearance.Options.UseTextOptions = true;
            this.labelUdf7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUdf7.Location = new System.Drawing.Point(286, 292);
            this.labelUdf7.Name = "labelUdf7";
            this.labelUdf7.Size = new System.Drawing.Size(42, 17);
            this.labelUdf7.TabIndex = 40;
            this.labelUdf7.Text = "UDF 7";
            // 
            // dateTrackDate1
            // 
            this.dateTrackDate1.EditValue = null;
            this.dateTrackDate1.Location = new System.Drawing.Point(334, 3);
            this.dateTrackDate1.Name = "dateTrackDate1";
            this.dateTrackDate1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateTrackDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTrackDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTrackDate1.Size = new System.Drawing.Size(170, 20);
            this.dateTrackDate1.TabIndex = 28;
            // 
            // textEmail
            // 
            this.textEmail.Location = new System.Drawing.Point(76, 185);
            this.textEmail.Name = "textEmail";
            this.textEmail.Size = new System.Drawing.Size(170, 20);
            this.textEmail.TabIndex = 27;
            // 
            // labelTrackDate2
            // 
            this.labelTrackDate2.Appearance.Options.UseTextOptions = true;
            this.labelTrackDate2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTrackDate2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTrackDate2.Location = new System.Drawing.Point(259, 30);
            this.labelTrackDate2.Name = "labelTrackDate2";
            this.labelTrackDate2.Size = new System.Drawing.Size(68, 17);
            this.labelTrackDate2.TabIndex = 31;
            this.labelTrackDate2.Text = "Track Date 2";
            // 
            // textUdf6
            // 
            this.textUdf6.Location = new System.Drawing.Point(334, 263);
            this.textUdf6.Name = "textUdf6";
            this.textUdf6.Size = new System.Drawing.Size(170, 20);
            this.textUdf6.TabIndex = 39;
            // 
            // dateTrackDate2
            // 
            this.dateTrackDate2.EditValue = null;
            this.dateTrackDate2.Location = new System.Drawing.Point(334, 29);
            this.dateTrackDate2.Name = "dateTrackDate2";
            this.dateTrackDate2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateTrackDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTrackDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTrackDate2.Size = new System.Drawing.Size(170, 20);
            this.dateTrackDate2.TabIndex = 30;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Location = new System.Drawing.Point(34, 188);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 17);
            this.labelControl14.TabIndex = 26;
            this.labelControl14.Text = "Email";
            // 
            // labelUdf6
            // 
            this.labelUdf6.Appearance.Options.UseTextOptions = true;
            this.labelUdf6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUdf6.Location = new System.Drawing.Point(286, 266);
            this.labelUdf6.Name = "labelUdf6";
            this.labelUdf6.Size = new System.Drawing.Size(42, 17);
            this.labelUdf6.TabIndex = 38;
            this.labelUdf6.Text = "UDF 6";
            // 
            // textFax
            // 
            this.textFax.Location = new System.Drawing.Point(76, 159);
            this.textFax.Name = "textFax";
            this.textFax.Size = new System.Drawing.Size(170, 20);
            this.textFax.TabIndex = 25;
            // 
            // textUdf5
            // 
            this.textUdf5.Location = new System.Drawing.Point(334, 237);
            this.textUdf5.Name = "textUdf5";
            this.textUdf5.Size = new System.Drawing.Size(170, 20);
            this.textUdf5.TabIndex = 37;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(34, 162);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 17);
            this.labelControl13.TabIndex = 24;
            this.labelControl13.Text = "Fax";
            // 
            // labelUdf5
            // 
            this.labelUdf5.Appearance.Options.UseTextOptions = true;
            this.labelUdf5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUdf5.Location = new System.Drawing.Point(286, 240);
            this.labelUdf5.Name = "labelUdf5";
            this.labelUdf5.Size = new System.Drawing.Size(42, 17);
            this.labelUdf5.TabIndex = 36;
            this.labelUdf5.Text = "UDF 5";
            // 
            // textMobile
            // 
            this.textMobile.Location = new System.Drawing.Point(76, 133);
            this.textMobile.Name = "textMobile";
            this.textMobile.Size = new System.Drawing.Size(170, 20);
            this.textMobile.TabIndex = 23;
            // 
            // textUdf4
            // 
            this.textUdf4.Location = new System.Drawing.Point(334, 211);
            this.textUdf4.Name = "textUdf4";
            this.textUdf4.Size = new System.Drawing.Size(170, 20);
            this.textUdf4.TabIndex = 35;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(34, 136);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 17);
            this.labelControl12.TabIndex = 22;
            this.labelControl12.Text = "Mobile";
            // 
            // labelUdf4
            // 
            this.labelUdf4.Appearance.Options.UseTextOptions = true;
            this.labelUdf4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUdf4.Location = new System.Drawing.Point(286, 214);
            this.labelUdf4.Name = "labelUdf4";
            this.labelUdf4.Size = new System.Drawing.Size(42, 17);
            this.labelUdf4.TabIndex = 34;
            this.labelUdf4.Text = "UDF 4";
            // 
            // textPhone
            // 
            this.textPhone.Location = new System.Drawing.Point(76, 107);
            this.textPhone.Name = "textPhone";
            this.textPhone.Properties.Mask.EditMask = "(999) 000-0000";
            this.textPhone.Properties.Mask.MaskType = MaskType.Simple;
            this.textPhone.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textPhone.Size = new System.Drawing.Size(170, 20);
            this.textPhone.TabIndex = 21;
            // 
            // textUdf3
            // 
            this.textUdf3.Location = new System.Drawing.Point(334, 185);
            this.textUdf3.Name = "textUdf3";
            this.textUdf3.Size = new System.Drawing.Size(170, 20);
            this.textUdf3.TabIndex = 33;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(34, 110);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 17);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "Phone";
            // 
            // labelUdf3
            // 
            this.labelUdf3.Appearance.Options.UseTextOptions = true;
            this.labelUdf3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUdf3.Location = new System.Drawing.Point(286, 188);
            this.labelUdf3.Name = "labelUdf3";
            this.labelUdf3.Size = new System.Drawing.Size(42, 17);
            this.labelUdf3.TabIndex = 32;
            this.labelUdf3.Text = "UDF 3";
            // 
            // textCompany
            // 
            this.textCompany.Location = new System.Drawing.Point(76, 81);
            this.textCompany.Name = "textCompany";
            this.textCompany.Size = new System.Drawing.Size(170, 20);
            this.textCompany.TabIndex = 7;
            // 
            // textUdf2
            // 
            this.textUdf2.Location = new System.Drawing.Point(334, 159);
            this.textUdf2.Name = "textUdf2";
            this.textUdf2.Size = new System.Drawing.Size(170, 20);
            this.textUdf2.TabIndex = 31;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(7, 84);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(63, 17);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Company";
            // 
            // labelUdf2
            // 
            this.labelUdf2.Appearance.Options.UseTextOptions = true;
            this.labelUdf2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUdf2.Location = new System.Drawing.Point(286, 162);
            this.labelUdf2.Name = "labelUdf2";
            this.labelUdf2.Size = new System.Drawing.Size(42, 17);
            this.labelUdf2.TabIndex = 30;
            this.labelUdf2.Text = "UDF 2";
            // 
            // textLastName
            // 
            this.textLastName.Location = new System.Drawing.Point(76, 55);
            this.textLastName.Name = "textLastName";
            this.textLastName.Size = new System.Drawing.Size(170, 20);
            this.textLastName.TabIndex = 5;
            // 
            // textUdf1
            // 
            this.textUdf1.Location = new System.Drawing.Point(334, 133);
            this.textUdf1.Name = "textUdf1";
            this.textUdf1.Size = new System.Drawing.Size(170, 20);
            this.textUdf1.TabIndex = 29;
            // 
            // labelUdf1
            // 
            this.labelUdf1.Appearance.Options.UseTextOptions = true;
            this.labelUdf1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUdf1.Location = new System.Drawing.Point(286, 136);
            this.labelUdf1.Name = "labelUdf1";
            this.labelUdf1.Size = new System.Drawing.Size(42, 17);
            this.labelUdf1.TabIndex = 28;
            this.labelUdf1.Text = "UDF 1";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(7, 58);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(63, 17);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Last Name";
            // 
            // textFirstName
            // 
            this.textFirstName.Location = new System.Drawing.Point(76, 29);
            this.textFirstName.Name = "textFirstName";
            this.textFirstName.Size = new System.Drawing.Size(170, 20);
            this.textFirstName.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(7, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 17);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "First Name";
            // 
            // textCustomerId
            // 
            this.textCustomerId.Location = new System.Drawing.Point(76, 3);
            this.textCustomerId.Name = "textCustomerId";
            this.textCustomerId.Size = new System.Drawing.Size(170, 20);
            this.textCustomerId.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(7, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Customer Id";
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.panelControl4);
            this.tabSettings.Controls.Add(this.panelControl3);
            this.tabSettings.Controls.Add(this.panelControl2);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Size = new System.Drawing.Size(765, 420);
            this.tabSettings.Text = "Settings";
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.buttonParentCustClear);
            this.panelControl4.Controls.Add(this.buttonParentCustSet);
            this.panelControl4.Controls.Add(this.labelParentCustomer);
            this.panelControl4.Controls.Add(this.textParentCustomer);
            this.panelControl4.Location = new System.Drawing.Point(447, 3);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(216, 362);
            this.panelControl4.TabIndex = 2;
            // 
            // buttonParentCustClear
            // 
            this.buttonParentCustClear.Location = new System.Drawing.Point(165, 29);
            this.buttonParentCustClear.Name = "buttonParentCustClear";
            this.buttonParentCustClear.Size = new System.Drawing.Size(46, 23);
            this.buttonParentCustClear.TabIndex = 17;
            this.buttonParentCustClear.Text = "Clear";
            this.buttonParentCustClear.Click += new System.EventHandler(this.buttonParentCustClear_Click);
            // 
            // buttonParentCustSet
            // 
            this.buttonParentCustSet.Location = new System.Drawing.Point(113, 29);
            this.buttonParentCustSet.Name = "buttonParentCustSet";
            this.buttonParentCustSet.Size = new System.Drawing.Size(46, 23);
            this.buttonParentCustSet.TabIndex = 16;
            this.buttonParentCustSet.Text = "Set";
            this.buttonParentCustSet.Click += new System.EventHandler(this.buttonParentCustSet_Click);
            // 
            // labelParentCustomer
            // 
            this.labelParentCustomer.Appearance.Options.UseTextOptions = true;
            this.labelParentCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelParentCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelParentCustomer.Location = new System.Drawing.Point(5, 6);
            this.labelParentCustomer.Name = "labelParentCustomer";
            this.labelParentCustomer.Size = new System.Drawing.Size(102, 17);
            this.labelParentCustomer.TabIndex = 14;
            this.labelParentCustomer.Text = "Parent Customer";
            // 
            // textParentCustomer
            // 
            this.textParentCustomer.Enabled = false;
            this.textParentCustomer.Location = new System.Drawing.Point(113, 3);
            this.textParentCustomer.Name = "textParentCustomer";
            this.textParentCustomer.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textParentCustomer.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textParentCustomer.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textParentCustomer.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textParentCustomer.Size = new System.Drawing.Size(100, 20);
            this.textParentCustomer.TabIndex = 15;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.btnEditDiscounts);
            this.panelControl3.Controls.Add(this.labelControl29);
            this.panelControl3.Controls.Add(this.comboPriceLevel);
            this.panelControl3.Controls.Add(this.checkUsePriceLevel);
            this.panelControl3.Controls.Add(this.checkIsTaxExempt);
            this.panelControl3.Controls.Add(this.checkIsCatgDisc);
            this.panelControl3.Controls.Add(this.spinGlobalDiscPerc);
            this.panelControl3.Controls.Add(this.labelControl25);
            this.panelControl3.Controls.Add(this.checkIsGlobalDisc);
            this.panelControl3.Location = new System.Drawing.Point(225, 3);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(216, 362);
            this.panelControl3.TabIndex = 1;
            // 
            // btnEditDiscounts
            // 
            this.btnEditDiscounts.Location = new System.Drawing.Point(105, 51);
            this.btnEditDiscounts.Name = "btnEditDiscounts";
            this.btnEditDiscounts.Size = new System.Drawing.Size(100, 23);
            this.btnEditDiscounts.TabIndex = 14;
            this.btnEditDiscounts.Text = "Edit Discounts";
            this.btnEditDiscounts.Click += new System.EventHandler(this.btnEditDiscounts_Click);
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Options.UseTextOptions = true;
            this.labelControl29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl29.Location = new System.Drawing.Point(5, 127);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(94, 17);
            this.labelControl29.TabIndex = 13;
            this.labelControl29.Text = "Price Level";
            // 
            // comboPriceLevel
            // 
            this.comboPriceLevel.Location = new System.Drawing.Point(105, 126);
            this.comboPriceLevel.Name = "comboPriceLevel";
            this.comboPriceLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPriceLevel.Size = new System.Drawing.Size(100, 20);
            this.comboPriceLevel.TabIndex = 12;
            // 
            // checkUsePriceLevel
            // 
            this.checkUsePriceLevel.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.checkUsePriceLevel.Location = new System.Drawing.Point(3, 101);
            this.checkUsePriceLevel.Name = "checkUsePriceLevel";
            this.checkUsePriceLevel.Properties.Caption = "Use Price Levels";
            this.checkUsePriceLevel.Size = new System.Drawing.Size(210, 19);
            this.checkUsePriceLevel.TabIndex = 11;
            // 
            // checkIsTaxExempt
            // 
            this.checkIsTaxExempt.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.checkIsTaxExempt.Location = new System.Drawing.Point(3, 76);
            this.checkIsTaxExempt.Name = "checkIsTaxExempt";
            this.checkIsTaxExempt.Properties.Caption = "Is Tax Exempt";
            this.checkIsTaxExempt.Size = new System.Drawing.Size(210, 19);
            this.checkIsTaxExempt.TabIndex = 10;
            // 
            // checkIsCatgDisc
            // 
            this.checkIsCatgDisc.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.checkIsCatgDisc.Location = new System.Drawing.Point(3, 51);
            this.checkIsCatgDisc.Name = "checkIsCatgDisc";
            this.checkIsCatgDisc.Properties.Caption = "Is Catg Disc";
            this.checkIsCatgDisc.Size = new System.Drawing.Size(210, 19);
            this.checkIsCatgDisc.TabIndex = 9;
            this.checkIsCatgDisc.CheckedChanged += new System.EventHandler(this.checkIsCatgDisc_CheckedChanged);
            // 
            // spinGlobalDiscPerc
            // 
            this.spinGlobalDiscPerc.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.spinGlobalDiscPerc.Location = new System.Drawing.Point(105, 25);
            this.spinGlobalDiscPerc.Name = "spinGlobalDiscPerc";
            this.spinGlobalDiscPerc.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinGlobalDiscPerc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinGlobalDiscPerc.Size = new System.Drawing.Size(100, 20);
            this.spinGlobalDiscPerc.TabIndex = 8;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Options.UseTextOptions = true;
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.Location = new System.Drawing.Point(3, 28);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(96, 13);
            this.labelControl25.TabIndex = 7;
            this.labelControl25.Text = "Global Disc Perc";
            // 
            // checkIsGlobalDisc
            // 
            this.checkIsGlobalDisc.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.checkIsGlobalDisc.Location = new System.Drawing.Point(3, 3);
            this.checkIsGlobalDisc.Name = "checkIsGlobalDisc";
            this.checkIsGlobalDisc.Properties.Caption = "Is Global Disc";
            this.checkIsGlobalDisc.Size = new System.Drawing.Size(210, 19);
            this.checkIsGlobalDisc.TabIndex = 1;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.panelArFinance);
            this.panelControl2.Controls.Add(this.checkInactive);
            this.panelControl2.Controls.Add(this.labelControl28);
            this.panelControl2.Controls.Add(this.textBillingTerms);
            this.panelControl2.Controls.Add(this.labelControl27);
            this.panelControl2.Controls.Add(this.textResellerId);
            this.panelControl2.Controls.Add(this.spinStoreCredit);
            this.panelControl2.Controls.Add(this.labelControl26);
            this.panelControl2.Controls.Add(this.spinOnAccountBalance);
            this.panelControl2.Controls.Add(this.checkAllowOnAccount);
            this.panelControl2.Controls.Add(this.checkDisableGiftCard);
            this.panelControl2.Controls.Add(this.labelControl24);
            this.panelControl2.Controls.Add(this.checkDisableCheck);
            this.panelControl2.Controls.Add(this.spinOnAccountLimit);
            this.panelControl2.Controls.Add(this.checkDisableCreditCard);
            this.panelControl2.Controls.Add(this.labelControl23);
            this.panelControl2.Controls.Add(this.checkDisableCash);
            this.panelControl2.Location = new System.Drawing.Point(3, 3);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(216, 362);
            this.panelControl2.TabIndex = 0;
            // 
            // panelArFinance
            // 
            this.panelArFinance.Controls.Add(this.checkAllowFinanceCharges);
            this.panelArFinance.Controls.Add(this.labelLastFinanceDate);
            this.panelArFinance.Controls.Add(this.dateArFirstDate);
            this.panelArFinance.Controls.Add(this.dateLastFinanceDate);
            this.panelArFinance.Controls.Add(this.labelArFirstDate);
            this.panelArFinance.Location = new System.Drawing.Point(0, 283);
            this.panelArFinance.Name = "panelArFinance";
            this.panelArFinance.Size = new System.Drawing.Size(216, 79);
            this.panelArFinance.TabIndex = 3;
            this.panelArFinance.Visible = false;
            // 
            // checkAllowFinanceCharges
            // 
            this.checkAllowFinanceCharges.Enabled = false;
            this.checkAllowFinanceCharges.Location = new System.Drawing.Point(5, 5);
            this.checkAllowFinanceCharges.Name = "checkAllowFinanceCharges";
            this.checkAllowFinanceCharges.Properties.Caption = "Allow Finance Charges";
            this.checkAllowFinanceCharges.Size = new System.Drawing.Size(208, 19);
            this.checkAllowFinanceCharges.TabIndex = 21;
            // 
            // labelLastFinanceDate
            // 
            this.labelLastFinanceDate.Appearance.Options.UseTextOptions = true;
            this.labelLastFinanceDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelLastFinanceDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelLastFinanceDate.Location = new System.Drawing.Point(5, 57);
            this.labelLastFinanceDate.Name = "labelLastFinanceDate";
            this.labelLastFinanceDate.Size = new System.Drawing.Size(102, 17);
            this.labelLastFinanceDate.TabIndex = 20;
            this.labelLastFinanceDate.Text = "Last Finance Charge";
            // 
            // dateArFirstDate
            // 
            this.dateArFirstDate.EditValue = null;
            this.dateArFirstDate.Enabled = false;
            this.dateArFirstDate.Location = new System.Drawing.Point(113, 30);
            this.dateArFirstDate.Name = "dateArFirstDate";
            this.dateArFirstDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateArFirstDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateArFirstDate.Size = new System.Drawing.Size(100, 20);
            this.dateArFirstDate.TabIndex = 17;
            // 
            // dateLastFinanceDate
            // 
            this.dateLastFinanceDate.EditValue = null;
            this.dateLastFinanceDate.Enabled = false;
            this.dateLastFinanceDate.Location = new System.Drawing.Point(113, 56);
            this.dateLastFinanceDate.Name = "dateLastFinanceDate";
            this.dateLastFinanceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateLastFinanceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateLastFinanceDate.Size = new System.Drawing.Size(100, 20);
            this.dateLastFinanceDate.TabIndex = 18;
            // 
            // labelArFirstDate
            // 
            this.labelArFirstDate.Appearance.Options.UseTextOptions = true;
            this.labelArFirstDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelArFirstDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelArFirstDate.Location = new System.Drawing.Point(5, 31);
            this.labelArFirstDate.Name = "labelArFirstDate";
            this.labelArFirstDate.Size = new System.Drawing.Size(102, 17);
            this.labelArFirstDate.TabIndex = 19;
            this.labelArFirstDate.Text = "AR First Date";
            // 
            // checkInactive
            // 
            this.checkInactive.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.checkInactive.Location = new System.Drawing.Point(3, 3);
            this.checkInactive.Name = "checkInactive";
            this.checkInactive.Properties.Caption = "Inactive";
            this.checkInactive.Size = new System.Drawing.Size(210, 19);
            this.checkInactive.TabIndex = 16;
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Options.UseTextOptions = true;
            this.labelControl28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl28.Location = new System.Drawing.Point(3, 257);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(102, 17);
            this.labelControl28.TabIndex = 14;
            this.labelControl28.Text = "Billing Terms";
            // 
            // textBillingTerms
            // 
            this.textBillingTerms.Location = new System.Drawing.Point(111, 254);
            this.textBillingTerms.Name = "textBillingTerms";
            this.textBillingTerms.Size = new System.Drawing.Size(100, 20);
            this.textBillingTerms.TabIndex = 15;
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Options.UseTextOptions = true;
            this.labelControl27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.Location = new System.Drawing.Point(3, 231);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(102, 17);
            this.labelControl27.TabIndex = 12;
            this.labelControl27.Text = "Reseller Id";
            // 
            // textResellerId
            // 
            this.textResellerId.Location = new System.Drawing.Point(111, 228);
            this.textResellerId.Name = "textResellerId";
            this.textResellerId.Size = new System.Drawing.Size(100, 20);
            this.textResellerId.TabIndex = 13;
            // 
            // spinStoreCredit
            // 
            this.spinStoreCredit.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.spinStoreCredit.Location = new System.Drawing.Point(111, 202);
            this.spinStoreCredit.Name = "spinStoreCredit";
            this.spinStoreCredit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinStoreCredit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinStoreCredit.Size = new System.Drawing.Size(100, 20);
            this.spinStoreCredit.TabIndex = 10;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Options.UseTextOptions = true;
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.Location = new System.Drawing.Point(3, 203);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(102, 17);
            this.labelControl26.TabIndex = 9;
            this.labelControl26.Text = "Store Credit";
            // 
            // spinOnAccountBalance
            // 
            this.spinOnAccountBalance.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.spinOnAccountBalance.Location = new System.Drawing.Point(111, 176);
            this.spinOnAccountBalance.Name = "spinOnAccountBalance";
            this.spinOnAccountBalance.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinOnAccountBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinOnAccountBalance.Size = new System.Drawing.Size(100, 20);
            this.spinOnAccountBalance.TabIndex = 8;
            // 
            // checkAllowOnAccount
            // 
            this.checkAllowOnAccount.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.checkAllowOnAccount.Location = new System.Drawing.Point(3, 128);
            this.checkAllowOnAccount.Name = "checkAllowOnAccount";
            this.checkAllowOnAccount.Properties.Caption = "Allow On Account";
            this.checkAllowOnAccount.Size = new System.Drawing.Size(210, 19);
            this.checkAllowOnAccount.TabIndex = 4;
            // 
            // checkDisableGiftCard
            // 
            this.checkDisableGiftCard.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.checkDisableGiftCard.Location = new System.Drawing.Point(3, 103);
            this.checkDisableGiftCard.Name = "checkDisableGiftCard";
            this.checkDisableGiftCard.Properties.Caption = "Disable Gift Card";
            this.checkDisableGiftCard.Size = new System.Drawing.Size(210, 19);
            this.checkDisableGiftCard.TabIndex = 3;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.Location = new System.Drawing.Point(3, 177);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(102, 17);
            this.labelControl24.TabIndex = 7;
            this.labelControl24.Text = "On Account Balance";
            // 
            // checkDisableCheck
            // 
            this.checkDisableCheck.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.checkDisableCheck.Location = new System.Drawing.Point(3, 78);
            this.checkDisableCheck.Name = "checkDisableCheck";
            this.checkDisableCheck.Properties.Caption = "Disable Check";
            this.checkDisableCheck.Size = new System.Drawing.Size(210, 19);
            this.checkDisableCheck.TabIndex = 2;
            // 
            // spinOnAccountLimit
            // 
            this.spinOnAccountLimit.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.spinOnAccountLimit.Location = new System.Drawing.Point(111, 150);
            this.spinOnAccountLimit.Name = "spinOnAccountLimit";
            this.spinOnAccountLimit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinOnAccountLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinOnAccountLimit.Size = new System.Drawing.Size(100, 20);
            this.spinOnAccountLimit.TabIndex = 6;
            // 
            // checkDisableCreditCard
            // 
            this.checkDisableCreditCard.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.checkDisableCreditCard.Location = new System.Drawing.Point(3, 53);
            this.checkDisableCreditCard.Name = "checkDisableCreditCard";
            this.checkDisableCreditCard.Properties.Caption = "Disable Credit Card";
            this.checkDisableCreditCard.Size = new System.Drawing.Size(210, 19);
            this.checkDisableCreditCard.TabIndex = 1;
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Options.UseTextOptions = true;
            this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.Location = new System.Drawing.Point(3, 151);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(102, 17);
            this.labelControl23.TabIndex = 5;
            this.labelControl23.Text = "On Account Limit";
            // 
            // checkDisableCash
            // 
            this.checkDisableCash.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.checkDisableCash.Location = new System.Drawing.Point(3, 28);
            this.checkDisableCash.Name = "checkDisableCash";
            this.checkDisableCash.Properties.Caption = "Disable Cash";
            this.checkDisableCash.Size = new System.Drawing.Size(210, 19);
            this.checkDisableCash.TabIndex = 0;
            // 
            // tabReceipts
            // 
            this.tabReceipts.Controls.Add(this.buttonEmailReceipt);
            this.tabReceipts.Controls.Add(this.labelControl36);
            this.tabReceipts.Controls.Add(this.textRecTotal);
            this.tabReceipts.Controls.Add(this.labelControl31);
            this.tabReceipts.Controls.Add(this.dateRecEnd);
            this.tabReceipts.Controls.Add(this.dateRecStart);
            this.tabReceipts.Controls.Add(this.checkRecRange);
            this.tabReceipts.Controls.Add(this.mReceiptHeaderGC);
            this.tabReceipts.Controls.Add(this.buttonReprintSel);
            this.tabReceipts.Controls.Add(this.checkRecAllSales);
            this.tabReceipts.Controls.Add(this.checkRec90Days);
            this.tabReceipts.Controls.Add(this.checkRec60Days);
            this.tabReceipts.Controls.Add(this.checkRecMtd);
            this.tabReceipts.Name = "tabReceipts";
            this.tabReceipts.Size = new System.Drawing.Size(765, 420);
            this.tabReceipts.Text = "Receipts";
            // 
            // buttonEmailReceipt
            // 
            this.buttonEmailReceipt.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEmailReceipt.Location = new System.Drawing.Point(654, 3);
            this.buttonEmailReceipt.Name = "buttonEmailReceipt";
            this.buttonEmailReceipt.Size = new System.Drawing.Size(83, 23);
            this.buttonEmailReceipt.TabIndex = 28;
            this.buttonEmailReceipt.Text = "Email Single";
            this.buttonEmailReceipt.Click += new System.EventHandler(this.buttonEmailReceipt_Click);
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(692, 434);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(28, 13);
            this.labelControl36.TabIndex = 27;
            this.labelControl36.Text = "Total:";
            // 
            // textRecTotal
            // 
            this.textRecTotal.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textRecTotal.Enabled = false;
            this.textRecTotal.Location = new System.Drawing.Point(726, 430);
            this.textRecTotal.Name = "textRecTotal";
            this.textRecTotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textRecTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textRecTotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textRecTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textRecTotal.Size = new System.Drawing.Size(100, 20);
            this.textRecTotal.TabIndex = 10;
            // 
            // labelControl31
            // 
            this.labelControl31.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        }
    }
}
