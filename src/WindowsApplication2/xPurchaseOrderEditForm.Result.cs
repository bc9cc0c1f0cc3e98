/*
 * Adds one static flag to this partial form class, shared by every instance of the form and
 * starting as false.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Selection;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Events;
using IdeaBlade.Persistence.Rdb;
using AppHelper;
namespace WindowsApplication2
{
    public partial class xPurchaseOrderEditForm : XtraForm
    {
        /// <summary>
        /// Because it is static, a value set by one form instance stays after that form closes and
        /// is seen by all later instances until reassigned.
        /// </summary>
        public static bool mPOResult = false;
    }
}
