/*
 * Builds its controls in code, stacking each labelled editor below the last, and works in two
 * modes. In edit mode it is filled from an existing web field on Load; in new mode the item SKU is
 * typed in and resolved to an inventory item at Save. Save validates, copies each value back and
 * raises a field's change flag only when its value differs, while taxable and inactive are written
 * without flags. All reads and the save go through the shared persistence manager, and the form
 * closes with OK only after a save.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Web_Order.WebItems
{
    /// <summary>
    /// One item as the web store shows it: the inventory item it sells (by SKU), its web name, SKU,
    /// description, summary and price, and whether it is published, featured, taxable or inactive.
    /// A field changed here is flagged (WebNameChanged and the rest) so that the next push sends it
    /// to the site. Save writes the item.
    /// </summary>
    public class xWebItemEdit : XtraForm
    {
        /// <summary>
        /// This is the same manager the web store code loads and saves through, so entities created
        /// here share its cache.
        /// </summary>
        private readonly PersistenceManager mPersMgr;
        /// <summary>
        /// Null in new mode until Save creates the entity.
        /// </summary>
        private InvWebField mItem;
        /// <summary>
        /// True also when no item is given, so Load and Save never read a null mItem in edit mode.
        /// </summary>
        private readonly bool mIsNew;
        private readonly TextEdit textItemSku = new TextEdit();
        private readonly TextEdit textWebName = new TextEdit();
        private readonly TextEdit textWebSku = new TextEdit();
        private readonly MemoEdit memoWebDescription = new MemoEdit();
        private readonly MemoEdit memoSummary = new MemoEdit();
        private readonly SpinEdit spinWebPrice = new SpinEdit();
        private readonly CheckEdit checkPublished = new CheckEdit();
        private readonly CheckEdit checkFeatured = new CheckEdit();
        private readonly CheckEdit checkTaxable = new CheckEdit();
        private readonly CheckEdit checkInactive = new CheckEdit();

        public xWebItemEdit(InvWebField pItem) : this(pItem, false) { }

        /// <summary>
        /// With isNew false and no item, the form still opens in new mode because mIsNew also
        /// checks for a null item.
        /// </summary>
        public xWebItemEdit(bool isNew) : this(null, isNew) { }

        private xWebItemEdit(InvWebField pItem, bool isNew)
        {
            mPersMgr = cPersMgr.mPersMgr;
            mItem = pItem;
            mIsNew = isNew || pItem == null;
            // y is the next free row; AddField adds each field's height plus an 8-pixel gap, so
            // the first three 20-high fields sit at 12, 40 and 68.
            int y = 12;
            AddField("Item SKU", textItemSku, ref y, 20);
            AddField("Web name", textWebName, ref y, 20);
            AddField("Web SKU", textWebSku, ref y, 20);
            AddField("Description", memoWebDescription, ref y, 60);
            AddField("Summary", memoSummary, ref y, 40);
            AddField("Web price", spinWebPrice, ref y, 20);
            checkPublished.Text = "Published";
            checkFeatured.Text = "Featured";
            checkTaxable.Text = "Taxable";
            checkInactive.Text = "Inactive";
            // The four check boxes share one row, starting at x 100 and spaced 85 pixels apart.
            int x = 100;
            foreach (CheckEdit c in new[] { checkPublished, checkFeatured, checkTaxable, checkInactive })
            {
                c.Location = new Point(x, y);
                c.Size = new Size(80, 20);
                Controls.Add(c);
                x += 85;
            }
            y += 35;
            var buttonSave = new SimpleButton { Text = "Save", Location = new Point(260, y) };
            buttonSave.Click += buttonSave_Click;
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(341, y), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { buttonSave, buttonClose });
            // Close is the cancel button, so Escape closes the form without saving.
            CancelButton = buttonClose;
            // The client height follows the last row, so the buttons always sit 35 pixels above
            // the bottom edge.
            ClientSize = new Size(440, y + 35);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = mIsNew ? "New Web Item" : "Web Item";
            Load += xWebItemEdit_Load;
        }

        private void AddField(string label, Control edit, ref int y, int height)
        {
            Controls.Add(new LabelControl { Text = label, Location = new Point(12, y + 3) });
            edit.Location = new Point(100, y);
            edit.Size = new Size(320, height);
            Controls.Add(edit);
            y += height + 8;
        }

        private void xWebItemEdit_Load(object sender, EventArgs e)
        {
            // In new mode every editor stays blank and the item SKU stays editable.
            if (mIsNew) return;
            // If no inventory entity has this item number, the SKU box stays empty.
            Inventory inv = mPersMgr.GetEntities<Inventory>().FirstOrDefault(i => i.ItemNum == mItem.ItemNum);
            textItemSku.Text = inv?.Sku;
            // The SKU is locked for an existing item because Save resolves it only in new mode.
            textItemSku.Properties.ReadOnly = true;
            textWebName.Text = mItem.WebName;
            textWebSku.Text = mItem.WebSku;
            memoWebDescription.Text = mItem.WebDescription;
            memoSummary.Text = mItem.Summary;
            spinWebPrice.Value = mItem.WebPrice ?? 0m;
            checkPublished.Checked = mItem.IsPublished ?? false;
            checkFeatured.Checked = mItem.IsFeatured ?? false;
            // Taxable defaults to checked when unset, unlike the other flags.
            checkTaxable.Checked = mItem.WebIsTaxable ?? true;
            checkInactive.Checked = mItem.Inactive ?? false;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Runs only while mItem is null. If the name check below fails after the entity is
            // created, the next Save reuses that entity instead of creating another.
            if (mIsNew && mItem == null)
            {
                string sku = textItemSku.Text.Trim();
                // The SKU is trimmed and matched without regard to case, within the current
                // company.
                Inventory inv = mPersMgr.GetEntities<Inventory>()
                    .FirstOrDefault(i => i.CompanyCode == cCompany.CompanyCode && string.Equals(i.Sku, sku, StringComparison.OrdinalIgnoreCase));
                if (inv == null)
                {
                    XtraMessageBox.Show("No item has the SKU " + sku + ".", Text);
                    return;
                }
                // Any existing web item with this item number blocks creation, whatever its
                // company.
                if (mPersMgr.GetEntities<InvWebField>().Any(w => w.ItemNum == inv.ItemNum))
                {
                    XtraMessageBox.Show("The item " + sku + " is already a web item.", Text);
                    return;
                }
                mItem = mPersMgr.CreateEntity<InvWebField>();
                mPersMgr.GenerateId(mItem, InvWebField.IdEntityColumn);
                mItem.CompanyCode = cCompany.CompanyCode;
                mItem.ItemNum = inv.ItemNum;
                mItem.AddToManager();
            }
            // In new mode this check runs after the entity has already been created and added to
            // the manager.
            if (string.IsNullOrWhiteSpace(textWebName.Text))
            {
                XtraMessageBox.Show("The web item needs a name.", Text);
                return;
            }
            // A value and its flag are set only when the value differs. A flag that is already
            // true stays true, so earlier edits that have not been sent keep their flags.
            if (mItem.WebName != textWebName.Text) { mItem.WebName = textWebName.Text; mItem.WebNameChanged = true; }
            if (mItem.WebSku != textWebSku.Text) { mItem.WebSku = textWebSku.Text; mItem.WebSkuChanged = true; }
            if (mItem.WebDescription != memoWebDescription.Text) { mItem.WebDescription = memoWebDescription.Text; mItem.WebDescriptionChanged = true; }
            if (mItem.Summary != memoSummary.Text) { mItem.Summary = memoSummary.Text; mItem.SummaryChanged = true; }
            // A nullable price is compared with the spin value, so a null price always counts as
            // changed, even when the box shows 0.
            if (mItem.WebPrice != spinWebPrice.Value) { mItem.WebPrice = spinWebPrice.Value; mItem.WebPriceChanged = true; }
            // An unset IsPublished reads as false, so leaving the box unchecked raises no flag.
            if ((mItem.IsPublished ?? false) != checkPublished.Checked) { mItem.IsPublished = checkPublished.Checked; mItem.IsPublishedChanged = true; }
            if ((mItem.IsFeatured ?? false) != checkFeatured.Checked) { mItem.IsFeatured = checkFeatured.Checked; mItem.IsFeaturedChanged = true; }
            // Taxable and inactive are always written and have no change flags.
            mItem.WebIsTaxable = checkTaxable.Checked;
            mItem.Inactive = checkInactive.Checked;
            mItem.ModifyDate = DateTime.Now;
            // Only this entity is saved, and the form then closes with OK, the only path that
            // returns OK.
            mPersMgr.SaveChanges(mItem);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
