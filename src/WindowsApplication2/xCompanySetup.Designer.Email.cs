using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace WindowsApplication2 {
    public partial class xCompanySetup : DevExpress.XtraEditors.XtraForm {

        private void InitializeComponentPart5() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xCompanySetup));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            //
            // labelControl86
            //
            this.labelControl86.Name = "labelControl86";
            this.labelControl86.Size = new System.Drawing.Size(195, 26);
            this.labelControl86.TabIndex = 0;
            this.labelControl86.Text = "Don\'t have a Constant Contact account?\r\nClick <href=http://www.constantcontact.c" +
                "om/signup.jsp?pn=daldarix>here</href> to sign up.";
            this.labelControl86.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.labelControl86_HyperlinkClick);
            //
            // labelControl85
            //
            this.labelControl85.Location = new System.Drawing.Point(77, 71);
            this.labelControl85.Name = "labelControl85";
            this.labelControl85.Size = new System.Drawing.Size(19, 13);
            this.labelControl85.TabIndex = 6;
            this.labelControl85.Text = "URL";
            this.labelControl85.Visible = false;
            //
            // textEMarkCCUrl
            //
            this.textEMarkCCUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEMarkCCUrl.Location = new System.Drawing.Point(102, 68);
            this.textEMarkCCUrl.MenuManager = this.barManager1;
            this.textEMarkCCUrl.Name = "textEMarkCCUrl";
            this.textEMarkCCUrl.Size = new System.Drawing.Size(19, 20);
            this.textEMarkCCUrl.TabIndex = 5;
            this.textEMarkCCUrl.Visible = false;
            //
            // labelControl84
            //
            this.labelControl84.Location = new System.Drawing.Point(8, 71);
            this.labelControl84.Name = "labelControl84";
            this.labelControl84.Size = new System.Drawing.Size(38, 13);
            this.labelControl84.TabIndex = 4;
            this.labelControl84.Text = "API Key";
            this.labelControl84.Visible = false;
            //
            // textEMarkCCApiKey
            //
            this.textEMarkCCApiKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEMarkCCApiKey.Location = new System.Drawing.Point(52, 68);
            this.textEMarkCCApiKey.MenuManager = this.barManager1;
            this.textEMarkCCApiKey.Name = "textEMarkCCApiKey";
            this.textEMarkCCApiKey.Size = new System.Drawing.Size(19, 20);
            this.textEMarkCCApiKey.TabIndex = 0;
            this.textEMarkCCApiKey.Visible = false;
            //
            // tabEMarkMailChimp
            //
            this.tabEMarkMailChimp.Controls.Add(this.txtMailChimpAPI);
            this.tabEMarkMailChimp.Controls.Add(this.labelControl9);
            this.tabEMarkMailChimp.Name = "tabEMarkMailChimp";
            this.tabEMarkMailChimp.Size = new System.Drawing.Size(243, 97);
            this.tabEMarkMailChimp.Text = "MailChimp";
            //
            // txtMailChimpAPI
            //
            this.txtMailChimpAPI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMailChimpAPI.Location = new System.Drawing.Point(46, 3);
            this.txtMailChimpAPI.Name = "txtMailChimpAPI";
            this.txtMailChimpAPI.Size = new System.Drawing.Size(194, 20);
            this.txtMailChimpAPI.TabIndex = 8;
            //
            // labelControl9
            //
            this.labelControl9.Location = new System.Drawing.Point(2, 6);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(38, 13);
            this.labelControl9.TabIndex = 3;
            this.labelControl9.Text = "API Key";
            //
            // labelControl83
            //
            this.labelControl83.Location = new System.Drawing.Point(5, 27);
            this.labelControl83.Name = "labelControl83";
            this.labelControl83.Size = new System.Drawing.Size(47, 13);
            this.labelControl83.TabIndex = 1;
            this.labelControl83.Text = "Processor";
            //
            // comboEMarkProcessor
            //
            this.comboEMarkProcessor.Location = new System.Drawing.Point(58, 24);
            this.comboEMarkProcessor.MenuManager = this.barManager1;
            this.comboEMarkProcessor.Name = "comboEMarkProcessor";
            this.comboEMarkProcessor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboEMarkProcessor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboEMarkProcessor.Size = new System.Drawing.Size(167, 20);
            this.comboEMarkProcessor.TabIndex = 0;
            this.comboEMarkProcessor.SelectedIndexChanged += new System.EventHandler(this.comboEMarkProcessor_SelectedIndexChanged);
            //
            // xtraTabControl3
            //
            this.xtraTabControl3.Location = new System.Drawing.Point(3, 271);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.tabArEmail;
            this.xtraTabControl3.Size = new System.Drawing.Size(557, 225);
            this.xtraTabControl3.TabIndex = 10;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabArEmail,
            this.tabPoEmail});
            //
            // tabArEmail
            //
            this.tabArEmail.Controls.Add(this.popupContainerControl1);
            this.tabArEmail.Controls.Add(this.popupStringHelp2);
            this.tabArEmail.Controls.Add(this.popupStringHelp1);
            this.tabArEmail.Controls.Add(this.labelControl61);
            this.tabArEmail.Controls.Add(this.memoEmailArBody);
            this.tabArEmail.Controls.Add(this.textEmailArSubject);
            this.tabArEmail.Controls.Add(this.labelControl62);
            this.tabArEmail.Name = "tabArEmail";
            this.tabArEmail.Size = new System.Drawing.Size(551, 197);
            this.tabArEmail.Text = "AR Emails";
            //
            // popupContainerControl1
            //
            this.popupContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.popupContainerControl1.Controls.Add(this.labelControl63);
            this.popupContainerControl1.Location = new System.Drawing.Point(491, 59);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(273, 124);
            this.popupContainerControl1.TabIndex = 10;
            //
            // labelControl63
            //
            this.labelControl63.Location = new System.Drawing.Point(3, 3);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Size = new System.Drawing.Size(265, 117);
            this.labelControl63.TabIndex = 0;
            this.labelControl63.Text = resources.GetString("labelControl63.Text");
            //
            // popupStringHelp2
            //
            this.popupStringHelp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.popupStringHelp2.Location = new System.Drawing.Point(491, 31);
            this.popupStringHelp2.Name = "popupStringHelp2";
            this.popupStringHelp2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("popupStringHelp2.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.popupStringHelp2.Properties.PopupControl = this.popupContainerControl1;
            this.popupStringHelp2.Properties.PopupSizeable = false;
            this.popupStringHelp2.Properties.ShowPopupCloseButton = false;
            this.popupStringHelp2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.popupStringHelp2.Size = new System.Drawing.Size(22, 22);
            this.popupStringHelp2.TabIndex = 27;
            //
            // popupStringHelp1
            //
            this.popupStringHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.popupStringHelp1.Location = new System.Drawing.Point(491, 3);
            this.popupStringHelp1.Name = "popupStringHelp1";
            this.popupStringHelp1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("popupStringHelp1.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.popupStringHelp1.Properties.PopupSizeable = false;
            this.popupStringHelp1.Properties.ShowPopupCloseButton = false;
            this.popupStringHelp1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.popupStringHelp1.Size = new System.Drawing.Size(22, 22);
            this.popupStringHelp1.TabIndex = 26;
            //
            // labelControl61
            //
            this.labelControl61.Location = new System.Drawing.Point(11, 6);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(36, 13);
            this.labelControl61.TabIndex = 9;
            this.labelControl61.Text = "Subject";
            //
            // memoEmailArBody
            //
            this.memoEmailArBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEmailArBody.Location = new System.Drawing.Point(56, 30);
            this.memoEmailArBody.MenuManager = this.barManager1;
            this.memoEmailArBody.Name = "memoEmailArBody";
            this.memoEmailArBody.Size = new System.Drawing.Size(429, 144);
            this.memoEmailArBody.TabIndex = 12;
            //
            // textEmailArSubject
            //
            this.textEmailArSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEmailArSubject.Location = new System.Drawing.Point(55, 3);
            this.textEmailArSubject.Name = "textEmailArSubject";
            this.textEmailArSubject.Size = new System.Drawing.Size(430, 20);
            this.textEmailArSubject.TabIndex = 10;
            //
            // labelControl62
            //
            this.labelControl62.Location = new System.Drawing.Point(23, 33);
            this.labelControl62.Name = "labelControl62";
            this.labelControl62.Size = new System.Drawing.Size(24, 13);
            this.labelControl62.TabIndex = 11;
            this.labelControl62.Text = "Body";
            //
            // tabPoEmail
            //
            this.tabPoEmail.Controls.Add(this.popupContainerEdit1);
            this.tabPoEmail.Controls.Add(this.popupContainerEdit2);
            this.tabPoEmail.Controls.Add(this.labelControl65);
            this.tabPoEmail.Controls.Add(this.memoPoEmailBody);
            this.tabPoEmail.Controls.Add(this.textPoEmailSubject);
            this.tabPoEmail.Controls.Add(this.labelControl66);
            this.tabPoEmail.Name = "tabPoEmail";
            this.tabPoEmail.Size = new System.Drawing.Size(551, 197);
            this.tabPoEmail.Text = "PO Emails";
            //
            // popupContainerEdit1
            //
            this.popupContainerEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.popupContainerEdit1.Location = new System.Drawing.Point(490, 30);
            this.popupContainerEdit1.Name = "popupContainerEdit1";
            this.popupContainerEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("popupContainerEdit1.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.popupContainerEdit1.Properties.PopupSizeable = false;
            this.popupContainerEdit1.Properties.ShowPopupCloseButton = false;
            this.popupContainerEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.popupContainerEdit1.Size = new System.Drawing.Size(22, 22);
            this.popupContainerEdit1.TabIndex = 34;
            //
            // popupContainerEdit2
            //
            this.popupContainerEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.popupContainerEdit2.Location = new System.Drawing.Point(490, 2);
            this.popupContainerEdit2.Name = "popupContainerEdit2";
            this.popupContainerEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("popupContainerEdit2.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.popupContainerEdit2.Properties.PopupSizeable = false;
            this.popupContainerEdit2.Properties.ShowPopupCloseButton = false;
            this.popupContainerEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.popupContainerEdit2.Size = new System.Drawing.Size(22, 22);
            this.popupContainerEdit2.TabIndex = 33;
            //
            // labelControl65
            //
            this.labelControl65.Location = new System.Drawing.Point(10, 5);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(36, 13);
            this.labelControl65.TabIndex = 28;
            this.labelControl65.Text = "Subject";
            //
            // memoPoEmailBody
            //
            this.memoPoEmailBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoPoEmailBody.Location = new System.Drawing.Point(55, 29);
            this.memoPoEmailBody.MenuManager = this.barManager1;
            this.memoPoEmailBody.Name = "memoPoEmailBody";
            this.memoPoEmailBody.Size = new System.Drawing.Size(429, 144);
            this.memoPoEmailBody.TabIndex = 32;
            //
            // textPoEmailSubject
            //
            this.textPoEmailSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textPoEmailSubject.Location = new System.Drawing.Point(54, 2);
            this.textPoEmailSubject.Name = "textPoEmailSubject";
            this.textPoEmailSubject.Size = new System.Drawing.Size(430, 20);
            this.textPoEmailSubject.TabIndex = 30;
            //
            // labelControl66
            //
            this.labelControl66.Location = new System.Drawing.Point(22, 32);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(24, 13);
            this.labelControl66.TabIndex = 31;
            this.labelControl66.Text = "Body";
            //
            // groupControl5
            //
            this.groupControl5.Controls.Add(this.mServer_TE);
            this.groupControl5.Controls.Add(this.labelControl17);
            this.groupControl5.Controls.Add(this.mPort_TE);
            this.groupControl5.Controls.Add(this.labelControl21);
            this.groupControl5.Location = new System.Drawing.Point(3, 117);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(292, 84);
            this.groupControl5.TabIndex = 23;
            this.groupControl5.Text = "SMTP Settings";
            //
            // mServer_TE
            //
            this.mServer_TE.Location = new System.Drawing.Point(82, 23);
            this.mServer_TE.Name = "mServer_TE";
            this.mServer_TE.Size = new System.Drawing.Size(194, 20);
            this.mServer_TE.TabIndex = 8;
            //
            // labelControl17
            //
            this.labelControl17.Location = new System.Drawing.Point(15, 26);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(61, 13);
            this.labelControl17.TabIndex = 3;
            this.labelControl17.Text = "SMTP Server";
            //
            // mPort_TE
            //
            this.mPort_TE.Location = new System.Drawing.Point(82, 50);
            this.mPort_TE.Name = "mPort_TE";
            this.mPort_TE.Properties.Mask.EditMask = "d";
            this.mPort_TE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.mPort_TE.Size = new System.Drawing.Size(194, 20);
            this.mPort_TE.TabIndex = 9;
            //
            // labelControl21
            //
            this.labelControl21.Location = new System.Drawing.Point(56, 53);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(20, 13);
            this.labelControl21.TabIndex = 4;
            this.labelControl21.Text = "Port";
            //
            // groupControl6
            //
            this.groupControl6.Controls.Add(this.mEmail_TE);
            this.groupControl6.Controls.Add(this.labelControl36);
            this.groupControl6.Controls.Add(this.labelControl53);
            this.groupControl6.Controls.Add(this.mPassword_TE);
            this.groupControl6.Controls.Add(this.labelControl55);
            this.groupControl6.Controls.Add(this.mUsername_TE);
            this.groupControl6.Location = new System.Drawing.Point(3, 3);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(292, 108);
            this.groupControl6.TabIndex = 22;
            this.groupControl6.Text = "Email Account Settings";
            //
            // mEmail_TE
            //
            this.mEmail_TE.Location = new System.Drawing.Point(82, 23);
            this.mEmail_TE.Name = "mEmail_TE";
            this.mEmail_TE.Size = new System.Drawing.Size(194, 20);
            this.mEmail_TE.TabIndex = 5;
            //
            // labelControl36
            //
            this.labelControl36.Location = new System.Drawing.Point(10, 26);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(66, 13);
            this.labelControl36.TabIndex = 0;
            this.labelControl36.Text = "Email Address";
            //
            // labelControl53
            //
            this.labelControl53.Location = new System.Drawing.Point(28, 53);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(48, 13);
            this.labelControl53.TabIndex = 1;
            this.labelControl53.Text = "Username";
            //
            // mPassword_TE
            //
            this.mPassword_TE.Location = new System.Drawing.Point(82, 77);
            this.mPassword_TE.Name = "mPassword_TE";
            this.mPassword_TE.Properties.PasswordChar = '*';
            this.mPassword_TE.Size = new System.Drawing.Size(194, 20);
            this.mPassword_TE.TabIndex = 7;
            //
            // labelControl55
            //
            this.labelControl55.Location = new System.Drawing.Point(30, 80);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(46, 13);
            this.labelControl55.TabIndex = 2;
            this.labelControl55.Text = "Password";
            //
            // mUsername_TE
            //
            this.mUsername_TE.Location = new System.Drawing.Point(82, 50);
            this.mUsername_TE.Name = "mUsername_TE";
            this.mUsername_TE.Size = new System.Drawing.Size(194, 20);
            this.mUsername_TE.TabIndex = 6;
            //
            // labelDomainKey
            //
            this.labelDomainKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDomainKey.Location = new System.Drawing.Point(604, 150);
            this.labelDomainKey.Name = "labelDomainKey";
            this.labelDomainKey.Size = new System.Drawing.Size(56, 13);
            this.labelDomainKey.TabIndex = 4;
            this.labelDomainKey.Text = "Domain Key";
            //
            // mDomainKey_TE
            //
            this.mDomainKey_TE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mDomainKey_TE.Location = new System.Drawing.Point(604, 170);
            this.mDomainKey_TE.Name = "mDomainKey_TE";
            this.mDomainKey_TE.Properties.ReadOnly = true;
            this.mDomainKey_TE.Size = new System.Drawing.Size(91, 20);
            this.mDomainKey_TE.TabIndex = 5;
            //
            // mItemChangeWizardButton
            //
            this.mItemChangeWizardButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mItemChangeWizardButton.Appearance.Options.UseTextOptions = true;
            this.mItemChangeWizardButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mItemChangeWizardButton.Location = new System.Drawing.Point(619, 71);
            this.mItemChangeWizardButton.Name = "mItemChangeWizardButton";
            this.mItemChangeWizardButton.Size = new System.Drawing.Size(75, 39);
            this.mItemChangeWizardButton.TabIndex = 3;
            this.mItemChangeWizardButton.Text = "Item Change Wizard";
            this.mItemChangeWizardButton.Click += new System.EventHandler(this.mItemChangeWizardButton_Click);
            //
            // chkSalesBiMonthlyLoad
            //
            this.chkSalesBiMonthlyLoad.Location = new System.Drawing.Point(448, 224);
            this.chkSalesBiMonthlyLoad.Name = "chkSalesBiMonthlyLoad";
            this.chkSalesBiMonthlyLoad.Properties.Caption = "Sales Bi Monthly Load";
            this.chkSalesBiMonthlyLoad.Size = new System.Drawing.Size(129, 19);
            this.chkSalesBiMonthlyLoad.TabIndex = 107;
            //
            // xCompanySetup
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 526);
            this.ControlBox = false;
            this.Controls.Add(this.labelDomainKey);
            this.Controls.Add(this.mItemChangeWizardButton);
            this.Controls.Add(this.mDomainKey_TE);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(705, 558);
            this.Name = "xCompanySetup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xCompanySetup";
            this.Load += new System.EventHandler(this.xCompanySetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmpRestrictStoreCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mD2LabelTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mD3LabelTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mD4LabelTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAllowStoreCreditCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAllowCreditReturnCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAllowCashReturnCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAttr2LabelTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mShowAttr2CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMotto_ME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEstimateDisclaimer_ME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItemDescriptor1_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItemDescriptor2_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItemDescriptor3_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItemDescriptor4_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItemDescriptor5_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceDisclaimer_ME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyInfoBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReturnRequiresCustomer_CE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCommissionType_CE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStartDayOfWeek_CB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleRequiresCustomer_CE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPoRemark_ME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUDF1_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUDF2_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAttrLabel_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUDF3_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUDF4_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUDF5_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustTrackDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustTrackDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustTrackDate3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustTrackDate4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustTrackDate5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCostCode0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCostCode1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCostCode2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCostCode3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCostCode4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCostCode5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCostCode6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCostCode7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCostCode8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCostCode9.Properties)).EndInit();
            
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.groupArFinanceCharges)).EndInit();
            this.groupArFinanceCharges.ResumeLayout(false);
            this.groupArFinanceCharges.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinArMinPaymentPerc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGracePeriodType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinArGracePeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textArFinancePeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinArFinanceRate.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.checkCustPhoneReq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCustEmailReq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTestAltInvFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCompanyLogoUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableWebDashboard.Properties)).EndInit();
            
            this.tabFieldLabels.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabFieldLabelsControl)).EndInit();
            this.tabFieldLabelsControl.ResumeLayout(false);
            this.tabInventoryLabels.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textItemLoc6Label.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textItemLoc5Label.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textItemLoc4Label.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textItemLoc3Label.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textItemLoc2Label.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textItemLoc1Label.Properties)).EndInit();

            this.tabReceiptLabels.ResumeLayout(false);
            this.tabReceiptLabels.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mRecNotesLongLabel_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRecNotes1Label_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRecNotes4Label_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRecNotes2Label_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRecNotes3Label_TE.Properties)).EndInit();
            this.tabCustomerLabels.ResumeLayout(false);
            this.tabCustomerLabels.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCustUdf7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustUdf8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustUdf4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustUdf5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustUdf6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustUdf1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustUdf2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustUdf3.Properties)).EndInit();
            
            this.tabServiceObjectLabels.ResumeLayout(false);
            this.tabServiceObjectLabels.PerformLayout();

            this.tabVendorLabels.ResumeLayout(false);
            this.tabVendorLabels.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textVendUdf7Label.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVendUdf8Label.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVendUdf4Label.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVendUdf5Label.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVendUdf6Label.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVendUdf1Label.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVendUdf2Label.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVendUdf3Label.Properties)).EndInit();

            this.tabSales.ResumeLayout(false);
            this.tabSales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboArStatementLayout.Properties)).EndInit();
            
            ((System.ComponentModel.ISupportInitialize)(this.spinEstimateValidLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintStorePrice.Properties)).EndInit();
            
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.tabReceiptTrailer.ResumeLayout(false);
            this.tabSalesOrderTrailer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoSalesOrderTrailer.Properties)).EndInit();
            this.tabServiceOrderTrailer.ResumeLayout(false);
            this.tabEstimateTrailer.ResumeLayout(false);
            this.tabPurchasingTrailer.ResumeLayout(false);
            this.tabArStatement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoArStatement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCompanyOnReceipt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBarcodeOnReceipt.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPrinterCBE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelSizeCBE.Properties)).EndInit();
            
            this.tabSysSettings.ResumeLayout(false);
            this.tabSysSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseInventoryImages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUsePagedQueries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInventoryListV2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textImagesFolder.Properties)).EndInit();
            
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinHistoryCutoff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTestHistoryCutoff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHistoryCutoff_POS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseReserved.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinInvPagedQueryCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTestUseAltCodeInBi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInvUpdateForceDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInvQtyAltAutoFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkReceiveMiscForceRefetch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLayoutFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRecordInvQtyAsyncResults.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditItemCheckDBOnNewSku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkReceiveMiscDiscCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseMultipleSavedCacheFiles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkReceiveMiscCreateNewItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkReceiveMiscCheckDetached.Properties)).EndInit();

            this.tabTesting.ResumeLayout(false);
            this.tabTesting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPoListV2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBiAltLoad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableArFinance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkProductSalesBiAlt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCSVImportOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSqlEntityUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkReceiptPrintTaxRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBiPageSizeSales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTransferShowDestQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUpdateTotalRecQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBiV2Enabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoPoValidateOnOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableQbDirectImport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinAsyncUsePagedQueryPageSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkQtyAsyncUsePagedQuery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkQtyUpdateStoredProc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkModelUpdateOnStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowFilterByStyleDescrip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkStoreSalesMetricAlt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBiTestProc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBiLoadFromDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBiTaskCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableWebApi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkThreadedInitialLoad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBiBgwTest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTransferSaveRelevantOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSubTransferAlt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTransferQtyImmediateSave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkReprintEpsSignature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCacheFrequentSave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkReportAltCalc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSalesBiIncludeOhQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTransferReceiveForOtherStores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinInvQtyRowHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTestSaveMainStyleFirst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTestUsePoList_UC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCopySaleCoupon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseCashDrawerCount.Properties)).EndInit();

            this.tabBeta.ResumeLayout(false);
            this.tabBeta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSplitInventoryExport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArStatementPrintAging.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinStartInventorySku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisableExplicateGarbageCollection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisableAsyncs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinStartCustomerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAsyncAlt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInvItemCreateSysBarcodeSecondary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkArStatementPrintAlt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTransferVerifyQtyShip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkArStatementHideCustomerInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBiV2DaySplit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTimeClockFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIgnoreDuplicateItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkReceiveDefectTransfers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableAutoLogoff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoServiceStatuses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseServiceIntake.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTransferIgnoreAvailQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInvPastStock.Properties)).EndInit();

            this.tabDebug.ResumeLayout(false);
            this.tabDebug.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkDebugInvPMargin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDebugDashboard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRecordAsyncQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDebugRemoveEntity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDebugGeneral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDebugTrackCheckpoints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDebugAsyncEntityValidate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDebugReports.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDebugConnection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDebugDbVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDebugInitialLoad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDebugProgramUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDebugMemUsage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDebugEditItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDebugAsync.Properties)).EndInit();

            this.tabEmail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.groupControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEMarketing)).EndInit();
            this.tabControlEMarketing.ResumeLayout(false);
            this.tabEMarkConstantContact.ResumeLayout(false);
            this.tabEMarkConstantContact.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEMarkCCUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEMarkCCApiKey.Properties)).EndInit();
            this.tabEMarkMailChimp.ResumeLayout(false);
            this.tabEMarkMailChimp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailChimpAPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEMarkProcessor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
            this.xtraTabControl3.ResumeLayout(false);
            this.tabArEmail.ResumeLayout(false);
            this.tabArEmail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            this.popupContainerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupStringHelp2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupStringHelp1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEmailArBody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmailArSubject.Properties)).EndInit();
            this.tabPoEmail.ResumeLayout(false);
            this.tabPoEmail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoPoEmailBody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPoEmailSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mServer_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPort_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mEmail_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPassword_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUsername_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDomainKey_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSalesBiMonthlyLoad.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
