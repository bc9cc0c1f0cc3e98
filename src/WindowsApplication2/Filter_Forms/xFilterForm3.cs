using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WindowsApplication2.Settings;

namespace WindowsApplication2
{
    /// <summary>
    /// Asks for the period a technician's fix or recalculation covers: a start date, and for
    /// ShowForm an end date too. OK stores them as CompanySettings.Default.mDateFilter1start (start
    /// of that day) and mDateFilter1end (end of that day) and answers true; Cancel leaves the
    /// settings and answers false.
    /// </summary>
    public class xFilterForm3 : XtraForm
    {
        private readonly DateEdit mDateStart_DE = new DateEdit();
        private readonly DateEdit mDateEnd_DE = new DateEdit();
        private readonly LabelControl labelEnd = new LabelControl();

        public xFilterForm3(bool pSingleDate)
        {
            var labelStart = new LabelControl { Text = "Start date", Location = new Point(12, 15) };
            mDateStart_DE.Location = new Point(100, 12);
            mDateStart_DE.Size = new Size(150, 20);
            mDateStart_DE.EditValue = DateTime.Today;
            labelEnd.Text = "End date";
            labelEnd.Location = new Point(12, 45);
            mDateEnd_DE.Location = new Point(100, 42);
            mDateEnd_DE.Size = new Size(150, 20);
            mDateEnd_DE.EditValue = DateTime.Today;
            labelEnd.Visible = !pSingleDate;
            mDateEnd_DE.Visible = !pSingleDate;
            var buttonOK = new SimpleButton { Text = "OK", Location = new Point(94, 75), DialogResult = DialogResult.OK };
            var buttonCancel = new SimpleButton { Text = "Cancel", Location = new Point(175, 75), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { labelStart, mDateStart_DE, labelEnd, mDateEnd_DE, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(262, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Select Dates";
        }

        /// <summary>Start and end date.</summary>
        public static bool ShowForm()
        {
            return Show(false);
        }

        /// <summary>The start date alone; the end stays as it was.</summary>
        public static bool ShowSingleDate()
        {
            return Show(true);
        }

        private static bool Show(bool pSingleDate)
        {
            using (xFilterForm3 ff = new xFilterForm3(pSingleDate))
            {
                if (ff.ShowDialog() != DialogResult.OK || ff.mDateStart_DE.EditValue == null) return false;
                CompanySettings.Default.mDateFilter1start = Convert.ToDateTime(ff.mDateStart_DE.EditValue).Date;
                if (!pSingleDate && ff.mDateEnd_DE.EditValue != null)
                    CompanySettings.Default.mDateFilter1end = Helper_Classes.cDateTime.FormatEndDate(Convert.ToDateTime(ff.mDateEnd_DE.EditValue));
                return true;
            }
        }
    }
}
