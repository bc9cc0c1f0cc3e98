/*
 * Shows a modal, read-only grid of auto actions, with buttons to close, add and edit entries and a
 * checkbox that toggles inactive rows. ShowForm opens a persistence checkpoint before the dialog
 * appears, and the Close button rolls back to it. On Load the grid is bound, through a
 * BindingSource, to an entity list that LoadData refills from cAutoAction.getList. Add and Edit
 * open xAutoActionEdit, and any exception from them is logged rather than rethrown.
 */
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BackOfficeV1_4.Setup.AutoActions
{
    public class xAutoActionList : XtraForm
    {
        /// <summary>
        /// The parent list
        /// </summary>
        private EntityList<AutoAction> mAutoAction;

        private BindingSource mAutoActionBS;
        private DevExpress.XtraGrid.GridControl mAutoActionGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mAutoActionGV;
        private DevExpress.XtraGrid.Columns.GridColumn colProgramName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colWkstName;
        private DevExpress.XtraGrid.Columns.GridColumn colAction;
        private DevExpress.XtraGrid.Columns.GridColumn colActive;
        private SimpleButton buttonClose;
        private SimpleButton buttonAdd;
        private RepositoryItemComboBox repoAction;
        private SimpleButton buttonEdit;
        private CheckEdit checkShowInactive;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public xAutoActionList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Display the form.
        /// </summary>
        public static void ShowForm()
        {
            //Encapsulated db actions that need to be rolled back on "Close" have
            //to conclude with a call to BeginCheckpoint.
            cPersMgr.BeginCheckpoint();

            xAutoActionList form = new xAutoActionList();
            // ShowDialog blocks until the form closes, so the form is disposed only after the user
            // has finished with it.
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// Load/reload the data
        /// </summary>
        private void LoadData()
        {
            // Unchecked Show Inactive passes true and checked passes false. ReplaceRange swaps the
            // contents of the existing list, so the binding set up on Load stays attached.
            mAutoAction.ReplaceRange(cAutoAction.getList(!checkShowInactive.Checked));
        }

        /// <summary>
        /// Event handler called when the form is loaded
        /// </summary>
        private void xAutoActionList_Load(object sender, EventArgs e)
        {
            // The list must exist and be bound before LoadData runs, since LoadData writes into
            // it. The designer binds the BindingSource only to the AutoAction type, for column
            // layout.
            mAutoAction = new EntityList<Model.AutoAction>();
            mAutoActionBS.DataSource = mAutoAction;

            // Fills the Action column's combo editor with the action type names it displays.
            List<string> list = eAutoActionType_s._getList();
            repoAction.Items.Clear();
            repoAction.Items.AddRange(list);

            LoadData();
        }

        /// <summary>
        /// Event handler called when the Close button is pressed
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            //Undo changes IF "Close" is pressed
            cPersMgr.RollbackCheckpoint();
            this.Close();
        }

        /// <summary>
        /// Event handler called when the Add button is pressed
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Passing null asks the edit form for a new entry. The list is then reloaded and
                // the grid refreshed so the added row appears.
                xAutoActionEdit.ShowForm(null);
                LoadData();
                mAutoActionGV.RefreshData();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Event handler called when the Edit button is pressed
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Guards against indexing an empty list when nothing is focused.
                if (mAutoAction.Count > 0)
                {
                    // The focused row handle is converted to a data-source index because grid
                    // sorting can make the view order differ from the list order.
                    AutoAction autoAction = mAutoAction[mAutoActionGV.GetDataSourceRowIndex(mAutoActionGV.FocusedRowHandle)];
                    if (!cAutoAction.isNullEntity(autoAction)) xAutoActionEdit.ShowForm(autoAction);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Event handler called when the Show Inactive checkbox value is changed.
        /// </summary>
        private void checkShowInactive_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads on every toggle so the filter takes effect at once.
            LoadData();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every grid column has AllowEdit set to false, so changes are made only through the edit
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mAutoActionBS = new BindingSource(this.components);
            this.mAutoActionGC = new DevExpress.XtraGrid.GridControl();
            this.mAutoActionGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProgramName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWkstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoAction = new RepositoryItemComboBox();
            this.colActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonClose = new SimpleButton();
            this.buttonAdd = new SimpleButton();
            this.buttonEdit = new SimpleButton();
            this.checkShowInactive = new CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mAutoActionBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAutoActionGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAutoActionGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowInactive.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mAutoActionBS
            // 
            this.mAutoActionBS.DataSource = typeof(Model.AutoAction);
            // 
            // mAutoActionGC
            // 
            this.mAutoActionGC.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.mAutoActionGC.DataSource = this.mAutoActionBS;
            this.mAutoActionGC.Location = new Point(12, 12);
            this.mAutoActionGC.MainView = this.mAutoActionGV;
            this.mAutoActionGC.Name = "mAutoActionGC";
            this.mAutoActionGC.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repoAction});
            this.mAutoActionGC.ShowOnlyPredefinedDetails = true;
            this.mAutoActionGC.Size = new Size(660, 485);
            this.mAutoActionGC.TabIndex = 0;
            this.mAutoActionGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mAutoActionGV});
            // 
            // mAutoActionGV
            // 
            this.mAutoActionGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProgramName,
            this.colStoreName,
            this.colWkstName,
            this.colAction,
            this.colActive});
            this.mAutoActionGV.GridControl = this.mAutoActionGC;
            this.mAutoActionGV.Name = "mAutoActionGV";
            this.mAutoActionGV.OptionsView.ShowDetailButtons = false;
            this.mAutoActionGV.OptionsView.ShowGroupPanel = false;
            // 
            // colProgramName
            // 
            this.colProgramName.Caption = "Program Name";
            this.colProgramName.FieldName = "ProgramName_s";
            this.colProgramName.MaxWidth = 120;
            this.colProgramName.MinWidth = 120;
            this.colProgramName.Name = "colProgramName";
            this.colProgramName.OptionsColumn.AllowEdit = false;
            this.colProgramName.Visible = true;
            this.colProgramName.VisibleIndex = 0;
            this.colProgramName.Width = 120;
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 1;
            // 
            // colWkstName
            // 
            this.colWkstName.FieldName = "WkstName";
            this.colWkstName.Name = "colWkstName";
            this.colWkstName.OptionsColumn.AllowEdit = false;
            this.colWkstName.Visible = true;
            this.colWkstName.VisibleIndex = 2;
            // 
            // colAction
            // 
            this.colAction.Caption = "Action";
            this.colAction.ColumnEdit = this.repoAction;
            this.colAction.FieldName = "Action_s";
            this.colAction.Name = "colAction";
            this.colAction.OptionsColumn.AllowEdit = false;
            this.colAction.Visible = true;
            this.colAction.VisibleIndex = 3;
            // 
            // repoAction
            // 
            this.repoAction.AutoHeight = false;
            this.repoAction.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoAction.Name = "repoAction";
            this.repoAction.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colActive
            // 
            this.colActive.FieldName = "Active";
            this.colActive.MaxWidth = 50;
            this.colActive.MinWidth = 50;
            this.colActive.Name = "colActive";
            this.colActive.OptionsColumn.AllowEdit = false;
            this.colActive.Visible = true;
            this.colActive.VisibleIndex = 4;
            this.colActive.Width = 50;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonClose.Location = new Point(678, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonAdd.Location = new Point(678, 41);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new Size(75, 23);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonEdit.Location = new Point(678, 70);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new Size(75, 23);
            this.buttonEdit.TabIndex = 3;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.Click += new EventHandler(this.buttonEdit_Click);
            // 
            // checkShowInactive
            // 
            this.checkShowInactive.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkShowInactive.Location = new Point(678, 99);
            this.checkShowInactive.Name = "checkShowInactive";
            this.checkShowInactive.Properties.Appearance.Options.UseTextOptions = true;
            this.checkShowInactive.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkShowInactive.Properties.Caption = "Show Inactive";
            this.checkShowInactive.Size = new Size(75, 30);
            this.checkShowInactive.TabIndex = 4;
            this.checkShowInactive.CheckedChanged += new EventHandler(this.checkShowInactive_CheckedChanged);
            // 
            // xAutoActionList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(765, 509);
            this.Controls.Add(this.checkShowInactive);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.mAutoActionGC);
            this.MinimumSize = new Size(781, 548);
            this.Name = "xAutoActionList";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "AutoAction List";
            this.Load += new EventHandler(this.xAutoActionList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mAutoActionBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAutoActionGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAutoActionGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowInactive.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
