/*
 * Treats mouse movement and key presses on a control tree as user activity by wiring them to
 * Form1.AutoLogoff_Reset. SetupControlMouseMove_Start hooks the root control, then
 * SetupControlMouseMove walks all children recursively. Controls added after the walk are not
 * hooked. Calling it again on the same tree adds the handlers a second time.
 */
using System;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cXtraForm
    {
        public static void SetupControlMouseMove_Start(Control pControl)
        {
            pControl.MouseMove += vControl_MouseMove;
            pControl.KeyDown += vControl_KeyDown;
            SetupControlMouseMove(pControl);
        }

        /// <summary>
        /// Hooks only the children of pControl, not pControl itself, and recurses depth-first. An
        /// exception is logged and ends the loop at the level where it was thrown.
        /// </summary>
        public static void SetupControlMouseMove(Control pControl)
        {
            try
            {
                foreach (Control aControl in pControl.Controls)
                {
                    aControl.MouseMove += vControl_MouseMove;
                    aControl.KeyDown += vControl_KeyDown;

                    if (aControl.Controls != null)
                        if (aControl.Controls.Count > 0)
                            SetupControlMouseMove(aControl);
                }
            }
            catch (Exception exX)
            {
                cDebug.DefaultExceptionLogging(exX, cDebug.LogSeverity.Low);
            }
        }

        public static void vControl_KeyDown(object sender, KeyEventArgs e)
        {
            Form1.AutoLogoff_Reset();
        }

        public static void vControl_MouseMove(object sender, MouseEventArgs e)
        {
            Form1.AutoLogoff_Reset();
        }
    }
}
