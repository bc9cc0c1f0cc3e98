/*
 * Keeps a single shared progress window in static fields. Show builds the form, label and bar on
 * first use or after disposal, and otherwise reuses them. UpdateProgress and TimeSpan_set reopen
 * the window if needed before changing it. Close closes it and clears the reference, so the next
 * call builds a new one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Prompts
{
    /// <summary>
    /// The one progress window of a long task: Show opens it (or keeps the open one), UpdateProgress
    /// moves its bar and names the step, Close takes it away.
    /// </summary>
    public static class cProgressBox
    {
        private static XtraForm sBox;
        private static ProgressBarControl sBar;
        private static LabelControl sDetail;

        public static void Show()
        {
            Show("");
        }

        public static void Show(string pDetail)
        {
            // The form is rebuilt only when it was never made or has been disposed; otherwise only
            // the label text changes.
            if (sBox == null || sBox.IsDisposed)
            {
                sBox = new XtraForm();
                sBox.Text = "Working";
                sBox.FormBorderStyle = FormBorderStyle.FixedDialog;
                sBox.ControlBox = false;
                sBox.ShowInTaskbar = false;
                sBox.StartPosition = FormStartPosition.CenterScreen;
                sBox.ClientSize = new Size(360, 80);
                sDetail = new LabelControl();
                sDetail.Location = new Point(15, 12);
                sDetail.Size = new Size(330, 18);
                sBar = new ProgressBarControl();
                sBar.Location = new Point(15, 40);
                sBar.Size = new Size(330, 20);
                sBox.Controls.Add(sDetail);
                sBox.Controls.Add(sBar);
            }
            sDetail.Text = pDetail ?? "";
            sBox.Show();
            // Refresh forces an immediate repaint of the label and bar.
            sBox.Refresh();
        }

        public static void UpdateProgress(int pCount, int pCountTotal, string pDetail)
        {
            if (sBox == null || sBox.IsDisposed) Show(pDetail);
            sDetail.Text = pDetail ?? "";
            // The percentage uses integer division and is clamped to 0–100; for example, 3 of 8
            // gives 300 / 8 = 37. A total of zero or less gives 0.
            sBar.Position = pCountTotal > 0 ? Math.Min(100, Math.Max(0, pCount * 100 / pCountTotal)) : 0;
            sBox.Refresh();
        }

        /// <summary>Shows in the window's title which item of how many is being worked on.</summary>
        public static void TimeSpan_set(TimeSpan pElapsed, int pCount, int pTotal, DateTime pStepStart)
        {
            if (sBox == null || sBox.IsDisposed) Show();
            sBox.Text = String.Format("Working: {0} of {1}", pCount, pTotal);
        }

        public static void Close()
        {
            if (sBox == null) return;
            if (!sBox.IsDisposed) sBox.Close();
            // Nulling sBox makes the next Show build a fresh window; sBar and sDetail keep the old
            // controls until then.
            sBox = null;
        }
    }
}
