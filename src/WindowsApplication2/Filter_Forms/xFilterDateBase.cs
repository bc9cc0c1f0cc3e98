using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Filter_Forms
{
    /// <summary>
    /// What the store program's date range filter dialogs share: the start and end dates on top,
    /// Use Filters and Cancel below the dialog's own choices, and the accept checks. On Use Filters
    /// the end date may not be before the start date and the dialog's choices must pass
    /// CheckChoices (the dialog stays open so the user can correct them); then the range goes to
    /// CompanySettings (mDateFilter1start, and mDateFilter1end stretched to the last millisecond of
    /// its day) and SaveChoices keeps the dialog's choices.
    /// </summary>
    public class xFilterDateBase : DevExpress.XtraEditors.XtraForm
    {
        protected DevExpress.XtraEditors.DateEdit mDateFilter1start;
        protected DevExpress.XtraEditors.DateEdit mDateFilter1end;
        protected DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
        protected DevExpress.XtraEditors.SimpleButton mCancelButton;

        protected PersistenceManager mPersMgr;
        private bool mResult = false;

        protected xFilterDateBase(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            InitializeDateRow();
            this.Text = CompanySettings.Default.ProgramName + " - Set Filters";
        }

        /// <summary>Shows the dialog until the user closes it; true when the filters were accepted.</summary>
        protected static Boolean ShowAccepted(xFilterDateBase pForm)
        {
            pForm.ShowDialog();
            Boolean result = pForm.mResult;
            pForm.Dispose();
            return result;
        }

        private void InitializeDateRow()
        {
            mDateFilter1start = new DevExpress.XtraEditors.DateEdit { Name = "mDateFilter1start" };
            mDateFilter1end = new DevExpress.XtraEditors.DateEdit { Name = "mDateFilter1end" };
            mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            mCancelButton = new DevExpress.XtraEditors.SimpleButton();

            SuspendLayout();
            Controls.Add(new Label { Text = "Start Date", Left = 12, Top = 15, Width = 70 });
            mDateFilter1start.SetBounds(85, 12, 120, 20);
            Controls.Add(new Label { Text = "End Date", Left = 220, Top = 15, Width = 60 });
            mDateFilter1end.SetBounds(285, 12, 120, 20);
            Controls.Add(mDateFilter1start);
            Controls.Add(mDateFilter1end);

            mUseFiltersButton.Text = "Use Filters";
            mUseFiltersButton.Click += mUseFiltersButton_Click;
            mCancelButton.Text = "Cancel";
            mCancelButton.Click += mCancelButton_Click;

            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }

        /// <summary>Puts Use Filters at pLeft, pTop and Cancel beside it, after the dialog's own choices.</summary>
        protected void AddButtons(int pLeft, int pTop)
        {
            mUseFiltersButton.SetBounds(pLeft, pTop, 95, 25);
            mCancelButton.SetBounds(pLeft + 105, pTop, 95, 25);
            Controls.Add(mUseFiltersButton);
            Controls.Add(mCancelButton);
            AcceptButton = mUseFiltersButton;
            CancelButton = mCancelButton;
        }

        /// <summary>What the user must still choose before the filters can be used, or null when nothing is missing.</summary>
        protected virtual string CheckChoices()
        {
            return null;
        }

        /// <summary>Keeps the dialog's own choices where its reports read them.</summary>
        protected virtual void SaveChoices()
        {
        }

        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            if (!(mDateFilter1start.EditValue is DateTime) || !(mDateFilter1end.EditValue is DateTime))
            {
                MessageBox.Show("Please enter a valid start and end date");
                return;
            }
            DateTime start = ((DateTime)mDateFilter1start.EditValue).Date;
            DateTime end = ((DateTime)mDateFilter1end.EditValue).Date;
            if (end < start)
            {
                // The dialog stays open so the user can correct the dates.
                MessageBox.Show("End Date cannot be before start date");
                return;
            }
            string missing = CheckChoices();
            if (missing != null)
            {
                MessageBox.Show(missing);
                return;
            }

            CompanySettings.Default.mDateFilter1start = start;
            CompanySettings.Default.mDateFilter1end = end.AddDays(1).AddMilliseconds(-1);
            SaveChoices();
            mResult = true;
            DialogResult = DialogResult.OK;
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mResult = false;
            DialogResult = DialogResult.Cancel;
        }
    }
}
