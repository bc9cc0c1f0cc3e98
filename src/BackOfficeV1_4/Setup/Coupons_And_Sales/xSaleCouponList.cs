/*
 * Lists one company's sales or coupons on the shared entity list form, which calls the overrides
 * below to load, add, edit and validate rows. Sales and coupons are the same SaleCouponHeader
 * rows, told apart by IsSale. mIsSale is fixed at construction and sets the title, the first
 * column's caption and every query. Adding, editing stores and saving each first pass MayEdit;
 * saving then checks each changed header before stamping it.
 */
using System;
using System.Collections;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Setup;

namespace BackOfficeV1_4.Setup.Coupons_And_Sales
{
    /// <summary>
    /// The sales (or, from the coupon tile, the coupons) of the company: name, dates and discount.
    /// Add opens the sale/coupon wizard; Stores chooses the stores one applies at; Items previews the
    /// items it covers. Name and dates can be changed in the grid and saved (with the stores chosen);
    /// ended ones show when asked for.
    /// </summary>
    public class xSaleCouponList : xEntityListForm
    {
        private readonly bool mIsSale;

        public xSaleCouponList(PersistenceManager pPersMgr, bool isSale) : base(pPersMgr, isSale ? "Manage Sales" : "Manage Coupons")
        {
            mIsSale = isSale;
            AddColumn("DisplayName", isSale ? "Sale" : "Coupon", true);
            AddColumn("StartDate", "Start", true);
            AddColumn("EndDate", "End", true);
            AddColumn("DiscAmt", "Discount");
            AddColumn("DiscIsPerc", "Percent");
            AddColumn("Barcode", "Barcode");
            buttonEdit.Text = "Stores";
            buttonDelete.Visible = false;
            AddButton("Items", (s, e) =>
            {
                if (FocusedEntity is SaleCouponHeader header) xSaleCouponPreviewItems.ShowForm(mPersMgr, header);
            });
            checkShowInactive.Text = "Show Ended";
            checkShowInactive.Visible = true;
        }

        public static void ShowSaleList(PersistenceManager pPersMgr)
        {
            using (xSaleCouponList xform = new xSaleCouponList(pPersMgr, true)) xform.ShowDialog();
        }

        public static void ShowCouponList(PersistenceManager pPersMgr)
        {
            using (xSaleCouponList xform = new xSaleCouponList(pPersMgr, false)) xform.ShowDialog();
        }

        protected override IList LoadRows(bool showInactive)
        {
            DateTime today = DateTime.Today;
            // A row shows when Show Ended is ticked, when it is always valid, when it has no end
            // date, or when it ends today or later. Today is taken at midnight, so one ending at
            // any time today still shows, while one that ended yesterday stays hidden until the
            // box is ticked. The newest start comes first.
            return mPersMgr.GetEntities<SaleCouponHeader>()
                .Where(h => h.CompanyCode == cCompany.CompanyCode && h.IsSale == mIsSale
                    && (showInactive || h.AlwaysValid || h.EndDate == null || h.EndDate >= today))
                .OrderByDescending(h => h.StartDate).ToList();
        }

        /// <summary>
        /// Without the right, the user sees a message and the calling step stops.
        /// </summary>
        private bool MayEdit()
        {
            if (cEmployee.hasRight("BackOffice - General - Edit SaleCoupons")) return true;
            DevExpress.XtraEditors.XtraMessageBox.Show("User does not have permissions to do this task");
            return false;
        }

        protected override Entity AddRow()
        {
            if (!MayEdit()) return null;
            // The wizard makes the new sale or coupon. LoadData runs after the wizard closes so
            // the list picks up the new row, and no entity is handed back.
            xSaleCouponWizard.ShowForm(mPersMgr, mIsSale);
            LoadData();
            return null;
        }

        protected override bool EditRow(Entity row)
        {
            if (!MayEdit()) return false;
            // The store dialog's result is not checked, so the row always counts as edited. The
            // links gathered next are read from the cache only, so links that were added but not
            // yet saved are found too.
            xSaleCouponStore.ShowForm(mPersMgr, (SaleCouponHeader)row);
            // The sale's store links (those added too) are saved with it.
            foreach (SaleCouponStore store in mPersMgr.GetEntities<SaleCouponStore>(QueryStrategy.CacheOnly).Where(x => x.SaleCouponId == ((SaleCouponHeader)row).Id))
                KeepRow(store);
            return true;
        }

        protected override bool ValidateRows(IList rows)
        {
            if (!MayEdit()) return false;
            // Only headers are checked, and unchanged ones are skipped, so they are neither
            // validated nor re-stamped. The first failure shows its message and stops the save.
            foreach (SaleCouponHeader h in rows.OfType<SaleCouponHeader>())
            {
                if (h.RowState == System.Data.DataRowState.Unchanged) continue;
                if (string.IsNullOrWhiteSpace(h.DisplayName))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Each one needs a name.", Text);
                    return false;
                }
                // Either date may be empty. Only when both are set must the end not come before
                // the start, so ending on the start day passes.
                if (h.StartDate != null && h.EndDate != null && h.EndDate < h.StartDate)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(h.DisplayName + " ends before it starts.", Text);
                    return false;
                }
                h.ModifyDate = DateTime.Now;
            }
            return true;
        }
    }
}
