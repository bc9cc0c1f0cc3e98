namespace WindowsApplication2.CommentForms
{
    partial class xDocComments
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mDocCommentsBS = new System.Windows.Forms.BindingSource(this.components);
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.mDocCommentsGC = new DevExpress.XtraGrid.GridControl();
            this.mDocCommentsGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonAddComment = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mDocCommentsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDocCommentsGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDocCommentsGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mDocCommentsBS
            // 
            this.mDocCommentsBS.DataSource = typeof(Model.DocComment);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(594, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // mDocCommentsGC
            // 
            this.mDocCommentsGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mDocCommentsGC.DataSource = this.mDocCommentsBS;
            this.mDocCommentsGC.Location = new System.Drawing.Point(12, 12);
            this.mDocCommentsGC.MainView = this.mDocCommentsGV;
            this.mDocCommentsGC.Name = "mDocCommentsGC";
            this.mDocCommentsGC.ShowOnlyPredefinedDetails = true;
            this.mDocCommentsGC.Size = new System.Drawing.Size(576, 406);
            this.mDocCommentsGC.TabIndex = 1;
            this.mDocCommentsGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mDocCommentsGV});
            // 
            // mDocCommentsGV
            // 
            this.mDocCommentsGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTimeStamp,
            this.colEmployee,
            this.colComment});
            this.mDocCommentsGV.GridControl = this.mDocCommentsGC;
            this.mDocCommentsGV.Name = "mDocCommentsGV";
            this.mDocCommentsGV.OptionsView.ShowDetailButtons = false;
            this.mDocCommentsGV.OptionsView.ShowGroupPanel = false;
            this.mDocCommentsGV.DoubleClick += new System.EventHandler(this.mDocCommentsGV_DoubleClick);
            // 
            // colTimeStamp
            // 
            this.colTimeStamp.DisplayFormat.FormatString = "G";
            this.colTimeStamp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTimeStamp.FieldName = "TimeStamp";
            this.colTimeStamp.MaxWidth = 150;
            this.colTimeStamp.MinWidth = 140;
            this.colTimeStamp.Name = "colTimeStamp";
            this.colTimeStamp.OptionsColumn.AllowEdit = false;
            this.colTimeStamp.Visible = true;
            this.colTimeStamp.VisibleIndex = 0;
            this.colTimeStamp.Width = 140;
            // 
            // colEmployee
            // 
            this.colEmployee.FieldName = "Employee.UserName";
            this.colEmployee.MaxWidth = 130;
            this.colEmployee.MinWidth = 130;
            this.colEmployee.Name = "colEmployee";
            this.colEmployee.OptionsColumn.AllowEdit = false;
            this.colEmployee.Visible = true;
            this.colEmployee.VisibleIndex = 1;
            this.colEmployee.Width = 130;
            // 
            // colComment
            // 
            this.colComment.FieldName = "Comment";
            this.colComment.Name = "colComment";
            this.colComment.OptionsColumn.AllowEdit = false;
            this.colComment.Visible = true;
            this.colComment.VisibleIndex = 2;
            this.colComment.Width = 288;
            // 
            // buttonAddComment
            // 
            this.buttonAddComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddComment.Location = new System.Drawing.Point(594, 41);
            this.buttonAddComment.Name = "buttonAddComment";
            this.buttonAddComment.Size = new System.Drawing.Size(75, 23);
            this.buttonAddComment.TabIndex = 2;
            this.buttonAddComment.Text = "Add Comment";
            this.buttonAddComment.Click += new System.EventHandler(this.buttonAddComment_Click);
            // 
            // xDocComments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 430);
            this.Controls.Add(this.buttonAddComment);
            this.Controls.Add(this.mDocCommentsGC);
            this.Controls.Add(this.buttonClose);
            this.MinimumSize = new System.Drawing.Size(697, 468);
            this.Name = "xDocComments";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xDocComments";
            this.Load += new System.EventHandler(this.xDocComments_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDocCommentsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDocCommentsGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDocCommentsGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource mDocCommentsBS;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraGrid.GridControl mDocCommentsGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mDocCommentsGV;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeStamp;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn colComment;
        private DevExpress.XtraEditors.SimpleButton buttonAddComment;
    }
}
