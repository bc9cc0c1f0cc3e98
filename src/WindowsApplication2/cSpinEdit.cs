/*
 * Holds a DevExpress SpinEdit at a fixed position and size, setting Location or Size back whenever
 * they differ from the values passed in.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;

namespace WindowsApplication2
{
    public class cSpinEdit
    {
        #region 'Allow control changes' methods

        public static void LocationChanged(Object sender,
                                    Point defPoint)
        {
            // The inequality check makes a repeat call with the same point do nothing, because no
            // assignment happens then.
            SpinEdit ctlDgv = sender as SpinEdit;
            if (ctlDgv.Location != defPoint)
                ctlDgv.Location = defPoint;
        }

        public static void SizeChanged(Object sender,
                                    Size defSize)
        {
            SpinEdit ctlDgv = sender as SpinEdit;
            if (ctlDgv.Size != defSize)
                ctlDgv.Size = defSize;
        }

        #endregion 'Allow control changes' methods
    }
}
