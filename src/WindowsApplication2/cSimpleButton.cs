/*
 * Keeps a DevExpress SimpleButton at a fixed position and size by setting Location or Size back to
 * the given value whenever they differ.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;

namespace WindowsApplication2
{
    public class cSimpleButton
    {
        #region 'Allow control changes' methods

        public static void LocationChanged(Object sender,
                                    Point defPoint)
        {
            // The sender must be a SimpleButton; otherwise the cast yields null and reading
            // Location throws.
            SimpleButton ctlDgv = sender as SimpleButton;
            if (ctlDgv.Location != defPoint)
                ctlDgv.Location = defPoint;
        }

        public static void SizeChanged(Object sender,
                                    Size defSize)
        {
            SimpleButton ctlDgv = sender as SimpleButton;
            if (ctlDgv.Size != defSize)
                ctlDgv.Size = defSize;
        }

        #endregion 'Allow control changes' methods
    }
}
