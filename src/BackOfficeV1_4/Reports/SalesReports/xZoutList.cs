/*
 * Lists Zout records whose dates fall in a date range, one month ago to now by default, in a grid
 * grouped by store, and lets the user change the range, view a record or reprint it. The load
 * handler binds an EntityList to the binding source, and LoadData refills that same list whenever
 * the range changes. View and Reprint both act on the grid's current record.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraReports.UI;

namespace BackOfficeV1_4.Reports.SalesReports
{
    public class xZoutList : DevExpress.XtraEditors.XtraForm
    {
        private EntityList<Zout> mZout;
        private cDateRange dateFilter;

        private SimpleButton buttonClose;
        private BindingSource mZoutBS;
        private GridControl ZoutGC;
        private GridView mZoutGV;
        private GridColumn colStoreName;
        private GridColumn colWkstName;
        private GridColumn colTimeStamp;
        private GridColumn colTimeStamp1;
        private SimpleButton buttonFilter;
        private SimpleButton buttonView;
        private SimpleButton buttonReprint;
        private System.ComponentModel.IContainer components = null;

        public xZoutList()
        {
            InitializeComponent();

            // This must run after InitializeComponent, which sets the caption to the form name and
            // would otherwise overwrite it.
            Text = cCompany.CompanyName;
        }

        /// <summary>
        /// Opens the form modally and disposes it once the dialog closes.
        /// </summary>
        public static void ShowForm()
        {
            var form = new xZoutList();
            form.ShowDialog();
            form.Dispose();
        }

        private void xZoutList_Load(object sender, EventArgs e)
        {
            dateFilter = new cDateRange(DateTime.Today.AddMonths(-1), DateTime.Now);
            mZout = new EntityList<Zout>();
            mZoutBS.DataSource = mZout;
            LoadData();
        }

        private void LoadData()
        {
            // ReplaceRange keeps the same list object, so the binding source and grid stay
            // attached while the rows change.
            mZout.ReplaceRange(cZout.getList(dateFilter.StartDate, dateFilter.getEndDate));
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonFilter_Click(object sender, EventArgs e)
        {
            var newFilter = xDateStartEnd.ShowForm(dateFilter, false);
            // The stored range is replaced and reloaded only when the dialog returns ToReport. Any
            // other action keeps the previous range.
            if (newFilter.NextAction == Actions.ToReport)
            {
                dateFilter = newFilter;
                LoadData();
            }
        }

        private void buttonView_Click(object sender, EventArgs e)
        {
            try
            {
               // The grid is grouped and sorted, so the focused row handle has to be mapped to a
               // data source index before the list can be indexed with it.
               var zout = mZout[mZoutGV.GetDataSourceRowIndex(mZoutGV.FocusedRowHandle)];
                xZoutView.ShowForm(zout);
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }

        private void buttonReprint_Click(object sender, EventArgs e)
        {
            // Current is null when the list is empty, and then nothing is printed.
            if (mZoutBS.Current != null)
            {
                Zout zout = (Zout)mZoutBS.Current;
                xrZoutEps.PrintReport(cPersMgr.mPersMgr, zout);
            }            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            buttonClose = new SimpleButton();
            mZoutBS = new BindingSource(components);
            ZoutGC = new GridControl();
            mZoutGV = new GridView();
            colStoreName = new GridColumn();
            colWkstName = new GridColumn();
            colTimeStamp = new GridColumn();
            colTimeStamp1 = new GridColumn();
            buttonFilter = new SimpleButton();
            buttonView = new SimpleButton();
            buttonReprint = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)mZoutBS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ZoutGC).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mZoutGV).BeginInit();
            SuspendLayout();
            // 
            // buttonClose
            // 
            buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonClose.Location = new System.Drawing.Point(530, 99);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new System.Drawing.Size(75, 23);
            buttonClose.TabIndex = 0;
            buttonClose.Text = "Close";
            buttonClose.Click += new EventHandler(buttonClose_Click);
            // 
            // mZoutBS
            // 
            mZoutBS.DataSource = typeof(Zout);
            // 
            // ZoutGC
            // 
            ZoutGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ZoutGC.DataSource = mZoutBS;
            ZoutGC.Location = new System.Drawing.Point(12, 12);
            ZoutGC.MainView = mZoutGV;
            ZoutGC.Name = "ZoutGC";
            ZoutGC.ShowOnlyPredefinedDetails = true;
            ZoutGC.Size = new System.Drawing.Size(512, 426);
            ZoutGC.TabIndex = 1;
            ZoutGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { mZoutGV });
            // 
            // mZoutGV
            // 
            mZoutGV.Columns.AddRange(new GridColumn[] { colStoreName, colWkstName, colTimeStamp, colTimeStamp1 });
            mZoutGV.GridControl = ZoutGC;
            mZoutGV.GroupCount = 1;
            mZoutGV.Name = "mZoutGV";
            mZoutGV.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(colStoreName, DevExpress.Data.ColumnSortOrder.Ascending) });
            // 
            // colStoreName
            // 
            colStoreName.Caption = "Store";
            colStoreName.FieldName = "StoreName";
            colStoreName.Name = "colStoreName";
            colStoreName.OptionsColumn.AllowEdit = false;
            colStoreName.Visible = true;
            colStoreName.VisibleIndex = 0;
            // 
            // colWkstName
            // 
            colWkstName.Caption = "Workstation";
            colWkstName.FieldName = "WkstName";
            colWkstName.Name = "colWkstName";
            colWkstName.OptionsColumn.AllowEdit = false;
            colWkstName.Visible = true;
            colWkstName.VisibleIndex = 0;
            // 
            // colTimeStamp
            // 
            colTimeStamp.Caption = "Date";
            colTimeStamp.DisplayFormat.FormatString = "d";
            colTimeStamp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colTimeStamp.FieldName = "TimeStamp";
            colTimeStamp.Name = "colTimeStamp";
            colTimeStamp.OptionsColumn.AllowEdit = false;
            colTimeStamp.Visible = true;
            colTimeStamp.VisibleIndex = 1;
            // 
            // colTimeStamp1
            // 
            colTimeStamp1.Caption = "Time";
            colTimeStamp1.DisplayFormat.FormatString = "T";
            colTimeStamp1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colTimeStamp1.FieldName = "TimeStamp";
            colTimeStamp1.Name = "colTimeStamp1";
            colTimeStamp1.OptionsColumn.AllowEdit = false;
            colTimeStamp1.Visible = true;
            colTimeStamp1.VisibleIndex = 2;
            // 
            // buttonFilter
            // 
            buttonFilter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonFilter.Location = new System.Drawing.Point(530, 70);
            buttonFilter.Name = "buttonFilter";
            buttonFilter.Size = new System.Drawing.Size(75, 23);
            buttonFilter.TabIndex = 2;
            buttonFilter.Text = "Change Dates";
            buttonFilter.Click += new EventHandler(buttonFilter_Click);
            // 
            // buttonView
            // 
            buttonView.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonView.Location = new System.Drawing.Point(530, 12);
            buttonView.Name = "buttonView";
            buttonView.Size = new System.Drawing.Size(75, 23);
            buttonView.TabIndex = 3;
            buttonView.Text = "View";
            buttonView.Click += new EventHandler(buttonView_Click);
            // 
            // buttonReprint
            // 
            buttonReprint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonReprint.Location = new System.Drawing.Point(530, 41);
            buttonReprint.Name = "buttonReprint";
            buttonReprint.Size = new System.Drawing.Size(75, 23);
            buttonReprint.TabIndex = 4;
            buttonReprint.Text = "Reprint";
            buttonReprint.Click += new EventHandler(buttonReprint_Click);
            // 
            // xZoutList
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(617, 450);
            Controls.Add(buttonReprint);
            Controls.Add(buttonView);
            Controls.Add(buttonFilter);
            Controls.Add(ZoutGC);
            Controls.Add(buttonClose);
            Name = "xZoutList";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "xZoutList";
            Load += new EventHandler(xZoutList_Load);
            ((System.ComponentModel.ISupportInitialize)mZoutBS).EndInit();
            ((System.ComponentModel.ISupportInitialize)ZoutGC).EndInit();
            ((System.ComponentModel.ISupportInitialize)mZoutGV).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
