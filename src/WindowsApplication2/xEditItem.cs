using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2
{
    /// <summary>
    /// The item edit screen as the purchasing screens open it: a new item for a purchase order
    /// or a receipt (pFromOrder), its vendor preset to the order's; the item saved is handed back
    /// in mReturnItem (null when the screen was closed without saving).
    /// </summary>
    public class xEditItem : InvForms.xInventoryItemEdit
    {
        /// <summary>The item the last screen saved; null when it closed without saving.</summary>
        public static Inventory mReturnItem;

        /// <summary>The purchase order the new item is made for (if any).</summary>
        public POHeader poHeader;

        /// <summary>The vendor a new item gets, the order's vendor.</summary>
        public Vendor passedVendor;

        private readonly bool mFromOrder;

        public xEditItem(PersistenceManager pPersMgr, CompanyInfo pCompany, Inventory pItem, bool pViewOnly, bool pIsNew, string pSku, bool pFromOrder)
            : base(pPersMgr, pCompany, pItem, pViewOnly, pIsNew, pSku)
        {
            mFromOrder = pFromOrder;
            mReturnItem = null;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (mFromOrder && passedVendor != null && !passedVendor.IsNullEntity) PresetVendor(passedVendor);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            mReturnItem = DialogResult == DialogResult.OK ? Item : null;
            base.OnFormClosed(e);
        }
    }
}
