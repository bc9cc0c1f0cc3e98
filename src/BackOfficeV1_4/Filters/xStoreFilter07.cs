/*
 * Shows a modal dialog that lists active stores, vendors and employees in check grids and writes
 * the user's ticks into a cFilters for a report. ShowForm builds the form around a cFilters. The
 * Load handler wraps each active record in a select object and binds the lists to the grids. The
 * select-all and select-none handlers flip the flags and refresh a grid. Continue or Cancel then
 * writes into the static cFilters that ShowForm returns after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Filters
{
	/// <summary>
	/// Dialog that fills a cFilters with the chosen store ids, vendor codes and employee ids for a
	/// report. No ticked stores means all stores, no ticked vendors means all vendors grouped by
	/// vendor, and no ticked employees means all employees.
	/// </summary>
	public class xStoreFilter07 : XtraForm
	{
		/// <summary>
		/// Static and set by the constructor; ShowForm reads it after the dialog has closed and
		/// been disposed, so it holds the cFilters of the most recently constructed dialog.
		/// </summary>
		private static cFilters mReturn;

		/// <summary>
		/// These selection lists are filled only in the Load handler, and the Continue and select
		/// handlers loop over them, so they are null until Load has run.
		/// </summary>
		private List<cStoreSelect> mInvGroup;

		private List<cDeptSelect> mDept;

		private List<cCatgSelect> mCatg;

		private List<cVendSelect> mVend;

		private List<cEmpSelect> mEmp;

		private SimpleButton buttonContinue;

		private SimpleButton buttonCancel;

		private BindingSource mInvGroupBS;

		private SimpleButton buttonStoreSelectNone;

		private SimpleButton buttonStoreSelectAll;

		private GridControl mInvGroupGC;

		private GridView mInvGroupGV;

		private GridColumn colDisplayName;

		private GridColumn colIsSelected;

		private GroupControl groupControl1;

		private GroupControl groupControl3;

		private DevExpress.XtraTab.XtraTabControl mGroup_TC;

		private BindingSource mDeptSelectBS;

		private BindingSource mCatgSelectBS;

		private DevExpress.XtraTab.XtraTabPage tabVendor;

		private SimpleButton buttonVendSelectNone;

		private SimpleButton buttonVendSelectAll;

		private GridControl mVendSelectGC;

		private BindingSource mVendSelectBS;

		private GridView mVendSelectGV;

		private GridColumn colAbvName;

		private GridColumn colDescription_vend;

		private GridColumn colSelected_vend;

		private SimpleButton btnVendSelectNone;

		private SimpleButton btnVendSelectAll;

		private DevExpress.XtraTab.XtraTabPage tabEmployee;

		private GridControl mEmpSelectGC;

		private BindingSource mEmpSelectBS;

		private GridView mEmpSelectGV;

		private SimpleButton btnEmpSelectAll;

		private SimpleButton btnEmpSelectNone;

		private IContainer components;

		/// <summary>
		/// The grids stay empty here; the lists are built and bound when the form's Load event
		/// fires.
		/// </summary>
		public xStoreFilter07(cFilters range)
		{
			this.InitializeComponent();
			this.Text = "Select Filters";
			xStoreFilter07.mReturn = range;
		}

		/// <summary>
		/// Only the result is marked; the id and code lists in mReturn are left as they were.
		/// </summary>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			xStoreFilter07.mReturn.Result = ResultEnum.cancel;
			this.Close();
		}

		/// <summary>
		/// Adds to the lists already in mReturn instead of replacing them, so ids already present
		/// in the passed-in cFilters count as a choice and keep the fill-all fallback from running.
		/// </summary>
		private void buttonContinue_Click(object sender, EventArgs e)
		{
			foreach (cStoreSelect cStoreSelect in this.mInvGroup)
			{
				if (!cStoreSelect.isSelected)
				{
					continue;
				}
				xStoreFilter07.mReturn.InvGroupIds.Add(cStoreSelect.InvGroupId);
			}
			// No store ticked means every listed store: with stores A, B and C all unticked,
			// InvGroupIds becomes A, B, C.
			if (xStoreFilter07.mReturn.InvGroupIds.Count == 0)
			{
				foreach (cStoreSelect cStoreSelect2 in this.mInvGroup)
				{
					xStoreFilter07.mReturn.InvGroupIds.Add(cStoreSelect2.InvGroupId);
				}
			}
			foreach (cVendSelect cVendSelect in this.mVend)
			{
				if (!cVendSelect.Selected)
				{
					continue;
				}
				xStoreFilter07.mReturn.VendCodes.Add(cVendSelect.VendorCode);
			}
			// FilterByType is set to Vendor only on this fallback; ticking one vendor adds just
			// that code and leaves FilterByType as the caller set it.
			if (xStoreFilter07.mReturn.VendCodes.Count == 0)
			{
				foreach (cVendSelect cVendSelect2 in this.mVend)
				{
					xStoreFilter07.mReturn.VendCodes.Add(cVendSelect2.VendorCode);
				}
				xStoreFilter07.mReturn.FilterByType = cFilterByType.Vendor;
			}
			foreach (cEmpSelect emp in this.mEmp)
			{
				if (emp.Selected)
				{
					xStoreFilter07.mReturn.EmpCodes.Add(emp.EmployeeId);
				}
			}
			// Same all-when-none fallback for employees, with no change to FilterByType.
			if (xStoreFilter07.mReturn.EmpCodes.Count == 0)
			{
				foreach (cEmpSelect emp in this.mEmp)
				{
					xStoreFilter07.mReturn.EmpCodes.Add(emp.EmployeeId);
				}
			}
			// Result is set only after all three lists are filled; Close ends ShowDialog in
			// ShowForm, which then returns mReturn.
			xStoreFilter07.mReturn.Result = ResultEnum.toReport;
			this.Close();
		}

		private void buttonStoreSelectAll_Click(object sender, EventArgs e)
		{
			this.ChangeStoreSelected(true);
		}

		private void buttonStoreSelectNone_Click(object sender, EventArgs e)
		{
			this.ChangeStoreSelected(false);
		}

		private void buttonVendSelectAll_Click(object sender, EventArgs e)
		{
			foreach (cVendSelect cVendSelect in this.mVend)
			{
				cVendSelect.Selected = true;
			}
			this.mVendSelectGV.RefreshData();
		}

		private void buttonVendSelectNone_Click(object sender, EventArgs e)
		{
			foreach (cVendSelect cVendSelect in this.mVend)
			{
				cVendSelect.Selected = true;
			}
			this.mVendSelectGV.RefreshData();
		}

		private void btnVendSelectAll_Click(object sender, EventArgs e)
		{
			foreach (cVendSelect cVendSelect in this.mVend)
			{
				cVendSelect.Selected = true;
			}
			this.mVendSelectGV.RefreshData();
		}

		private void btnVendSelectNone_Click(object sender, EventArgs e)
		{
			foreach (cVendSelect cVendSelect in this.mVend)
			{
				cVendSelect.Selected = false;
			}
			this.mVendSelectGV.RefreshData();
		}

		/// <summary>
		/// Wired to the employee tab buttons through lambdas in InitializeComponent; RefreshData
		/// makes the grid redraw its check boxes from the changed flags.
		/// </summary>
		private void ChangeEmpSelected(bool status)
		{
			foreach (cEmpSelect emp in this.mEmp)
			{
				emp.Selected = status;
			}
			this.mEmpSelectGV.RefreshData();
		}

		/// <summary>
		/// Store counterpart of ChangeEmpSelected, called by both store buttons.
		/// </summary>
		private void ChangeStoreSelected(bool status)
		{
			foreach (cStoreSelect cStoreSelect in this.mInvGroup)
			{
				cStoreSelect.isSelected = status;
			}
			this.mInvGroupGV.RefreshData();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.buttonContinue = new SimpleButton();
			this.buttonCancel = new SimpleButton();
			this.buttonStoreSelectNone = new SimpleButton();
			this.buttonStoreSelectAll = new SimpleButton();
			this.mInvGroupGC = new GridControl();
			this.mInvGroupBS = new BindingSource(this.components);
			this.mInvGroupGV = new GridView();
			this.colDisplayName = new GridColumn();
			this.colIsSelected = new GridColumn();
			this.groupControl1 = new GroupControl();
			this.groupControl3 = new GroupControl();
			this.mGroup_TC = new DevExpress.XtraTab.XtraTabControl();
			this.tabVendor = new DevExpress.XtraTab.XtraTabPage();
			this.buttonVendSelectNone = new SimpleButton();
			this.buttonVendSelectAll = new SimpleButton();
			this.mVendSelectGC = new GridControl();
			this.mVendSelectBS = new BindingSource(this.components);
			this.mVendSelectGV = new GridView();
			this.colAbvName = new GridColumn();
			this.colDescription_vend = new GridColumn();
			this.colSelected_vend = new GridColumn();
			this.mDeptSelectBS = new BindingSource(this.components);
			this.mCatgSelectBS = new BindingSource(this.components);
			this.btnVendSelectNone = new SimpleButton();
			this.btnVendSelectAll = new SimpleButton();
			this.tabEmployee = new DevExpress.XtraTab.XtraTabPage();
			this.mEmpSelectGC = new GridControl();
			this.mEmpSelectBS = new BindingSource(this.components);
			this.mEmpSelectGV = new GridView();
			this.btnEmpSelectAll = new SimpleButton();
			this.btnEmpSelectNone = new SimpleButton();
			((ISupportInitialize)this.mInvGroupGC).BeginInit();
			((ISupportInitialize)this.mInvGroupBS).BeginInit();
			((ISupportInitialize)this.mInvGroupGV).BeginInit();
			((ISupportInitialize)this.groupControl1).BeginInit();
			this.groupControl1.SuspendLayout();
			((ISupportInitialize)this.groupControl3).BeginInit();
			this.groupControl3.SuspendLayout();
			((ISupportInitialize)this.mGroup_TC).BeginInit();
			this.mGroup_TC.SuspendLayout();
			this.tabVendor.SuspendLayout();
			((ISupportInitialize)this.mVendSelectGC).BeginInit();
			((ISupportInitialize)this.mVendSelectBS).BeginInit();
			((ISupportInitialize)this.mVendSelectGV).BeginInit();
			((ISupportInitialize)this.mDeptSelectBS).BeginInit();
			((ISupportInitialize)this.mCatgSelectBS).BeginInit();
			base.SuspendLayout();
			this.buttonContinue.Anchor = AnchorStyles.Bottom;
			this.buttonContinue.Location = new System.Drawing.Point(323, 502);
			this.buttonContinue.Name = "buttonContinue";
			this.buttonContinue.Size = new System.Drawing.Size(75, 23);
			this.buttonContinue.TabIndex = 4;
			this.buttonContinue.Text = "Continue";
			this.buttonContinue.Click += new EventHandler(this.buttonContinue_Click);
			this.buttonCancel.Anchor = AnchorStyles.Bottom;
			this.buttonCancel.Location = new System.Drawing.Point(404, 502);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			this.buttonStoreSelectNone.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.buttonStoreSelectNone.Location = new System.Drawing.Point(86, 456);
			this.buttonStoreSelectNone.Name = "buttonStoreSelectNone";
			this.buttonStoreSelectNone.Size = new System.Drawing.Size(75, 23);
			this.buttonStoreSelectNone.TabIndex = 7;
			this.buttonStoreSelectNone.Text = "Select None";
			this.buttonStoreSelectNone.Click += new EventHandler(this.buttonStoreSelectNone_Click);
			this.buttonStoreSelectAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.buttonStoreSelectAll.Location = new System.Drawing.Point(5, 456);
			this.buttonStoreSelectAll.Name = "buttonStoreSelectAll";
			this.buttonStoreSelectAll.Size = new System.Drawing.Size(75, 23);
			this.buttonStoreSelectAll.TabIndex = 6;
			this.buttonStoreSelectAll.Text = "Select All";
			this.buttonStoreSelectAll.Click += new EventHandler(this.buttonStoreSelectAll_Click);
			this.mInvGroupGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.mInvGroupGC.DataSource = this.mInvGroupBS;
			this.mInvGroupGC.Location = new System.Drawing.Point(5, 27);
			this.mInvGroupGC.MainView = this.mInvGroupGV;
			this.mInvGroupGC.Name = "mInvGroupGC";
			this.mInvGroupGC.ShowOnlyPredefinedDetails = true;
			this.mInvGroupGC.Size = new System.Drawing.Size(267, 423);
			this.mInvGroupGC.TabIndex = 0;
			this.mInvGroupGC.ViewCollection.AddRange(new BaseView[] { this.mInvGroupGV });
			this.mInvGroupBS.DataSource = typeof(InvGroup);
			this.mInvGroupGV.Columns.AddRange(new GridColumn[] { this.colDisplayName, this.colIsSelected });
			this.mInvGroupGV.GridControl = this.mInvGroupGC;
			this.mInvGroupGV.Name = "mInvGroupGV";
			this.mInvGroupGV.OptionsView.ShowDetailButtons = false;
			this.mInvGroupGV.OptionsView.ShowGroupPanel = false;
			this.colDisplayName.Caption = "Store";
			this.colDisplayName.FieldName = "DisplayName";
			this.colDisplayName.Name = "colDisplayName";
			this.colDisplayName.OptionsColumn.AllowEdit = false;
			this.colDisplayName.Visible = true;
			this.colDisplayName.VisibleIndex = 0;
			this.colIsSelected.Caption = "Is Selected";
			this.colIsSelected.MaxWidth = 80;
			this.colIsSelected.MinWidth = 80;
			this.colIsSelected.Name = "colIsSelected";
			this.colIsSelected.Visible = true;
			this.colIsSelected.VisibleIndex = 1;
			this.colIsSelected.Width = 80;
			this.groupControl1.Controls.Add(this.buttonStoreSelectNone);
			this.groupControl1.Controls.Add(this.buttonStoreSelectAll);
			this.groupControl1.Controls.Add(this.mInvGroupGC);
			this.groupControl1.Location = new System.Drawing.Point(12, 12);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(277, 484);
			this.groupControl1.TabIndex = 7;
			this.groupControl1.Text = "Group By Store";
			this.groupControl3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.groupControl3.Controls.Add(this.mGroup_TC);
			this.groupControl3.Location = new System.Drawing.Point(295, 12);
			this.groupControl3.Name = "groupControl3";
			this.groupControl3.Size = new System.Drawing.Size(495, 484);
			this.groupControl3.TabIndex = 68;
			this.groupControl3.Text = "Group/Filter By";
			this.mGroup_TC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.mGroup_TC.Location = new System.Drawing.Point(5, 23);
			this.mGroup_TC.Name = "mGroup_TC";
			this.mGroup_TC.SelectedTabPage = this.tabVendor;
			this.mGroup_TC.ShowTabHeader = DefaultBoolean.True;
			this.mGroup_TC.Size = new System.Drawing.Size(485, 456);
			this.mGroup_TC.TabIndex = 49;
			this.mGroup_TC.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tabVendor, this.tabEmployee });
			this.tabEmployee.Controls.Add(this.btnEmpSelectNone);
			this.tabEmployee.Controls.Add(this.btnEmpSelectAll);
			this.tabEmployee.Controls.Add(this.mEmpSelectGC);
			this.tabEmployee.Name = "tabEmployee";
			this.tabEmployee.Size = new System.Drawing.Size(479, 450);
			this.tabEmployee.Text = "Employee";
			this.mEmpSelectGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.mEmpSelectGC.DataSource = this.mEmpSelectBS;
			this.mEmpSelectGC.Location = new System.Drawing.Point(3, 3);
			this.mEmpSelectGC.MainView = this.mEmpSelectGV;
			this.mEmpSelectGC.Name = "mEmpSelectGC";
			this.mEmpSelectGC.Size = new System.Drawing.Size(473, 415);
			this.mEmpSelectGC.ViewCollection.AddRange(new BaseView[] { this.mEmpSelectGV });
			this.mEmpSelectGV.Columns.AddRange(new GridColumn[]
			{
				new GridColumn { FieldName = "UserName", Caption = "User Name", Visible = true, VisibleIndex = 0, Width = 161, OptionsColumn = { AllowEdit = false } },
				new GridColumn { FieldName = "Name", Caption = "Name", Visible = true, VisibleIndex = 1, Width = 161, OptionsColumn = { AllowEdit = false } },
				new GridColumn { FieldName = "Selected", Caption = "Selected", Visible = true, VisibleIndex = 2, Width = 70, MaxWidth = 70, MinWidth = 70 }
			});
			this.mEmpSelectGV.GridControl = this.mEmpSelectGC;
			this.mEmpSelectGV.Name = "mEmpSelectGV";
			this.mEmpSelectGV.OptionsView.ShowGroupPanel = false;
			this.btnEmpSelectAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnEmpSelectAll.Location = new System.Drawing.Point(3, 424);
			this.btnEmpSelectAll.Name = "btnEmpSelectAll";
			this.btnEmpSelectAll.Size = new System.Drawing.Size(75, 23);
			this.btnEmpSelectAll.Text = "Select All";
			this.btnEmpSelectAll.Click += (s, e) => this.ChangeEmpSelected(true);
			this.btnEmpSelectNone.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnEmpSelectNone.Location = new System.Drawing.Point(84, 424);
			this.btnEmpSelectNone.Name = "btnEmpSelectNone";
			this.btnEmpSelectNone.Size = new System.Drawing.Size(75, 23);
			this.btnEmpSelectNone.Text = "Select None";
			this.btnEmpSelectNone.Click += (s, e) => this.ChangeEmpSelected(false);
			this.tabVendor.Controls.Add(this.btnVendSelectNone);
			this.tabVendor.Controls.Add(this.buttonVendSelectNone);
			this.tabVendor.Controls.Add(this.btnVendSelectAll);
			this.tabVendor.Controls.Add(this.buttonVendSelectAll);
			this.tabVendor.Controls.Add(this.mVendSelectGC);
			this.tabVendor.Name = "tabVendor";
			this.tabVendor.Size = new System.Drawing.Size(479, 450);
			this.tabVendor.Text = "Default Vendor";
			this.buttonVendSelectNone.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.buttonVendSelectNone.Location = new System.Drawing.Point(80, 484);
			this.buttonVendSelectNone.Name = "buttonVendSelectNone";
			this.buttonVendSelectNone.Size = new System.Drawing.Size(75, 23);
			this.buttonVendSelectNone.TabIndex = 75;
			this.buttonVendSelectNone.Text = "Select None";
			this.buttonVendSelectNone.Click += new EventHandler(this.buttonVendSelectNone_Click);
			this.buttonVendSelectAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.buttonVendSelectAll.Location = new System.Drawing.Point(-1, 484);
			this.buttonVendSelectAll.Name = "buttonVendSelectAll";
			this.buttonVendSelectAll.Size = new System.Drawing.Size(75, 23);
			this.buttonVendSelectAll.TabIndex = 74;
			this.buttonVendSelectAll.Text = "Select All";
			this.buttonVendSelectAll.Click += new EventHandler(this.buttonVendSelectAll_Click);
			this.mVendSelectGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.mVendSelectGC.DataSource = this.mVendSelectBS;
			this.mVendSelectGC.Location = new System.Drawing.Point(3, 3);
			this.mVendSelectGC.MainView = this.mVendSelectGV;
			this.mVendSelectGC.Name = "mVendSelectGC";
			this.mVendSelectGC.ShowOnlyPredefinedDetails = true;
			this.mVendSelectGC.Size = new System.Drawing.Size(473, 415);
			this.mVendSelectGC.TabIndex = 0;
			this.mVendSelectGC.ViewCollection.AddRange(new BaseView[] { this.mVendSelectGV });
			this.mVendSelectGV.Columns.AddRange(new GridColumn[] { this.colAbvName, this.colDescription_vend, this.colSelected_vend });
			this.mVendSelectGV.GridControl = this.mVendSelectGC;
			this.mVendSelectGV.Name = "mVendSelectGV";
			this.mVendSelectGV.OptionsView.ShowGroupPanel = false;
			this.colAbvName.FieldName = "AbvName";
			this.colAbvName.Name = "colAbvName";
			this.colAbvName.OptionsColumn.AllowEdit = false;
			this.colAbvName.Visible = true;
			this.colAbvName.VisibleIndex = 0;
			this.colAbvName.Width = 161;
			this.colDescription_vend.FieldName = "Description";
			this.colDescription_vend.Name = "colDescription_vend";
			this.colDescription_vend.OptionsColumn.AllowEdit = false;
			this.colDescription_vend.Visible = true;
			this.colDescription_vend.VisibleIndex = 1;
			this.colDescription_vend.Width = 161;
			this.colSelected_vend.FieldName = "Selected";
			this.colSelected_vend.MaxWidth = 70;
			this.colSelected_vend.MinWidth = 70;
			this.colSelected_vend.Name = "colSelected_vend";
			this.colSelected_vend.Visible = true;
			this.colSelected_vend.VisibleIndex = 2;
			this.colSelected_vend.Width = 70;
			this.btnVendSelectNone.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnVendSelectNone.Location = new System.Drawing.Point(84, 424);
			this.btnVendSelectNone.Name = "btnVendSelectNone";
			this.btnVendSelectNone.Size = new System.Drawing.Size(75, 23);
			this.btnVendSelectNone.TabIndex = 9;
			this.btnVendSelectNone.Text = "Select None";
			this.btnVendSelectNone.Click += new EventHandler(this.btnVendSelectNone_Click);
			this.btnVendSelectAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnVendSelectAll.Location = new System.Drawing.Point(3, 424);
			this.btnVendSelectAll.Name = "btnVendSelectAll";
			this.btnVendSelectAll.Size = new System.Drawing.Size(75, 23);
			this.btnVendSelectAll.TabIndex = 8;
			this.btnVendSelectAll.Text = "Select All";
			this.btnVendSelectAll.Click += new EventHandler(this.btnVendSelectAll_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(802, 534);
			base.ControlBox = false;
			base.Controls.Add(this.groupControl3);
			base.Controls.Add(this.groupControl1);
			base.Controls.Add(this.buttonCancel);
			base.Controls.Add(this.buttonContinue);
			this.MinimumSize = new System.Drawing.Size(687, 572);
			base.Name = "xStoreFilter07";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "xDateStartEnd";
			base.Load += new EventHandler(this.xDateStoreFilter_Load);
			((ISupportInitialize)this.mInvGroupGC).EndInit();
			((ISupportInitialize)this.mInvGroupBS).EndInit();
			((ISupportInitialize)this.mInvGroupGV).EndInit();
			((ISupportInitialize)this.groupControl1).EndInit();
			this.groupControl1.ResumeLayout(false);
			((ISupportInitialize)this.groupControl3).EndInit();
			this.groupControl3.ResumeLayout(false);
			((ISupportInitialize)this.mGroup_TC).EndInit();
			this.mGroup_TC.ResumeLayout(false);
			this.tabVendor.ResumeLayout(false);
			((ISupportInitialize)this.mVendSelectGC).EndInit();
			((ISupportInitialize)this.mVendSelectBS).EndInit();
			((ISupportInitialize)this.mVendSelectGV).EndInit();
			((ISupportInitialize)this.mDeptSelectBS).EndInit();
			((ISupportInitialize)this.mCatgSelectBS).EndInit();
			base.ResumeLayout(false);
		}

		public static cFilters ShowForm()
		{
			return xStoreFilter07.ShowForm(new cFilters(DateTime.Today, DateTime.Today));
		}

		/// <summary>
		/// A null range is replaced by a today-to-today cFilters. ShowDialog blocks until Continue
		/// or Cancel closes the form, the form is disposed, and the static mReturn, the same object
		/// handed to the constructor, is returned.
		/// </summary>
		public static cFilters ShowForm(cFilters range)
		{
			if (range == null)
			{
				range = new cFilters(DateTime.Today, DateTime.Today);
			}
			xStoreFilter07 _xStoreFilter07 = new xStoreFilter07(range);
			_xStoreFilter07.ShowDialog();
			_xStoreFilter07.Dispose();
			return xStoreFilter07.mReturn;
		}

		/// <summary>
		/// Loads every list the dialog needs before it is shown, behind a progress box.
		/// </summary>
		private void xDateStoreFilter_Load(object sender, EventArgs e)
		{
			BackOfficeV1_4.Prompts.cProgressBox.Show();
			List<cStoreSelect> _cStoreSelects = new List<cStoreSelect>();
			EntityList<InvGroup> invGroups = new EntityList<InvGroup>();
			invGroups.ReplaceRange(BackOfficeV1_4.Helper_Classes.cInvGroup.getActive(true));
			int num = 0;
			int count = invGroups.Count;
			foreach (InvGroup invGroup in invGroups)
			{
				num++;
				// Only the store loop reports progress, e.g. 2 of 5 after the second of five
				// stores.
				BackOfficeV1_4.Prompts.cProgressBox.UpdateProgress(num, count);
				_cStoreSelects.Add(new cStoreSelect(invGroup));
			}
			this.mInvGroup = _cStoreSelects;
			this.mInvGroupBS.DataSource = this.mInvGroup;
			// The designer binds this column to DisplayName for InvGroup; now that the source
			// holds cStoreSelect items, the columns are pointed at its StoreName and isSelected
			// members.
			this.colDisplayName.FieldName = "StoreName";
			this.colIsSelected.FieldName = "isSelected";
			this.mInvGroupGV.RefreshData();
			this.mDept = new List<cDeptSelect>();
			EntityList<Departments> departments = new EntityList<Departments>();
			departments.ReplaceRange(cDepartment.getActive(false));
			foreach (Departments department in departments)
			{
				this.mDept.Add(new cDeptSelect(department));
			}
			this.mDeptSelectBS.DataSource = this.mDept;
			this.mCatg = new List<cCatgSelect>();
			EntityList<Categories> categories = new EntityList<Categories>();
			categories.ReplaceRange(cCategory.getActive(false));
			foreach (Categories category in categories)
			{
				this.mCatg.Add(new cCatgSelect(category));
			}
			this.mCatgSelectBS.DataSource = this.mCatg;
			this.mVend = new List<cVendSelect>();
			EntityList<Vendor> vendors = new EntityList<Vendor>();
			vendors.ReplaceRange(BackOfficeV1_4.Helper_Classes.cVendor.getActive(false));
			foreach (Vendor vendor in vendors)
			{
				this.mVend.Add(new cVendSelect(vendor));
			}
			this.mVendSelectBS.DataSource = this.mVend;
			this.mEmp = new List<cEmpSelect>();
			// Employees come straight from cEmployee.getActive without being copied into an
			// EntityList first.
			foreach (Employee employee in cEmployee.getActive())
			{
				this.mEmp.Add(new cEmpSelect(employee));
			}
			this.mEmpSelectBS.DataSource = this.mEmp;
			List<object> objs = new List<object>();
			objs.Add(cCompany.Attribute2Label);
			objs.Add(cCompany.Description2Label);
			objs.Add(cCompany.Description3Label);
			objs.Add(cCompany.Description4Label);
			objs.Add(cCompany.CustUdf1);
			objs.Add(cCompany.CustUdf2);
			objs.Add(cCompany.CustUdf3);
			objs.Add(cCompany.CustUdf4);
			objs.Add(cCompany.CustUdf5);
			// Closes the progress box opened at the start of Load, after all five lists have been
			// bound.
			BackOfficeV1_4.Prompts.cProgressBox.Close();
		}
	}
}
