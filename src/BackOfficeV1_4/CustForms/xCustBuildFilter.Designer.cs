namespace BackOfficeV1_4.CustForms
{
    partial class xCustBuildFilter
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonUseFilter = new DevExpress.XtraEditors.SimpleButton();
            this.comboFirstName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkFirstName = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textFirstName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.comboLastName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkLastName = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textLastName = new DevExpress.XtraEditors.TextEdit();
            this.comboPhone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkPhone = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textPhone = new DevExpress.XtraEditors.TextEdit();
            this.comboEmail = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEmail = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEmail = new DevExpress.XtraEditors.TextEdit();
            this.comboAddress1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkAddress1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.comboAddress2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkAddress2 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.comboCity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkCity = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textCity = new DevExpress.XtraEditors.TextEdit();
            this.comboState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkState = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textState = new DevExpress.XtraEditors.TextEdit();
            this.comboZip = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkZip = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textZip = new DevExpress.XtraEditors.TextEdit();
            this.comboCountry = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkCountry = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textCountry = new DevExpress.XtraEditors.TextEdit();
            this.comboCustomerId = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkCustomerId = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textCustomerId = new DevExpress.XtraEditors.TextEdit();
            this.buttonClear = new DevExpress.XtraEditors.SimpleButton();
            this.comboInactive = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkInactive = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.storeNameListBS = new System.Windows.Forms.BindingSource(this.components);
            this.lookupInvGroupIdCreate = new DevExpress.XtraEditors.LookUpEdit();
            this.checkInvGroupIdCreate = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.checkInvGroupIdLast = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.lookupInvGroupIdLast = new DevExpress.XtraEditors.LookUpEdit();
            this.checkLastSaleDate = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.dateLastSaleDate1 = new DevExpress.XtraEditors.DateEdit();
            this.dateLastSaleDate2 = new DevExpress.XtraEditors.DateEdit();
            this.comboCompany = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkCompany = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.textCompany = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCustomerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCustomerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeNameListBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupInvGroupIdCreate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInvGroupIdCreate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInvGroupIdLast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupInvGroupIdLast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLastSaleDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLastSaleDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLastSaleDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLastSaleDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLastSaleDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCompany.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(436, 70);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 36;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonUseFilter
            // 
            this.buttonUseFilter.Location = new System.Drawing.Point(436, 12);
            this.buttonUseFilter.Name = "buttonUseFilter";
            this.buttonUseFilter.Size = new System.Drawing.Size(75, 23);
            this.buttonUseFilter.TabIndex = 35;
            this.buttonUseFilter.Text = "Use Filter";
            this.buttonUseFilter.Click += new System.EventHandler(this.buttonUseFilter_Click);
            // 
            // comboFirstName
            // 
            this.comboFirstName.Location = new System.Drawing.Point(320, 59);
            this.comboFirstName.Name = "comboFirstName";
            this.comboFirstName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboFirstName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboFirstName.Size = new System.Drawing.Size(100, 20);
            this.comboFirstName.TabIndex = 40;
            // 
            // checkFirstName
            // 
            this.checkFirstName.Location = new System.Drawing.Point(83, 59);
            this.checkFirstName.Name = "checkFirstName";
            this.checkFirstName.Properties.Caption = "";
            this.checkFirstName.Size = new System.Drawing.Size(20, 20);
            this.checkFirstName.TabIndex = 38;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(51, 13);
            this.labelControl2.TabIndex = 37;
            this.labelControl2.Text = "First Name";
            // 
            // textFirstName
            // 
            this.textFirstName.Location = new System.Drawing.Point(109, 59);
            this.textFirstName.Name = "textFirstName";
            this.textFirstName.Properties.MaxLength = 50;
            this.textFirstName.Size = new System.Drawing.Size(205, 20);
            this.textFirstName.TabIndex = 39;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(320, 14);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(51, 13);
            this.labelControl7.TabIndex = 42;
            this.labelControl7.Text = "Filter Type";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(85, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(18, 13);
            this.labelControl3.TabIndex = 41;
            this.labelControl3.Text = "Use";
            // 
            // comboLastName
            // 
            this.comboLastName.Location = new System.Drawing.Point(320, 85);
            this.comboLastName.Name = "comboLastName";
            this.comboLastName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboLastName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboLastName.Size = new System.Drawing.Size(100, 20);
            this.comboLastName.TabIndex = 46;
            // 
            // checkLastName
            // 
            this.checkLastName.Location = new System.Drawing.Point(83, 85);
            this.checkLastName.Name = "checkLastName";
            this.checkLastName.Properties.Caption = "";
            this.checkLastName.Size = new System.Drawing.Size(20, 20);
            this.checkLastName.TabIndex = 44;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 88);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 43;
            this.labelControl1.Text = "Last Name";
            // 
            // textLastName
            // 
            this.textLastName.Location = new System.Drawing.Point(109, 85);
            this.textLastName.Name = "textLastName";
            this.textLastName.Properties.MaxLength = 50;
            this.textLastName.Size = new System.Drawing.Size(205, 20);
            this.textLastName.TabIndex = 45;
            // 
            // comboPhone
            // 
            this.comboPhone.Location = new System.Drawing.Point(320, 137);
            this.comboPhone.Name = "comboPhone";
            this.comboPhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPhone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPhone.Size = new System.Drawing.Size(100, 20);
            this.comboPhone.TabIndex = 50;
            // 
            // checkPhone
            // 
            this.checkPhone.Location = new System.Drawing.Point(83, 137);
            this.checkPhone.Name = "checkPhone";
            this.checkPhone.Properties.Caption = "";
            this.checkPhone.Size = new System.Drawing.Size(20, 20);
            this.checkPhone.TabIndex = 48;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 140);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 13);
            this.labelControl4.TabIndex = 47;
            this.labelControl4.Text = "Phone";
            // 
            // textPhone
            // 
            this.textPhone.Location = new System.Drawing.Point(109, 137);
            this.textPhone.Name = "textPhone";
            this.textPhone.Properties.MaxLength = 50;
            this.textPhone.Size = new System.Drawing.Size(205, 20);
            this.textPhone.TabIndex = 49;
            // 
            // comboEmail
            // 
            this.comboEmail.Location = new System.Drawing.Point(320, 163);
            this.comboEmail.Name = "comboEmail";
            this.comboEmail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboEmail.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboEmail.Size = new System.Drawing.Size(100, 20);
            this.comboEmail.TabIndex = 54;
            // 
            // checkEmail
            // 
            this.checkEmail.Location = new System.Drawing.Point(83, 163);
            this.checkEmail.Name = "checkEmail";
            this.checkEmail.Properties.Caption = "";
            this.checkEmail.Size = new System.Drawing.Size(20, 20);
            this.checkEmail.TabIndex = 52;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 166);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 13);
            this.labelControl5.TabIndex = 51;
            this.labelControl5.Text = "Email";
            // 
            // textEmail
            // 
            this.textEmail.Location = new System.Drawing.Point(109, 163);
            this.textEmail.Name = "textEmail";
            this.textEmail.Properties.MaxLength = 50;
            this.textEmail.Size = new System.Drawing.Size(205, 20);
            this.textEmail.TabIndex = 53;
            // 
            // comboAddress1
            // 
            this.comboAddress1.Location = new System.Drawing.Point(320, 189);
            this.comboAddress1.Name = "comboAddress1";
            this.comboAddress1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboAddress1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboAddress1.Size = new System.Drawing.Size(100, 20);
            this.comboAddress1.TabIndex = 58;
            // 
            // checkAddress1
            // 
            this.checkAddress1.Location = new System.Drawing.Point(83, 189);
            this.checkAddress1.Name = "checkAddress1";
            this.checkAddress1.Properties.Caption = "";
            this.checkAddress1.Size = new System.Drawing.Size(20, 20);
            this.checkAddress1.TabIndex = 56;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 192);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 13);
            this.labelControl6.TabIndex = 55;
            this.labelControl6.Text = "Address 1";
            // 
            // textAddress1
            // 
            this.textAddress1.Location = new System.Drawing.Point(109, 189);
            this.textAddress1.Name = "textAddress1";
            this.textAddress1.Properties.MaxLength = 50;
            this.textAddress1.Size = new System.Drawing.Size(205, 20);
            this.textAddress1.TabIndex = 57;
            // 
            // comboAddress2
            // 
            this.comboAddress2.Location = new System.Drawing.Point(320, 215);
            this.comboAddress2.Name = "comboAddress2";
            this.comboAddress2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboAddress2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboAddress2.Size = new System.Drawing.Size(100, 20);
            this.comboAddress2.TabIndex = 62;
            // 
            // checkAddress2
            // 
            this.checkAddress2.Location = new System.Drawing.Point(83, 215);
            this.checkAddress2.Name = "checkAddress2";
            this.checkAddress2.Properties.Caption = "";
            this.checkAddress2.Size = new System.Drawing.Size(20, 20);
            this.checkAddress2.TabIndex = 60;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 218);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 13);
            this.labelControl8.TabIndex = 59;
            this.labelControl8.Text = "Address 2";
            // 
            // textAddress2
            // 
            this.textAddress2.Location = new System.Drawing.Point(109, 215);
            this.textAddress2.Name = "textAddress2";
            this.textAddress2.Properties.MaxLength = 50;
            this.textAddress2.Size = new System.Drawing.Size(205, 20);
            this.textAddress2.TabIndex = 61;
            // 
            // comboCity
            // 
            this.comboCity.Location = new System.Drawing.Point(320, 241);
            this.comboCity.Name = "comboCity";
            this.comboCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboCity.Size = new System.Drawing.Size(100, 20);
            this.comboCity.TabIndex = 66;
            // 
            // checkCity
            // 
            this.checkCity.Location = new System.Drawing.Point(83, 241);
            this.checkCity.Name = "checkCity";
            this.checkCity.Properties.Caption = "";
            this.checkCity.Size = new System.Drawing.Size(20, 20);
            this.checkCity.TabIndex = 64;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 244);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(19, 13);
            this.labelControl9.TabIndex = 63;
            this.labelControl9.Text = "City";
            // 
            // textCity
            // 
            this.textCity.Location = new System.Drawing.Point(109, 241);
            this.textCity.Name = "textCity";
            this.textCity.Properties.MaxLength = 50;
            this.textCity.Size = new System.Drawing.Size(205, 20);
            this.textCity.TabIndex = 65;
            // 
            // comboState
            // 
            this.comboState.Location = new System.Drawing.Point(320, 267);
            this.comboState.Name = "comboState";
            this.comboState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboState.Size = new System.Drawing.Size(100, 20);
            this.comboState.TabIndex = 70;
            // 
            // checkState
            // 
            this.checkState.Location = new System.Drawing.Point(83, 267);
            this.checkState.Name = "checkState";
            this.checkState.Properties.Caption = "";
            this.checkState.Size = new System.Drawing.Size(20, 20);
            this.checkState.TabIndex = 68;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(8, 270);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(26, 13);
            this.labelControl10.TabIndex = 67;
            this.labelControl10.Text = "State";
            // 
            // textState
            // 
            this.textState.Location = new System.Drawing.Point(109, 267);
            this.textState.Name = "textState";
            this.textState.Properties.MaxLength = 50;
            this.textState.Size = new System.Drawing.Size(205, 20);
            this.textState.TabIndex = 69;
            // 
            // comboZip
            // 
            this.comboZip.Location = new System.Drawing.Point(320, 293);
            this.comboZip.Name = "comboZip";
            this.comboZip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboZip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboZip.Size = new System.Drawing.Size(100, 20);
            this.comboZip.TabIndex = 74;
            // 
            // checkZip
            // 
            this.checkZip.Location = new System.Drawing.Point(83, 293);
            this.checkZip.Name = "checkZip";
            this.checkZip.Properties.Caption = "";
            this.checkZip.Size = new System.Drawing.Size(20, 20);
            this.checkZip.TabIndex = 72;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(8, 296);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(14, 13);
            this.labelControl11.TabIndex = 71;
            this.labelControl11.Text = "Zip";
            // 
            // textZip
            // 
            this.textZip.Location = new System.Drawing.Point(109, 293);
            this.textZip.Name = "textZip";
            this.textZip.Properties.MaxLength = 50;
            this.textZip.Size = new System.Drawing.Size(205, 20);
            this.textZip.TabIndex = 73;
            // 
            // comboCountry
            // 
            this.comboCountry.Location = new System.Drawing.Point(320, 319);
            this.comboCountry.Name = "comboCountry";
            this.comboCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCountry.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboCountry.Size = new System.Drawing.Size(100, 20);
            this.comboCountry.TabIndex = 78;
            // 
            // checkCountry
            // 
            this.checkCountry.Location = new System.Drawing.Point(83, 319);
            this.checkCountry.Name = "checkCountry";
            this.checkCountry.Properties.Caption = "";
            this.checkCountry.Size = new System.Drawing.Size(20, 20);
            this.checkCountry.TabIndex = 76;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(8, 322);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(39, 13);
            this.labelControl12.TabIndex = 75;
            this.labelControl12.Text = "Country";
            // 
            // textCountry
            // 
            this.textCountry.Location = new System.Drawing.Point(109, 319);
            this.textCountry.Name = "textCountry";
            this.textCountry.Properties.MaxLength = 50;
            this.textCountry.Size = new System.Drawing.Size(205, 20);
            this.textCountry.TabIndex = 77;
            // 
            // comboCustomerId
            // 
            this.comboCustomerId.Location = new System.Drawing.Point(320, 33);
            this.comboCustomerId.Name = "comboCustomerId";
            this.comboCustomerId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCustomerId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboCustomerId.Size = new System.Drawing.Size(100, 20);
            this.comboCustomerId.TabIndex = 82;
            // 
            // checkCustomerId
            // 
            this.checkCustomerId.Location = new System.Drawing.Point(83, 33);
            this.checkCustomerId.Name = "checkCustomerId";
            this.checkCustomerId.Properties.Caption = "";
            this.checkCustomerId.Size = new System.Drawing.Size(20, 20);
            this.checkCustomerId.TabIndex = 80;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(8, 36);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(59, 13);
            this.labelControl13.TabIndex = 79;
            this.labelControl13.Text = "Customer Id";
            // 
            // textCustomerId
            // 
            this.textCustomerId.Location = new System.Drawing.Point(109, 33);
            this.textCustomerId.Name = "textCustomerId";
            this.textCustomerId.Properties.MaxLength = 50;
            this.textCustomerId.Size = new System.Drawing.Size(205, 20);
            this.textCustomerId.TabIndex = 81;
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(436, 41);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 83;
            this.buttonClear.Text = "Clear Filters";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // comboInactive
            // 
            this.comboInactive.Location = new System.Drawing.Point(109, 345);
            this.comboInactive.Name = "comboInactive";
            this.comboInactive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboInactive.Properties.Items.AddRange(new object[] {
            "True",
            "False"});
            this.comboInactive.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboInactive.Size = new System.Drawing.Size(205, 20);
            this.comboInactive.TabIndex = 86;
            // 
            // checkInactive
            // 
            this.checkInactive.Location = new System.Drawing.Point(83, 344);
            this.checkInactive.Name = "checkInactive";
            this.checkInactive.Properties.Caption = "";
            this.checkInactive.Size = new System.Drawing.Size(20, 20);
            this.checkInactive.TabIndex = 85;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(8, 347);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(39, 13);
            this.labelControl14.TabIndex = 84;
            this.labelControl14.Text = "Inactive";
            // 
            // lookupInvGroupIdCreate
            // 
            this.lookupInvGroupIdCreate.Location = new System.Drawing.Point(109, 371);
            this.lookupInvGroupIdCreate.Name = "lookupInvGroupIdCreate";
            this.lookupInvGroupIdCreate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupInvGroupIdCreate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StoreName", "Store Name")});
            this.lookupInvGroupIdCreate.Properties.DataSource = this.storeNameListBS;
            this.lookupInvGroupIdCreate.Properties.DisplayMember = "StoreName";
            this.lookupInvGroupIdCreate.Properties.NullText = "";
            this.lookupInvGroupIdCreate.Properties.ValueMember = "InvGroupId";
            this.lookupInvGroupIdCreate.Size = new System.Drawing.Size(205, 20);
            this.lookupInvGroupIdCreate.TabIndex = 87;
            // 
            // checkInvGroupIdCreate
            // 
            this.checkInvGroupIdCreate.Location = new System.Drawing.Point(83, 372);
            this.checkInvGroupIdCreate.Name = "checkInvGroupIdCreate";
            this.checkInvGroupIdCreate.Properties.Caption = "";
            this.checkInvGroupIdCreate.Size = new System.Drawing.Size(20, 20);
            this.checkInvGroupIdCreate.TabIndex = 89;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(8, 375);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(62, 13);
            this.labelControl15.TabIndex = 88;
            this.labelControl15.Text = "Store Create";
            // 
            // checkInvGroupIdLast
            // 
            this.checkInvGroupIdLast.Location = new System.Drawing.Point(83, 398);
            this.checkInvGroupIdLast.Name = "checkInvGroupIdLast";
            this.checkInvGroupIdLast.Properties.Caption = "";
            this.checkInvGroupIdLast.Size = new System.Drawing.Size(20, 20);
            this.checkInvGroupIdLast.TabIndex = 92;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(8, 401);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(49, 13);
            this.labelControl16.TabIndex = 91;
            this.labelControl16.Text = "Store Last";
            // 
            // lookupInvGroupIdLast
            // 
            this.lookupInvGroupIdLast.Location = new System.Drawing.Point(109, 397);
            this.lookupInvGroupIdLast.Name = "lookupInvGroupIdLast";
            this.lookupInvGroupIdLast.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupInvGroupIdLast.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StoreName", "Store Name")});
            this.lookupInvGroupIdLast.Properties.DataSource = this.storeNameListBS;
            this.lookupInvGroupIdLast.Properties.DisplayMember = "StoreName";
            this.lookupInvGroupIdLast.Properties.NullText = "";
            this.lookupInvGroupIdLast.Properties.ValueMember = "InvGroupId";
            this.lookupInvGroupIdLast.Size = new System.Drawing.Size(205, 20);
            this.lookupInvGroupIdLast.TabIndex = 90;
            // 
            // checkLastSaleDate
            // 
            this.checkLastSaleDate.Location = new System.Drawing.Point(83, 423);
            this.checkLastSaleDate.Name = "checkLastSaleDate";
            this.checkLastSaleDate.Properties.Caption = "";
            this.checkLastSaleDate.Size = new System.Drawing.Size(20, 20);
            this.checkLastSaleDate.TabIndex = 94;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(8, 426);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(69, 13);
            this.labelControl17.TabIndex = 93;
            this.labelControl17.Text = "Last Sale Date";
            // 
            // dateLastSaleDate1
            // 
            this.dateLastSaleDate1.EditValue = null;
            this.dateLastSaleDate1.Location = new System.Drawing.Point(109, 423);
            this.dateLastSaleDate1.Name = "dateLastSaleDate1";
            this.dateLastSaleDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateLastSaleDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateLastSaleDate1.Size = new System.Drawing.Size(100, 20);
            this.dateLastSaleDate1.TabIndex = 95;
            // 
            // dateLastSaleDate2
            // 
            this.dateLastSaleDate2.EditValue = null;
            this.dateLastSaleDate2.Location = new System.Drawing.Point(214, 423);
            this.dateLastSaleDate2.Name = "dateLastSaleDate2";
            this.dateLastSaleDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateLastSaleDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateLastSaleDate2.Size = new System.Drawing.Size(100, 20);
            this.dateLastSaleDate2.TabIndex = 96;
            // 
            // comboCompany
            // 
            this.comboCompany.Location = new System.Drawing.Point(320, 111);
            this.comboCompany.Name = "comboCompany";
            this.comboCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCompany.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboCompany.Size = new System.Drawing.Size(100, 20);
            this.comboCompany.TabIndex = 100;
            // 
            // checkCompany
            // 
            this.checkCompany.Location = new System.Drawing.Point(83, 111);
            this.checkCompany.Name = "checkCompany";
            this.checkCompany.Properties.Caption = "";
            this.checkCompany.Size = new System.Drawing.Size(20, 20);
            this.checkCompany.TabIndex = 98;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(8, 114);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(45, 13);
            this.labelControl18.TabIndex = 97;
            this.labelControl18.Text = "Company";
            // 
            // textCompany
            // 
            this.textCompany.Location = new System.Drawing.Point(109, 111);
            this.textCompany.Name = "textCompany";
            this.textCompany.Properties.MaxLength = 50;
            this.textCompany.Size = new System.Drawing.Size(205, 20);
            this.textCompany.TabIndex = 99;
            // 
            // xCustBuildFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 458);
            this.Controls.Add(this.comboCompany);
            this.Controls.Add(this.checkCompany);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.textCompany);
            this.Controls.Add(this.dateLastSaleDate2);
            this.Controls.Add(this.dateLastSaleDate1);
            this.Controls.Add(this.checkLastSaleDate);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.checkInvGroupIdLast);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.lookupInvGroupIdLast);
            this.Controls.Add(this.checkInvGroupIdCreate);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.lookupInvGroupIdCreate);
            this.Controls.Add(this.comboInactive);
            this.Controls.Add(this.checkInactive);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.comboCustomerId);
            this.Controls.Add(this.checkCustomerId);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.textCustomerId);
            this.Controls.Add(this.comboCountry);
            this.Controls.Add(this.checkCountry);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.textCountry);
            this.Controls.Add(this.comboZip);
            this.Controls.Add(this.checkZip);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.textZip);
            this.Controls.Add(this.comboState);
            this.Controls.Add(this.checkState);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.textState);
            this.Controls.Add(this.comboCity);
            this.Controls.Add(this.checkCity);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.textCity);
            this.Controls.Add(this.comboAddress2);
            this.Controls.Add(this.checkAddress2);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.textAddress2);
            this.Controls.Add(this.comboAddress1);
            this.Controls.Add(this.checkAddress1);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textAddress1);
            this.Controls.Add(this.comboEmail);
            this.Controls.Add(this.checkEmail);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEmail);
            this.Controls.Add(this.comboPhone);
            this.Controls.Add(this.checkPhone);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textPhone);
            this.Controls.Add(this.comboLastName);
            this.Controls.Add(this.checkLastName);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textLastName);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.comboFirstName);
            this.Controls.Add(this.checkFirstName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textFirstName);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonUseFilter);
            this.MinimumSize = new System.Drawing.Size(525, 458);
            this.Name = "xCustBuildFilter";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xCustBuildFilter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xCustBuildFilter_FormClosing);
            this.Load += new System.EventHandler(this.xCustBuildFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCustomerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCustomerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeNameListBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupInvGroupIdCreate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInvGroupIdCreate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInvGroupIdLast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupInvGroupIdLast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLastSaleDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLastSaleDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLastSaleDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLastSaleDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLastSaleDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCompany.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonUseFilter;
        private DevExpress.XtraEditors.ComboBoxEdit comboFirstName;
        private DevExpress.XtraEditors.CheckEdit checkFirstName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textFirstName;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit comboLastName;
        private DevExpress.XtraEditors.CheckEdit checkLastName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textLastName;
        private DevExpress.XtraEditors.ComboBoxEdit comboPhone;
        private DevExpress.XtraEditors.CheckEdit checkPhone;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textPhone;
        private DevExpress.XtraEditors.ComboBoxEdit comboEmail;
        private DevExpress.XtraEditors.CheckEdit checkEmail;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEmail;
        private DevExpress.XtraEditors.ComboBoxEdit comboAddress1;
        private DevExpress.XtraEditors.CheckEdit checkAddress1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textAddress1;
        private DevExpress.XtraEditors.ComboBoxEdit comboAddress2;
        private DevExpress.XtraEditors.CheckEdit checkAddress2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textAddress2;
        private DevExpress.XtraEditors.ComboBoxEdit comboCity;
        private DevExpress.XtraEditors.CheckEdit checkCity;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textCity;
        private DevExpress.XtraEditors.ComboBoxEdit comboState;
        private DevExpress.XtraEditors.CheckEdit checkState;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textState;
        private DevExpress.XtraEditors.ComboBoxEdit comboZip;
        private DevExpress.XtraEditors.CheckEdit checkZip;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textZip;
        private DevExpress.XtraEditors.ComboBoxEdit comboCountry;
        private DevExpress.XtraEditors.CheckEdit checkCountry;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textCountry;
        private DevExpress.XtraEditors.ComboBoxEdit comboCustomerId;
        private DevExpress.XtraEditors.CheckEdit checkCustomerId;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit textCustomerId;
        private DevExpress.XtraEditors.SimpleButton buttonClear;
        private DevExpress.XtraEditors.ComboBoxEdit comboInactive;
        private DevExpress.XtraEditors.CheckEdit checkInactive;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private System.Windows.Forms.BindingSource storeNameListBS;
        private DevExpress.XtraEditors.LookUpEdit lookupInvGroupIdCreate;
        private DevExpress.XtraEditors.CheckEdit checkInvGroupIdCreate;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CheckEdit checkInvGroupIdLast;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LookUpEdit lookupInvGroupIdLast;
        private DevExpress.XtraEditors.CheckEdit checkLastSaleDate;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.DateEdit dateLastSaleDate1;
        private DevExpress.XtraEditors.DateEdit dateLastSaleDate2;
        private DevExpress.XtraEditors.ComboBoxEdit comboCompany;
        private DevExpress.XtraEditors.CheckEdit checkCompany;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit textCompany;
    }
}
