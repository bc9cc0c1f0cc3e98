/*
 * Holds process-wide static state for xMainForm and a helper that sends a window message to a
 * form's hidden owner window. That state covers the workstation name, an IdeaBlade
 * PersistenceManager created when the type is first used, and assorted flags, countdowns and
 * timestamps. Because every field is static, all instances of the form and any code reading them
 * see the same values. TaskbarIconHelper reads Form's private ownerWindow field by reflection and
 * caches the FieldInfo after the first lookup. It acts only on forms that are kept out of the
 * taskbar.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication2
{
    public partial class xMainForm : DevExpress.XtraEditors.XtraForm
    {
        public static string mWkstName = "";

        public static IdeaBlade.Persistence.PersistenceManager mPersMgr = new IdeaBlade.Persistence.PersistenceManager();

        private static System.DateTime sResetAsyncTime = new DateTime(2009, 1, 1);

        private static DateTime mAsyncInvCutoff = System.DateTime.Today;

        private static bool invStoreQuantityDeleteReset = false;
        public static DateTime invStoreQuantitySaved = new DateTime(2009, 1, 1);

        private static bool transferHeaderDeleteReset = false;
        public static DateTime transferHeaderSaved = new DateTime(2009, 1, 1);

        public static bool timerControlIsStopped = false;

        public static bool historyCutoffUpdated = false;

        public static bool enableSave = true;

        public static bool triggerResaveAttempt = false;

        public static bool autoPoShowSalesInfo = false;

        public static bool refreshPermissions = false;

        private static bool triggerSetBarButtonEnabled = false;
        private static bool triggerSetBarButtonStatus = false;

        public static string modelUpdateResult = "";

        private static string storedProcResult = "";
        public static int qtyStoredProcCountdown = 0;
        public static bool qtyStoredProcEnabled = false;
        public static bool queryStratNormal = false;

        public static bool recTotalQtyUpdating = true;
        public static bool recTotalQtyUpdated = false;

        public static int recTotalQtyCountdown = -1;
        public static int recTotalQtyCountdownDefault = 50;

        public static bool _changeLedStatus = true;
        public static bool _changeLedTrigger = false;

        delegate void SetPositionCallback();
    }

    [System.Security.SecuritySafeCritical]
    internal static class TaskbarIconHelper
    {
        private static System.Reflection.FieldInfo fi_ownerWindow;

        private static System.Windows.Forms.NativeWindow EnsureOwnerWindow(Form form)
        {
            // The reflection lookup runs once and later calls reuse the cached FieldInfo; if Form
            // has no such field, the lookup yields null and the helper returns null.
            if (fi_ownerWindow == null) fi_ownerWindow = typeof(Form).GetField("ownerWindow", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return fi_ownerWindow != null ? fi_ownerWindow.GetValue(form) as System.Windows.Forms.NativeWindow : null;
        }

        public static void ResetTaskbarIcon(Form form)
        {
            // Null forms and forms already shown in the taskbar are left untouched.
            if (form == null || form.ShowInTaskbar)
                return;
            var ownerWindow = EnsureOwnerWindow(form);
            // Skips when there is no owner window or its handle has not been created yet, so
            // nothing is sent to a zero handle.
            if (ownerWindow != null && ownerWindow.Handle != IntPtr.Zero)
                UnsafeNativeMethods.SendMessage(ownerWindow.Handle, 0x0080, 1, IntPtr.Zero);
        }

        private static class UnsafeNativeMethods
        {
            [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
            internal static extern IntPtr SendMessage(IntPtr hWnd, Int32 Msg, Int32 wParam, IntPtr lParam);
        }
    }
}
