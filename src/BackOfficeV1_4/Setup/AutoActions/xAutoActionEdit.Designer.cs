namespace BackOfficeV1_4.Setup.AutoActions
{
    partial class xAutoActionEdit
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
            this.storeNameListBS = new System.Windows.Forms.BindingSource(this.components);
            this.lookupStoreName = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lookupWkstName = new DevExpress.XtraEditors.LookUpEdit();
            this.wkstNameListBS = new System.Windows.Forms.BindingSource(this.components);
            this.comboAction = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboTimeFrame = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textTimeFrameVal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dateLastRunTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.buttonHistory = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.comboProgramName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkActive = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.comboPrintAction = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tcPrintAction = new DevExpress.XtraTab.XtraTabControl();
            this.tabPaBlank = new DevExpress.XtraTab.XtraTabPage();
            this.checkPaChimeNoAction = new DevExpress.XtraEditors.CheckEdit();
            this.tabPaEmail = new DevExpress.XtraTab.XtraTabPage();
            this.checkPaChimeEmail = new DevExpress.XtraEditors.CheckEdit();
            this.textPaEmailAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.tabPaPrint = new DevExpress.XtraTab.XtraTabPage();
            this.checkPaChimePrint = new DevExpress.XtraEditors.CheckEdit();
            this.checkPaUseDefaultPrinter = new DevExpress.XtraEditors.CheckEdit();
            this.textPaPrinterName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.tabPaPdf = new DevExpress.XtraTab.XtraTabPage();
            this.checkPaChimePdf = new DevExpress.XtraEditors.CheckEdit();
            this.buttonPaPdfBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.textPaPdfFolderPath = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.storeNameListBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupStoreName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupWkstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkstNameListBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTimeFrame.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTimeFrameVal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLastRunTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLastRunTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboProgramName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPrintAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcPrintAction)).BeginInit();
            this.tcPrintAction.SuspendLayout();
            this.tabPaBlank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPaChimeNoAction.Properties)).BeginInit();
            this.tabPaEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPaChimeEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPaEmailAddress.Properties)).BeginInit();
            this.tabPaPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPaChimePrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPaUseDefaultPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPaPrinterName.Properties)).BeginInit();
            this.tabPaPdf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPaChimePdf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPaPdfFolderPath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lookupStoreName
            // 
            this.lookupStoreName.Location = new System.Drawing.Point(80, 38);
            this.lookupStoreName.Name = "lookupStoreName";
            this.lookupStoreName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupStoreName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StoreName", "StoreName")});
            this.lookupStoreName.Properties.DataSource = this.storeNameListBS;
            this.lookupStoreName.Properties.DisplayMember = "StoreName";
            this.lookupStoreName.Properties.ValueMember = "InvGroupId";
            this.lookupStoreName.Size = new System.Drawing.Size(205, 20);
            this.lookupStoreName.TabIndex = 0;
            this.lookupStoreName.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lookupStoreName_EditValueChanging);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Store Name";
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(336, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(336, 41);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Wkst Name";
            // 
            // lookupWkstName
            // 
            this.lookupWkstName.Location = new System.Drawing.Point(80, 64);
            this.lookupWkstName.Name = "lookupWkstName";
            this.lookupWkstName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupWkstName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WkstName", "WkstName")});
            this.lookupWkstName.Properties.DataSource = this.wkstNameListBS;
            this.lookupWkstName.Properties.DisplayMember = "WkstName";
            this.lookupWkstName.Properties.ValueMember = "LocationId";
            this.lookupWkstName.Size = new System.Drawing.Size(205, 20);
            this.lookupWkstName.TabIndex = 4;
            this.lookupWkstName.EditValueChanged += new System.EventHandler(this.gen_EditValueChanged);
            this.lookupWkstName.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lookupWkstName_EditValueChanging);
            // 
            // comboAction
            // 
            this.comboAction.Location = new System.Drawing.Point(80, 90);
            this.comboAction.Name = "comboAction";
            this.comboAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboAction.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboAction.Size = new System.Drawing.Size(205, 20);
            this.comboAction.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(44, 93);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(30, 13);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Action";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(22, 119);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 13);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "TimeFrame";
            // 
            // comboTimeFrame
            // 
            this.comboTimeFrame.Location = new System.Drawing.Point(80, 116);
            this.comboTimeFrame.Name = "comboTimeFrame";
            this.comboTimeFrame.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTimeFrame.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboTimeFrame.Size = new System.Drawing.Size(205, 20);
            this.comboTimeFrame.TabIndex = 8;
            // 
            // textTimeFrameVal
            // 
            this.textTimeFrameVal.Location = new System.Drawing.Point(80, 142);
            this.textTimeFrameVal.Name = "textTimeFrameVal";
            this.textTimeFrameVal.Size = new System.Drawing.Size(100, 20);
            this.textTimeFrameVal.TabIndex = 10;
            this.textTimeFrameVal.EditValueChanged += new System.EventHandler(this.gen_EditValueChanged);
            this.textTimeFrameVal.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textTimeFrameVal_EditValueChanging);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 145);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(66, 13);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "TimeFrameVal";
            // 
            // dateLastRunTime
            // 
            this.dateLastRunTime.EditValue = null;
            this.dateLastRunTime.Enabled = false;
            this.dateLastRunTime.Location = new System.Drawing.Point(80, 168);
            this.dateLastRunTime.Name = "dateLastRunTime";
            this.dateLastRunTime.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.dateLastRunTime.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dateLastRunTime.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateLastRunTime.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateLastRunTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateLastRunTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateLastRunTime.Properties.DisplayFormat.FormatString = "g";
            this.dateLastRunTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateLastRunTime.Properties.EditFormat.FormatString = "g";
            this.dateLastRunTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateLastRunTime.Properties.Mask.EditMask = "G";
            this.dateLastRunTime.Size = new System.Drawing.Size(205, 20);
            this.dateLastRunTime.TabIndex = 12;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(13, 171);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(61, 13);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "LastRunTime";
            // 
            // buttonHistory
            // 
            this.buttonHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHistory.Location = new System.Drawing.Point(336, 70);
            this.buttonHistory.Name = "buttonHistory";
            this.buttonHistory.Size = new System.Drawing.Size(75, 23);
            this.buttonHistory.TabIndex = 14;
            this.buttonHistory.Text = "History";
            this.buttonHistory.Click += new System.EventHandler(this.buttonHistory_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(7, 15);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(67, 13);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "ProgramName";
            // 
            // comboProgramName
            // 
            this.comboProgramName.Location = new System.Drawing.Point(80, 12);
            this.comboProgramName.Name = "comboProgramName";
            this.comboProgramName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboProgramName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboProgramName.Size = new System.Drawing.Size(205, 20);
            this.comboProgramName.TabIndex = 15;
            // 
            // checkActive
            // 
            this.checkActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkActive.Location = new System.Drawing.Point(336, 99);
            this.checkActive.Name = "checkActive";
            this.checkActive.Properties.Caption = "Active";
            this.checkActive.Size = new System.Drawing.Size(75, 20);
            this.checkActive.TabIndex = 17;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(6, 8);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(52, 13);
            this.labelControl8.TabIndex = 19;
            this.labelControl8.Text = "PrintAction";
            // 
            // comboPrintAction
            // 
            this.comboPrintAction.Location = new System.Drawing.Point(64, 5);
            this.comboPrintAction.Name = "comboPrintAction";
            this.comboPrintAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPrintAction.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPrintAction.Size = new System.Drawing.Size(205, 20);
            this.comboPrintAction.TabIndex = 18;
            this.comboPrintAction.SelectedIndexChanged += new System.EventHandler(this.comboPrintAction_SelectedIndexChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.tcPrintAction);
            this.panelControl1.Controls.Add(this.comboPrintAction);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Location = new System.Drawing.Point(12, 194);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(399, 267);
            this.panelControl1.TabIndex = 20;
            // 
            // tcPrintAction
            // 
            this.tcPrintAction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcPrintAction.Location = new System.Drawing.Point(5, 31);
            this.tcPrintAction.Name = "tcPrintAction";
            this.tcPrintAction.SelectedTabPage = this.tabPaBlank;
            this.tcPrintAction.Size = new System.Drawing.Size(389, 231);
            this.tcPrintAction.TabIndex = 20;
            this.tcPrintAction.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPaBlank,
            this.tabPaEmail,
            this.tabPaPrint,
            this.tabPaPdf});
            // 
            // tabPaBlank
            // 
            this.tabPaBlank.Controls.Add(this.checkPaChimeNoAction);
            this.tabPaBlank.Name = "tabPaBlank";
            this.tabPaBlank.Size = new System.Drawing.Size(387, 206);
            this.tabPaBlank.Text = "Blank";
            // 
            // checkPaChimeNoAction
            // 
            this.checkPaChimeNoAction.Location = new System.Drawing.Point(3, 3);
            this.checkPaChimeNoAction.Name = "checkPaChimeNoAction";
            this.checkPaChimeNoAction.Properties.Caption = "Chime on Successful Action";
            this.checkPaChimeNoAction.Size = new System.Drawing.Size(159, 20);
            this.checkPaChimeNoAction.TabIndex = 0;
            // 
            // tabPaEmail
            // 
            this.tabPaEmail.Controls.Add(this.checkPaChimeEmail);
            this.tabPaEmail.Controls.Add(this.textPaEmailAddress);
            this.tabPaEmail.Controls.Add(this.labelControl26);
            this.tabPaEmail.Name = "tabPaEmail";
            this.tabPaEmail.Size = new System.Drawing.Size(387, 206);
            this.tabPaEmail.Text = "Email";
            // 
            // checkPaChimeEmail
            // 
            this.checkPaChimeEmail.Location = new System.Drawing.Point(3, 29);
            this.checkPaChimeEmail.Name = "checkPaChimeEmail";
            this.checkPaChimeEmail.Properties.Caption = "Chime on Successful Action";
            this.checkPaChimeEmail.Size = new System.Drawing.Size(159, 20);
            this.checkPaChimeEmail.TabIndex = 4;
            // 
            // textPaEmailAddress
            // 
            this.textPaEmailAddress.Location = new System.Drawing.Point(81, 3);
            this.textPaEmailAddress.Name = "textPaEmailAddress";
            this.textPaEmailAddress.Size = new System.Drawing.Size(186, 20);
            this.textPaEmailAddress.TabIndex = 3;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(9, 6);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(66, 13);
            this.labelControl26.TabIndex = 2;
            this.labelControl26.Text = "Email Address";
            // 
            // tabPaPrint
            // 
            this.tabPaPrint.Controls.Add(this.checkPaChimePrint);
            this.tabPaPrint.Controls.Add(this.checkPaUseDefaultPrinter);
            this.tabPaPrint.Controls.Add(this.textPaPrinterName);
            this.tabPaPrint.Controls.Add(this.labelControl9);
            this.tabPaPrint.Name = "tabPaPrint";
            this.tabPaPrint.Size = new System.Drawing.Size(387, 206);
            this.tabPaPrint.Text = "Print";
            // 
            // checkPaChimePrint
            // 
            this.checkPaChimePrint.Location = new System.Drawing.Point(3, 55);
            this.checkPaChimePrint.Name = "checkPaChimePrint";
            this.checkPaChimePrint.Properties.Caption = "Chime on Successful Action";
            this.checkPaChimePrint.Size = new System.Drawing.Size(159, 20);
            this.checkPaChimePrint.TabIndex = 7;
            // 
            // checkPaUseDefaultPrinter
            // 
            this.checkPaUseDefaultPrinter.Location = new System.Drawing.Point(77, 29);
            this.checkPaUseDefaultPrinter.Name = "checkPaUseDefaultPrinter";
            this.checkPaUseDefaultPrinter.Properties.Caption = "Use Default Printer";
            this.checkPaUseDefaultPrinter.Size = new System.Drawing.Size(186, 20);
            this.checkPaUseDefaultPrinter.TabIndex = 6;
            // 
            // textPaPrinterName
            // 
            this.textPaPrinterName.Location = new System.Drawing.Point(77, 3);
            this.textPaPrinterName.Name = "textPaPrinterName";
            this.textPaPrinterName.Size = new System.Drawing.Size(186, 20);
            this.textPaPrinterName.TabIndex = 5;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(9, 6);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(62, 13);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "Printer Name";
            // 
            // tabPaPdf
            // 
            this.tabPaPdf.Controls.Add(this.checkPaChimePdf);
            this.tabPaPdf.Controls.Add(this.buttonPaPdfBrowse);
            this.tabPaPdf.Controls.Add(this.textPaPdfFolderPath);
            this.tabPaPdf.Controls.Add(this.labelControl10);
            this.tabPaPdf.Name = "tabPaPdf";
            this.tabPaPdf.Size = new System.Drawing.Size(387, 206);
            this.tabPaPdf.Text = "Pdf";
            // 
            // checkPaChimePdf
            // 
            this.checkPaChimePdf.Location = new System.Drawing.Point(3, 29);
            this.checkPaChimePdf.Name = "checkPaChimePdf";
            this.checkPaChimePdf.Properties.Caption = "Chime on Successful Action";
            this.checkPaChimePdf.Size = new System.Drawing.Size(159, 20);
            this.checkPaChimePdf.TabIndex = 9;
            // 
            // buttonPaPdfBrowse
            // 
            this.buttonPaPdfBrowse.Location = new System.Drawing.Point(261, 1);
            this.buttonPaPdfBrowse.Name = "buttonPaPdfBrowse";
            this.buttonPaPdfBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonPaPdfBrowse.TabIndex = 8;
            this.buttonPaPdfBrowse.Text = "Browse";
            this.buttonPaPdfBrowse.Click += new System.EventHandler(this.buttonPaPdfBrowse_Click);
            // 
            // textPaPdfFolderPath
            // 
            this.textPaPdfFolderPath.Location = new System.Drawing.Point(69, 3);
            this.textPaPdfFolderPath.Name = "textPaPdfFolderPath";
            this.textPaPdfFolderPath.Size = new System.Drawing.Size(186, 20);
            this.textPaPdfFolderPath.TabIndex = 7;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(8, 6);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(55, 13);
            this.labelControl10.TabIndex = 6;
            this.labelControl10.Text = "Folder Path";
            // 
            // xAutoActionEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 473);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.checkActive);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.comboProgramName);
            this.Controls.Add(this.buttonHistory);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.dateLastRunTime);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textTimeFrameVal);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.comboTimeFrame);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.comboAction);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lookupWkstName);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lookupStoreName);
            this.IconOptions.ShowIcon = false;
            this.MinimumSize = new System.Drawing.Size(425, 423);
            this.Name = "xAutoActionEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Auto Action Edit";
            this.Load += new System.EventHandler(this.xAutoActionEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.storeNameListBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupStoreName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupWkstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkstNameListBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTimeFrame.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTimeFrameVal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLastRunTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLastRunTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboProgramName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPrintAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcPrintAction)).EndInit();
            this.tcPrintAction.ResumeLayout(false);
            this.tabPaBlank.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkPaChimeNoAction.Properties)).EndInit();
            this.tabPaEmail.ResumeLayout(false);
            this.tabPaEmail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPaChimeEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPaEmailAddress.Properties)).EndInit();
            this.tabPaPrint.ResumeLayout(false);
            this.tabPaPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPaChimePrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPaUseDefaultPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPaPrinterName.Properties)).EndInit();
            this.tabPaPdf.ResumeLayout(false);
            this.tabPaPdf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPaChimePdf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPaPdfFolderPath.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource storeNameListBS;
        private DevExpress.XtraEditors.LookUpEdit lookupStoreName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lookupWkstName;
        private System.Windows.Forms.BindingSource wkstNameListBS;
        private DevExpress.XtraEditors.ComboBoxEdit comboAction;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit comboTimeFrame;
        private DevExpress.XtraEditors.TextEdit textTimeFrameVal;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit dateLastRunTime;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton buttonHistory;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit comboProgramName;
        private DevExpress.XtraEditors.CheckEdit checkActive;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit comboPrintAction;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tcPrintAction;
        private DevExpress.XtraTab.XtraTabPage tabPaBlank;
        private DevExpress.XtraTab.XtraTabPage tabPaEmail;
        private DevExpress.XtraTab.XtraTabPage tabPaPrint;
        private DevExpress.XtraTab.XtraTabPage tabPaPdf;
        private DevExpress.XtraEditors.TextEdit textPaEmailAddress;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit textPaPrinterName;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CheckEdit checkPaUseDefaultPrinter;
        private DevExpress.XtraEditors.SimpleButton buttonPaPdfBrowse;
        private DevExpress.XtraEditors.TextEdit textPaPdfFolderPath;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit checkPaChimeNoAction;
        private DevExpress.XtraEditors.CheckEdit checkPaChimeEmail;
        private DevExpress.XtraEditors.CheckEdit checkPaChimePrint;
        private DevExpress.XtraEditors.CheckEdit checkPaChimePdf;
    }
}
