namespace BackOfficeV1_4.Filters
{
    partial class xStoreFilter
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
            this.buttonContinue = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelStore = new DevExpress.XtraEditors.PanelControl();
            this.buttonStoreSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonStoreSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mInvGroupGC = new DevExpress.XtraGrid.GridControl();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvGroupGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelStore)).BeginInit();
            this.panelStore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGV)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonContinue
            // 
            this.buttonContinue.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonContinue.Location = new System.Drawing.Point(91, 318);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new System.Drawing.Size(75, 23);
            this.buttonContinue.TabIndex = 4;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.Location = new System.Drawing.Point(172, 318);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelStore
            // 
            this.panelStore.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelStore.Controls.Add(this.buttonStoreSelectNone);
            this.panelStore.Controls.Add(this.buttonStoreSelectAll);
            this.panelStore.Controls.Add(this.mInvGroupGC);
            this.panelStore.Location = new System.Drawing.Point(12, 12);
            this.panelStore.Name = "panelStore";
            this.panelStore.Size = new System.Drawing.Size(314, 300);
            this.panelStore.TabIndex = 6;
            // 
            // buttonStoreSelectNone
            // 
            this.buttonStoreSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStoreSelectNone.Location = new System.Drawing.Point(86, 272);
            this.buttonStoreSelectNone.Name = "buttonStoreSelectNone";
            this.buttonStoreSelectNone.Size = new System.Drawing.Size(75, 23);
            this.buttonStoreSelectNone.TabIndex = 7;
            this.buttonStoreSelectNone.Text = "Select None";
            this.buttonStoreSelectNone.Click += new System.EventHandler(this.buttonStoreSelectNone_Click);
            // 
            // buttonStoreSelectAll
            // 
            this.buttonStoreSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStoreSelectAll.Location = new System.Drawing.Point(5, 272);
            this.buttonStoreSelectAll.Name = "buttonStoreSelectAll";
            this.buttonStoreSelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonStoreSelectAll.TabIndex = 6;
            this.buttonStoreSelectAll.Text = "Select All";
            this.buttonStoreSelectAll.Click += new System.EventHandler(this.buttonStoreSelectAll_Click);
            // 
            // mInvGroupGC
            // 
            this.mInvGroupGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mInvGroupGC.DataSource = this.mInvGroupBS;
            this.mInvGroupGC.Location = new System.Drawing.Point(5, 5);
            this.mInvGroupGC.MainView = this.mInvGroupGV;
            this.mInvGroupGC.Name = "mInvGroupGC";
            this.mInvGroupGC.ShowOnlyPredefinedDetails = true;
            this.mInvGroupGC.Size = new System.Drawing.Size(304, 261);
            this.mInvGroupGC.TabIndex = 0;
            this.mInvGroupGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvGroupGV});
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // mInvGroupGV
            // 
            this.mInvGroupGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName,
            this.colIsSelected});
            this.mInvGroupGV.GridControl = this.mInvGroupGC;
            this.mInvGroupGV.Name = "mInvGroupGV";
            this.mInvGroupGV.OptionsView.ShowDetailButtons = false;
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
            // colIsSelected
            // 
            this.colIsSelected.Caption = "Is Selected";
            this.colIsSelected.MaxWidth = 80;
            this.colIsSelected.MinWidth = 80;
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 1;
            this.colIsSelected.Width = 80;
            // 
            // xStoreFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(338, 350);
            this.ControlBox = false;
            this.Controls.Add(this.panelStore);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonContinue);
            this.Name = "xStoreFilter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xDateStartEnd";
            this.Load += new System.EventHandler(this.xDateStoreFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelStore)).EndInit();
            this.panelStore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonContinue;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.PanelControl panelStore;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraEditors.SimpleButton buttonStoreSelectNone;
        private DevExpress.XtraEditors.SimpleButton buttonStoreSelectAll;
        private DevExpress.XtraGrid.GridControl mInvGroupGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvGroupGV;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
    }
}
