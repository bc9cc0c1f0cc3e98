/*
 * Lays out the customer-address tab: a read-only grid bound to CustomerAddress rows with a
 * row-click handler, address text boxes, and add/delete buttons. It also places the right-side
 * action buttons (two kept hidden), sets form properties, hooks Load and FormClosing, then ends
 * component initialization and resumes layout.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Windows.Forms;
using Microsoft.SqlServer.Management.Smo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Net.Http;
using RestSharp;
using RestSharp.Authenticators;
using Model;
using Dapper;

namespace BackOfficeV1_4.CustForms
{
    public partial class xCustEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Must run after every referenced control exists, since it dereferences them all. It
        /// finishes with the EndInit and ResumeLayout calls, so it belongs last in the form's
        /// setup.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.colItemsSold_saleDate.Visible = true;
            this.colItemsSold_saleDate.VisibleIndex = 9;
            // 
            // tabAddresses
            // 
            this.tabAddresses.Controls.Add(this.panelControl5);
            this.tabAddresses.Name = "tabAddresses";
            this.tabAddresses.Size = new System.Drawing.Size(765, 420);
            this.tabAddresses.Text = "Customer Addresses";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.btnDelete);
            this.panelControl5.Controls.Add(this.btnAddBillingAddress);
            this.panelControl5.Controls.Add(this.btnAddShippingAddress);
            this.panelControl5.Controls.Add(this.gridControl4);
            this.panelControl5.Controls.Add(this.groupControl);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(765, 420);
            this.panelControl5.TabIndex = 1;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(5, 149);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(139, 23);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAddBillingAddress
            // 
            this.btnAddBillingAddress.Location = new System.Drawing.Point(537, 149);
            this.btnAddBillingAddress.Name = "btnAddBillingAddress";
            this.btnAddBillingAddress.Size = new System.Drawing.Size(139, 23);
            this.btnAddBillingAddress.TabIndex = 3;
            this.btnAddBillingAddress.Text = "Add Billing Address";
            this.btnAddBillingAddress.UseVisualStyleBackColor = true;
            this.btnAddBillingAddress.Click += new System.EventHandler(this.btnAddBillingAddress_Click);
            // 
            // btnAddShippingAddress
            // 
            this.btnAddShippingAddress.Location = new System.Drawing.Point(682, 149);
            this.btnAddShippingAddress.Name = "btnAddShippingAddress";
            this.btnAddShippingAddress.Size = new System.Drawing.Size(139, 23);
            this.btnAddShippingAddress.TabIndex = 2;
            this.btnAddShippingAddress.Text = "Add Shipping Address";
            this.btnAddShippingAddress.UseVisualStyleBackColor = true;
            this.btnAddShippingAddress.Click += new System.EventHandler(this.btnAddShippingAddress_Click);
            // 
            // gridControl4
            // 
            this.gridControl4.DataSource = this.bsCustomerAddress;
            this.gridControl4.Location = new System.Drawing.Point(5, 178);
            this.gridControl4.MainView = this.gridView3;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(816, 272);
            this.gridControl4.TabIndex = 1;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // bsCustomerAddress
            // 
            this.bsCustomerAddress.DataSource = typeof(Model.CustomerAddress);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNickname,
            this.colAddressLabel,
            this.colCityStateZip,
            this.colCountry});
            this.gridView3.GridControl = this.gridControl4;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsCustomization.AllowGroup = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView3_RowClick);
            // 
            // colNickname
            // 
            this.colNickname.FieldName = "Nickname";
            this.colNickname.Name = "colNickname";
            this.colNickname.Visible = true;
            this.colNickname.VisibleIndex = 0;
            // 
            // colAddressLabel
            // 
            this.colAddressLabel.FieldName = "AddressLabel";
            this.colAddressLabel.Name = "colAddressLabel";
            this.colAddressLabel.OptionsColumn.ReadOnly = true;
            this.colAddressLabel.Visible = true;
            this.colAddressLabel.VisibleIndex = 1;
            // 
            // colCityStateZip
            // 
            this.colCityStateZip.FieldName = "CityStateZip";
            this.colCityStateZip.Name = "colCityStateZip";
            this.colCityStateZip.OptionsColumn.ReadOnly = true;
            this.colCityStateZip.Visible = true;
            this.colCityStateZip.VisibleIndex = 2;
            // 
            // colCountry
            // 
            this.colCountry.FieldName = "Country";
            this.colCountry.Name = "colCountry";
            this.colCountry.OptionsColumn.ReadOnly = true;
            this.colCountry.Visible = true;
            this.colCountry.VisibleIndex = 3;
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.labelControl5);
            this.groupControl.Controls.Add(this.textAddress1);
            this.groupControl.Controls.Add(this.labelControl6);
            this.groupControl.Controls.Add(this.textAddress2);
            this.groupControl.Controls.Add(this.labelControl7);
            this.groupControl.Controls.Add(this.textCity);
            this.groupControl.Controls.Add(this.labelControl8);
            this.groupControl.Controls.Add(this.textState);
            this.groupControl.Controls.Add(this.labelControl9);
            this.groupControl.Controls.Add(this.textZip);
            this.groupControl.Controls.Add(this.labelControl10);
            this.groupControl.Controls.Add(this.textCountry);
            this.groupControl.Location = new System.Drawing.Point(5, 5);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(816, 138);
            this.groupControl.TabIndex = 0;
            this.groupControl.Text = "Primary Address Info";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(5, 31);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 17);
            this.labelControl5.TabIndex = 20;
            this.labelControl5.Text = "Address 1";
            // 
            // textAddress1
            // 
            this.textAddress1.Location = new System.Drawing.Point(5, 50);
            this.textAddress1.Name = "textAddress1";
            this.textAddress1.Size = new System.Drawing.Size(348, 20);
            this.textAddress1.TabIndex = 21;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(364, 31);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 17);
            this.labelControl6.TabIndex = 22;
            this.labelControl6.Text = "Address 2";
            // 
            // textAddress2
            // 
            this.textAddress2.Location = new System.Drawing.Point(364, 50);
            this.textAddress2.Name = "textAddress2";
            this.textAddress2.Size = new System.Drawing.Size(447, 20);
            this.textAddress2.TabIndex = 23;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(-2, 76);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(26, 17);
            this.labelControl7.TabIndex = 24;
            this.labelControl7.Text = "City";
            // 
            // textCity
            // 
            this.textCity.Location = new System.Drawing.Point(5, 99);
            this.textCity.Name = "textCity";
            this.textCity.Size = new System.Drawing.Size(116, 20);
            this.textCity.TabIndex = 25;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(124, 76);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(32, 17);
            this.labelControl8.TabIndex = 26;
            this.labelControl8.Text = "State";
            // 
            // textState
            // 
            this.textState.Location = new System.Drawing.Point(124, 99);
            this.textState.Name = "textState";
            this.textState.Size = new System.Drawing.Size(116, 20);
            this.textState.TabIndex = 27;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(243, 76);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(20, 17);
            this.labelControl9.TabIndex = 28;
            this.labelControl9.Text = "Zip";
            // 
            // textZip
            // 
            this.textZip.Location = new System.Drawing.Point(243, 99);
            this.textZip.Name = "textZip";
            this.textZip.Size = new System.Drawing.Size(116, 20);
            this.textZip.TabIndex = 29;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(356, 76);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 17);
            this.labelControl10.TabIndex = 30;
            this.labelControl10.Text = "Country";
            // 
            // textCountry
            // 
            this.textCountry.Location = new System.Drawing.Point(364, 99);
            this.textCountry.Name = "textCountry";
            this.textCountry.Size = new System.Drawing.Size(198, 20);
            this.textCountry.TabIndex = 31;
            // 
            // bsPlaces
            // 
            this.bsPlaces.DataSource = typeof(Model.Place);
            // 
            // buttonEditSave
            // 
            this.buttonEditSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditSave.Location = new System.Drawing.Point(791, 41);
            this.buttonEditSave.Name = "buttonEditSave";
            this.buttonEditSave.Size = new System.Drawing.Size(75, 23);
            this.buttonEditSave.TabIndex = 2;
            this.buttonEditSave.Text = "Edit";
            this.buttonEditSave.Click += new System.EventHandler(this.buttonEditSave_Click);
            // 
            // mStatementButton
            // 
            this.mStatementButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mStatementButton.Location = new System.Drawing.Point(791, 70);
            this.mStatementButton.Name = "mStatementButton";
            this.mStatementButton.Size = new System.Drawing.Size(75, 54);
            this.mStatementButton.TabIndex = 3;
            this.mStatementButton.Text = "Print AR \r\nStatements";
            this.mStatementButton.Click += new System.EventHandler(this.mStatementButton_Click);
            // 
            // buttonEmailARStatement
            // 
            this.buttonEmailARStatement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEmailARStatement.Location = new System.Drawing.Point(791, 130);
            this.buttonEmailARStatement.Name = "buttonEmailARStatement";
            this.buttonEmailARStatement.Size = new System.Drawing.Size(75, 54);
            this.buttonEmailARStatement.TabIndex = 4;
            this.buttonEmailARStatement.Text = "Email AR \r\nStatements";
            this.buttonEmailARStatement.Click += new System.EventHandler(this.buttonEmailARStatement_Click);
            // 
            // buttonHistoryReport
            // 
            this.buttonHistoryReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHistoryReport.Location = new System.Drawing.Point(791, 190);
            this.buttonHistoryReport.Name = "buttonHistoryReport";
            this.buttonHistoryReport.Size = new System.Drawing.Size(75, 54);
            this.buttonHistoryReport.TabIndex = 5;
            this.buttonHistoryReport.Text = "History\r\nReport";
            this.buttonHistoryReport.Click += new System.EventHandler(this.buttonHistoryReport_Click);
            // 
            // buttonMarkDuplicates
            // 
            this.buttonMarkDuplicates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMarkDuplicates.Appearance.Options.UseTextOptions = true;
            this.buttonMarkDuplicates.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.buttonMarkDuplicates.Location = new System.Drawing.Point(791, 250);
            this.buttonMarkDuplicates.Name = "buttonMarkDuplicates";
            this.buttonMarkDuplicates.Size = new System.Drawing.Size(75, 54);
            this.buttonMarkDuplicates.TabIndex = 6;
            this.buttonMarkDuplicates.Text = "Mark Duplicates Test";
            this.buttonMarkDuplicates.Visible = false;
            this.buttonMarkDuplicates.Click += new System.EventHandler(this.buttonMarkDuplicates_Click);
            // 
            // colOrderComplete
            // 
            this.colOrderComplete.FieldName = "OrderComplete";
            this.colOrderComplete.Name = "colOrderComplete";
            this.colOrderComplete.OptionsColumn.ReadOnly = true;
            this.colOrderComplete.Visible = true;
            this.colOrderComplete.VisibleIndex = 0;
            // 
            // colOrderCompleteDate
            // 
            this.colOrderCompleteDate.FieldName = "OrderCompleteDate";
            this.colOrderCompleteDate.Name = "colOrderCompleteDate";
            this.colOrderCompleteDate.OptionsColumn.ReadOnly = true;
            this.colOrderCompleteDate.Visible = true;
            this.colOrderCompleteDate.VisibleIndex = 1;
            // 
            // colCustomerName
            // 
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 2;
            // 
            // colCustomerPhone
            // 
            this.colCustomerPhone.FieldName = "CustomerPhone";
            this.colCustomerPhone.Name = "colCustomerPhone";
            this.colCustomerPhone.OptionsColumn.ReadOnly = true;
            this.colCustomerPhone.Visible = true;
            this.colCustomerPhone.VisibleIndex = 3;
            // 
            // colOrderDueDate
            // 
            this.colOrderDueDate.FieldName = "OrderDueDate";
            this.colOrderDueDate.Name = "colOrderDueDate";
            this.colOrderDueDate.OptionsColumn.ReadOnly = true;
            this.colOrderDueDate.Visible = true;
            this.colOrderDueDate.VisibleIndex = 4;
            // 
            // colSONum
            // 
            this.colSONum.FieldName = "SONum";
            this.colSONum.Name = "colSONum";
            this.colSONum.OptionsColumn.ReadOnly = true;
            this.colSONum.Visible = true;
            this.colSONum.VisibleIndex = 5;
            // 
            // colSubTotalAdj1
            // 
            this.colSubTotalAdj1.FieldName = "SubTotalAdj";
            this.colSubTotalAdj1.Name = "colSubTotalAdj1";
            this.colSubTotalAdj1.OptionsColumn.ReadOnly = true;
            this.colSubTotalAdj1.Visible = true;
            this.colSubTotalAdj1.VisibleIndex = 6;
            // 
            // mSODetailBS
            // 
            this.mSODetailBS.DataSource = typeof(Model.SODetail);
            // 
            // mSOPaymentBS
            // 
            this.mSOPaymentBS.DataSource = typeof(Model.SOPayment);
            // 
            // buttonArFinanceCharge
            // 
            this.buttonArFinanceCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonArFinanceCharge.Appearance.Options.UseTextOptions = true;
            this.buttonArFinanceCharge.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.buttonArFinanceCharge.Location = new System.Drawing.Point(791, 310);
            this.buttonArFinanceCharge.Name = "buttonArFinanceCharge";
            this.buttonArFinanceCharge.Size = new System.Drawing.Size(75, 54);
            this.buttonArFinanceCharge.TabIndex = 7;
            this.buttonArFinanceCharge.Text = "AR Finance Charge Test";
            this.buttonArFinanceCharge.Visible = false;
            this.buttonArFinanceCharge.Click += new System.EventHandler(this.buttonArFinanceCharge_Click);
            // 
            // xCustEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 471);
            this.Controls.Add(this.buttonArFinanceCharge);
            this.Controls.Add(this.buttonMarkDuplicates);
            this.Controls.Add(this.buttonHistoryReport);
            this.Controls.Add(this.buttonEmailARStatement);
            this.Controls.Add(this.mStatementButton);
            this.Controls.Add(this.buttonEditSave);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.buttonClose);
            this.Name = "xCustEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xCustEdit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xCustEdit_FormClosing);
            this.Load += new System.EventHandler(this.xCustEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textTotalItemsReturned.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalItemsSold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReceiptCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReturnCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalSalesCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReceiptAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReturnAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalSalesAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate5.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate4.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate3.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerId.Properties)).EndInit();
            this.tabSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textParentCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboPriceLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUsePriceLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsTaxExempt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsCatgDisc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinGlobalDiscPerc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsGlobalDisc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelArFinance)).EndInit();
            this.panelArFinance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowFinanceCharges.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateArFirstDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateArFirstDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLastFinanceDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLastFinanceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBillingTerms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textResellerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinStoreCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinOnAccountBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowOnAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableGiftCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinOnAccountLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableCreditCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableCash.Properties)).EndInit();
            this.tabReceipts.ResumeLayout(false);
            this.tabReceipts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textRecTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRecEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRecEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRecStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRecStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRecRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRecAllSales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRec90Days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRec60Days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRecMtd.Properties)).EndInit();
            this.tabSalesOrders.ResumeLayout(false);
            this.tabSalesOrders.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSalesOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleOrderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesOrdersGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesOrdersTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllSalesOrders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLast90Days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLast60Days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSOMTD.Properties)).EndInit();
            this.tabServiceOrders.ResumeLayout(false);
            this.tabServiceOrders.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtServicesTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServiceEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServiceEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServiceStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServiceStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkServiceDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllServices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkServiceLast90Days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkServiceLast60Days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkServiceMTD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceOrderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceOrdersGV)).EndInit();
            this.tabItemsSold.ResumeLayout(false);
            this.tabItemsSold.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateItemsSold_end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateItemsSold_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateItemsSold_start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateItemsSold_start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkItemsSold_range.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkItemsSold_all.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkItemsSold_90days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkItemsSold_60days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkItemsSold_mtd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsSoldGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsSoldBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsSoldGV)).EndInit();
            this.tabAddresses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustomerAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPlaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSODetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSOPaymentBS)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
