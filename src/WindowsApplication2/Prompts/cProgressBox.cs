using System;
using System.Windows.Forms;


namespace WindowsApplication2.Prompts
{
    /// <summary>
    /// Static wrapper around one shared xProgressBox, so only one window exists at a time and all
    /// jobs write to it.
    /// </summary>
    public class cProgressBox
    {
        private static xProgressBox progressBox;

        public static void Close()
        {
            try
            {
                if (progressBox != null)
                {
                    progressBox.Close();
                    // Cleared so the next Show builds a new window instead of reusing the closed
                    // one.
                    progressBox = null;
                }
            }
            catch { }
        }

        public static void Show()
        {
            try
            {
                if (progressBox == null)
                    progressBox = new xProgressBox();
                progressBox.Show();
                // Resets to step 0 of 1 so a reused window never shows an old job's progress;
                // Refresh paints before the job blocks the thread.
                progressBox.UpdateProgress(0, 1, "Processing Please Wait....");
                progressBox.Refresh();
            }
            catch { }
        }

        public static void Show(string pDetail)
        {
            try
            {
                if (progressBox == null)
                    progressBox = new xProgressBox();
                progressBox.Show();
                progressBox.UpdateProgress(0, 1, pDetail);
                progressBox.Refresh();
            }
            catch { }
        }

        public static void TimeSpan_set(TimeSpan tSpan)
        {
            try
            {
                // Throws when no window is shown; the empty catch turns that into no update.
                progressBox.timeSpan = tSpan;
                progressBox.Timer_setLabel(tSpan);
            }
            catch { }
        }

        public static void TimeSpan_set(TimeSpan tSpan, int count, int countTotal)
        {
            if (count == 0)
                return;
            long ticks = tSpan.Ticks;
            // Average ticks per finished item times the items left: 10 s over 4 of 10 gives 2.5 s
            // each, so 15 s remains. The return above avoids dividing by zero.
            long ticksSingle = ticks / count;
            long ticksRemain = countTotal - count;
            long ticksNext = ticksSingle * ticksRemain;

            TimeSpan tSpan_ = new TimeSpan(ticksNext);
            TimeSpan_set(tSpan_);
        }

        public static void TimeSpan_set(TimeSpan tSpan, int count, int countTotal, DateTime time001)
        {
            try
            {
                long ticks = tSpan.Ticks;
                // No zero check here, so a count of 0 throws and the catch below drops the update
                // without a label change.
                long ticksSingle = ticks / count;
                long ticksRemain = countTotal - count;
                long ticksNext = ticksSingle * ticksRemain;

                TimeSpan tSpan_ = new TimeSpan(ticksNext);
                // Time since time001 is taken off the estimate, so with 15 s projected and 3 s
                // gone since time001 the label shows 12 s.
                TimeSpan tSpan_sub = DateTime.Now.Subtract(time001);
                tSpan_ = tSpan_.Subtract(tSpan_sub);

                TimeSpan_set(tSpan_);
            }
            catch { }
        }

        public static void UpdateProgress(string pDetail)
        {
            try
            {
                if (progressBox != null)
                    progressBox.UpdateProgress(pDetail);
            }
            catch { }
        }

        public static void UpdateProgress(int count, int countTotal)
        {
            UpdateProgress(count, countTotal, "");
        }

        public static void UpdateProgress(int count, int countTotal, string pDetail)
        {
            try
            {
                if (progressBox != null)
                    progressBox.UpdateProgress(count, countTotal, pDetail);
            }
            catch { }
        }

    }

    public class cProgressBox2
    {
        private static xProgressBox2 progressBox;

        public static void Close()
        {
            try
            {
                if (progressBox != null)
                {
                    progressBox.Close();
                    progressBox = null;
                }
            }
            catch { }
        }

        public static void Show()
        {
            try
            {
                if (progressBox == null)
                    progressBox = new xProgressBox2();
                progressBox.Show();
                progressBox.UpdateProgress(0, 1, "Processing Please Wait....");
                progressBox.UpdateProgressTotal(0, 1);
                progressBox.Refresh();
            }
            catch { }
        }


        public static void UpdateProgress(int count, int countTotal, int countFull, int countTotalFull, string pDetail)
        {
            try
            {
                if (progressBox != null)
                {
                    // The overall bar is set before the step bar so both reflect the same moment.
                    progressBox.UpdateProgressTotal(countFull, countTotalFull);
                    progressBox.UpdateProgress(count, countTotal, pDetail);
                }
            }
            catch { }
        }

    }

}
