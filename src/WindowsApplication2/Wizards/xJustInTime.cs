/*
 * Shows a list of cJustInTimeData rows in a read-only grid inside a modal dialog. ShowForm builds
 * the form, shows it and disposes it. The constructor keeps the list, and the Load handler binds
 * it to the BindingSource that feeds the grid, whose twelve columns all have editing turned off.
 * The Close button only closes the dialog.
 */
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.Wizards
{
	public class xJustInTime : XtraForm
	{
		private PersistenceManager mPersMgr;
		/// <summary>
		/// Held from construction until Load hands it to the BindingSource.
		/// </summary>
		private List<cJustInTimeData> mJustInTimeData;
		private System.Windows.Forms.BindingSource mJustInTimeDataBS;
		private DevExpress.XtraGrid.GridControl mJustInTimeDataGC;
		private DevExpress.XtraGrid.Views.Grid.GridView mJustInTimeDataGV;
		private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
		private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
		private DevExpress.XtraGrid.Columns.GridColumn colQtyOnHand;
		private DevExpress.XtraGrid.Columns.GridColumn colQtyOnOrder;
		private DevExpress.XtraGrid.Columns.GridColumn colQtyRcvd;
		private DevExpress.XtraGrid.Columns.GridColumn colQtySold;
		private DevExpress.XtraGrid.Columns.GridColumn colMax;
		private DevExpress.XtraGrid.Columns.GridColumn colMin;
		private DevExpress.XtraEditors.SimpleButton buttonClose;
		private System.ComponentModel.IContainer components = null;
		
		//==============================================================
		public xJustInTime(PersistenceManager pPersMgr, List<cJustInTimeData> justInTimeData)
		{
			InitializeComponent();

			// Runs after InitializeComponent so the program name replaces the designer's title.
			Text = WindowsApplication2.Helper_Classes.cCompany.ProgramName;

			mPersMgr = pPersMgr;
            mJustInTimeData = justInTimeData;
		}

		protected override void WndProc(ref Message msg)
		{
		    // Resets the taskbar icon as the window is torn down, then lets normal processing
		    // continue.
		    if (msg.Msg == 0x0082) //WM_NCDESTROY
		        TaskbarIconHelper.ResetTaskbarIcon(this);

		    base.WndProc(ref msg);
		}

		//==============================================================
		static public void ShowForm(PersistenceManager pPersMgr, List<cJustInTimeData> justInTimeData)
		{
			xJustInTime wJustInTime = new xJustInTime(pPersMgr, justInTimeData);
			// Blocks until the user closes the dialog.
			wJustInTime.ShowDialog();
            // A form shown with ShowDialog is hidden on close, not disposed, so it is released
            // here.
            wJustInTime.Dispose();
		}

		//==============================================================
		private void xJustInTime_Load(object sender, EventArgs e)
		{
			// Replaces the design-time type source with the real rows.
			mJustInTimeDataBS.DataSource = mJustInTimeData;
		}

		//==============================================================
		private void buttonClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		//==============================================================
		protected override void Dispose(bool disposing)
		{
			// components owns the BindingSource created in InitializeComponent.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//==============================================================
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.mJustInTimeDataBS = new System.Windows.Forms.BindingSource(this.components);
			this.mJustInTimeDataGC = new DevExpress.XtraGrid.GridControl();
			this.mJustInTimeDataGV = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQtyOnHand = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQtyOnOrder = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQtyRcvd = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQtySold = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMax = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMin = new DevExpress.XtraGrid.Columns.GridColumn();
			this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.mJustInTimeDataBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mJustInTimeDataGC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mJustInTimeDataGV)).BeginInit();
			this.SuspendLayout();
			// 
			// mJustInTimeDataBS
			// 
			this.mJustInTimeDataBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cJustInTimeData);
			// 
			// mJustInTimeDataGC
			// 
			this.mJustInTimeDataGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.mJustInTimeDataGC.DataSource = this.mJustInTimeDataBS;
			this.mJustInTimeDataGC.Location = new System.Drawing.Point(12, 12);
			this.mJustInTimeDataGC.MainView = this.mJustInTimeDataGV;
			this.mJustInTimeDataGC.Name = "mJustInTimeDataGC";
			this.mJustInTimeDataGC.Size = new System.Drawing.Size(882, 492);
			this.mJustInTimeDataGC.TabIndex = 0;
			this.mJustInTimeDataGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.mJustInTimeDataGV});
			// 
			// mJustInTimeDataGV
			// 
			this.mJustInTimeDataGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colItemNumber,
				this.colDescription,
				this.colDescription2,
				this.colDescription3,
				this.colDescription4,
				this.colStoreName,
				this.colQtyOnHand,
				this.colQtyOnOrder,
				this.colQtyRcvd,
				this.colQtySold,
				this.colMax,
				this.colMin});
			this.mJustInTimeDataGV.GridControl = this.mJustInTimeDataGC;
			this.mJustInTimeDataGV.Name = "mJustInTimeDataGV";
			// 
			// colItemNumber
			// 
			this.colItemNumber.FieldName = "ItemNumber";
			this.colItemNumber.Name = "colItemNumber";
			this.colItemNumber.OptionsColumn.AllowEdit = false;
			this.colItemNumber.Visible = true;
			this.colItemNumber.VisibleIndex = 0;
			// 
			// colDescription
			// 
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.OptionsColumn.AllowEdit = false;
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 1;
			// 
			// colDescription2
			// 
			this.colDescription2.FieldName = "Description2";
			this.colDescription2.Name = "colDescription2";
			this.colDescription2.OptionsColumn.AllowEdit = false;
			this.colDescription2.Visible = true;
			this.colDescription2.VisibleIndex = 2;
			// 
			// colDescription3
			// 
			this.colDescription3.FieldName = "Description3";
			this.colDescription3.Name = "colDescription3";
			this.colDescription3.OptionsColumn.AllowEdit = false;
			this.colDescription3.Visible = true;
			this.colDescription3.VisibleIndex = 3;
			// 
			// colDescription4
			// 
			this.colDescription4.FieldName = "Description4";
			this.colDescription4.Name = "colDescription4";
			this.colDescription4.OptionsColumn.AllowEdit = false;
			this.colDescription4.Visible = true;
			this.colDescription4.VisibleIndex = 4;
			// 
			// colStoreName
			// 
			this.colStoreName.FieldName = "StoreName";
			this.colStoreName.Name = "colStoreName";
			this.colStoreName.OptionsColumn.AllowEdit = false;
			this.colStoreName.Visible = true;
			this.colStoreName.VisibleIndex = 5;
			// 
			// colQtyOnHand
			// 
			this.colQtyOnHand.FieldName = "QtyOnHand";
			this.colQtyOnHand.Name = "colQtyOnHand";
			this.colQtyOnHand.OptionsColumn.AllowEdit = false;
			this.colQtyOnHand.Visible = true;
			this.colQtyOnHand.VisibleIndex = 6;
			// 
			// colQtyOnOrder
			// 
			this.colQtyOnOrder.FieldName = "QtyOnOrder";
			this.colQtyOnOrder.Name = "colQtyOnOrder";
			this.colQtyOnOrder.OptionsColumn.AllowEdit = false;
			this.colQtyOnOrder.Visible = true;
			this.colQtyOnOrder.VisibleIndex = 7;
			// 
			// colQtyRcvd
			// 
			this.colQtyRcvd.FieldName = "QtyRcvd";
			this.colQtyRcvd.Name = "colQtyRcvd";
			this.colQtyRcvd.OptionsColumn.AllowEdit = false;
			this.colQtyRcvd.Visible = true;
			this.colQtyRcvd.VisibleIndex = 8;
			// 
			// colQtySold
			// 
			this.colQtySold.FieldName = "QtySold";
			this.colQtySold.Name = "colQtySold";
			this.colQtySold.OptionsColumn.AllowEdit = false;
			this.colQtySold.Visible = true;
			this.colQtySold.VisibleIndex = 9;
			// 
			// colMax
			// 
			this.colMax.FieldName = "Max";
			this.colMax.Name = "colMax";
			this.colMax.OptionsColumn.AllowEdit = false;
			this.colMax.Visible = true;
			this.colMax.VisibleIndex = 10;
			// 
			// colMin
			// 
			this.colMin.FieldName = "Min";
			this.colMin.Name = "colMin";
			this.colMin.OptionsColumn.AllowEdit = false;
			this.colMin.Visible = true;
			this.colMin.VisibleIndex = 11;
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClose.Location = new System.Drawing.Point(900, 12);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 1;
			this.buttonClose.Text = "Close";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// xJustInTime
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(987, 516);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.mJustInTimeDataGC);
			this.Name = "xJustInTime";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "xJustInTime";
			this.Load += new System.EventHandler(this.xJustInTime_Load);
			((System.ComponentModel.ISupportInitialize)(this.mJustInTimeDataBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mJustInTimeDataGC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mJustInTimeDataGV)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
