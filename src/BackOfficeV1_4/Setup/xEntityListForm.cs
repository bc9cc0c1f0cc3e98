using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;

namespace BackOfficeV1_4.Setup
{
    /// <summary>
    /// A plain list screen over one kind of entity: a grid of the rows with Add, Edit, Delete, Save and
    /// Close beside it and, where the rows have an active flag, "Show Inactive". The list screens of the
    /// setup, inventory and purchasing options derive from it and say how their rows are loaded, made,
    /// edited and removed. Changes made in the grid or by an edit screen stay in the persistence
    /// manager until Save writes them; Close without saving takes back those made to the listed rows.
    /// </summary>
    public class xEntityListForm : XtraForm
    {
        protected PersistenceManager mPersMgr;
        protected readonly BindingSource mListBS = new BindingSource();
        protected readonly GridControl mListGC = new GridControl();
        protected readonly GridView mListGV;
        protected readonly SimpleButton buttonAdd = new SimpleButton();
        protected readonly SimpleButton buttonEdit = new SimpleButton();
        protected readonly SimpleButton buttonDelete = new SimpleButton();
        protected readonly SimpleButton buttonSave = new SimpleButton();
        protected readonly SimpleButton buttonClose = new SimpleButton();
        protected readonly CheckEdit checkShowInactive = new CheckEdit();
        private readonly HashSet<Entity> mSeen = new HashSet<Entity>();
        private int mNextButtonY;

        public xEntityListForm() : this(null, "List") { }

        public xEntityListForm(PersistenceManager pPersMgr, string title)
        {
            mPersMgr = pPersMgr;
            mListGV = new GridView(mListGC);
            InitializeComponent();
            Text = title;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            mListGC.MainView = mListGV;
            mListGC.ViewCollection.Add(mListGV);
            mListGC.DataSource = mListBS;
            mListGC.Location = new Point(12, 12);
            mListGC.Size = new Size(560, 400);
            mListGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mListGV.OptionsBehavior.AutoPopulateColumns = false;
            mListGV.OptionsBehavior.Editable = false;
            mListGV.DoubleClick += (s, e) => buttonEdit.PerformClick();

            int y = 12;
            foreach (var b in new[] { buttonAdd, buttonEdit, buttonDelete, buttonSave, buttonClose })
            {
                b.Location = new Point(582, y);
                b.Size = new Size(90, 25);
                b.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                y += 31;
                Controls.Add(b);
            }
            buttonAdd.Text = "Add";
            buttonEdit.Text = "Edit";
            buttonDelete.Text = "Delete";
            buttonSave.Text = "Save";
            buttonClose.Text = "Close";
            buttonAdd.Click += buttonAdd_Click;
            buttonEdit.Click += buttonEdit_Click;
            buttonDelete.Click += buttonDelete_Click;
            buttonSave.Click += buttonSave_Click;
            buttonClose.Click += buttonClose_Click;

            mNextButtonY = y;
            checkShowInactive.Text = "Show Inactive";
            checkShowInactive.Location = new Point(582, y + 6);
            checkShowInactive.Size = new Size(100, 20);
            checkShowInactive.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkShowInactive.Visible = false;
            checkShowInactive.CheckedChanged += (s, e) => LoadData();
            Controls.Add(checkShowInactive);

            Controls.Add(mListGC);
            ClientSize = new Size(684, 424);
            StartPosition = FormStartPosition.CenterScreen;
            Load += xEntityListForm_Load;
            FormClosing += xEntityListForm_FormClosing;
            ResumeLayout(false);
        }

        /// <summary>Adds a button of the screen's own below the others (the inactive check moves down).</summary>
        protected SimpleButton AddButton(string text, EventHandler click)
        {
            var b = new SimpleButton { Text = text, Location = new Point(582, mNextButtonY), Size = new Size(90, 25), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            b.Click += click;
            Controls.Add(b);
            mNextButtonY += 31;
            checkShowInactive.Top = mNextButtonY + 6;
            return b;
        }

        /// <summary>Adds a visible column of the grid over a field of the rows.</summary>
        protected void AddColumn(string fieldName, string caption)
        {
            AddColumn(fieldName, caption, false);
        }

        /// <summary>Adds a visible column; an editable one is typed into in the grid, the rest are read only.</summary>
        protected void AddColumn(string fieldName, string caption, bool editable)
        {
            var col = mListGV.Columns.AddVisible(fieldName, caption);
            col.OptionsColumn.AllowEdit = editable;
            if (editable) mListGV.OptionsBehavior.Editable = true;
        }

        /// <summary>The rows the grid shows (inactive ones too when <paramref name="showInactive"/>).</summary>
        protected virtual IList LoadRows(bool showInactive) { return new ArrayList(); }

        /// <summary>Makes a new row (already in the manager); null when nothing was made.</summary>
        protected virtual Entity AddRow() { return null; }

        /// <summary>Edits a row; true when it changed.</summary>
        protected virtual bool EditRow(Entity row) { return false; }

        /// <summary>Removes a row; by default it is deleted (marked inactive where the rows have a flag).</summary>
        protected virtual bool DeleteRow(Entity row)
        {
            row.Delete();
            return true;
        }

        /// <summary>False when the rows may not be saved (a message says why).</summary>
        protected virtual bool ValidateRows(IList rows) { return true; }

        /// <summary>Takes a row made or changed beside the listed ones (by an edit screen) into what Save writes and Close takes back.</summary>
        protected void KeepRow(Entity row)
        {
            mSeen.Add(row);
        }

        protected Entity FocusedEntity
        {
            get { return mListGV.GetFocusedRow() as Entity; }
        }

        protected void LoadData()
        {
            IList rows = LoadRows(checkShowInactive.Checked);
            foreach (object o in rows)
                if (o is Entity en) mSeen.Add(en);
            mListBS.DataSource = rows;
            mListGC.RefreshDataSource();
        }

        private void xEntityListForm_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            Entity row = AddRow();
            if (row == null) return;
            mSeen.Add(row);
            LoadData();
            int i = mListBS.IndexOf(row);
            if (i >= 0) mListGV.FocusedRowHandle = mListGV.GetRowHandle(i);
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            Entity row = FocusedEntity;
            if (row == null) return;
            if (EditRow(row)) LoadData();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            Entity row = FocusedEntity;
            if (row == null) return;
            if (XtraMessageBox.Show("Delete the selected row?", Text, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            if (DeleteRow(row)) LoadData();
        }

        /// <summary>Writes the changed rows; true when they were saved.</summary>
        protected bool SaveRows()
        {
            mListGV.CloseEditor();
            IList rows = (IList)mListBS.DataSource ?? new ArrayList();
            if (!ValidateRows(rows)) return false;
            var changed = new List<Entity>(mSeen);
            try
            {
                mPersMgr.SaveChanges(changed);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The changes could not be saved: " + ex.Message, Text);
                return false;
            }
            return true;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (SaveRows()) LoadData();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void xEntityListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unsaved changes of the listed rows are taken back (new rows leave the manager).
            foreach (Entity en in mSeen)
                if (en.RowState == System.Data.DataRowState.Added || en.RowState == System.Data.DataRowState.Modified || en.RowState == System.Data.DataRowState.Deleted)
                    en.RejectChanges();
        }
    }
}
