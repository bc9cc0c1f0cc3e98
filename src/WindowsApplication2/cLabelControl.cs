/*
 * Keeps a DevExpress LabelControl at a fixed spot by moving it back to defPoint whenever its
 * Location differs.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;

namespace WindowsApplication2
{
    public class cLabelControl
    {
        #region 'Allow control changes' methods

        public static void LocationChanged(Object sender,
                                    Point defPoint)
        {
            LabelControl ctlDgv = sender as LabelControl;
            if (ctlDgv.Location != defPoint)
                ctlDgv.Location = defPoint;
        }

        #endregion 'Allow control changes' methods
    }
}
