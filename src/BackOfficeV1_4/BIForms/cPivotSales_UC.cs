/*
 * Declares a static counter and a static lock object shared by every instance of this user
 * control.
 */
namespace BackOfficeV1_4.BIForms
{
    public partial class cPivotSales_UC : DevExpress.XtraEditors.XtraUserControl
    {
        private static int maxRowCount = 0;

        /// <summary>
        /// Being static, this one lock object is shared across all instances.
        /// </summary>
        private static System.Object thisLock = new System.Object();
    }
}
