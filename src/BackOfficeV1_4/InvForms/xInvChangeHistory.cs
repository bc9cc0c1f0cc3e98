/*
 * Shows inventory change-history records in a read-only grid. The records cover either one item
 * or, when the item is a null entity, the whole inventory. They list every field change or only
 * price changes, over a date range that starts as the past month. On load the binding source is
 * pointed at a list of cInvChangeItem rows. LoadData fetches history entities into an entity list,
 * converts them with cInvChangeItem.BuildList and rebinds the grid. Picking a new range reloads
 * the grid, and the Close button passes the fetched entities to cPersMgr.RemoveEntities.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Model;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraGrid.Columns;
using AppHelper;

namespace BackOfficeV1_4.InvForms
{
    public class xInvChangeHistory : Form
    {
        private Inventory mInventory;
        private EntityList<InvChangeHistory> mInvChangeHistory;
        private List<cInvChangeItem> mInvChangeItem;
        private cDateRange dateRange;
        private System.Windows.Forms.BindingSource mInvChangeHistoryBS;
        private DevExpress.XtraGrid.GridControl mInvChangeHistoryGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvChangeHistoryGV;
        private GridColumn colItemNum;
        private GridColumn colFieldName;
        private GridColumn colOldValue;
        private GridColumn colNewValue;
        private GridColumn colTimeStamp;
        private GridColumn colTimeStamp1;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton buttonDateRange;
        private DevExpress.XtraEditors.LabelControl labelDateRange;
        private GridColumn colEmployee;
        /// <summary>
        /// Any value other than 1 takes the all-changes branch in LoadData.
        /// </summary>
        private int mSwitch = 0;    // 0 = all;  1 = price changes only
        private System.ComponentModel.IContainer components = null;

        public xInvChangeHistory(Inventory pItem, int pSwitch = 0)
        {
            InitializeComponent();
            this.Text = cProgram.ProgramName;
            // The default range runs from one month before today up to today, so opening the form
            // shows the past month without asking for dates.
            dateRange = new cDateRange(DateTime.Today.AddMonths(-1), DateTime.Today);
            mInventory = pItem;
            mSwitch = pSwitch;
        }

        static public void ShowForm(Inventory pItem, int pSwitch = 0)
        {
            // The using block disposes the form once the modal dialog returns.
            using (xInvChangeHistory x  = new xInvChangeHistory(pItem, pSwitch))
            { 
                x.ShowDialog();
            }
        }

        private void xInvChangeHistory_Load(object sender, EventArgs e)
        {
            mInvChangeHistory = new EntityList<InvChangeHistory>();
            mInvChangeItem = new List<cInvChangeItem>();
            mInvChangeHistoryBS.DataSource = mInvChangeItem;
            // The designer binds these columns to InvChangeHistory property names, but the grid
            // now shows cInvChangeItem rows, so their field names are switched here.
            colItemNum.FieldName = "ItemNumber";
            colEmployee.FieldName = "Username";

            LoadData();
        }

        private void LoadData()
        {
            // ReplaceRange swaps out the previous contents, so reloading after a range change does
            // not pile up older rows.
            if (mSwitch == 1)
            {
                if (!cInventory.isNullEntity(mInventory))
                    mInvChangeHistory.ReplaceRange(cInvChangeHistory.getPriceChangeList(mInventory.ItemNum, dateRange.StartDate,
                                                            dateRange.getEndDate));
                else
                    mInvChangeHistory.ReplaceRange(cInvChangeHistory.getPriceChangeList(dateRange.StartDate, dateRange.getEndDate));
            }
            else
            {
                if (!cInventory.isNullEntity(mInventory))
                    mInvChangeHistory.ReplaceRange(cInvChangeHistory.getList(mInventory.ItemNum, dateRange.StartDate,
                                                            dateRange.getEndDate));
                else
                    mInvChangeHistory.ReplaceRange(cInvChangeHistory.getList(dateRange.StartDate, dateRange.getEndDate));
            }

            // BuildList returns a new list, so the binding source must be pointed at it again or
            // the grid keeps showing the old rows.
            mInvChangeItem = cInvChangeItem.BuildList(mInvChangeHistory);
            mInvChangeHistoryBS.DataSource = mInvChangeItem;
            mInvChangeHistoryGV.RefreshData();
        }

        /// <summary>
        /// This runs only after a range change, so the label reads "No Date Set" until then, even
        /// though the default range is already loaded.
        /// </summary>
        private void SetRangeLabel()
        {
            string myStrDates = string.Format("{0} to {1}", dateRange.StartDate.ToShortDateString(),
                dateRange.getEndDate.ToShortDateString());
            labelDateRange.Text = myStrDates;
        }

        private void buttonDateRange_Click(object sender, EventArgs e)
        {
            cDateRange temprange = xDateStartEnd.ShowForm(dateRange, false);
            // Any other action from the date dialog keeps the current range and rows.
            if (temprange.NextAction == Actions.ToReport)
            {
                dateRange = temprange;
                SetRangeLabel();
                LoadData();
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            cPersMgr.RemoveEntities(mInvChangeHistory);
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The two TimeStamp columns show one value twice, once as a short date ("d") and once as a
        /// long time ("T"). Every column has editing turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mInvChangeHistoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvChangeHistoryGC = new DevExpress.XtraGrid.GridControl();
            this.mInvChangeHistoryGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDateRange = new DevExpress.XtraEditors.SimpleButton();
            this.labelDateRange = new DevExpress.XtraEditors.LabelControl();
            this.colItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOldValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeStamp1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployee = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mInvChangeHistoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvChangeHistoryGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvChangeHistoryGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mInvChangeHistoryBS
            // 
            this.mInvChangeHistoryBS.DataSource = typeof(Model.InvChangeHistory);
            // 
            // mInvChangeHistoryGC
            // 
            this.mInvChangeHistoryGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mInvChangeHistoryGC.DataSource = this.mInvChangeHistoryBS;
            this.mInvChangeHistoryGC.Location = new System.Drawing.Point(12, 41);
            this.mInvChangeHistoryGC.MainView = this.mInvChangeHistoryGV;
            this.mInvChangeHistoryGC.Name = "mInvChangeHistoryGC";
            this.mInvChangeHistoryGC.ShowOnlyPredefinedDetails = true;
            this.mInvChangeHistoryGC.Size = new System.Drawing.Size(707, 439);
            this.mInvChangeHistoryGC.TabIndex = 7;
            this.mInvChangeHistoryGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvChangeHistoryGV});
            // 
            // mInvChangeHistoryGV
            // 
            this.mInvChangeHistoryGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNum,
            this.colFieldName,
            this.colOldValue,
            this.colNewValue,
            this.colTimeStamp,
            this.colTimeStamp1,
            this.colEmployee});
            this.mInvChangeHistoryGV.GridControl = this.mInvChangeHistoryGC;
            this.mInvChangeHistoryGV.Name = "mInvChangeHistoryGV";
            this.mInvChangeHistoryGV.OptionsView.ShowDetailButtons = false;
            this.mInvChangeHistoryGV.OptionsView.ShowGroupPanel = false;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(644, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonDateRange
            // 
            this.buttonDateRange.Location = new System.Drawing.Point(165, 9);
            this.buttonDateRange.Name = "buttonDateRange";
            this.buttonDateRange.Size = new System.Drawing.Size(86, 23);
            this.buttonDateRange.TabIndex = 5;
            this.buttonDateRange.Text = "Change Range";
            this.buttonDateRange.Click += new System.EventHandler(this.buttonDateRange_Click);
            // 
            // labelDateRange
            // 
            this.labelDateRange.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelDateRange.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelDateRange.Location = new System.Drawing.Point(12, 12);
            this.labelDateRange.Name = "labelDateRange";
            this.labelDateRange.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDateRange.Size = new System.Drawing.Size(147, 18);
            this.labelDateRange.TabIndex = 4;
            this.labelDateRange.Text = "No Date Set";
            // 
            // colItemNum
            // 
            this.colItemNum.FieldName = "ItemNum";
            this.colItemNum.Name = "colItemNum";
            this.colItemNum.OptionsColumn.AllowEdit = false;
            this.colItemNum.Visible = true;
            this.colItemNum.VisibleIndex = 0;
            // 
            // colFieldName
            // 
            this.colFieldName.FieldName = "FieldName";
            this.colFieldName.Name = "colFieldName";
            this.colFieldName.OptionsColumn.AllowEdit = false;
            this.colFieldName.Visible = true;
            this.colFieldName.VisibleIndex = 2;
            // 
            // colOldValue
            // 
            this.colOldValue.FieldName = "OldValue";
            this.colOldValue.Name = "colOldValue";
            this.colOldValue.OptionsColumn.AllowEdit = false;
            this.colOldValue.Visible = true;
            this.colOldValue.VisibleIndex = 3;
            // 
            // colNewValue
            // 
            this.colNewValue.FieldName = "NewValue";
            this.colNewValue.Name = "colNewValue";
            this.colNewValue.OptionsColumn.AllowEdit = false;
            this.colNewValue.Visible = true;
            this.colNewValue.VisibleIndex = 4;
            // 
            // colTimeStamp
            // 
            this.colTimeStamp.Caption = "Date";
            this.colTimeStamp.DisplayFormat.FormatString = "d";
            this.colTimeStamp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTimeStamp.FieldName = "TimeStamp";
            this.colTimeStamp.Name = "colTimeStamp";
            this.colTimeStamp.OptionsColumn.AllowEdit = false;
            this.colTimeStamp.Visible = true;
            this.colTimeStamp.VisibleIndex = 5;
            // 
            // colTimeStamp1
            // 
            this.colTimeStamp1.Caption = "Time";
            this.colTimeStamp1.DisplayFormat.FormatString = "T";
            this.colTimeStamp1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTimeStamp1.FieldName = "TimeStamp";
            this.colTimeStamp1.Name = "colTimeStamp1";
            this.colTimeStamp1.OptionsColumn.AllowEdit = false;
            this.colTimeStamp1.Visible = true;
            this.colTimeStamp1.VisibleIndex = 6;
            // 
            // colEmployee
            // 
            this.colEmployee.Caption = "Username";
            this.colEmployee.FieldName = "Employee";
            this.colEmployee.Name = "colEmployee";
            this.colEmployee.OptionsColumn.AllowEdit = false;
            this.colEmployee.Visible = true;
            this.colEmployee.VisibleIndex = 1;
            // 
            // xInvChangeHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 492);
            this.Controls.Add(this.mInvChangeHistoryGC);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonDateRange);
            this.Controls.Add(this.labelDateRange);
            this.Name = "xInvChangeHistory";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvChangeHistory";
            this.Load += new System.EventHandler(this.xInvChangeHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvChangeHistoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvChangeHistoryGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvChangeHistoryGV)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
