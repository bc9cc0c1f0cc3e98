/*
 * Shows a modal dialog for picking a start and an end date and hands the choice back as a
 * cDateRange. ShowForm builds the form, seeds both editors from the given range (or today), blocks
 * on ShowDialog and returns mResult. The OK handler replaces mResult with a checked range, while
 * Cancel only marks the seeded copy.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4.Filters
{
    /// <summary>
    /// Asks for a start and an end date. OK returns a new range with NextAction ToReport; Cancel
    /// returns one with NextAction Cancel, so the caller keeps its own range.
    /// </summary>
    public class xDateStartEnd : XtraForm
    {
        private DateEdit dateStart;
        private DateEdit dateEnd;
        private SimpleButton buttonOk;
        private SimpleButton buttonCancel;
        /// <summary>
        /// Starts as a copy of the incoming range, so closing the window from its title bar returns
        /// that range with the NextAction a new cDateRange starts with.
        /// </summary>
        private cDateRange mResult;

        public xDateStartEnd(cDateRange pRange, bool pSingleDay)
        {
            Text = "Date Range";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 130);
            MaximizeBox = false;
            MinimizeBox = false;

            LabelControl labelStart = new LabelControl { Text = "Start Date", Location = new System.Drawing.Point(15, 18) };
            dateStart = new DateEdit { Location = new System.Drawing.Point(100, 15), Size = new System.Drawing.Size(180, 20) };
            LabelControl labelEnd = new LabelControl { Text = "End Date", Location = new System.Drawing.Point(15, 50) };
            dateEnd = new DateEdit { Location = new System.Drawing.Point(100, 47), Size = new System.Drawing.Size(180, 20) };
            buttonOk = new SimpleButton { Text = "OK", Location = new System.Drawing.Point(100, 88), Size = new System.Drawing.Size(85, 26) };
            buttonCancel = new SimpleButton { Text = "Cancel", Location = new System.Drawing.Point(195, 88), Size = new System.Drawing.Size(85, 26) };
            buttonOk.Click += new EventHandler(buttonOk_Click);
            buttonCancel.Click += new EventHandler(buttonCancel_Click);
            Controls.AddRange(new Control[] { labelStart, dateStart, labelEnd, dateEnd, buttonOk, buttonCancel });

            // A null range seeds both editors with today. Time of day is dropped only in the
            // editors; mResult keeps the incoming values.
            DateTime start = pRange != null ? pRange.StartDate : DateTime.Today;
            DateTime end = pRange != null ? pRange.EndDate : DateTime.Today;
            dateStart.DateTime = start.Date;
            // In single-day mode the end editor mirrors the start, e.g. an incoming 3rd to 9th
            // shows 3rd to 3rd.
            dateEnd.DateTime = (pSingleDay ? start : end).Date;
            // A single-day range has no separate end date to pick.
            dateEnd.Enabled = !pSingleDay;
            labelEnd.Enabled = !pSingleDay;

            mResult = new cDateRange(start, end);
        }

        public static cDateRange ShowForm(cDateRange pRange, bool pSingleDay)
        {
            using (xDateStartEnd form = new xDateStartEnd(pRange, pSingleDay))
            {
                form.ShowDialog();
                // Returned however the dialog closed, so callers tell the outcome apart by
                // NextAction.
                return form.mResult;
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            DateTime start = dateStart.DateTime.Date;
            // A disabled end editor means single-day mode, so end equals start and the check below
            // always passes.
            DateTime end = dateEnd.Enabled ? dateEnd.DateTime.Date : start;
            // On a reversed range the dialog stays open and mResult is untouched, so the user can
            // correct the dates.
            if (end < start)
            {
                XtraMessageBox.Show("The end date cannot be before the start date.");
                return;
            }
            mResult = new cDateRange(start, end);
            mResult.NextAction = Actions.ToReport;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mResult.NextAction = Actions.Cancel;
            Close();
        }
    }
}
