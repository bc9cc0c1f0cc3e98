using System;
using BackOfficeV1_4.Helper_Classes;
using Model;
using IdeaBlade.Util;
using BackOfficeV1_4.Helper_Classes.General;
using IdeaBlade.Persistence;
using System.Collections.Generic;
namespace BackOfficeV1_4.EmpForms
{
    partial class xEmpEdit
    {
        private Model.Employee mEmployee;
        private Model.Addresses mAddress;
        private EntityList<EmployeeRole> mEmployeeRole;
        private EntityList<Role> mRole;
        private EntityList<Role> mRoleAvailable;
        private static bool mReturn;

        private DevExpress.XtraEditors.TextEdit textUsername;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textFirstName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textLastname;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textAddress1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textAddress2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textCity;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textState;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textZip;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textCountry;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textHomePhone;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textMobilePhone;
        private DevExpress.XtraEditors.GroupControl groupPassword;
        private DevExpress.XtraEditors.CheckEdit checkPasswordMustChange;
        private DevExpress.XtraEditors.LabelControl labelPasswordSet;
        private DevExpress.XtraEditors.SimpleButton buttonPasswordSet;
        private DevExpress.XtraEditors.TextEdit textPassword;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.Timer timerPasswordSet;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.DateEdit dateHireDate;
        private DevExpress.XtraEditors.DateEdit dateFireDate;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit dateBirthDate;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CheckEdit checkInactive;
        private System.Windows.Forms.BindingSource mRoleBS;
        private System.Windows.Forms.BindingSource mRoleAvailableBS;
        private DevExpress.XtraEditors.GroupControl groupRole;
        private DevExpress.XtraEditors.SimpleButton buttonRoleUnassign;
        private DevExpress.XtraGrid.GridControl mRoleGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mRoleGV;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraEditors.GroupControl groupRoleAvailable;
        private DevExpress.XtraEditors.SimpleButton buttonRoleAssign;
        private DevExpress.XtraGrid.GridControl mRoleAvailableGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mRoleAvailableGV;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.CheckEdit checkIsSysadmin;
        private EntityList<Entity> saveList { get; } = new EntityList<Entity>();
        private DevExpress.XtraEditors.SimpleButton buttonAssignStores;
        private DevExpress.XtraEditors.SimpleButton btnEditPayProfile;
        private int passwordSetCountdown = 500;
        private int passwordSetCountdownDefault = 500;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.textUsername = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textFirstName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textLastname = new DevExpress.XtraEditors.TextEdit();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textCity = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textState = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textZip = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textCountry = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textHomePhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textMobilePhone = new DevExpress.XtraEditors.TextEdit();
            this.groupPassword = new DevExpress.XtraEditors.GroupControl();
            this.checkPasswordMustChange = new DevExpress.XtraEditors.CheckEdit();
            this.labelPasswordSet = new DevExpress.XtraEditors.LabelControl();
            this.buttonPasswordSet = new DevExpress.XtraEditors.SimpleButton();
            this.textPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.timerPasswordSet = new System.Windows.Forms.Timer(this.components);
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.dateHireDate = new DevExpress.XtraEditors.DateEdit();
            this.dateFireDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dateBirthDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.checkInactive = new DevExpress.XtraEditors.CheckEdit();
            this.mRoleBS = new System.Windows.Forms.BindingSource(this.components);
            this.mRoleAvailableBS = new System.Windows.Forms.BindingSource(this.components);
            this.groupRole = new DevExpress.XtraEditors.GroupControl();
            this.buttonRoleUnassign = new DevExpress.XtraEditors.SimpleButton();
            this.mRoleGC = new DevExpress.XtraGrid.GridControl();
            this.mRoleGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupRoleAvailable = new DevExpress.XtraEditors.GroupControl();
            this.buttonRoleAssign = new DevExpress.XtraEditors.SimpleButton();
            this.mRoleAvailableGC = new DevExpress.XtraGrid.GridControl();
            this.mRoleAvailableGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkIsSysadmin = new DevExpress.XtraEditors.CheckEdit();
            this.buttonAssignStores = new DevExpress.XtraEditors.SimpleButton();
			this.btnEditPayProfile = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLastname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHomePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMobilePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPassword)).BeginInit();
            this.groupPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPasswordMustChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateHireDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateHireDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFireDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFireDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRoleBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRoleAvailableBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRole)).BeginInit();
            this.groupRole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mRoleGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRoleGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRoleAvailable)).BeginInit();
            this.groupRoleAvailable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mRoleAvailableGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRoleAvailableGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsSysadmin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textUsername
            // 
            this.textUsername.Location = new System.Drawing.Point(77, 12);
            this.textUsername.Name = "textUsername";
            this.textUsername.Size = new System.Drawing.Size(181, 20);
            this.textUsername.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Username";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(51, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "First Name";
            // 
            // textFirstName
            // 
            this.textFirstName.Location = new System.Drawing.Point(77, 38);
            this.textFirstName.Name = "textFirstName";
            this.textFirstName.Size = new System.Drawing.Size(181, 20);
            this.textFirstName.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(21, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Last Name";
            // 
            // textLastname
            // 
            this.textLastname.Location = new System.Drawing.Point(77, 64);
            this.textLastname.Name = "textLastname";
            this.textLastname.Size = new System.Drawing.Size(181, 20);
            this.textLastname.TabIndex = 5;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(605, 41);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(91, 23);
            this.buttonClose.TabIndex = 23;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(605, 12);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(91, 23);
            this.buttonSave.TabIndex = 22;
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(23, 145);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Address 1";
            // 
            // textAddress1
            // 
            this.textAddress1.Location = new System.Drawing.Point(77, 142);
            this.textAddress1.Name = "textAddress1";
            this.textAddress1.Size = new System.Drawing.Size(181, 20);
            this.textAddress1.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(23, 171);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "Address 2";
            // 
            // textAddress2
            // 
            this.textAddress2.Location = new System.Drawing.Point(77, 168);
            this.textAddress2.Name = "textAddress2";
            this.textAddress2.Size = new System.Drawing.Size(181, 20);
            this.textAddress2.TabIndex = 13;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(52, 197);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(19, 13);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "City";
            // 
            // textCity
            // 
            this.textCity.Location = new System.Drawing.Point(77, 194);
            this.textCity.Name = "textCity";
            this.textCity.Size = new System.Drawing.Size(181, 20);
            this.textCity.TabIndex = 15;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(45, 223);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(26, 13);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "State";
            // 
            // textState
            // 
            this.textState.Location = new System.Drawing.Point(77, 220);
            this.textState.Name = "textState";
            this.textState.Size = new System.Drawing.Size(181, 20);
            this.textState.TabIndex = 17;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(57, 249);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(14, 13);
            this.labelControl8.TabIndex = 18;
            this.labelControl8.Text = "Zip";
            // 
            // textZip
            // 
            this.textZip.Location = new System.Drawing.Point(77, 246);
            this.textZip.Name = "textZip";
            this.textZip.Size = new System.Drawing.Size(181, 20);
            this.textZip.TabIndex = 19;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(32, 275);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(39, 13);
            this.labelControl9.TabIndex = 20;
            this.labelControl9.Text = "Country";
            // 
            // textCountry
            // 
            this.textCountry.Location = new System.Drawing.Point(77, 272);
            this.textCountry.Name = "textCountry";
            this.textCountry.Size = new System.Drawing.Size(181, 20);
            this.textCountry.TabIndex = 21;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(11, 93);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 13);
            this.labelControl10.TabIndex = 6;
            this.labelControl10.Text = "Home Phone";
            // 
            // textHomePhone
            // 
            this.textHomePhone.Location = new System.Drawing.Point(77, 90);
            this.textHomePhone.Name = "textHomePhone";
            this.textHomePhone.Size = new System.Drawing.Size(181, 20);
            this.textHomePhone.TabIndex = 7;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(8, 119);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(63, 13);
            this.labelControl11.TabIndex = 8;
            this.labelControl11.Text = "Mobile Phone";
            // 
            // textMobilePhone
            // 
            this.textMobilePhone.Location = new System.Drawing.Point(77, 116);
            this.textMobilePhone.Name = "textMobilePhone";
            this.textMobilePhone.Size = new System.Drawing.Size(181, 20);
            this.textMobilePhone.TabIndex = 9;
            // 
            // groupPassword
            // 
            this.groupPassword.Controls.Add(this.checkPasswordMustChange);
            this.groupPassword.Controls.Add(this.labelPasswordSet);
            this.groupPassword.Controls.Add(this.buttonPasswordSet);
            this.groupPassword.Controls.Add(this.textPassword);
            this.groupPassword.Controls.Add(this.labelControl12);
            this.groupPassword.Location = new System.Drawing.Point(264, 12);
            this.groupPassword.Name = "groupPassword";
            this.groupPassword.Size = new System.Drawing.Size(234, 100);
            this.groupPassword.TabIndex = 24;
            this.groupPassword.Text = "Set Password";
            // 
            // checkPasswordMustChange
            // 
            this.checkPasswordMustChange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkPasswordMustChange.Location = new System.Drawing.Point(5, 69);
            this.checkPasswordMustChange.Name = "checkPasswordMustChange";
            this.checkPasswordMustChange.Properties.Caption = "User must change Password on next login";
            this.checkPasswordMustChange.Size = new System.Drawing.Size(224, 19);
            this.checkPasswordMustChange.TabIndex = 4;
            // 
            // labelPasswordSet
            // 
            this.labelPasswordSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPasswordSet.Location = new System.Drawing.Point(164, 24);
            this.labelPasswordSet.Name = "labelPasswordSet";
            this.labelPasswordSet.Size = new System.Drawing.Size(65, 13);
            this.labelPasswordSet.TabIndex = 3;
            this.labelPasswordSet.Text = "Password Set";
            this.labelPasswordSet.Visible = false;
            // 
            // buttonPasswordSet
            // 
            this.buttonPasswordSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPasswordSet.Location = new System.Drawing.Point(193, 41);
            this.buttonPasswordSet.Name = "buttonPasswordSet";
            this.buttonPasswordSet.Size = new System.Drawing.Size(36, 23);
            this.buttonPasswordSet.TabIndex = 2;
            this.buttonPasswordSet.Text = "Set";
            this.buttonPasswordSet.Click += new System.EventHandler(this.buttonPasswordSet_Click);
            // 
            // textPassword
            // 
            this.textPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textPassword.Location = new System.Drawing.Point(5, 43);
            this.textPassword.Name = "textPassword";
            this.textPassword.Properties.PasswordChar = '*';
            this.textPassword.Size = new System.Drawing.Size(182, 20);
            this.textPassword.TabIndex = 1;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(5, 24);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(99, 13);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Enter New Password";
            // 
            // timerPasswordSet
            // 
            this.timerPasswordSet.Tick += new System.EventHandler(this.timerPasswordSet_Tick);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(300, 119);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(45, 13);
            this.labelControl13.TabIndex = 25;
            this.labelControl13.Text = "Hire Date";
            // 
            // dateHireDate
            // 
            this.dateHireDate.EditValue = null;
            this.dateHireDate.Location = new System.Drawing.Point(351, 116);
            this.dateHireDate.Name = "dateHireDate";
            this.dateHireDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateHireDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateHireDate.Size = new System.Drawing.Size(100, 20);
            this.dateHireDate.TabIndex = 26;
            // 
            // dateFireDate
            // 
            this.dateFireDate.EditValue = null;
            this.dateFireDate.Location = new System.Drawing.Point(351, 142);
            this.dateFireDate.Name = "dateFireDate";
            this.dateFireDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFireDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFireDate.Size = new System.Drawing.Size(100, 20);
            this.dateFireDate.TabIndex = 28;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(281, 145);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(64, 13);
            this.labelControl14.TabIndex = 27;
            this.labelControl14.Text = "Release Date";
            // 
            // dateBirthDate
            // 
            this.dateBirthDate.EditValue = null;
            this.dateBirthDate.Location = new System.Drawing.Point(351, 168);
            this.dateBirthDate.Name = "dateBirthDate";
            this.dateBirthDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBirthDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBirthDate.Size = new System.Drawing.Size(100, 20);
            this.dateBirthDate.TabIndex = 30;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(281, 171);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(61, 13);
            this.labelControl15.TabIndex = 29;
            this.labelControl15.Text = "Date of Birth";
            // 
            // checkInactive
            // 
            this.checkInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkInactive.Location = new System.Drawing.Point(610, 128);
            this.checkInactive.Name = "checkInactive";
            this.checkInactive.Properties.Caption = "Inactive";
            this.checkInactive.Size = new System.Drawing.Size(68, 19);
            this.checkInactive.TabIndex = 31;
            // 
            // mRoleBS
            // 
            this.mRoleBS.DataSource = typeof(Model.Role);
            // 
            // mRoleAvailableBS
            // 
            this.mRoleAvailableBS.DataSource = typeof(Model.Role);
            // 
            // groupRole
            // 
            this.groupRole.Controls.Add(this.buttonRoleUnassign);
            this.groupRole.Controls.Add(this.mRoleGC);
            this.groupRole.Location = new System.Drawing.Point(8, 298);
            this.groupRole.Name = "groupRole";
            this.groupRole.Size = new System.Drawing.Size(360, 171);
            this.groupRole.TabIndex = 32;
            this.groupRole.Text = "Assigned Roles";
            // 
            // buttonRoleUnassign
            // 
            this.buttonRoleUnassign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRoleUnassign.Location = new System.Drawing.Point(287, 24);
            this.buttonRoleUnassign.Name = "buttonRoleUnassign";
            this.buttonRoleUnassign.Size = new System.Drawing.Size(68, 23);
            this.buttonRoleUnassign.TabIndex = 1;
            this.buttonRoleUnassign.Text = "Unassign";
            this.buttonRoleUnassign.Click += new System.EventHandler(this.buttonRoleUnassign_Click);
            // 
            // mRoleGC
            // 
            this.mRoleGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mRoleGC.DataSource = this.mRoleBS;
            this.mRoleGC.Location = new System.Drawing.Point(5, 24);
            this.mRoleGC.MainView = this.mRoleGV;
            this.mRoleGC.Name = "mRoleGC";
            this.mRoleGC.ShowOnlyPredefinedDetails = true;
            this.mRoleGC.Size = new System.Drawing.Size(278, 142);
            this.mRoleGC.TabIndex = 0;
            this.mRoleGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mRoleGV});
            // 
            // mRoleGV
            // 
            this.mRoleGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colDescription});
            this.mRoleGV.GridControl = this.mRoleGC;
            this.mRoleGV.Name = "mRoleGV";
            this.mRoleGV.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 100;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 100;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 282;
            // 
            // groupRoleAvailable
            // 
            this.groupRoleAvailable.Controls.Add(this.buttonRoleAssign);
            this.groupRoleAvailable.Controls.Add(this.mRoleAvailableGC);
            this.groupRoleAvailable.Location = new System.Drawing.Point(374, 298);
            this.groupRoleAvailable.Name = "groupRoleAvailable";
            this.groupRoleAvailable.Size = new System.Drawing.Size(360, 171);
            this.groupRoleAvailable.TabIndex = 33;
            this.groupRoleAvailable.Text = "Unassigned Roles";
            // 
            // buttonRoleAssign
            // 
            this.buttonRoleAssign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRoleAssign.Location = new System.Drawing.Point(287, 24);
            this.buttonRoleAssign.Name = "buttonRoleAssign";
            this.buttonRoleAssign.Size = new System.Drawing.Size(68, 23);
            this.buttonRoleAssign.TabIndex = 2;
            this.buttonRoleAssign.Text = "Assign";
            this.buttonRoleAssign.Click += new System.EventHandler(this.buttonRoleAssign_Click);
            // 
            // mRoleAvailableGC
            // 
            this.mRoleAvailableGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mRoleAvailableGC.DataSource = this.mRoleAvailableBS;
            this.mRoleAvailableGC.Location = new System.Drawing.Point(4, 24);
            this.mRoleAvailableGC.MainView = this.mRoleAvailableGV;
            this.mRoleAvailableGC.Name = "mRoleAvailableGC";
            this.mRoleAvailableGC.ShowOnlyPredefinedDetails = true;
            this.mRoleAvailableGC.Size = new System.Drawing.Size(279, 142);
            this.mRoleAvailableGC.TabIndex = 1;
            this.mRoleAvailableGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mRoleAvailableGV});
            // 
            // mRoleAvailableGV
            // 
            this.mRoleAvailableGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.mRoleAvailableGV.GridControl = this.mRoleAvailableGC;
            this.mRoleAvailableGV.Name = "mRoleAvailableGV";
            this.mRoleAvailableGV.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.MinWidth = 100;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "Description";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 282;
            // 
            // checkIsSysadmin
            // 
            this.checkIsSysadmin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkIsSysadmin.Location = new System.Drawing.Point(610, 153);
            this.checkIsSysadmin.Name = "checkIsSysadmin";
            this.checkIsSysadmin.Properties.Caption = "is Sysadmin";
            this.checkIsSysadmin.Size = new System.Drawing.Size(77, 19);
            this.checkIsSysadmin.TabIndex = 34;
            // 
            // buttonAssignStores
            // 
            this.buttonAssignStores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAssignStores.Location = new System.Drawing.Point(605, 70);
            this.buttonAssignStores.Name = "buttonAssignStores";
            this.buttonAssignStores.Size = new System.Drawing.Size(91, 23);
            this.buttonAssignStores.TabIndex = 35;
            this.buttonAssignStores.Text = "Assign Stores";
            this.buttonAssignStores.Click += new System.EventHandler(this.buttonAssignStores_Click);
            // 
            // btnEditPayProfile
            // 
            this.btnEditPayProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditPayProfile.Location = new System.Drawing.Point(605, 99);
            this.btnEditPayProfile.Name = "btnEditPayProfile";
            this.btnEditPayProfile.Size = new System.Drawing.Size(91, 23);
            this.btnEditPayProfile.TabIndex = 36;
            this.btnEditPayProfile.Text = "Edit Pay Profile";
            this.btnEditPayProfile.Click += new System.EventHandler(this.btnEditPayProfile_Click);
            // 
            // xEmpEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 514);
            this.ControlBox = false;
			this.Controls.Add(this.btnEditPayProfile);
            this.Controls.Add(this.buttonAssignStores);
            this.Controls.Add(this.checkIsSysadmin);
            this.Controls.Add(this.groupRoleAvailable);
            this.Controls.Add(this.groupRole);
            this.Controls.Add(this.checkInactive);
            this.Controls.Add(this.dateBirthDate);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.dateFireDate);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.dateHireDate);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.groupPassword);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.textMobilePhone);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.textHomePhone);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.textCountry);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.textZip);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textState);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textCity);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textAddress2);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textAddress1);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textLastname);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textFirstName);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textUsername);
            this.MinimumSize = new System.Drawing.Size(665, 374);
            this.Name = "xEmpEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xEmpEdit";
            this.Load += new System.EventHandler(this.xEmpEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLastname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHomePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMobilePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPassword)).EndInit();
            this.groupPassword.ResumeLayout(false);
            this.groupPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPasswordMustChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateHireDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateHireDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFireDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFireDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRoleBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRoleAvailableBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRole)).EndInit();
            this.groupRole.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mRoleGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRoleGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRoleAvailable)).EndInit();
            this.groupRoleAvailable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mRoleAvailableGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRoleAvailableGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsSysadmin.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
