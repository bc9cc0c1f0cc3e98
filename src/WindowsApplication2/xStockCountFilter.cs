/*
 * Lays out the stock count filter dialog. On the left is a store grid bound to InvGroup rows.
 * Department, category and vendor grids each have a Selected check column, are sorted by
 * Description, and have Select All and Select None buttons. Six item-location text boxes each have
 * a Use check box. Continue, Cancel and Show As Grid sit at the right. The handlers wired here
 * live in the partial class file. At Load, those handlers rebind the design-time types to live
 * lists. Continue then reads the focused store, the selected rows and the check boxes into the
 * returned filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Model;
using DevExpress.XtraGrid.Columns;
using WindowsApplication2.Helper_Classes;
using IdeaBlade.Persistence;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraDataLayout;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using System.Security.Cryptography.X509Certificates;
using System.Security.Permissions;
using System.ComponentModel.Design;
using System.Transactions;

namespace WindowsApplication2
{
	namespace InvForms
	{
		public partial class xStockCountFilter : DevExpress.XtraEditors.XtraForm
		{
			/// <summary>
			/// Holds designer-created components that need disposal; it stays null when none were
			/// added, hence the null check in Dispose.
			/// </summary>
			private System.ComponentModel.IContainer components = null;

			protected override void Dispose(bool disposing)
			{
				// When disposing is false the call comes from the finalizer, so the managed
				// components are left alone.
				if (disposing && (components != null))
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}

			#region Windows Form Designer generated code

			/// <summary>
			/// Must run before anything else touches the controls; the constructor calls it before
			/// setting Text. The BeginInit and SuspendLayout calls are paired with the EndInit and
			/// ResumeLayout calls at the end, so property changes apply in one batch.
			/// </summary>
			private void InitializeComponent()
			{
				this.mInvGroupBS = new System.Windows.Forms.BindingSource();
				this.mInvGroupGC = new DevExpress.XtraGrid.GridControl();
				this.mInvGroupGV = new DevExpress.XtraGrid.Views.Grid.GridView();
				this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
				this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
				this.checkItemLoc6 = new DevExpress.XtraEditors.CheckEdit();
				this.checkItemLoc5 = new DevExpress.XtraEditors.CheckEdit();
				this.checkItemLoc4 = new DevExpress.XtraEditors.CheckEdit();
				this.checkItemLoc3 = new DevExpress.XtraEditors.CheckEdit();
				this.checkItemLoc2 = new DevExpress.XtraEditors.CheckEdit();
				this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
				this.checkItemLoc1 = new DevExpress.XtraEditors.CheckEdit();
				this.textItemLoc6 = new DevExpress.XtraEditors.TextEdit();
				this.labelItemLoc6 = new DevExpress.XtraEditors.LabelControl();
				this.textItemLoc5 = new DevExpress.XtraEditors.TextEdit();
				this.labelItemLoc5 = new DevExpress.XtraEditors.LabelControl();
				this.textItemLoc4 = new DevExpress.XtraEditors.TextEdit();
				this.labelItemLoc4 = new DevExpress.XtraEditors.LabelControl();
				this.textItemLoc3 = new DevExpress.XtraEditors.TextEdit();
				this.labelItemLoc3 = new DevExpress.XtraEditors.LabelControl();
				this.textItemLoc2 = new DevExpress.XtraEditors.TextEdit();
				this.labelItemLoc2 = new DevExpress.XtraEditors.LabelControl();
				this.textItemLoc1 = new DevExpress.XtraEditors.TextEdit();
				this.labelItemLoc1 = new DevExpress.XtraEditors.LabelControl();
				this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
				this.buttonContinue = new DevExpress.XtraEditors.SimpleButton();
				this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
				this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
				this.buttonDeptSelectNone = new DevExpress.XtraEditors.SimpleButton();
				this.buttonDeptSelectAll = new DevExpress.XtraEditors.SimpleButton();
				this.mDeptGC = new DevExpress.XtraGrid.GridControl();
				this.mDeptBS = new System.Windows.Forms.BindingSource();
				this.mDeptGV = new DevExpress.XtraGrid.Views.Grid.GridView();
				this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
				this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
				this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
				this.checkCategoryNullInclude = new DevExpress.XtraEditors.CheckEdit();
				this.buttonCatgSelectNone = new DevExpress.XtraEditors.SimpleButton();
				this.buttonCatgSelectAll = new DevExpress.XtraEditors.SimpleButton();
				this.mCatgGC = new DevExpress.XtraGrid.GridControl();
				this.mCatgBS = new System.Windows.Forms.BindingSource();
				this.mCatgGV = new DevExpress.XtraGrid.Views.Grid.GridView();
				this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
				this.buttonVendSelectNone = new DevExpress.XtraEditors.SimpleButton();
				this.buttonVendSelectAll = new DevExpress.XtraEditors.SimpleButton();
				this.mVendGC = new DevExpress.XtraGrid.GridControl();
				this.mVendBS = new System.Windows.Forms.BindingSource();
				this.mVendGV = new DevExpress.XtraGrid.Views.Grid.GridView();
				this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
				this.colAbvName = new DevExpress.XtraGrid.Columns.GridColumn();
				this.checkShowAsGrid = new DevExpress.XtraEditors.CheckEdit();
				this.groupShowItems = new DevExpress.XtraEditors.GroupControl();
				this.comboShowItems = new DevExpress.XtraEditors.ComboBoxEdit();
				((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.mInvGroupGC)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.mInvGroupGV)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
				this.groupControl1.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.checkItemLoc6.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.checkItemLoc5.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.checkItemLoc4.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.checkItemLoc3.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.checkItemLoc2.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.checkItemLoc1.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.textItemLoc6.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.textItemLoc5.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.textItemLoc4.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.textItemLoc3.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.textItemLoc2.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.textItemLoc1.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
				this.groupControl2.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
				this.groupControl3.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.mDeptGC)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.mDeptBS)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.mDeptGV)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
				this.groupControl4.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.checkCategoryNullInclude.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.mCatgGC)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.mCatgBS)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.mCatgGV)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
				this.groupControl5.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.mVendGC)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.mVendBS)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.mVendGV)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.checkShowAsGrid.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.groupShowItems)).BeginInit();
				this.groupShowItems.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.comboShowItems.Properties)).BeginInit();
				this.SuspendLayout();
				// 
				// mInvGroupBS
				// 
				this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
				// 
				// mInvGroupGC
				// 
				this.mInvGroupGC.DataSource = this.mInvGroupBS;
				this.mInvGroupGC.Dock = System.Windows.Forms.DockStyle.Fill;
				this.mInvGroupGC.Location = new System.Drawing.Point(2, 21);
				this.mInvGroupGC.MainView = this.mInvGroupGV;
				this.mInvGroupGC.Name = "mInvGroupGC";
				this.mInvGroupGC.ShowOnlyPredefinedDetails = true;
				this.mInvGroupGC.Size = new System.Drawing.Size(222, 455);
				this.mInvGroupGC.TabIndex = 0;
				this.mInvGroupGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.mInvGroupGV});
				// 
				// mInvGroupGV
				// 
				this.mInvGroupGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colDisplayName});
				this.mInvGroupGV.GridControl = this.mInvGroupGC;
				this.mInvGroupGV.Name = "mInvGroupGV";
				this.mInvGroupGV.OptionsView.ShowGroupPanel = false;
				// 
				// colDisplayName
				// 
				this.colDisplayName.Caption = "Store";
				this.colDisplayName.FieldName = "DisplayName";
				this.colDisplayName.Name = "colDisplayName";
				this.colDisplayName.OptionsColumn.AllowEdit = false;
				this.colDisplayName.Visible = true;
				this.colDisplayName.VisibleIndex = 0;
				// 
				// groupControl1
				// 
				this.groupControl1.Controls.Add(this.checkItemLoc6);
				this.groupControl1.Controls.Add(this.checkItemLoc5);
				this.groupControl1.Controls.Add(this.checkItemLoc4);
				this.groupControl1.Controls.Add(this.checkItemLoc3);
				this.groupControl1.Controls.Add(this.checkItemLoc2);
				this.groupControl1.Controls.Add(this.labelControl1);
				this.groupControl1.Controls.Add(this.checkItemLoc1);
				this.groupControl1.Controls.Add(this.textItemLoc6);
				this.groupControl1.Controls.Add(this.labelItemLoc6);
				this.groupControl1.Controls.Add(this.textItemLoc5);
				this.groupControl1.Controls.Add(this.labelItemLoc5);
				this.groupControl1.Controls.Add(this.textItemLoc4);
				this.groupControl1.Controls.Add(this.labelItemLoc4);
				this.groupControl1.Controls.Add(this.textItemLoc3);
				this.groupControl1.Controls.Add(this.labelItemLoc3);
				this.groupControl1.Controls.Add(this.textItemLoc2);
				this.groupControl1.Controls.Add(this.labelItemLoc2);
				this.groupControl1.Controls.Add(this.textItemLoc1);
				this.groupControl1.Controls.Add(this.labelItemLoc1);
				this.groupControl1.Location = new System.Drawing.Point(571, 12);
				this.groupControl1.Name = "groupControl1";
				this.groupControl1.Size = new System.Drawing.Size(243, 183);
				this.groupControl1.TabIndex = 1;
				this.groupControl1.Text = "Item Location Filters";
				// 
				// checkItemLoc6
				// 
				this.checkItemLoc6.Location = new System.Drawing.Point(218, 154);
				this.checkItemLoc6.Name = "checkItemLoc6";
				this.checkItemLoc6.Properties.Caption = "";
				this.checkItemLoc6.Size = new System.Drawing.Size(19, 19);
				this.checkItemLoc6.TabIndex = 17;
				// 
				// checkItemLoc5
				// 
				this.checkItemLoc5.Location = new System.Drawing.Point(218, 128);
				this.checkItemLoc5.Name = "checkItemLoc5";
				this.checkItemLoc5.Properties.Caption = "";
				this.checkItemLoc5.Size = new System.Drawing.Size(19, 19);
				this.checkItemLoc5.TabIndex = 16;
				// 
				// checkItemLoc4
				// 
				this.checkItemLoc4.Location = new System.Drawing.Point(218, 102);
				this.checkItemLoc4.Name = "checkItemLoc4";
				this.checkItemLoc4.Properties.Caption = "";
				this.checkItemLoc4.Size = new System.Drawing.Size(19, 19);
				this.checkItemLoc4.TabIndex = 15;
				// 
				// checkItemLoc3
				// 
				this.checkItemLoc3.Location = new System.Drawing.Point(218, 78);
				this.checkItemLoc3.Name = "checkItemLoc3";
				this.checkItemLoc3.Properties.Caption = "";
				this.checkItemLoc3.Size = new System.Drawing.Size(19, 19);
				this.checkItemLoc3.TabIndex = 14;
				// 
				// checkItemLoc2
				// 
				this.checkItemLoc2.Location = new System.Drawing.Point(218, 50);
				this.checkItemLoc2.Name = "checkItemLoc2";
				this.checkItemLoc2.Properties.Caption = "";
				this.checkItemLoc2.Size = new System.Drawing.Size(19, 19);
				this.checkItemLoc2.TabIndex = 13;
				// 
				// labelControl1
				// 
				this.labelControl1.Location = new System.Drawing.Point(220, 5);
				this.labelControl1.Name = "labelControl1";
				this.labelControl1.Size = new System.Drawing.Size(18, 13);
				this.labelControl1.TabIndex = 12;
				this.labelControl1.Text = "Use";
				// 
				// checkItemLoc1
				// 
				this.checkItemLoc1.Location = new System.Drawing.Point(218, 25);
				this.checkItemLoc1.Name = "checkItemLoc1";
				this.checkItemLoc1.Properties.Caption = "";
				this.checkItemLoc1.Size = new System.Drawing.Size(19, 19);
				this.checkItemLoc1.TabIndex = 7;
				// 
				// textItemLoc6
				// 
				this.textItemLoc6.Location = new System.Drawing.Point(108, 154);
				this.textItemLoc6.Name = "textItemLoc6";
				this.textItemLoc6.Size = new System.Drawing.Size(107, 20);
				this.textItemLoc6.TabIndex = 11;
				this.textItemLoc6.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textItemLoc6_EditValueChanging);
				// 
				// labelItemLoc6
				// 
				this.labelItemLoc6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.labelItemLoc6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
				this.labelItemLoc6.Location = new System.Drawing.Point(4, 157);
				this.labelItemLoc6.Name = "labelItemLoc6";
				this.labelItemLoc6.Size = new System.Drawing.Size(98, 17);
				this.labelItemLoc6.TabIndex = 10;
				this.labelItemLoc6.Text = "labelControl6";
				// 
				// textItemLoc5
				// 
				this.textItemLoc5.Location = new System.Drawing.Point(108, 128);
				this.textItemLoc5.Name = "textItemLoc5";
				this.textItemLoc5.Size = new System.Drawing.Size(107, 20);
				this.textItemLoc5.TabIndex = 9;
				this.textItemLoc5.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textItemLoc5_EditValueChanging);
				// 
				// labelItemLoc5
				// 
				this.labelItemLoc5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.labelItemLoc5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
				this.labelItemLoc5.Location = new System.Drawing.Point(4, 131);
				this.labelItemLoc5.Name = "labelItemLoc5";
				this.labelItemLoc5.Size = new System.Drawing.Size(98, 17);
				this.labelItemLoc5.TabIndex = 8;
				this.labelItemLoc5.Text = "labelControl5";
				// 
				// textItemLoc4
				// 
				this.textItemLoc4.Location = new System.Drawing.Point(108, 102);
				this.textItemLoc4.Name = "textItemLoc4";
				this.textItemLoc4.Size = new System.Drawing.Size(107, 20);
				this.textItemLoc4.TabIndex = 7;
				this.textItemLoc4.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textItemLoc4_EditValueChanging);
				// 
				// labelItemLoc4
				// 
				this.labelItemLoc4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.labelItemLoc4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
				this.labelItemLoc4.Location = new System.Drawing.Point(4, 105);
				this.labelItemLoc4.Name = "labelItemLoc4";
				this.labelItemLoc4.Size = new System.Drawing.Size(98, 17);
				this.labelItemLoc4.TabIndex = 6;
				this.labelItemLoc4.Text = "labelControl4";
				// 
				// textItemLoc3
				// 
				this.textItemLoc3.Location = new System.Drawing.Point(108, 76);
				this.textItemLoc3.Name = "textItemLoc3";
				this.textItemLoc3.Size = new System.Drawing.Size(107, 20);
				this.textItemLoc3.TabIndex = 5;
				this.textItemLoc3.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textItemLoc3_EditValueChanging);
				// 
				// labelItemLoc3
				// 
				this.labelItemLoc3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.labelItemLoc3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
				this.labelItemLoc3.Location = new System.Drawing.Point(4, 79);
				this.labelItemLoc3.Name = "labelItemLoc3";
				this.labelItemLoc3.Size = new System.Drawing.Size(98, 17);
				this.labelItemLoc3.TabIndex = 4;
				this.labelItemLoc3.Text = "labelControl3";
				// 
				// textItemLoc2
				// 
				this.textItemLoc2.Location = new System.Drawing.Point(108, 50);
				this.textItemLoc2.Name = "textItemLoc2";
				this.textItemLoc2.Size = new System.Drawing.Size(107, 20);
				this.textItemLoc2.TabIndex = 3;
				this.textItemLoc2.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textItemLoc2_EditValueChanging);
				// 
				// labelItemLoc2
				// 
				this.labelItemLoc2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.labelItemLoc2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
				this.labelItemLoc2.Location = new System.Drawing.Point(4, 53);
				this.labelItemLoc2.Name = "labelItemLoc2";
				this.labelItemLoc2.Size = new System.Drawing.Size(98, 17);
				this.labelItemLoc2.TabIndex = 2;
				this.labelItemLoc2.Text = "labelControl2";
				// 
				// textItemLoc1
				// 
				this.textItemLoc1.Location = new System.Drawing.Point(108, 24);
				this.textItemLoc1.Name = "textItemLoc1";
				this.textItemLoc1.Size = new System.Drawing.Size(107, 20);
				this.textItemLoc1.TabIndex = 1;
				this.textItemLoc1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textItemLoc1_EditValueChanging);
				// 
				// labelItemLoc1
				// 
				this.labelItemLoc1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				this.labelItemLoc1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
				this.labelItemLoc1.Location = new System.Drawing.Point(4, 27);
				this.labelItemLoc1.Name = "labelItemLoc1";
				this.labelItemLoc1.Size = new System.Drawing.Size(98, 17);
				this.labelItemLoc1.TabIndex = 0;
				this.labelItemLoc1.Text = "labelControl1";
				// 
				// groupControl2
				// 
				this.groupControl2.Controls.Add(this.mInvGroupGC);
				this.groupControl2.Location = new System.Drawing.Point(12, 12);
				this.groupControl2.Name = "groupControl2";
				this.groupControl2.Size = new System.Drawing.Size(226, 478);
				this.groupControl2.TabIndex = 2;
				this.groupControl2.Text = "Store Filter";
				// 
				// buttonContinue
				// 
				this.buttonContinue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
				this.buttonContinue.Location = new System.Drawing.Point(820, 12);
				this.buttonContinue.Name = "buttonContinue";
				this.buttonContinue.Size = new System.Drawing.Size(121, 23);
				this.buttonContinue.TabIndex = 3;
				this.buttonContinue.Text = "Continue";
				this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
				// 
				// buttonCancel
				// 
				this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
				this.buttonCancel.Location = new System.Drawing.Point(820, 41);
				this.buttonCancel.Name = "buttonCancel";
				this.buttonCancel.Size = new System.Drawing.Size(121, 23);
				this.buttonCancel.TabIndex = 4;
				this.buttonCancel.Text = "Cancel";
				this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
				// 
				// groupControl3
				// 
				this.groupControl3.Controls.Add(this.buttonDeptSelectNone);
				this.groupControl3.Controls.Add(this.buttonDeptSelectAll);
				this.groupControl3.Controls.Add(this.mDeptGC);
				this.groupControl3.Location = new System.Drawing.Point(245, 12);
				this.groupControl3.Name = "groupControl3";
				this.groupControl3.Size = new System.Drawing.Size(320, 236);
				this.groupControl3.TabIndex = 5;
				this.groupControl3.Text = "Department Filter";
				// 
				// buttonDeptSelectNone
				// 
				this.buttonDeptSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
				this.buttonDeptSelectNone.Location = new System.Drawing.Point(86, 208);
				this.buttonDeptSelectNone.Name = "buttonDeptSelectNone";
				this.buttonDeptSelectNone.Size = new System.Drawing.Size(75, 23);
				this.buttonDeptSelectNone.TabIndex = 2;
				this.buttonDeptSelectNone.Text = "Select None";
				this.buttonDeptSelectNone.Click += new System.EventHandler(this.buttonDeptSelectNone_Click);
				// 
				// buttonDeptSelectAll
				// 
				this.buttonDeptSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
				this.buttonDeptSelectAll.Location = new System.Drawing.Point(5, 208);
				this.buttonDeptSelectAll.Name = "buttonDeptSelectAll";
				this.buttonDeptSelectAll.Size = new System.Drawing.Size(75, 23);
				this.buttonDeptSelectAll.TabIndex = 1;
				this.buttonDeptSelectAll.Text = "Select All";
				this.buttonDeptSelectAll.Click += new System.EventHandler(this.buttonDeptSelectAll_Click);
				// 
				// mDeptGC
				// 
				this.mDeptGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
				this.mDeptGC.DataSource = this.mDeptBS;
				this.mDeptGC.Location = new System.Drawing.Point(0, 21);
				this.mDeptGC.MainView = this.mDeptGV;
				this.mDeptGC.Name = "mDeptGC";
				this.mDeptGC.ShowOnlyPredefinedDetails = true;
				this.mDeptGC.Size = new System.Drawing.Size(320, 181);
				this.mDeptGC.TabIndex = 0;
				this.mDeptGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.mDeptGV});
				// 
				// mDeptBS
				// 
				this.mDeptBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cDepartmentSelector);
				// 
				// mDeptGV
				// 
				this.mDeptGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colSelected,
				this.colDescription});
				this.mDeptGV.GridControl = this.mDeptGC;
				this.mDeptGV.Name = "mDeptGV";
				this.mDeptGV.OptionsView.ShowDetailButtons = false;
				this.mDeptGV.OptionsView.ShowGroupPanel = false;
				this.mDeptGV.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
				new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDescription, DevExpress.Data.ColumnSortOrder.Ascending)});
				// 
				// colSelected
				// 
				this.colSelected.FieldName = "Selected";
				this.colSelected.MaxWidth = 60;
				this.colSelected.MinWidth = 60;
				this.colSelected.Name = "colSelected";
				this.colSelected.Visible = true;
				this.colSelected.VisibleIndex = 0;
				this.colSelected.Width = 60;
				// 
				// colDescription
				// 
				this.colDescription.FieldName = "Description";
				this.colDescription.Name = "colDescription";
				this.colDescription.Visible = true;
				this.colDescription.VisibleIndex = 1;
				this.colDescription.Width = 242;
				// 
				// groupControl4
				// 
				this.groupControl4.Controls.Add(this.checkCategoryNullInclude);
				this.groupControl4.Controls.Add(this.buttonCatgSelectNone);
				this.groupControl4.Controls.Add(this.buttonCatgSelectAll);
				this.groupControl4.Controls.Add(this.mCatgGC);
				this.groupControl4.Location = new System.Drawing.Point(245, 254);
				this.groupControl4.Name = "groupControl4";
				this.groupControl4.Size = new System.Drawing.Size(320, 236);
				this.groupControl4.TabIndex = 6;
				this.groupControl4.Text = "Category Filter";
				// 
				// checkCategoryNullInclude
				// 
				this.checkCategoryNullInclude.EditValue = true;
				this.checkCategoryNullInclude.Location = new System.Drawing.Point(168, 209);
				this.checkCategoryNullInclude.Name = "checkCategoryNullInclude";
				this.checkCategoryNullInclude.Properties.Caption = "Include Category not Set";
				this.checkCategoryNullInclude.Size = new System.Drawing.Size(147, 19);
				this.checkCategoryNullInclude.TabIndex = 3;
				// 
				// buttonCatgSelectNone
				// 
				this.buttonCatgSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
				this.buttonCatgSelectNone.Location = new System.Drawing.Point(86, 208);
				this.buttonCatgSelectNone.Name = "buttonCatgSelectNone";
				this.buttonCatgSelectNone.Size = new System.Drawing.Size(75, 23);
				this.buttonCatgSelectNone.TabIndex = 2;
				this.buttonCatgSelectNone.Text = "Select None";
				this.buttonCatgSelectNone.Click += new System.EventHandler(this.buttonCatgSelectNone_Click);
				// 
				// buttonCatgSelectAll
				// 
				this.buttonCatgSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
				this.buttonCatgSelectAll.Location = new System.Drawing.Point(5, 208);
				this.buttonCatgSelectAll.Name = "buttonCatgSelectAll";
				this.buttonCatgSelectAll.Size = new System.Drawing.Size(75, 23);
				this.buttonCatgSelectAll.TabIndex = 1;
				this.buttonCatgSelectAll.Text = "Select All";
				this.buttonCatgSelectAll.Click += new System.EventHandler(this.buttonCatgSelectAll_Click);
				// 
				// mCatgGC
				// 
				this.mCatgGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
				this.mCatgGC.DataSource = this.mCatgBS;
				this.mCatgGC.Location = new System.Drawing.Point(0, 21);
				this.mCatgGC.MainView = this.mCatgGV;
				this.mCatgGC.Name = "mCatgGC";
				this.mCatgGC.ShowOnlyPredefinedDetails = true;
				this.mCatgGC.Size = new System.Drawing.Size(320, 181);
				this.mCatgGC.TabIndex = 0;
				this.mCatgGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.mCatgGV});
				// 
				// mCatgBS
				// 
				this.mCatgBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cCategorySelector);
				// 
				// mCatgGV
				// 
				this.mCatgGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.gridColumn1,
				this.gridColumn2});
				this.mCatgGV.GridControl = this.mCatgGC;
				this.mCatgGV.Name = "mCatgGV";
				this.mCatgGV.OptionsView.ShowDetailButtons = false;
				this.mCatgGV.OptionsView.ShowGroupPanel = false;
				this.mCatgGV.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
				new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn2, DevExpress.Data.ColumnSortOrder.Ascending)});
				// 
				// gridColumn1
				// 
				this.gridColumn1.FieldName = "Selected";
				this.gridColumn1.MaxWidth = 60;
				this.gridColumn1.MinWidth = 60;
				this.gridColumn1.Name = "gridColumn1";
				this.gridColumn1.Visible = true;
				this.gridColumn1.VisibleIndex = 0;
				this.gridColumn1.Width = 60;
				// 
				// gridColumn2
				// 
				this.gridColumn2.FieldName = "Description";
				this.gridColumn2.Name = "gridColumn2";
				this.gridColumn2.Visible = true;
				this.gridColumn2.VisibleIndex = 1;
				this.gridColumn2.Width = 242;
				// 
				// groupControl5
				// 
				this.groupControl5.Controls.Add(this.buttonVendSelectNone);
				this.groupControl5.Controls.Add(this.buttonVendSelectAll);
				this.groupControl5.Controls.Add(this.mVendGC);
				this.groupControl5.Location = new System.Drawing.Point(571, 254);
				this.groupControl5.Name = "groupControl5";
				this.groupControl5.Size = new System.Drawing.Size(376, 236);
				this.groupControl5.TabIndex = 6;
				this.groupControl5.Text = "Vendor Filter";
				// 
				// buttonVendSelectNone
				// 
				this.buttonVendSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
				this.buttonVendSelectNone.Location = new System.Drawing.Point(86, 208);
				this.buttonVendSelectNone.Name = "buttonVendSelectNone";
				this.buttonVendSelectNone.Size = new System.Drawing.Size(75, 23);
				this.buttonVendSelectNone.TabIndex = 2;
				this.buttonVendSelectNone.Text = "Select None";
				this.buttonVendSelectNone.Click += new System.EventHandler(this.buttonVendSelectNone_Click);
				// 
				// buttonVendSelectAll
				// 
				this.buttonVendSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
				this.buttonVendSelectAll.Location = new System.Drawing.Point(5, 208);
				this.buttonVendSelectAll.Name = "buttonVendSelectAll";
				this.buttonVendSelectAll.Size = new System.Drawing.Size(75, 23);
				this.buttonVendSelectAll.TabIndex = 1;
				this.buttonVendSelectAll.Text = "Select All";
				this.buttonVendSelectAll.Click += new System.EventHandler(this.buttonVendSelectAll_Click);
				// 
				// mVendGC
				// 
				this.mVendGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
				this.mVendGC.DataSource = this.mVendBS;
				this.mVendGC.Location = new System.Drawing.Point(0, 21);
				this.mVendGC.MainView = this.mVendGV;
				this.mVendGC.Name = "mVendGC";
				this.mVendGC.ShowOnlyPredefinedDetails = true;
				this.mVendGC.Size = new System.Drawing.Size(376, 181);
				this.mVendGC.TabIndex = 0;
				this.mVendGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.mVendGV});
				// 
				// mVendBS
				// 
				this.mVendBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cVendorSelector);
				// 
				// mVendGV
				// 
				this.mVendGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.gridColumn3,
				this.gridColumn4,
				this.colAbvName});
				this.mVendGV.GridControl = this.mVendGC;
				this.mVendGV.Name = "mVendGV";
				this.mVendGV.OptionsView.ShowDetailButtons = false;
				this.mVendGV.OptionsView.ShowGroupPanel = false;
				this.mVendGV.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
				new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn4, DevExpress.Data.ColumnSortOrder.Ascending)});
				// 
				// gridColumn3
				// 
				this.gridColumn3.FieldName = "Selected";
				this.gridColumn3.MaxWidth = 60;
				this.gridColumn3.MinWidth = 60;
				this.gridColumn3.Name = "gridColumn3";
				this.gridColumn3.Visible = true;
				this.gridColumn3.VisibleIndex = 0;
				this.gridColumn3.Width = 60;
				// 
				// gridColumn4
				// 
				this.gridColumn4.FieldName = "Description";
				this.gridColumn4.Name = "gridColumn4";
				this.gridColumn4.Visible = true;
				this.gridColumn4.VisibleIndex = 1;
				this.gridColumn4.Width = 129;
				// 
				// colAbvName
				// 
				this.colAbvName.FieldName = "AbvName";
				this.colAbvName.Name = "colAbvName";
				this.colAbvName.OptionsColumn.AllowEdit = false;
				this.colAbvName.Visible = true;
				this.colAbvName.VisibleIndex = 2;
				this.colAbvName.Width = 113;
				// 
				// checkShowAsGrid
				// 
				this.checkShowAsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
				this.checkShowAsGrid.Location = new System.Drawing.Point(823, 70);
				this.checkShowAsGrid.Name = "checkShowAsGrid";
				this.checkShowAsGrid.Properties.Appearance.Options.UseTextOptions = true;
				this.checkShowAsGrid.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
				this.checkShowAsGrid.Properties.Caption = "Show As Grid";
				this.checkShowAsGrid.Size = new System.Drawing.Size(75, 30);
				this.checkShowAsGrid.TabIndex = 7;
				// 
				// groupShowItems
				// 
				this.groupShowItems.Controls.Add(this.comboShowItems);
				this.groupShowItems.Location = new System.Drawing.Point(820, 102);
				this.groupShowItems.Name = "groupShowItems";
				this.groupShowItems.Size = new System.Drawing.Size(127, 58);
				this.groupShowItems.TabIndex = 72;
				this.groupShowItems.Text = "Show Items";
				this.groupShowItems.Visible = false;
				// 
				// comboShowItems
				// 
				this.comboShowItems.EditValue = "Active Only";
				this.comboShowItems.Location = new System.Drawing.Point(5, 26);
				this.comboShowItems.Name = "comboShowItems";
				this.comboShowItems.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
				this.comboShowItems.Properties.Items.AddRange(new object[] {
				"Active Only",
				"Inactive Only",
				"Active And Inactive"});
				this.comboShowItems.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
				this.comboShowItems.Size = new System.Drawing.Size(117, 20);
				this.comboShowItems.TabIndex = 0;
				// 
				// xStockCountFilter
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.ClientSize = new System.Drawing.Size(953, 497);
				this.ControlBox = false;
				this.Controls.Add(this.groupShowItems);
				this.Controls.Add(this.checkShowAsGrid);
				this.Controls.Add(this.groupControl5);
				this.Controls.Add(this.groupControl4);
				this.Controls.Add(this.groupControl3);
				this.Controls.Add(this.buttonCancel);
				this.Controls.Add(this.buttonContinue);
				this.Controls.Add(this.groupControl2);
				this.Controls.Add(this.groupControl1);
				this.Name = "xStockCountFilter";
				this.ShowInTaskbar = false;
				this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Text = "xStockCountFilter";
				this.Load += new System.EventHandler(this.xStockCountFilter_Load);
				((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.mInvGroupGC)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.mInvGroupGV)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
				this.groupControl1.ResumeLayout(false);
				this.groupControl1.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(this.checkItemLoc6.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.checkItemLoc5.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.checkItemLoc4.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.checkItemLoc3.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.checkItemLoc2.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.checkItemLoc1.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.textItemLoc6.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.textItemLoc5.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.textItemLoc4.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.textItemLoc3.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.textItemLoc2.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.textItemLoc1.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
				this.groupControl2.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
				this.groupControl3.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.mDeptGC)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.mDeptBS)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.mDeptGV)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
				this.groupControl4.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.checkCategoryNullInclude.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.mCatgGC)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.mCatgBS)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.mCatgGV)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
				this.groupControl5.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.mVendGC)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.mVendBS)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.mVendGV)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.checkShowAsGrid.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.groupShowItems)).EndInit();
				this.groupShowItems.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.comboShowItems.Properties)).EndInit();
				this.ResumeLayout(false);

			}

			#endregion

			/// <summary>
			/// Bound to the InvGroup type only at design time; ConfigureDataSources points it at
			/// the loaded entity list.
			/// </summary>
			private System.Windows.Forms.BindingSource mInvGroupBS;
			private DevExpress.XtraGrid.GridControl mInvGroupGC;
			private DevExpress.XtraGrid.Views.Grid.GridView mInvGroupGV;
			private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
			private DevExpress.XtraEditors.GroupControl groupControl1;
			private DevExpress.XtraEditors.TextEdit textItemLoc6;
			private DevExpress.XtraEditors.LabelControl labelItemLoc6;
			private DevExpress.XtraEditors.TextEdit textItemLoc5;
			private DevExpress.XtraEditors.LabelControl labelItemLoc5;
			private DevExpress.XtraEditors.TextEdit textItemLoc4;
			private DevExpress.XtraEditors.LabelControl labelItemLoc4;
			private DevExpress.XtraEditors.TextEdit textItemLoc3;
			private DevExpress.XtraEditors.LabelControl labelItemLoc3;
			private DevExpress.XtraEditors.TextEdit textItemLoc2;
			private DevExpress.XtraEditors.LabelControl labelItemLoc2;
			private DevExpress.XtraEditors.TextEdit textItemLoc1;
			private DevExpress.XtraEditors.LabelControl labelItemLoc1;
			private DevExpress.XtraEditors.GroupControl groupControl2;
			private DevExpress.XtraEditors.SimpleButton buttonContinue;
			private DevExpress.XtraEditors.SimpleButton buttonCancel;
			private DevExpress.XtraEditors.GroupControl groupControl3;
			private DevExpress.XtraEditors.SimpleButton buttonDeptSelectNone;
			private DevExpress.XtraEditors.SimpleButton buttonDeptSelectAll;
			private DevExpress.XtraGrid.GridControl mDeptGC;
			private System.Windows.Forms.BindingSource mDeptBS;
			private DevExpress.XtraGrid.Views.Grid.GridView mDeptGV;
			private DevExpress.XtraGrid.Columns.GridColumn colSelected;
			private DevExpress.XtraGrid.Columns.GridColumn colDescription;
			private DevExpress.XtraEditors.GroupControl groupControl4;
			private DevExpress.XtraEditors.SimpleButton buttonCatgSelectNone;
			private DevExpress.XtraEditors.SimpleButton buttonCatgSelectAll;
			private DevExpress.XtraGrid.GridControl mCatgGC;
			private System.Windows.Forms.BindingSource mCatgBS;
			private DevExpress.XtraGrid.Views.Grid.GridView mCatgGV;
			private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
			private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
			private DevExpress.XtraEditors.GroupControl groupControl5;
			private DevExpress.XtraEditors.SimpleButton buttonVendSelectNone;
			private DevExpress.XtraEditors.SimpleButton buttonVendSelectAll;
			private DevExpress.XtraGrid.GridControl mVendGC;
			private DevExpress.XtraGrid.Views.Grid.GridView mVendGV;
			private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
			private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
			private System.Windows.Forms.BindingSource mVendBS;
			private DevExpress.XtraGrid.Columns.GridColumn colAbvName;
			/// <summary>
			/// Starts checked, so by default items with no category are included.
			/// </summary>
			private DevExpress.XtraEditors.CheckEdit checkCategoryNullInclude;
			/// <summary>
			/// Each of these check boxes is ticked or cleared by the EditValueChanging handler of
			/// its text box, according to whether the new text is non-empty.
			/// </summary>
			private DevExpress.XtraEditors.CheckEdit checkItemLoc6;
			private DevExpress.XtraEditors.CheckEdit checkItemLoc5;
			private DevExpress.XtraEditors.CheckEdit checkItemLoc4;
			private DevExpress.XtraEditors.CheckEdit checkItemLoc3;
			private DevExpress.XtraEditors.CheckEdit checkItemLoc2;
			private DevExpress.XtraEditors.LabelControl labelControl1;
			private DevExpress.XtraEditors.CheckEdit checkItemLoc1;
			private DevExpress.XtraEditors.CheckEdit checkShowAsGrid;
			/// <summary>
			/// Starts hidden; its combo defaults to Active Only and allows only its three listed
			/// choices.
			/// </summary>
			private DevExpress.XtraEditors.GroupControl groupShowItems;
			private DevExpress.XtraEditors.ComboBoxEdit comboShowItems;
		}
	}
}
