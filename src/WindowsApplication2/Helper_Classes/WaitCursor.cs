using System;
using System.Windows.Forms;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Shows the wait cursor over a control for the length of a using block (a login, a switch of
    /// user) and puts the control's own cursor back when disposed.
    /// </summary>
    public sealed class WaitCursor : IDisposable
    {
        private readonly Control mControl;
        private readonly Cursor mPrevious;

        public WaitCursor(Control pControl)
        {
            mControl = pControl;
            mPrevious = pControl.Cursor;
            pControl.Cursor = Cursors.WaitCursor;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            if (!mControl.IsDisposed) mControl.Cursor = mPrevious;
            Cursor.Current = Cursors.Default;
        }
    }
}
