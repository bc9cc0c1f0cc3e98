using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Prompts
{
    /// <summary>
    /// The progress window of a task with two levels (e.g. accounts, and the documents of each
    /// account): one bar for each level.
    /// </summary>
    public static class cProgressBox2
    {
        private static XtraForm sBox;
        private static ProgressBarControl sBarOuter;
        private static ProgressBarControl sBarInner;
        private static LabelControl sDetail;

        public static void Show()
        {
            if (sBox == null || sBox.IsDisposed)
            {
                sBox = new XtraForm();
                sBox.Text = "Working";
                sBox.FormBorderStyle = FormBorderStyle.FixedDialog;
                sBox.ControlBox = false;
                sBox.ShowInTaskbar = false;
                sBox.StartPosition = FormStartPosition.CenterScreen;
                sBox.ClientSize = new Size(360, 105);
                sDetail = new LabelControl();
                sDetail.Location = new Point(15, 12);
                sDetail.Size = new Size(330, 18);
                sBarOuter = new ProgressBarControl();
                sBarOuter.Location = new Point(15, 40);
                sBarOuter.Size = new Size(330, 20);
                sBarInner = new ProgressBarControl();
                sBarInner.Location = new Point(15, 70);
                sBarInner.Size = new Size(330, 20);
                sBox.Controls.Add(sDetail);
                sBox.Controls.Add(sBarOuter);
                sBox.Controls.Add(sBarInner);
            }
            sBox.Show();
            sBox.Refresh();
        }

        private static int Percent(int pCount, int pTotal)
        {
            return pTotal > 0 ? Math.Min(100, Math.Max(0, pCount * 100 / pTotal)) : 0;
        }

        public static void UpdateProgress(int pCount, int pTotal, int pCount2, int pTotal2, string pDetail)
        {
            if (sBox == null || sBox.IsDisposed) Show();
            sDetail.Text = pDetail ?? "";
            sBarOuter.Position = Percent(pCount, pTotal);
            sBarInner.Position = Percent(pCount2, pTotal2);
            sBox.Refresh();
        }

        public static void Close()
        {
            if (sBox == null) return;
            if (!sBox.IsDisposed) sBox.Close();
            sBox = null;
        }
    }
}
