/*
 * Shows a modal filter dialog where the user picks a time period (four preset periods or a custom
 * start/end range), an optional customer-id prefix and a set of stores. Each period radio's
 * CheckedChanged handler writes a code into the static mReturn, and ShowForm returns that code
 * once the dialog closes. Accept does not return the other choices; it writes them into shared
 * static settings (cTempVariables, CompanySettings.Default, cCompany) for other code to read. Load
 * must run before Accept, because Load fills the store list that Accept reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Filter_Forms
{
	public class xFilterCustArBalanceStore : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Period code: 1 to 4 for the preset radios, 5 for the custom range, 0 for cancel. Because
		/// it is static, the value outlives each form instance, which is why Load sets it again.
		/// </summary>
		private static int mReturn = 0;
		private DevExpress.XtraEditors.SimpleButton mCancelButton;
		private DevExpress.XtraEditors.SimpleButton mAcceptButton;
		private DevExpress.XtraEditors.CheckEdit Past120DaysCB;
		private DevExpress.XtraEditors.CheckEdit Past90DaysCB;
		private DevExpress.XtraEditors.CheckEdit Past60DaysCB;
		private DevExpress.XtraEditors.CheckEdit Past30DaysCB;
		private DevExpress.XtraEditors.CheckEdit mDateRange_CE;
		private DevExpress.XtraEditors.DateEdit mDateStart_DE;
		private DevExpress.XtraEditors.DateEdit mDateEnd_DE;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.TextEdit textCustomerId;
		private System.Windows.Forms.BindingSource mStoreSelectBS;
		private DevExpress.XtraGrid.GridControl mStoreSelectGC;
		private DevExpress.XtraGrid.Views.Grid.GridView mStoreSelectGV;
		private DevExpress.XtraGrid.Columns.GridColumn colisSelected;
		private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		private DevExpress.XtraEditors.SimpleButton buttonSelectNone;
		private DevExpress.XtraEditors.SimpleButton buttonSelectAll;
		/// <summary>
		/// Load replaces this list, and the grid is bound to that same list, so ticking isSelected
		/// in the grid changes these objects directly.
		/// </summary>
		private List<cStoreSelect> mStoreSelect = new List<cStoreSelect>();

		// Required designer variable.
		private System.ComponentModel.IContainer components = null;

		public xFilterCustArBalanceStore()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Text = CompanySettings.Default.ProgramName;

			// Clears the prefix up front so a value from an earlier run does not remain if this
			// dialog is cancelled, since only Accept sets it again.
			cTempVariables.CustomerId_StartsWith = "";

			Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
		}

		protected override void WndProc(ref Message msg)
		{
			// When the message id is 130, the taskbar icon helper runs before the base class
			// handles the message.
			if (msg.Msg == 130)
			{
				TaskbarIconHelper.ResetTaskbarIcon(this);
			}
			base.WndProc(ref msg);
		}

		//--------------------------------------------------------------------------------
		// Function to show this Date Selection form
		//--------------------------------------------------------------------------------
		public static int  ShowForm()
		{
			// The caller gets the period code from mReturn; 0 when the dialog is closed without Accept.
			xFilterCustArBalanceStore xForm = new xFilterCustArBalanceStore();
			// ShowDialog blocks until the form closes, and the handlers set mReturn while it is
			// open.
			DialogResult rsult = xForm.ShowDialog();
			xForm.Dispose();
			// Any result other than OK, including Cancel, forces the code to 0.
			if (rsult != DialogResult.OK)
				mReturn = 0;
			return mReturn;
		}

		//--------------------------------------------------------------------------------
		// Form Load Event
		//--------------------------------------------------------------------------------
		private void xFilterForm4a_Load(object sender, EventArgs e)
		{
			// Checking this radio fires its handler, which sets code 1 and disables the date
			// editors; setting the code on the next line keeps it at 1 even if no change event
			// fires.
			Past30DaysCB.Checked = true;
			mReturn = 1;

			mDateStart_DE.EditValue = DateTime.Today;
			mDateEnd_DE.EditValue = DateTime.Today;

			// The grid's BindingSource is pointed at the new list so the grid and Accept both use
			// the same objects.
			mStoreSelect = Helper_Classes.cInvGroup.getFilterItems();
			mStoreSelectBS.DataSource = mStoreSelect;
		} //xFilterForm4a_Load

		//--------------------------------------------------------------------------------
		// Accept button clicked
		//--------------------------------------------------------------------------------
		private void mAcceptButton_Click(object sender, EventArgs e)
		{
			if (mReturn == 5)
			{
				// If either date editor holds no DateTime, Accept returns without closing, so the
				// dialog stays open.
				if (!(mDateStart_DE.EditValue is DateTime) || !(mDateEnd_DE.EditValue is DateTime)) return;
				CompanySettings.Default.mDateFilter1start = (DateTime)mDateStart_DE.EditValue;
				DateTime sTempDate = (DateTime)mDateEnd_DE.EditValue;
				// Only the end date goes through FormatEndDate, and it is stored in cCompany,
				// while the start date goes to CompanySettings.Default.
				sTempDate = Helper_Classes.cDateTime.FormatEndDate(sTempDate);
				Helper_Classes.cCompany.mDateFilter1end = sTempDate;
			}

			cTempVariables.CustomerId_StartsWith = textCustomerId.Text;

			var sLisSelectTrue = mStoreSelect.FindAll(x => x.isSelected == true);
			// Ticking no stores means all stores; for example, with 3 stores and none ticked, all
			// 3 ids and names are passed on.
			if (sLisSelectTrue.Count == 0) sLisSelectTrue = mStoreSelect;
			// The id list and name list are built from the same source, so they stay in the same
			// order and have the same length.
			List<long> sLisInvgroup = sLisSelectTrue.Select(x => x.InvGroupId).ToList();
            List<string> sLisStoreName = sLisSelectTrue.Select(x => x.StoreName).ToList();

			cTempVariables.InvGroupId_FilterList = sLisInvgroup;
			cTempVariables.StoreNameList = sLisStoreName;

			// Setting OK is what lets ShowForm return mReturn instead of 0.
			this.DialogResult = DialogResult.OK;
            this.Close();
		} //Accept_Button_Click

		//--------------------------------------------------------------------------------
		// Cancel button clicked
		//--------------------------------------------------------------------------------
		private void mCancelButton_Click(object sender, EventArgs e)
		{
			mReturn = 0;
			mDateStart_DE.Enabled = false;
			mDateEnd_DE.Enabled = false;
			this.Close();
		} //Cancel_Button_Click

		//--------------------------------------------------------------------------------
		// Past30DaysCB CheckChanged
		//--------------------------------------------------------------------------------
		private void Past30DaysCB_CheckedChanged(object sender, EventArgs e)
		{
			// WinForms raises CheckedChanged on any change to Checked, so this runs when the radio
			// is unchecked as well as when it is checked.
			mReturn = 1;
			mDateStart_DE.Enabled = false;
			mDateEnd_DE.Enabled = false;
		} //Past30DaysCB_CheckedChanged

		//--------------------------------------------------------------------------------
		// Past60DaysCB CheckedChanged
		//--------------------------------------------------------------------------------
		private void Past60DaysCB_CheckedChanged(object sender, EventArgs e)
		{
			mReturn = 2;
			mDateStart_DE.Enabled = false;
			mDateEnd_DE.Enabled = false;
		} //Past60DaysCB_CheckedChanged

		//--------------------------------------------------------------------------------
		// Past90DaysCB CheckedChanged
		//--------------------------------------------------------------------------------
		private void Past90DaysCB_CheckedChanged(object sender, EventArgs e)
		{
			mReturn = 3;
			mDateStart_DE.Enabled = false;
			mDateEnd_DE.Enabled = false;
		} //Past90DaysCB_CheckedChanged

		//--------------------------------------------------------------------------------
		// Past120DaysCB CheckedChanged
		//--------------------------------------------------------------------------------
		private void Past120DaysCB_CheckedChanged(object sender, EventArgs e)
		{
			mReturn = 4;
			mDateStart_DE.Enabled = false;
			mDateEnd_DE.Enabled = false;
		} //Past120DaysCB_CheckedChanged

		//--------------------------------------------------------------------------------
		// DateRange CheckedChanged
		//--------------------------------------------------------------------------------
		private void mDateRange_CE_CheckedChanged(object sender, EventArgs e)
		{
			// This is the only handler that enables the date editors; Accept reads them only while
			// the code is 5.
			mReturn = 5;
			mDateStart_DE.Enabled = true;
			mDateEnd_DE.Enabled = true;
		} //DateRange_CheckedChanged

		
		private void buttonSelectAll_Click(object sender, EventArgs e)
		{
			mStoreSelect.ForEach(x => x.isSelected = true);
			// The list items were changed in code, so the grid has to be told to reread them
			// before the ticks show up.
			mStoreSelectGV.RefreshData();

		}

		private void buttonSelectNone_Click(object sender, EventArgs e)
		{
			mStoreSelect.ForEach(x => x.isSelected = false);
			// Clearing every tick makes Accept fall back to all stores.
			mStoreSelectGV.RefreshData();
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components owns the BindingSource, so disposing it releases the BindingSource as
			// well.
			if (disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.Past120DaysCB = new DevExpress.XtraEditors.CheckEdit();
            this.Past90DaysCB = new DevExpress.XtraEditors.CheckEdit();
            this.Past60DaysCB = new DevExpress.XtraEditors.CheckEdit();
            this.Past30DaysCB = new DevExpress.XtraEditors.CheckEdit();
            this.mDateRange_CE = new DevExpress.XtraEditors.CheckEdit();
            this.mDateStart_DE = new DevExpress.XtraEditors.DateEdit();
            this.mDateEnd_DE = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.textCustomerId = new DevExpress.XtraEditors.TextEdit();
            this.mStoreSelectBS = new System.Windows.Forms.BindingSource(this.components);
            this.mStoreSelectGC = new DevExpress.XtraGrid.GridControl();
            this.mStoreSelectGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colisSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.buttonSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSelectAll = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Past120DaysCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past90DaysCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past60DaysCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past30DaysCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateRange_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateStart_DE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateStart_DE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateEnd_DE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateEnd_DE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreSelectBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreSelectGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreSelectGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mCancelButton.Location = new System.Drawing.Point(101, 255);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 12;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mAcceptButton.Location = new System.Drawing.Point(19, 255);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(75, 23);
            this.mAcceptButton.TabIndex = 11;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            // 
            // Past120DaysCB
            // 
            this.Past120DaysCB.Location = new System.Drawing.Point(5, 99);
            this.Past120DaysCB.Name = "Past120DaysCB";
            this.Past120DaysCB.Properties.Caption = "Past 120 Days";
            this.Past120DaysCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.Past120DaysCB.Properties.RadioGroupIndex = 1;
            this.Past120DaysCB.Size = new System.Drawing.Size(97, 19);
            this.Past120DaysCB.TabIndex = 10;
            this.Past120DaysCB.TabStop = false;
            this.Past120DaysCB.CheckedChanged += new System.EventHandler(this.Past120DaysCB_CheckedChanged);
            // 
            // Past90DaysCB
            // 
            this.Past90DaysCB.Location = new System.Drawing.Point(5, 74);
            this.Past90DaysCB.Name = "Past90DaysCB";
            this.Past90DaysCB.Properties.Caption = "Past 90 Days";
            this.Past90DaysCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.Past90DaysCB.Properties.RadioGroupIndex = 1;
            this.Past90DaysCB.Size = new System.Drawing.Size(97, 19);
            this.Past90DaysCB.TabIndex = 9;
            this.Past90DaysCB.TabStop = false;
            this.Past90DaysCB.CheckedChanged += new System.EventHandler(this.Past90DaysCB_CheckedChanged);
            // 
            // Past60DaysCB
            // 
            this.Past60DaysCB.Location = new System.Drawing.Point(5, 49);
            this.Past60DaysCB.Name = "Past60DaysCB";
            this.Past60DaysCB.Properties.Caption = "Past 60 Days";
            this.Past60DaysCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.Past60DaysCB.Properties.RadioGroupIndex = 1;
            this.Past60DaysCB.Size = new System.Drawing.Size(97, 19);
            this.Past60DaysCB.TabIndex = 8;
            this.Past60DaysCB.TabStop = false;
            this.Past60DaysCB.CheckedChanged += new System.EventHandler(this.Past60DaysCB_CheckedChanged);
            // 
            // Past30DaysCB
            // 
            this.Past30DaysCB.Location = new System.Drawing.Point(5, 24);
            this.Past30DaysCB.Name = "Past30DaysCB";
            this.Past30DaysCB.Properties.Caption = "Past 30 Days";
            this.Past30DaysCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.Past30DaysCB.Properties.RadioGroupIndex = 1;
            this.Past30DaysCB.Size = new System.Drawing.Size(97, 19);
            this.Past30DaysCB.TabIndex = 7;
            this.Past30DaysCB.TabStop = false;
            this.Past30DaysCB.CheckedChanged += new System.EventHandler(this.Past30DaysCB_CheckedChanged);
            // 
            // mDateRange_CE
            // 
            this.mDateRange_CE.Location = new System.Drawing.Point(5, 124);
            this.mDateRange_CE.Name = "mDateRange_CE";
            this.mDateRange_CE.Properties.Caption = "Range:";
            this.mDateRange_CE.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mDateRange_CE.Properties.RadioGroupIndex = 1;
            this.mDateRange_CE.Size = new System.Drawing.Size(59, 19);
            this.mDateRange_CE.TabIndex = 14;
            this.mDateRange_CE.TabStop = false;
            this.mDateRange_CE.CheckedChanged += new System.EventHandler(this.mDateRange_CE_CheckedChanged);
            // 
            // mDateStart_DE
            // 
            this.mDateStart_DE.EditValue = null;
            this.mDateStart_DE.Location = new System.Drawing.Point(70, 123);
            this.mDateStart_DE.Name = "mDateStart_DE";
            this.mDateStart_DE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateStart_DE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateStart_DE.Size = new System.Drawing.Size(100, 20);
            this.mDateStart_DE.TabIndex = 15;
            // 
            // mDateEnd_DE
            // 
            this.mDateEnd_DE.EditValue = null;
            this.mDateEnd_DE.Location = new System.Drawing.Point(70, 149);
            this.mDateEnd_DE.Name = "mDateEnd_DE";
            this.mDateEnd_DE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateEnd_DE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateEnd_DE.Size = new System.Drawing.Size(100, 20);
            this.mDateEnd_DE.TabIndex = 16;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(54, 152);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(10, 13);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "to";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.Past30DaysCB);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.Past60DaysCB);
            this.groupControl1.Controls.Add(this.mDateEnd_DE);
            this.groupControl1.Controls.Add(this.Past90DaysCB);
            this.groupControl1.Controls.Add(this.mDateStart_DE);
            this.groupControl1.Controls.Add(this.Past120DaysCB);
            this.groupControl1.Controls.Add(this.mDateRange_CE);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(195, 175);
            this.groupControl1.TabIndex = 18;
            this.groupControl1.Text = "Select Time Period for the report";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.textCustomerId);
            this.groupControl2.Location = new System.Drawing.Point(12, 193);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(195, 56);
            this.groupControl2.TabIndex = 19;
            this.groupControl2.Text = "CustomerId Starts With";
            // 
            // textCustomerId
            // 
            this.textCustomerId.Location = new System.Drawing.Point(7, 24);
            this.textCustomerId.Name = "textCustomerId";
            this.textCustomerId.Size = new System.Drawing.Size(157, 20);
            this.textCustomerId.TabIndex = 0;
            // 
            // mStoreSelectBS
            // 
            this.mStoreSelectBS.DataSource = typeof(cStoreSelect);
            // 
            // mStoreSelectGC
            // 
            this.mStoreSelectGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mStoreSelectGC.DataSource = this.mStoreSelectBS;
            this.mStoreSelectGC.Location = new System.Drawing.Point(5, 24);
            this.mStoreSelectGC.MainView = this.mStoreSelectGV;
            this.mStoreSelectGC.Name = "mStoreSelectGC";
            this.mStoreSelectGC.ShowOnlyPredefinedDetails = true;
            this.mStoreSelectGC.Size = new System.Drawing.Size(264, 208);
            this.mStoreSelectGC.TabIndex = 20;
            this.mStoreSelectGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mStoreSelectGV});
            // 
            // mStoreSelectGV
            // 
            this.mStoreSelectGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colisSelected,
            this.colStoreName});
            this.mStoreSelectGV.GridControl = this.mStoreSelectGC;
            this.mStoreSelectGV.Name = "mStoreSelectGV";
            this.mStoreSelectGV.OptionsView.ShowDetailButtons = false;
            this.mStoreSelectGV.OptionsView.ShowGroupPanel = false;
            // 
            // colisSelected
            // 
            this.colisSelected.FieldName = "isSelected";
            this.colisSelected.MaxWidth = 70;
            this.colisSelected.MinWidth = 70;
            this.colisSelected.Name = "colisSelected";
            this.colisSelected.Visible = true;
            this.colisSelected.VisibleIndex = 0;
            this.colisSelected.Width = 70;
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 1;
            this.colStoreName.Width = 322;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.buttonSelectNone);
            this.groupControl3.Controls.Add(this.buttonSelectAll);
            this.groupControl3.Controls.Add(this.mStoreSelectGC);
            this.groupControl3.Location = new System.Drawing.Point(213, 12);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(355, 237);
            this.groupControl3.TabIndex = 21;
            this.groupControl3.Text = "Select Stores";
            // 
            // buttonSelectNone
            // 
            this.buttonSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectNone.Location = new System.Drawing.Point(275, 53);
            this.buttonSelectNone.Name = "buttonSelectNone";
            this.buttonSelectNone.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectNone.TabIndex = 22;
            this.buttonSelectNone.Text = "Select None";
            this.buttonSelectNone.Click += new System.EventHandler(this.buttonSelectNone_Click);
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectAll.Location = new System.Drawing.Point(275, 24);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectAll.TabIndex = 21;
            this.buttonSelectAll.Text = "Select All";
            this.buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
            // 
            // xFilterCustArBalanceStore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 290);
            this.ControlBox = false;
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mAcceptButton);
            this.MinimumSize = new System.Drawing.Size(594, 329);
            this.Name = "xFilterCustArBalanceStore";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filter Customer AR History";
            this.Load += new System.EventHandler(this.xFilterForm4a_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Past120DaysCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past90DaysCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past60DaysCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past30DaysCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateRange_CE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateStart_DE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateStart_DE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateEnd_DE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateEnd_DE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreSelectBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreSelectGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreSelectGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
