/*
 * Edits one speed menu button: the item it rings up and its colour. The constructor copies the
 * button's colour and looks up its item by ItemNum. From then on, mInventory and mColorArgb hold
 * the working choice, and only FindItem and the colour dialog change them. ShowItem redraws the
 * label and the colour button from those two fields. Only OK writes them back to the
 * SpeedPageItem, and only once an item has been found.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Setup.Speed_Menus
{
    /// <summary>
    /// One button of a speed menu page: the item it rings up (found by SKU or barcode) and its colour.
    /// OK sets the button's item and colour; Cancel leaves them as they were.
    /// </summary>
    public class xSpeedPageItemEdit : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        private readonly SpeedPageItem mItem;
        private readonly TextEdit textSku = new TextEdit();
        private readonly LabelControl labelDescription = new LabelControl();
        private readonly SimpleButton buttonColor = new SimpleButton();
        private readonly SimpleButton buttonOK = new SimpleButton();
        private readonly SimpleButton buttonCancel = new SimpleButton();
        private Inventory mInventory;
        private int? mColorArgb;

        public xSpeedPageItemEdit(PersistenceManager pPersMgr, SpeedPageItem pItem)
        {
            mPersMgr = pPersMgr;
            mItem = pItem;
            var labelSku = new LabelControl { Text = "SKU / Barcode", Location = new Point(12, 15) };
            textSku.Location = new Point(100, 12);
            textSku.Size = new Size(180, 20);
            textSku.Leave += (s, e) => FindItem();
            labelDescription.Location = new Point(100, 40);
            labelDescription.AutoSize = true;
            buttonColor.Text = "Colour...";
            buttonColor.Location = new Point(100, 65);
            buttonColor.Click += buttonColor_Click;
            buttonOK.Text = "OK";
            buttonOK.Location = new Point(124, 105);
            buttonOK.Click += buttonOK_Click;
            buttonCancel.Text = "Cancel";
            buttonCancel.Location = new Point(205, 105);
            buttonCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { labelSku, textSku, labelDescription, buttonColor, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(292, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Speed Menu Button";

            if (pItem != null)
            {
                mColorArgb = pItem.ColorArgb;
                if (pItem.ItemNum != null)
                    mInventory = mPersMgr.GetEntities<Inventory>().FirstOrDefault(i => i.ItemNum == pItem.ItemNum);
            }
            // If the button has no item, or its item number matches no inventory row, the box
            // starts empty and the label reads no item.
            if (mInventory != null) textSku.Text = mInventory.Sku;
            ShowItem();
        }

        public static DialogResult ShowForm(PersistenceManager pPersMgr, SpeedPageItem pItem)
        {
            using (xSpeedPageItemEdit xform = new xSpeedPageItemEdit(pPersMgr, pItem))
                return xform.ShowDialog();
        }

        private void FindItem()
        {
            string text = textSku.Text.Trim();
            // The text is trimmed first, and empty text clears the item. A SKU match ignores case.
            // Barcodes are tried only when no SKU matches; a barcode must match exactly, and the
            // first one whose item exists wins. So " abc1 " finds the item with SKU ABC1, while a
            // barcode must match letter for letter.
            mInventory = text.Length == 0 ? null : mPersMgr.GetEntities<Inventory>()
                .FirstOrDefault(i => string.Equals(i.Sku, text, StringComparison.OrdinalIgnoreCase))
                ?? mPersMgr.GetEntities<Barcodes>().Where(b => b.Barcode == text)
                    .Select(b => mPersMgr.GetEntities<Inventory>().FirstOrDefault(i => i.ItemNum == b.ItemNum))
                    .FirstOrDefault(i => i != null);
            ShowItem();
        }

        private void ShowItem()
        {
            labelDescription.Text = mInventory == null ? "(no item)" : mInventory.Description;
            // With no colour picked, the button shows a fixed default, but mColorArgb stays null,
            // so OK saves no colour.
            buttonColor.Appearance.BackColor = mColorArgb == null ? Color.FromArgb(247, 245, 241) : Color.FromArgb(mColorArgb.Value);
        }

        private void buttonColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                // The dialog opens on the current colour. Cancel keeps that colour, and OK stores
                // the pick as an ARGB integer.
                if (mColorArgb != null) dlg.Color = Color.FromArgb(mColorArgb.Value);
                if (dlg.ShowDialog(this) == DialogResult.OK) mColorArgb = dlg.Color.ToArgb();
            }
            ShowItem();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The lookup runs again because Enter fires OK through AcceptButton without the box
            // losing focus, so Leave may not have run for the text typed last.
            FindItem();
            // Without an item, the form stays open and the button is left as it was.
            if (mInventory == null)
            {
                XtraMessageBox.Show("No item has that SKU or barcode.", Text);
                return;
            }
            mItem.ItemNum = mInventory.ItemNum;
            mItem.ColorArgb = mColorArgb;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
