namespace BackOfficeV1_4.EmpForms
{
    partial class xTimeClockList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mEmployeeBS = new System.Windows.Forms.BindingSource(this.components);
            this.mEmployeeGC = new DevExpress.XtraGrid.GridControl();
            this.mEmployeeGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonDateRange = new DevExpress.XtraEditors.SimpleButton();
            this.labelDateRange = new DevExpress.XtraEditors.LabelControl();
            this.mTimeClockBS = new System.Windows.Forms.BindingSource(this.components);
            this.mTimeClockGC = new DevExpress.XtraGrid.GridControl();
            this.mTimeClockGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCheckIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTimeClockBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTimeClockGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTimeClockGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mEmployeeBS
            // 
            this.mEmployeeBS.DataSource = typeof(Model.Employee);
            // 
            // mEmployeeGC
            // 
            this.mEmployeeGC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.mEmployeeGC.DataSource = this.mEmployeeBS;
            this.mEmployeeGC.Location = new System.Drawing.Point(13, 38);
            this.mEmployeeGC.MainView = this.mEmployeeGV;
            this.mEmployeeGC.Name = "mEmployeeGC";
            this.mEmployeeGC.ShowOnlyPredefinedDetails = true;
            this.mEmployeeGC.Size = new System.Drawing.Size(200, 447);
            this.mEmployeeGC.TabIndex = 0;
            this.mEmployeeGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mEmployeeGV});
            // 
            // mEmployeeGV
            // 
            this.mEmployeeGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserName,
            this.colFirstName,
            this.colLastName});
            this.mEmployeeGV.GridControl = this.mEmployeeGC;
            this.mEmployeeGV.Name = "mEmployeeGV";
            this.mEmployeeGV.OptionsView.ShowDetailButtons = false;
            this.mEmployeeGV.OptionsView.ShowGroupPanel = false;
            this.mEmployeeGV.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mEmployeeGV_FocusedRowChanged);
            // 
            // colUserName
            // 
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.AllowEdit = false;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 0;
            // 
            // colFirstName
            // 
            this.colFirstName.FieldName = "FirstName";
            this.colFirstName.Name = "colFirstName";
            this.colFirstName.OptionsColumn.AllowEdit = false;
            // 
            // colLastName
            // 
            this.colLastName.FieldName = "LastName";
            this.colLastName.Name = "colLastName";
            this.colLastName.OptionsColumn.AllowEdit = false;
            // 
            // buttonDateRange
            // 
            this.buttonDateRange.Location = new System.Drawing.Point(165, 9);
            this.buttonDateRange.Name = "buttonDateRange";
            this.buttonDateRange.Size = new System.Drawing.Size(86, 23);
            this.buttonDateRange.TabIndex = 3;
            this.buttonDateRange.Text = "Change Range";
            this.buttonDateRange.Click += new System.EventHandler(this.buttonDateRange_Click);
            // 
            // labelDateRange
            // 
            this.labelDateRange.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelDateRange.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelDateRange.Location = new System.Drawing.Point(12, 12);
            this.labelDateRange.Name = "labelDateRange";
            this.labelDateRange.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDateRange.Size = new System.Drawing.Size(147, 18);
            this.labelDateRange.TabIndex = 2;
            this.labelDateRange.Text = "No Date Set";
            // 
            // mTimeClockBS
            // 
            this.mTimeClockBS.DataSource = typeof(Model.TimeClock);
            // 
            // mTimeClockGC
            // 
            this.mTimeClockGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mTimeClockGC.DataSource = this.mTimeClockBS;
            this.mTimeClockGC.Location = new System.Drawing.Point(219, 38);
            this.mTimeClockGC.MainView = this.mTimeClockGV;
            this.mTimeClockGC.Name = "mTimeClockGC";
            this.mTimeClockGC.ShowOnlyPredefinedDetails = true;
            this.mTimeClockGC.Size = new System.Drawing.Size(638, 447);
            this.mTimeClockGC.TabIndex = 4;
            this.mTimeClockGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mTimeClockGV});
            // 
            // mTimeClockGV
            // 
            this.mTimeClockGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCheckIn,
            this.colCheckOut,
            this.colStoreName,
            this.colPayRate,
            this.colTotalTime});
            this.mTimeClockGV.GridControl = this.mTimeClockGC;
            this.mTimeClockGV.Name = "mTimeClockGV";
            this.mTimeClockGV.OptionsView.ShowDetailButtons = false;
            this.mTimeClockGV.OptionsView.ShowGroupPanel = false;
            // 
            // colCheckIn
            // 
            this.colCheckIn.DisplayFormat.FormatString = "M/dd/yy hh:mm:ss tt";
            this.colCheckIn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCheckIn.FieldName = "CheckIn";
            this.colCheckIn.Name = "colCheckIn";
            this.colCheckIn.OptionsColumn.AllowEdit = false;
            this.colCheckIn.Visible = true;
            this.colCheckIn.VisibleIndex = 0;
            // 
            // colCheckOut
            // 
            this.colCheckOut.DisplayFormat.FormatString = "M/dd/yy hh:mm:ss tt";
            this.colCheckOut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCheckOut.FieldName = "CheckOut";
            this.colCheckOut.Name = "colCheckOut";
            this.colCheckOut.OptionsColumn.AllowEdit = false;
            this.colCheckOut.Visible = true;
            this.colCheckOut.VisibleIndex = 1;
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 2;
            // 
            // colPayRate
            // 
            this.colPayRate.FieldName = "PayRate";
            this.colPayRate.Name = "colPayRate";
            this.colPayRate.OptionsColumn.AllowEdit = false;
            this.colPayRate.Visible = true;
            this.colPayRate.VisibleIndex = 3;
            // 
            // colTotalTime
            // 
            this.colTotalTime.FieldName = "TotalTime";
            this.colTotalTime.Name = "colTotalTime";
            this.colTotalTime.OptionsColumn.AllowEdit = false;
            this.colTotalTime.Visible = true;
            this.colTotalTime.VisibleIndex = 4;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(782, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 5;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // xTimeClockList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 497);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.mTimeClockGC);
            this.Controls.Add(this.buttonDateRange);
            this.Controls.Add(this.labelDateRange);
            this.Controls.Add(this.mEmployeeGC);
            this.MinimumSize = new System.Drawing.Size(885, 536);
            this.Name = "xTimeClockList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTimeClockList";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xTimeClockList_FormClosing);
            this.Load += new System.EventHandler(this.xTimeClockList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTimeClockBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTimeClockGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTimeClockGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource mEmployeeBS;
        private DevExpress.XtraGrid.GridControl mEmployeeGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mEmployeeGV;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName;
        private DevExpress.XtraEditors.SimpleButton buttonDateRange;
        private DevExpress.XtraEditors.LabelControl labelDateRange;
        private System.Windows.Forms.BindingSource mTimeClockBS;
        private DevExpress.XtraGrid.GridControl mTimeClockGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mTimeClockGV;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckIn;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckOut;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colPayRate;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalTime;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
    }
}
