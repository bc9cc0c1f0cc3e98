/*
 * Date prompts for reports that all share one dialog. The base form edits a cDateRange handed to
 * its protected constructor and writes the chosen dates and NextAction back into it. Each static
 * ShowForm returns that same object after the dialog closes. Subclasses pass a derived range
 * object, add or hide controls after the base constructor has laid out the form, and may extend
 * ReadEntries, which OK runs before closing. xStoreSelectMulti is a separate check list of active
 * stores that returns their ids.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Filters
{
    /// <summary>
    /// Asks for one day or a date range (SelectedRange 0 = single day, 1 = range). OK returns the
    /// range with NextAction ToReport; Cancel returns it with NextAction Cancel.
    /// </summary>
    public class xDateSelectOrRangeFilter : XtraForm
    {
        protected RadioGroup radioRange;
        protected DateEdit dateStart;
        protected DateEdit dateEnd;
        protected LabelControl labelEnd;
        protected SimpleButton buttonOk;
        protected SimpleButton buttonCancel;
        /// <summary>
        /// Both the defaults and the output: the constructor reads the initial dates from it, and
        /// OK writes the choices back into the same object.
        /// </summary>
        protected cDateRange mResult;

        public xDateSelectOrRangeFilter() : this(new cDateRange(DateTime.Today, DateTime.Today))
        {
        }

        protected xDateSelectOrRangeFilter(cDateRange pResult)
        {
            Text = "Select Date";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(320, 170);

            radioRange = new RadioGroup { Location = new Point(15, 10), Size = new Size(290, 28) };
            radioRange.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Single Day"));
            radioRange.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Date Range"));
            LabelControl labelStart = new LabelControl { Text = "Start Date", Location = new Point(15, 53) };
            dateStart = new DateEdit { Location = new Point(110, 50), Size = new Size(190, 20) };
            labelEnd = new LabelControl { Text = "End Date", Location = new Point(15, 85) };
            dateEnd = new DateEdit { Location = new Point(110, 82), Size = new Size(190, 20) };
            buttonOk = new SimpleButton { Text = "OK", Location = new Point(120, 130), Size = new Size(85, 26) };
            buttonCancel = new SimpleButton { Text = "Cancel", Location = new Point(215, 130), Size = new Size(85, 26) };
            Controls.AddRange(new Control[] { radioRange, labelStart, dateStart, labelEnd, dateEnd, buttonOk, buttonCancel });

            mResult = pResult;
            dateStart.DateTime = mResult.StartDate.Date;
            dateEnd.DateTime = mResult.EndDate.Date;
            // The radio is set before its handler is attached, so SetRangeMode is called by hand
            // here to set the end date's state.
            radioRange.EditValue = (int)mResult.SelectedRange;
            SetRangeMode();

            radioRange.EditValueChanged += (s, e) => SetRangeMode();
            buttonOk.Click += buttonOk_Click;
            buttonCancel.Click += buttonCancel_Click;
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }

        /// <summary>
        /// A null radio value counts as a single day.
        /// </summary>
        bool IsRange { get { return Convert.ToInt32(radioRange.EditValue ?? 0) == 1; } }

        void SetRangeMode()
        {
            dateEnd.Enabled = IsRange;
            labelEnd.Enabled = IsRange;
        }

        public static cDateRange ShowForm()
        {
            using (xDateSelectOrRangeFilter form = new xDateSelectOrRangeFilter())
            {
                form.ShowDialog();
                // Returned however the dialog closed. Closing by the title bar runs neither button
                // handler, so NextAction stays as it was when the range object was created.
                return form.mResult;
            }
        }

        /// <summary>Checks the entries; false (with a message) keeps the dialog open.</summary>
        protected virtual bool ReadEntries()
        {
            // Only the date parts are kept. In single-day mode the end is the start and the end
            // box is ignored. For example, start 3rd and end 1st is refused as a range, but the
            // same entries as a single day give 3rd to 3rd.
            DateTime start = dateStart.DateTime.Date;
            DateTime end = IsRange ? dateEnd.DateTime.Date : start;
            if (end < start)
            {
                XtraMessageBox.Show("The end date cannot be before the start date.");
                return false;
            }
            mResult.StartDate = start;
            mResult.EndDate = end;
            mResult.SelectedRange = (short)(IsRange ? 1 : 0);
            return true;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // A failed check returns before NextAction is set, so the dialog stays open with the
            // user's entries.
            if (!ReadEntries())
                return;
            mResult.NextAction = Actions.ToReport;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mResult.NextAction = Actions.Cancel;
            Close();
        }
    }

    /// <summary>
    /// The day-or-range prompt with the folder that the batch of AR statements is written to;
    /// the folder must exist.
    /// </summary>
    public class xDateSelectOrRangeFilterWPath : xDateSelectOrRangeFilter
    {
        private TextEdit textPath;
        private SimpleButton buttonBrowse;

        public xDateSelectOrRangeFilterWPath() : base(new cDateRangeWPath(DateTime.Today, DateTime.Today))
        {
            Text = "Select Date and Folder";
            // The form is made taller and both buttons move down to make room for the folder row.
            ClientSize = new Size(320, 205);
            LabelControl labelPath = new LabelControl { Text = "Folder", Location = new Point(15, 117) };
            textPath = new TextEdit { Location = new Point(110, 114), Size = new Size(160, 20) };
            textPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            buttonBrowse = new SimpleButton { Text = "...", Location = new Point(275, 113), Size = new Size(25, 22) };
            buttonBrowse.Click += buttonBrowse_Click;
            buttonOk.Location = new Point(120, 165);
            buttonCancel.Location = new Point(215, 165);
            Controls.AddRange(new Control[] { labelPath, textPath, buttonBrowse });
        }

        public static new cDateRangeWPath ShowForm()
        {
            using (xDateSelectOrRangeFilterWPath form = new xDateSelectOrRangeFilterWPath())
            {
                form.ShowDialog();
                // The cast holds because the constructor passed a cDateRangeWPath to the base.
                return (cDateRangeWPath)form.mResult;
            }
        }

        protected override bool ReadEntries()
        {
            // The folder is checked before the dates. On success, Path is set before the base date
            // check runs, so a date error leaves the path already written while the dialog stays
            // open.
            if (!System.IO.Directory.Exists(textPath.Text))
            {
                XtraMessageBox.Show("Please choose a folder that exists.");
                return false;
            }
            ((cDateRangeWPath)mResult).Path = textPath.Text;
            return base.ReadEntries();
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // The browser opens at the typed folder.
                dialog.SelectedPath = textPath.Text;
                if (dialog.ShowDialog() == DialogResult.OK)
                    textPath.Text = dialog.SelectedPath;
            }
        }
    }

    /// <summary>The customer-history date range prompt: a start and an end date.</summary>
    public class xDateStartEndCustSales : xDateSelectOrRangeFilter
    {
        public xDateStartEndCustSales() : base(new cDateRangeWCustSales(DateTime.Today.AddYears(-1), DateTime.Today))
        {
            Text = "Customer Sales Dates";
            // Forcing range mode fires SetRangeMode, which enables the end date. The radio is then
            // hidden so the user cannot switch back. The start date defaults to a year before
            // today.
            radioRange.EditValue = 1;
            radioRange.Visible = false;
        }

        public static new cDateRangeWCustSales ShowForm()
        {
            using (xDateStartEndCustSales form = new xDateStartEndCustSales())
            {
                form.ShowDialog();
                return (cDateRangeWCustSales)form.mResult;
            }
        }
    }

    /// <summary>
    /// A check list of the company's stores. Returns the ids checked on OK; on Cancel an empty
    /// list. The ids passed in start checked.
    /// </summary>
    public class xStoreSelectMulti : XtraForm
    {
        private CheckedListBox listStores;
        /// <summary>
        /// Empty until OK fills it. Cancel clears it and a title-bar close leaves it empty, so both
        /// answer no stores.
        /// </summary>
        private List<long> mResult = new List<long>();
        private List<InvGroup> mStores;

        public xStoreSelectMulti(PersistenceManager pPersMgr, List<long> pSelected)
        {
            Text = "Select Stores";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(320, 360);

            listStores = new CheckedListBox { CheckOnClick = true, Location = new Point(12, 12), Size = new Size(296, 290) };
            SimpleButton buttonOk = new SimpleButton { Text = "OK", Location = new Point(128, 320), Size = new Size(85, 26) };
            SimpleButton buttonCancel = new SimpleButton { Text = "Cancel", Location = new Point(223, 320), Size = new Size(85, 26) };
            Controls.AddRange(new Control[] { listStores, buttonOk, buttonCancel });

            // Items are added in mStores order, so list item i is mStores[i]; the OK handler
            // relies on that.
            mStores = cInvGroup.getActive(pPersMgr).ToList();
            foreach (InvGroup store in mStores)
                listStores.Items.Add(store.DisplayName, pSelected != null && pSelected.Contains(Convert.ToInt64(store.InvGroupId)));

            buttonOk.Click += (s, e) =>
            {
                for (int i = 0; i < mStores.Count; i++)
                    if (listStores.GetItemChecked(i))
                        mResult.Add(Convert.ToInt64(mStores[i].InvGroupId));
                Close();
            };
            buttonCancel.Click += (s, e) => { mResult.Clear(); Close(); };
        }

        public static List<long> ShowForm(PersistenceManager pPersMgr, List<long> pSelected)
        {
            using (xStoreSelectMulti form = new xStoreSelectMulti(pPersMgr, pSelected))
            {
                form.ShowDialog();
                return form.mResult;
            }
        }
    }
}
