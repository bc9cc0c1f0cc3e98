using System;

namespace WindowsApplication2.Prompts
{
    /// <summary>
    /// The one progress window of a long task: Show opens it (or keeps the open one), UpdateProgress
    /// moves it, Close takes it away.
    /// </summary>
    public static class cProgressBox
    {
        private static xProgressBox sBox;

        public static void Show()
        {
            Show("");
        }

        public static void Show(string pDetail)
        {
            if (sBox == null || sBox.IsDisposed) sBox = new xProgressBox();
            sBox.UpdateProgress(pDetail);
            sBox.Show();
            sBox.Refresh();
        }

        public static void UpdateProgress(int pCount, int pCountTotal, string pDetail)
        {
            if (sBox == null || sBox.IsDisposed) Show(pDetail);
            sBox.UpdateProgress(pCount, pCountTotal, pDetail);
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
