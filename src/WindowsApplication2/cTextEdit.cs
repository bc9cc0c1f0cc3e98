/*
 * Pins a DevExpress TextEdit to a given location and size, restoring Location or Size whenever
 * either differs from the value passed in.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;

namespace WindowsApplication2
{
    public class cTextEdit
    {
        #region 'Allow control changes' methods

        public static void LocationChanged(Object sender,
                                    Point defPoint)
        {
            // The sender must be a TextEdit, or the cast yields null and the Location read throws.
            TextEdit ctlDgv = sender as TextEdit;
            if (ctlDgv.Location != defPoint)
                ctlDgv.Location = defPoint;
        }

        public static void SizeChanged(Object sender,
                                    Size defSize)
        {
            TextEdit ctlDgv = sender as TextEdit;
            if (ctlDgv.Size != defSize)
                ctlDgv.Size = defSize;
        }

        #endregion 'Allow control changes' methods
    }
}
