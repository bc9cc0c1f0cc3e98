/*
 * Lays out the General, Required and General 2 tabs of the inventory edit form, placing editors,
 * binding lookups to binding sources and attaching change handlers.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Http;
using System.Windows.Forms;
using BackOfficeV1_4.Reports;
using Dapper;
using DevExpress.Data;
using DevExpress.Data.Linq;
using DevExpress.Data.Linq.Helpers;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Microsoft.AspNet.SignalR.Client;
using Model;
using MoreLinq;
using Newtonsoft.Json;
using RTModels;
using static System.Net.Mime.MediaTypeNames;
using Application = System.Windows.Forms.Application;

namespace BackOfficeV1_4.InvForms
{
    #region Designer
    public partial class xInvEdit : DevExpress.XtraEditors.XtraForm
    {
        #region Custom Automation Headoffice
        /// <summary>
        /// The vendor and category lookups on both tabs share mVendorBS and mCategoryBS, so one
        /// loaded list feeds both. Binding sources set to a type carry only its schema until data
        /// is assigned. textBrand uses Brand as both value and display member, so its edit value is
        /// the brand text itself.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.tabGeneral.Controls.Add(this.textDescription2);
            this.tabGeneral.Controls.Add(this.labelControl9);
            this.tabGeneral.Controls.Add(this.labelControl5);
            this.tabGeneral.Controls.Add(this.textAttribute2);
            this.tabGeneral.Controls.Add(this.lookupDepartment);
            this.tabGeneral.Controls.Add(this.labelControl6);
            this.tabGeneral.Controls.Add(this.textBrand);
            
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(857, 557);
            this.tabGeneral.Text = "General";
            
            // 
            // lookupVendor_gen
            // 
            this.lookupVendor_gen.Location = new System.Drawing.Point(122, 508);
            this.lookupVendor_gen.Name = "lookupVendor_gen";
            this.lookupVendor_gen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupVendor_gen.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Company", "Vendor"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VendorAbvName", "Abv Name")});
            this.lookupVendor_gen.Properties.DataSource = this.mVendorBS;
            this.lookupVendor_gen.Properties.DisplayMember = "Company";
            this.lookupVendor_gen.Properties.ValueMember = "VendorCode";
            this.lookupVendor_gen.Size = new System.Drawing.Size(218, 20);
            this.lookupVendor_gen.TabIndex = 69;
            this.lookupVendor_gen.EditValueChanged += new System.EventHandler(this.lookupVendor_gen_EditValueChanged);
            //
            // mVendorBS
            // 
            this.mVendorBS.DataSource = typeof(Model.Vendor);
            // 
            // labelControl53
            // 
            this.labelControl53.Location = new System.Drawing.Point(36, 511);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(72, 13);
            this.labelControl53.TabIndex = 68;
            this.labelControl53.Text = "Default Vendor";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl13.Location = new System.Drawing.Point(9, 485);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(96, 13);
            this.labelControl13.TabIndex = 67;
            this.labelControl13.Text = "Brand";
            
            // 
            // groupStatus
            // 
            this.groupStatus.Controls.Add(this.checkAllowTransfer);
            this.groupStatus.Controls.Add(this.checkAllowSalePo);
            this.groupStatus.Controls.Add(this.checkAllowNormPo);
            this.groupStatus.Controls.Add(this.checkAllowService);
            this.groupStatus.Controls.Add(this.checkAllowSalesOrder);
            this.groupStatus.Controls.Add(this.checkAllowSales);
            this.groupStatus.Controls.Add(this.comboInvStatus);
            this.groupStatus.Location = new System.Drawing.Point(372, 376);
            this.groupStatus.Name = "groupStatus";
            this.groupStatus.Size = new System.Drawing.Size(257, 126);
            this.groupStatus.TabIndex = 65;
            this.groupStatus.Text = "Status";
            // 
            // checkAllowTransfer
            // 
            this.checkAllowTransfer.Location = new System.Drawing.Point(132, 99);
            this.checkAllowTransfer.Name = "checkAllowTransfer";
            this.checkAllowTransfer.Properties.Caption = "Allow Transfer";
            this.checkAllowTransfer.Size = new System.Drawing.Size(117, 20);
            this.checkAllowTransfer.TabIndex = 6;
            this.checkAllowTransfer.CheckedChanged += new System.EventHandler(this.checkAllowTransfer_CheckedChanged);
            // 
            // checkAllowSalePo
            // 
            this.checkAllowSalePo.Location = new System.Drawing.Point(132, 74);
            this.checkAllowSalePo.Name = "checkAllowSalePo";
            this.checkAllowSalePo.Properties.Caption = "Allow Sales PO";
            this.checkAllowSalePo.Size = new System.Drawing.Size(117, 20);
            this.checkAllowSalePo.TabIndex = 5;
            this.checkAllowSalePo.CheckedChanged += new System.EventHandler(this.checkAllowSalePo_CheckedChanged);
            // 
            // checkAllowNormPo
            // 
            this.checkAllowNormPo.Location = new System.Drawing.Point(132, 49);
            this.checkAllowNormPo.Name = "checkAllowNormPo";
            this.checkAllowNormPo.Properties.Caption = "Allow Normal PO";
            this.checkAllowNormPo.Size = new System.Drawing.Size(117, 20);
            this.checkAllowNormPo.TabIndex = 4;
            this.checkAllowNormPo.CheckedChanged += new System.EventHandler(this.checkAllowNormPo_CheckedChanged);
            // 
            // checkAllowService
            // 
            this.checkAllowService.Location = new System.Drawing.Point(9, 99);
            this.checkAllowService.Name = "checkAllowService";
            this.checkAllowService.Properties.Caption = "Allow Service Order";
            this.checkAllowService.Size = new System.Drawing.Size(117, 20);
            this.checkAllowService.TabIndex = 3;
            this.checkAllowService.CheckedChanged += new System.EventHandler(this.checkAllowService_CheckedChanged);
            // 
            // checkAllowSalesOrder
            // 
            this.checkAllowSalesOrder.Location = new System.Drawing.Point(9, 74);
            this.checkAllowSalesOrder.Name = "checkAllowSalesOrder";
            this.checkAllowSalesOrder.Properties.Caption = "Allow Sales Order";
            this.checkAllowSalesOrder.Size = new System.Drawing.Size(117, 20);
            this.checkAllowSalesOrder.TabIndex = 2;
            this.checkAllowSalesOrder.CheckedChanged += new System.EventHandler(this.checkAllowSalesOrder_CheckedChanged);
            // 
            // checkAllowSales
            // 
            this.checkAllowSales.Location = new System.Drawing.Point(9, 49);
            this.checkAllowSales.Name = "checkAllowSales";
            this.checkAllowSales.Properties.Caption = "Allow Receipts";
            this.checkAllowSales.Size = new System.Drawing.Size(117, 20);
            this.checkAllowSales.TabIndex = 1;
            this.checkAllowSales.CheckedChanged += new System.EventHandler(this.checkAllowSales_CheckedChanged);
            // 
            // comboInvStatus
            // 
            this.comboInvStatus.Location = new System.Drawing.Point(5, 23);
            this.comboInvStatus.Name = "comboInvStatus";
            this.comboInvStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboInvStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboInvStatus.Size = new System.Drawing.Size(128, 20);
            this.comboInvStatus.TabIndex = 0;
            this.comboInvStatus.EditValueChanged += new System.EventHandler(this.comboInvStatus_EditValueChanged);
            // 
            // labelControl51
            // 
            this.labelControl51.Location = new System.Drawing.Point(43, 302);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(65, 13);
            this.labelControl51.TabIndex = 64;
            this.labelControl51.Text = "Mfg Part Num";
            //
            // textMfgPartNum
            //
            this.textMfgPartNum.Location = new System.Drawing.Point(122, 298);
            this.textMfgPartNum.Name = "textMfgPartNum";
            this.textMfgPartNum.Size = new System.Drawing.Size(218, 20);
            this.textMfgPartNum.TabIndex = 63;

            // 
            // labelControl50
            // 
            this.labelControl50.Location = new System.Drawing.Point(45, 275);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(63, 13);
            this.labelControl50.TabIndex = 62;
            this.labelControl50.Text = "SubCategory";
            // 
            // lookupSubCategory
            // 
            this.lookupSubCategory.Location = new System.Drawing.Point(122, 272);
            this.lookupSubCategory.Name = "lookupSubCategory";
            this.lookupSubCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookupSubCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Category")});
            this.lookupSubCategory.Properties.DataSource = this.mSubCategoryBS;
            this.lookupSubCategory.Properties.DisplayMember = "Description";
            this.lookupSubCategory.Properties.ValueMember = "Id";
            this.lookupSubCategory.Size = new System.Drawing.Size(218, 20);
            this.lookupSubCategory.TabIndex = 61;
            // 
            // mSubCategoryBS
            // 
            this.mSubCategoryBS.DataSource = typeof(Model.SubCategory);
            // 
            // labelControl49
            // 
            this.labelControl49.Location = new System.Drawing.Point(25, 458);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(80, 13);
            this.labelControl49.TabIndex = 60;
            this.labelControl49.Text = "Def Return Type";
            // 
            // comboDefReturnType
            // 
            this.comboDefReturnType.Location = new System.Drawing.Point(122, 455);
            this.comboDefReturnType.Name = "comboDefReturnType";
            this.comboDefReturnType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboDefReturnType.Properties.Items.AddRange(new object[] {
            "Resellable",
            "Defective",
            "Demo"});
            this.comboDefReturnType.Size = new System.Drawing.Size(218, 20);
            this.comboDefReturnType.TabIndex = 59;
            // 
            // chkIsLottoPayout
            // 
            this.chkIsLottoPayout.Location = new System.Drawing.Point(635, 437);
            this.chkIsLottoPayout.Name = "chkIsLottoPayout";
            this.chkIsLottoPayout.Properties.Caption = "Is Lotto Payout";
            this.chkIsLottoPayout.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkIsLottoPayout.Size = new System.Drawing.Size(129, 20);
            this.chkIsLottoPayout.TabIndex = 58;
            this.chkIsLottoPayout.CheckedChanged += new System.EventHandler(this.chkIsLottoPayout_CheckedChanged);
            // 
            // checkIsWebItem
            // 
            this.checkIsWebItem.Location = new System.Drawing.Point(635, 412);
            this.checkIsWebItem.Name = "checkIsWebItem";
            this.checkIsWebItem.Properties.Caption = "Is Web Item";
            this.checkIsWebItem.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkIsWebItem.Size = new System.Drawing.Size(129, 20);
            this.checkIsWebItem.TabIndex = 56;
            // 
            // checkNondiscount
            // 
            this.checkNondiscount.Location = new System.Drawing.Point(635, 387);
            this.checkNondiscount.Name = "checkNondiscount";
            this.checkNondiscount.Properties.Caption = "Nondiscount";
            this.checkNondiscount.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkNondiscount.Size = new System.Drawing.Size(129, 20);
            this.checkNondiscount.TabIndex = 55;
            // 
            // checkUseUomPrompt
            // 
            this.checkUseUomPrompt.Location = new System.Drawing.Point(635, 362);
            this.checkUseUomPrompt.Name = "checkUseUomPrompt";
            this.checkUseUomPrompt.Properties.Caption = "Use UOM Prompt";
            this.checkUseUomPrompt.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkUseUomPrompt.Size = new System.Drawing.Size(129, 20);
            this.checkUseUomPrompt.TabIndex = 54;
            // 
            // checkNonInventory
            // 
            this.checkNonInventory.Location = new System.Drawing.Point(635, 287);
            this.checkNonInventory.Name = "checkNonInventory";
            this.checkNonInventory.Properties.Caption = "Is NonInventory";
            this.checkNonInventory.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkNonInventory.Size = new System.Drawing.Size(129, 20);
            this.checkNonInventory.TabIndex = 51;
            // 
            // checkIsFlashItem
            // 
            this.checkIsFlashItem.Location = new System.Drawing.Point(635, 262);
            this.checkIsFlashItem.Name = "checkIsFlashItem";
            this.checkIsFlashItem.Properties.Caption = "Is Flash Item";
            this.checkIsFlashItem.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkIsFlashItem.Size = new System.Drawing.Size(129, 20);
            this.checkIsFlashItem.TabIndex = 50;
            // 
            // checkIsUomSubItem
            // 
            this.checkIsUomSubItem.Location = new System.Drawing.Point(635, 337);
            this.checkIsUomSubItem.Name = "checkIsUomSubItem";
            this.checkIsUomSubItem.Properties.Caption = "Is UOM SubItem";
            this.checkIsUomSubItem.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkIsUomSubItem.Size = new System.Drawing.Size(129, 20);
            this.checkIsUomSubItem.TabIndex = 53;
            // 
            // checkNonReturnable
            // 
            this.checkNonReturnable.Location = new System.Drawing.Point(635, 237);
            this.checkNonReturnable.Name = "checkNonReturnable";
            this.checkNonReturnable.Properties.Caption = "Non Returnable";
            this.checkNonReturnable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkNonReturnable.Size = new System.Drawing.Size(129, 20);
            this.checkNonReturnable.TabIndex = 49;
            // 
            // checkUseUom
            // 
            this.checkUseUom.Location = new System.Drawing.Point(635, 312);
            this.checkUseUom.Name = "checkUseUom";
            this.checkUseUom.Properties.Caption = "Use Unit of Measure";
            this.checkUseUom.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkUseUom.Size = new System.Drawing.Size(129, 20);
            this.checkUseUom.TabIndex = 52;
            this.checkUseUom.CheckedChanged += new System.EventHandler(this.checkUseUom_CheckedChanged);
            // 
            // checkRestockingFee
            // 
            this.checkRestockingFee.Location = new System.Drawing.Point(635, 212);
            this.checkRestockingFee.Name = "checkRestockingFee";
            this.checkRestockingFee.Properties.Caption = "Restocking Fee";
            this.checkRestockingFee.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkRestockingFee.Size = new System.Drawing.Size(129, 20);
            this.checkRestockingFee.TabIndex = 48;
            // 
            // checkIsStyleItem
            // 
            this.checkIsStyleItem.Location = new System.Drawing.Point(635, 187);
            this.checkIsStyleItem.Name = "checkIsStyleItem";
            this.checkIsStyleItem.Properties.Caption = "Is Style Item";
            this.checkIsStyleItem.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkIsStyleItem.Size = new System.Drawing.Size(129, 20);
            this.checkIsStyleItem.TabIndex = 47;
            this.checkIsStyleItem.CheckedChanged += new System.EventHandler(this.checkIsStyleItem_CheckedChanged);
            // 
            // checkIsTaxable
            // 
            this.checkIsTaxable.Location = new System.Drawing.Point(635, 162);
            this.checkIsTaxable.Name = "checkIsTaxable";
            this.checkIsTaxable.Properties.Caption = "Is Taxable";
            this.checkIsTaxable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkIsTaxable.Size = new System.Drawing.Size(129, 20);
            this.checkIsTaxable.TabIndex = 46;
            // 
            // checkIsArPayment
            // 
            this.checkIsArPayment.Location = new System.Drawing.Point(635, 35);
            this.checkIsArPayment.Name = "checkIsArPayment";
            this.checkIsArPayment.Properties.Caption = "Is AR Payment";
            this.checkIsArPayment.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkIsArPayment.Size = new System.Drawing.Size(129, 20);
            this.checkIsArPayment.TabIndex = 41;
            // 
            // checkIsFoodItem
            // 
            this.checkIsFoodItem.Location = new System.Drawing.Point(635, 137);
            this.checkIsFoodItem.Name = "checkIsFoodItem";
            this.checkIsFoodItem.Properties.Caption = "Is Food Item";
            this.checkIsFoodItem.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkIsFoodItem.Size = new System.Drawing.Size(129, 20);
            this.checkIsFoodItem.TabIndex = 45;
            // 
            // checkIsPackage
            // 
            this.checkIsPackage.Location = new System.Drawing.Point(635, 112);
            this.checkIsPackage.Name = "checkIsPackage";
            this.checkIsPackage.Properties.Caption = "Is Package";
            this.checkIsPackage.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkIsPackage.Size = new System.Drawing.Size(129, 20);
            this.checkIsPackage.TabIndex = 44;
            this.checkIsPackage.CheckedChanged += new System.EventHandler(this.checkIsPackage_CheckedChanged);
            // 
            // checkIsKit
            // 
            this.checkIsKit.Location = new System.Drawing.Point(635, 87);
            this.checkIsKit.Name = "checkIsKit";
            this.checkIsKit.Properties.Caption = "Is Kit";
            this.checkIsKit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkIsKit.Size = new System.Drawing.Size(129, 20);
            this.checkIsKit.TabIndex = 43;
            this.checkIsKit.CheckedChanged += new System.EventHandler(this.checkIsKit_CheckedChanged);
            // 
            // checkEnforceSn
            // 
            this.checkEnforceSn.Location = new System.Drawing.Point(635, 62);
            this.checkEnforceSn.Name = "checkEnforceSn";
            this.checkEnforceSn.Properties.Caption = "Enforce SN";
            this.checkEnforceSn.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEnforceSn.Size = new System.Drawing.Size(129, 20);
            this.checkEnforceSn.TabIndex = 42;
            // 
            // checkInactive
            // 
            this.checkInactive.Location = new System.Drawing.Point(635, 12);
            this.checkInactive.Name = "checkInactive";
            this.checkInactive.Properties.Caption = "Inactive";
            this.checkInactive.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkInactive.Size = new System.Drawing.Size(129, 20);
            this.checkInactive.TabIndex = 40;
            // 
            // buttonBarcodeRemove
            // 
            this.buttonBarcodeRemove.Location = new System.Drawing.Point(579, 38);
            this.buttonBarcodeRemove.Name = "buttonBarcodeRemove";
            this.buttonBarcodeRemove.Size = new System.Drawing.Size(50, 20);
            this.buttonBarcodeRemove.TabIndex = 39;
            this.buttonBarcodeRemove.Text = "Remove";
            this.buttonBarcodeRemove.Click += new System.EventHandler(this.buttonBarcodeRemove_Click);
            // 
            // buttonBarcodeAdd
            // 
            this.buttonBarcodeAdd.Location = new System.Drawing.Point(579, 12);
            this.buttonBarcodeAdd.Name = "buttonBarcodeAdd";
            this.buttonBarcodeAdd.Size = new System.Drawing.Size(50, 20);
            this.buttonBarcodeAdd.TabIndex = 38;
            this.buttonBarcodeAdd.Text = "Add";
            this.buttonBarcodeAdd.Click += new System.EventHandler(this.buttonBarcodeAdd_Click);
            // 
            // mBarcodeGC
            // 
            this.mBarcodeGC.DataSource = this.mBarcodeBS;
            this.mBarcodeGC.Location = new System.Drawing.Point(372, 12);
            this.mBarcodeGC.MainView = this.mBarcodeGV;
            this.mBarcodeGC.Name = "mBarcodeGC";
            this.mBarcodeGC.ShowOnlyPredefinedDetails = true;
            this.mBarcodeGC.Size = new System.Drawing.Size(201, 98);
            this.mBarcodeGC.TabIndex = 37;
            this.mBarcodeGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.mBarcodeGV});
            // 
            // mBarcodeBS
            // 
            this.mBarcodeBS.DataSource = typeof(Model.Barcodes);
            // 
            // mBarcodeGV
            // 
            this.mBarcodeGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcode});
            this.mBarcodeGV.GridControl = this.mBarcodeGC;
            this.mBarcodeGV.Name = "mBarcodeGV";
            this.mBarcodeGV.OptionsView.ShowDetailButtons = false;
            this.mBarcodeGV.OptionsView.ShowGroupPanel = false;
            // 
            // colBarcode
            // 
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 0;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(373, 255);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(69, 13);
            this.labelControl19.TabIndex = 36;
            this.labelControl19.Text = "Internal Notes";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(373, 123);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(79, 13);
            this.labelControl18.TabIndex = 35;
            this.labelControl18.Text = "Item Long Notes";
            // 
            // memoNotesInternal
            // 
            this.memoNotesInternal.Location = new System.Drawing.Point(373, 274);
            this.memoNotesInternal.Name = "memoNotesInternal";
            this.memoNotesInternal.Size = new System.Drawing.Size(256, 96);
            this.memoNotesInternal.TabIndex = 34;
            // 
            // memoNotes
            // 
            this.memoNotes.Location = new System.Drawing.Point(373, 142);
            this.memoNotes.Name = "memoNotes";
            this.memoNotes.Size = new System.Drawing.Size(256, 98);
            this.memoNotes.TabIndex = 33;
            // 
            // labelUdf5
            // 
            this.labelUdf5.Appearance.Options.UseTextOptions = true;
            this.labelUdf5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelUdf5.Location = new System.Drawing.Point(9, 431);
            this.labelUdf5.Name = "labelUdf5";
            this.labelUdf5.Size = new System.Drawing.Size(96, 13);
            this.labelUdf5.TabIndex = 32;
            this.labelUdf5.Text = "UDF 5";
            // 
            // textUdf5
            // 
            this.textUdf5.Location = new System.Drawing.Point(122, 428);
            this.textUdf5.Name = "textUdf5";
            this.textUdf5.Size = new System.Drawing.Size(218, 20);
            this.textUdf5.TabIndex = 31;
            // 
            // labelUdf4
            // 
            this.labelUdf4.Appearance.Options.UseTextOptions = true;
            this.labelUdf4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelUdf4.Location = new System.Drawing.Point(9, 405);
            this.labelUdf4.Name = "labelUdf4";
            this.labelUdf4.Size = new System.Drawing.Size(96, 13);
            this.labelUdf4.TabIndex = 30;
            this.labelUdf4.Text = "UDF 4";
            // 
            // textUdf4
            // 
            this.textUdf4.Location = new System.Drawing.Point(122, 402);
            this.textUdf4.Name = "textUdf4";
            this.textUdf4.Size = new System.Drawing.Size(218, 20);
            this.textUdf4.TabIndex = 29;
            // 
            // labelUdf3
            // 
            this.labelUdf3.Appearance.Options.UseTextOptions = true;
            this.labelUdf3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelUdf3.Location = new System.Drawing.Point(9, 379);
            this.labelUdf3.Name = "labelUdf3";
            this.labelUdf3.Size = new System.Drawing.Size(96, 13);
            this.labelUdf3.TabIndex = 28;
            this.labelUdf3.Text = "UDF 3";
            // 
            // textUdf3
            // 
            this.textUdf3.Location = new System.Drawing.Point(122, 376);
            this.textUdf3.Name = "textUdf3";
            this.textUdf3.Size = new System.Drawing.Size(218, 20);
            this.textUdf3.TabIndex = 27;
            // 
            // labelUdf2
            // 
            this.labelUdf2.Appearance.Options.UseTextOptions = true;
            this.labelUdf2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelUdf2.Location = new System.Drawing.Point(9, 353);
            this.labelUdf2.Name = "labelUdf2";
            this.labelUdf2.Size = new System.Drawing.Size(96, 13);
            this.labelUdf2.TabIndex = 26;
            this.labelUdf2.Text = "UDF 2";
            // 
            // textUdf2
            // 
            this.textUdf2.Location = new System.Drawing.Point(122, 350);
            this.textUdf2.Name = "textUdf2";
            this.textUdf2.Size = new System.Drawing.Size(218, 20);
            this.textUdf2.TabIndex = 25;
            // 
            // labelUdf1
            // 
            this.labelUdf1.Appearance.Options.UseTextOptions = true;
            this.labelUdf1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelUdf1.Location = new System.Drawing.Point(9, 327);
            this.labelUdf1.Name = "labelUdf1";
            this.labelUdf1.Size = new System.Drawing.Size(96, 13);
            this.labelUdf1.TabIndex = 24;
            this.labelUdf1.Text = "UDF 1";
            // 
            // textUdf1
            // 
            this.textUdf1.Location = new System.Drawing.Point(122, 324);
            this.textUdf1.Name = "textUdf1";
            this.textUdf1.Size = new System.Drawing.Size(218, 20);
            this.textUdf1.TabIndex = 23;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(60, 249);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(45, 13);
            this.labelControl12.TabIndex = 22;
            this.labelControl12.Text = "Category";
            // 
            // lookupCategory
            // 
            this.lookupCategory.Location = new System.Drawing.Point(122, 246);
            this.lookupCategory.Name = "lookupCategory";
            this.lookupCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookupCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Category")});
            this.lookupCategory.Properties.DataSource = this.mCategoryBS;
            this.lookupCategory.Properties.DisplayMember = "Description";
            this.lookupCategory.Properties.ValueMember = "CategoryCode";
            this.lookupCategory.Size = new System.Drawing.Size(218, 20);
            this.lookupCategory.TabIndex = 21;
            this.lookupCategory.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookupCategory_ButtonClick);
            this.lookupCategory.EditValueChanged += new System.EventHandler(this.lookupCategory_EditValueChanged);
            // 
            // mCategoryBS
            // 
            this.mCategoryBS.DataSource = typeof(Model.Categories);
            // 
            // textBrand
            // 
            this.textBrand.Location = new System.Drawing.Point(122, 482);
            this.textBrand.Name = "textBrand";
            this.textBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.textBrand.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Brand", "Brand")});
            this.textBrand.Properties.DataSource = this.bindingInvBrand;
            this.textBrand.Properties.DisplayMember = "Brand";
            this.textBrand.Properties.NullText = "";
            this.textBrand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.textBrand.Properties.ValueMember = "Brand";
            this.textBrand.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textBrand_Properties_ButtonClick);
            this.textBrand.Size = new System.Drawing.Size(218, 20);
            this.textBrand.TabIndex = 66;
            // 
            // tabRequired
            // 
            this.tabRequired.Controls.Add(this.lblRequiredInfo);
            this.tabRequired.Controls.Add(this.chkReqIsStyleItem);
            this.tabRequired.Controls.Add(this.lblReqPrice);
            this.tabRequired.Controls.Add(this.lblReqCost);
            this.tabRequired.Controls.Add(this.txtPrice);
            this.tabRequired.Controls.Add(this.txtCost);
            this.tabRequired.Controls.Add(this.labelControl47);
            this.tabRequired.Controls.Add(this.labelControl46);
            this.tabRequired.Controls.Add(this.labelControl44);
            this.tabRequired.Controls.Add(this.txtReqColor);
            this.tabRequired.Controls.Add(this.txtReqSize);
            this.tabRequired.Controls.Add(this.txtReqDesc2);
            this.tabRequired.Controls.Add(this.lblReqVend);
            this.tabRequired.Controls.Add(this.lookupReqVendor);
            this.tabRequired.Controls.Add(this.labelControl42);
            this.tabRequired.Controls.Add(this.lookupCatg);
            this.tabRequired.Controls.Add(this.lookupReqDept);
            this.tabRequired.Controls.Add(this.lblReqDept);
            this.tabRequired.Controls.Add(this.txtReqSku);
            this.tabRequired.Controls.Add(this.txtReqDesc1);
            this.tabRequired.Controls.Add(this.labelControl39);
            this.tabRequired.Controls.Add(this.lblReqSku);
            this.tabRequired.Name = "tabRequired";
            this.tabRequired.Size = new System.Drawing.Size(857, 557);
            this.tabRequired.Text = "Required";
            // 
            // lblRequiredInfo
            // 
            this.lblRequiredInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRequiredInfo.Location = new System.Drawing.Point(10, 449);
            this.lblRequiredInfo.Name = "lblRequiredInfo";
            this.lblRequiredInfo.Size = new System.Drawing.Size(205, 13);
            this.lblRequiredInfo.TabIndex = 51;
            this.lblRequiredInfo.Text = "* designates that the field cannot be blank";
            // 
            // chkReqIsStyleItem
            // 
            this.chkReqIsStyleItem.Location = new System.Drawing.Point(349, 62);
            this.chkReqIsStyleItem.Name = "chkReqIsStyleItem";
            this.chkReqIsStyleItem.Properties.Caption = "Is Style Item";
            this.chkReqIsStyleItem.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkReqIsStyleItem.Size = new System.Drawing.Size(104, 20);
            this.chkReqIsStyleItem.TabIndex = 50;
            this.chkReqIsStyleItem.CheckedChanged += new System.EventHandler(this.chkIsStyleItem_CheckedChanged);
            // 
            // lblReqPrice
            // 
            this.lblReqPrice.Location = new System.Drawing.Point(351, 43);
            this.lblReqPrice.Name = "lblReqPrice";
            this.lblReqPrice.Size = new System.Drawing.Size(62, 13);
            this.lblReqPrice.TabIndex = 49;
            this.lblReqPrice.Text = "Retail Price *";
            // 
            // lblReqCost
            // 
            this.lblReqCost.Location = new System.Drawing.Point(351, 17);
            this.lblReqCost.Name = "lblReqCost";
            this.lblReqCost.Size = new System.Drawing.Size(31, 13);
            this.lblReqCost.TabIndex = 48;
            this.lblReqCost.Text = "Cost *";
            // 
            // txtPrice
            // 
            this.txtPrice.EditValue = "0";
            this.txtPrice.Location = new System.Drawing.Point(437, 40);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(218, 20);
            this.txtPrice.TabIndex = 47;
            this.txtPrice.EditValueChanged += new System.EventHandler(this.txtPrice_EditValueChanged);
            this.txtPrice.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtPrice_EditValueChanging);
            // 
            // txtCost
            // 
            this.txtCost.EditValue = "0";
            this.txtCost.Location = new System.Drawing.Point(437, 14);
            this.txtCost.Name = "txtCost";
            this.txtCost.Size = new System.Drawing.Size(218, 20);
            this.txtCost.TabIndex = 46;
            this.txtCost.EditValueChanged += new System.EventHandler(this.txtCost_EditValueChanged);
            this.txtCost.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtCost_EditValueChanging);
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(17, 69);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(62, 13);
            this.labelControl47.TabIndex = 45;
            this.labelControl47.Text = "Description 2";
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(17, 95);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(19, 13);
            this.labelControl46.TabIndex = 44;
            this.labelControl46.Text = "Size";
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(17, 121);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(25, 13);
            this.labelControl44.TabIndex = 43;
            this.labelControl44.Text = "Color";
            // 
            // txtReqColor
            // 
            this.txtReqColor.Location = new System.Drawing.Point(89, 118);
            this.txtReqColor.Name = "txtReqColor";
            this.txtReqColor.Size = new System.Drawing.Size(218, 20);
            this.txtReqColor.TabIndex = 41;
            this.txtReqColor.EditValueChanged += new System.EventHandler(this.txtReqColor_EditValueChanged);
            // 
            // txtReqSize
            // 
            this.txtReqSize.Location = new System.Drawing.Point(89, 92);
            this.txtReqSize.Name = "txtReqSize";
            this.txtReqSize.Size = new System.Drawing.Size(218, 20);
            this.txtReqSize.TabIndex = 40;
            this.txtReqSize.EditValueChanged += new System.EventHandler(this.txtReqSize_EditValueChanged);
            // 
            // txtReqDesc2
            // 
            this.txtReqDesc2.Location = new System.Drawing.Point(89, 66);
            this.txtReqDesc2.Name = "txtReqDesc2";
            this.txtReqDesc2.Size = new System.Drawing.Size(218, 20);
            this.txtReqDesc2.TabIndex = 39;
            this.txtReqDesc2.EditValueChanged += new System.EventHandler(this.txtReqDesc2_EditValueChanged);
            // 
            // lblReqVend
            // 
            this.lblReqVend.Location = new System.Drawing.Point(17, 199);
            this.lblReqVend.Name = "lblReqVend";
            this.lblReqVend.Size = new System.Drawing.Size(43, 13);
            this.lblReqVend.TabIndex = 38;
            this.lblReqVend.Text = "Vendor *";
            // 
            // lookupReqVendor
            // 
            this.lookupReqVendor.Location = new System.Drawing.Point(89, 196);
            this.lookupReqVendor.Name = "lookupReqVendor";
            this.lookupReqVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupReqVendor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Company", "Vendor "),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VendorAbvName", "Abv Name")});
            this.lookupReqVendor.Properties.DataSource = this.mVendorBS;
            this.lookupReqVendor.Properties.DisplayMember = "Company";
            this.lookupReqVendor.Properties.ValueMember = "VendorCode";
            this.lookupReqVendor.Size = new System.Drawing.Size(218, 20);
            this.lookupReqVendor.TabIndex = 37;
            this.lookupReqVendor.EditValueChanged += new System.EventHandler(this.lookupReqVendor_EditValueChanged);
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(17, 173);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(45, 13);
            this.labelControl42.TabIndex = 36;
            this.labelControl42.Text = "Category";
            // 
            // lookupCatg
            // 
            this.lookupCatg.Location = new System.Drawing.Point(89, 170);
            this.lookupCatg.Name = "lookupCatg";
            this.lookupCatg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookupCatg.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Category")});
            this.lookupCatg.Properties.DataSource = this.mCategoryBS;
            this.lookupCatg.Properties.DisplayMember = "Description";
            this.lookupCatg.Properties.ValueMember = "CategoryCode";
            this.lookupCatg.Size = new System.Drawing.Size(218, 20);
            this.lookupCatg.TabIndex = 35;
            this.lookupCatg.EditValueChanged += new System.EventHandler(this.lookupCatg_EditValueChanged);
            // 
            // lookupReqDept
            // 
            this.lookupReqDept.Location = new System.Drawing.Point(89, 144);
            this.lookupReqDept.Name = "lookupReqDept";
            this.lookupReqDept.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupReqDept.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Department")});
            this.lookupReqDept.Properties.DataSource = this.mDepartmentBS;
            this.lookupReqDept.Properties.DisplayMember = "Description";
            this.lookupReqDept.Properties.ValueMember = "DepartmentCode";
            this.lookupReqDept.Size = new System.Drawing.Size(218, 20);
            this.lookupReqDept.TabIndex = 33;
            this.lookupReqDept.EditValueChanged += new System.EventHandler(this.lookupReqDept_EditValueChanged);
            // 
            // lblReqDept
            // 
            this.lblReqDept.Location = new System.Drawing.Point(17, 147);
            this.lblReqDept.Name = "lblReqDept";
            this.lblReqDept.Size = new System.Drawing.Size(66, 13);
            this.lblReqDept.TabIndex = 34;
            this.lblReqDept.Text = "Department *";
            // 
            // txtReqSku
            // 
            this.txtReqSku.Location = new System.Drawing.Point(89, 14);
            this.txtReqSku.Name = "txtReqSku";
            this.txtReqSku.Size = new System.Drawing.Size(218, 20);
            this.txtReqSku.TabIndex = 23;
            this.txtReqSku.EditValueChanged += new System.EventHandler(this.txtReqSku_EditValueChanged);
            // 
            // txtReqDesc1
            // 
            this.txtReqDesc1.Location = new System.Drawing.Point(89, 40);
            this.txtReqDesc1.Name = "txtReqDesc1";
            this.txtReqDesc1.Size = new System.Drawing.Size(218, 20);
            this.txtReqDesc1.TabIndex = 21;
            this.txtReqDesc1.EditValueChanged += new System.EventHandler(this.txtReqDesc1_EditValueChanged);
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(17, 43);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(53, 13);
            this.labelControl39.TabIndex = 22;
            this.labelControl39.Text = "Description";
            // 
            // lblReqSku
            // 
            this.lblReqSku.Location = new System.Drawing.Point(17, 17);
            this.lblReqSku.Name = "lblReqSku";
            this.lblReqSku.Size = new System.Drawing.Size(26, 13);
            this.lblReqSku.TabIndex = 24;
            this.lblReqSku.Text = "Sku *";
            // 
            // tabGeneral2
            // 
            this.tabGeneral2.Controls.Add(this.textItemWeight);
            this.tabGeneral2.Controls.Add(this.labelControl16);
            this.tabGeneral2.Controls.Add(this.textItemDimensions);
            this.tabGeneral2.Controls.Add(this.labelControl15);
            this.tabGeneral2.Controls.Add(this.groupMappings);
            this.tabGeneral2.Name = "tabGeneral2";
            this.tabGeneral2.Size = new System.Drawing.Size(857, 557);
            this.tabGeneral2.Text = "General 2";
            // 
            // textItemWeight
            // 
            this.textItemWeight.Location = new System.Drawing.Point(552, 49);
            this.textItemWeight.Name = "textItemWeight";
            this.textItemWeight.Size = new System.Drawing.Size(218, 20);
            this.textItemWeight.TabIndex = 14;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl16.Location = new System.Drawing.Point(433, 49);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(113, 18);
            this.labelControl16.TabIndex = 15;
            this.labelControl16.Text = "Item Weight";
            // 
            // textItemDimensions
            // 
            this.textItemDimensions.Location = new System.Drawing.Point(552, 23);
            this.textItemDimensions.Name = "textItemDimensions";
            this.textItemDimensions.Size = new System.Drawing.Size(218, 20);
            this.textItemDimensions.TabIndex = 12;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl15.Location = new System.Drawing.Point(433, 23);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(113, 18);
            this.labelControl15.TabIndex = 13;
            this.labelControl15.Text = "Item Dimensions";
            // 
            // groupMappings
            // 
            this.groupMappings.Controls.Add(this.buttonMapUseTemplate);
            this.groupMappings.Controls.Add(this.buttonMappingRemove);
            this.groupMappings.Controls.Add(this.buttonMappingAdd);
            this.groupMappings.Controls.Add(this.mappingsGC);
            this.groupMappings.Location = new System.Drawing.Point(9, 17);
            this.groupMappings.Name = "groupMappings";
            this.groupMappings.Size = new System.Drawing.Size(413, 504);
            this.groupMappings.TabIndex = 0;
            this.groupMappings.Text = "Mappings";
            // 
            // buttonMapUseTemplate
            // 
            this.buttonMapUseTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMapUseTemplate.Location = new System.Drawing.Point(333, 81);
            this.buttonMapUseTemplate.Name = "buttonMapUseTemplate";
            this.buttonMapUseTemplate.Size = new System.Drawing.Size(75, 23);
            this.buttonMapUseTemplate.TabIndex = 3;
            this.buttonMapUseTemplate.Text = "Use Template";
            this.buttonMapUseTemplate.Click += new System.EventHandler(this.buttonMapUseTemplate_Click);
            // 
            // buttonMappingRemove
            // 
            this.buttonMappingRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMappingRemove.Location = new System.Drawing.Point(333, 52);
            this.buttonMappingRemove.Name = "buttonMappingRemove";
            this.buttonMappingRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonMappingRemove.TabIndex = 2;
            this.buttonMappingRemove.Text = "Remove";
        }

        #endregion
    }
    #endregion
}
