/*
 * Modal dialogs used while purchasing and receiving, plus the receiving label printer.
 * xPurchasePromptBase stacks a label and an editor per row from a running vertical position.
 * Subclasses call AddField for each row and then FinishLayout once, which places OK and Cancel
 * under the last row and sizes the dialog. Prompts that check their input switch OK to no dialog
 * result and close only from their click handler once the input passes. Each prompt is shown
 * through a static ShowForm that wraps the form in using and copies the answers out before the
 * form is disposed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.PurchaseForms
{
    /// <summary>Plain dialog layout shared by the purchasing prompts: labelled fields and OK/Cancel.</summary>
    public class xPurchasePromptBase : XtraForm
    {
        /// <summary>
        /// By default both buttons close the dialog with their result; subclasses that validate
        /// reset OK's result to None.
        /// </summary>
        protected readonly SimpleButton buttonOk = new SimpleButton { Text = "OK", Size = new Size(85, 26), DialogResult = DialogResult.OK };
        protected readonly SimpleButton buttonCancel = new SimpleButton { Text = "Cancel", Size = new Size(85, 26), DialogResult = DialogResult.Cancel };
        /// <summary>
        /// Top of the next row. AddField moves it down and FinishLayout places the buttons from it,
        /// so every field must be added before FinishLayout.
        /// </summary>
        int nextY = 12;

        public xPurchasePromptBase(string pTitle)
        {
            Text = pTitle;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            // Enter presses OK and Escape presses Cancel.
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }

        /// <summary>Adds a label and its editor on the next row.</summary>
        protected T AddField<T>(string pLabel, T pEditor, int pHeight = 20) where T : Control
        {
            // The label sits 3 pixels lower than its editor so the texts line up; labels start at
            // x 12 and editors at x 110.
            Controls.Add(new LabelControl { Text = pLabel, Location = new Point(12, nextY + 3) });
            pEditor.Location = new Point(110, nextY);
            pEditor.Size = new Size(250, pHeight);
            Controls.Add(pEditor);
            // Rows are 8 pixels apart: two default fields start at 12 and 40 and leave nextY at
            // 68.
            nextY += pHeight + 8;
            return pEditor;
        }

        /// <summary>Puts OK and Cancel under the fields and sizes the dialog to them.</summary>
        protected void FinishLayout()
        {
            buttonOk.Location = new Point(180, nextY + 6);
            buttonCancel.Location = new Point(275, nextY + 6);
            Controls.Add(buttonOk);
            Controls.Add(buttonCancel);
            // Leaves room for the 26-pixel buttons plus margins: with nextY 68 the buttons sit at
            // 74 and the client area is 112 high.
            ClientSize = new Size(372, nextY + 44);
        }
    }

    /// <summary>What the cancel-reason prompt was closed with.</summary>
    public class cCancelReasonResult
    {
        /// <summary>
        /// True only when the dialog was closed with a reason.
        /// </summary>
        public bool isConfirmed { get; set; }
        public string Reason { get; set; } = "";
    }

    /// <summary>Asks why a receiving is reversed; a reason must be given to confirm.</summary>
    public class xCancelReasonPrompt : xPurchasePromptBase
    {
        private readonly MemoEdit memoReason = new MemoEdit();

        public xCancelReasonPrompt() : base("Reverse Receiving")
        {
            // A 70-pixel-high memo holds the free-text reason.
            AddField("Reason", memoReason, 70);
            FinishLayout();
            // OK no longer closes the dialog by itself; the handler below sets the result only
            // after the reason is checked.
            buttonOk.DialogResult = DialogResult.None;
            buttonOk.Click += (s, e) =>
            {
                // Whitespace-only text counts as no reason and keeps the dialog open.
                if (string.IsNullOrWhiteSpace(memoReason.Text))
                {
                    XtraMessageBox.Show("Please give the reason.");
                    return;
                }
                DialogResult = DialogResult.OK;
            };
        }

        public static cCancelReasonResult ShowForm()
        {
            using (xCancelReasonPrompt form = new xCancelReasonPrompt())
            {
                bool ok = form.ShowDialog() == DialogResult.OK;
                // The reason is trimmed; a cancelled prompt answers not confirmed with an empty
                // reason.
                return new cCancelReasonResult { isConfirmed = ok, Reason = ok ? form.memoReason.Text.Trim() : "" };
            }
        }
    }

    /// <summary>
    /// A flash item is ordered under a description, vendor item number and cost given when it is
    /// added: this asks for them, starting from the item's own.
    /// </summary>
    public class xFlashItemPrompt : xPurchasePromptBase
    {
        private readonly TextEdit textDescription = new TextEdit();
        private readonly TextEdit textDescription2 = new TextEdit();
        private readonly SpinEdit spinPrice = new SpinEdit();
        private readonly SpinEdit spinCost = new SpinEdit();

        /// <summary>
        /// The SKU is shown in the title, and the editors start with the item's current
        /// description, vendor item number, price and cost.
        /// </summary>
        public xFlashItemPrompt(string pSku, string pDescription, string pDescription2, decimal pPrice, decimal pCost) : base("Flash Item " + pSku)
        {
            // AddField returns the editor, so each starting value is set on the same line.
            AddField("Description", textDescription).Text = pDescription;
            AddField("Vendor Item #", textDescription2).Text = pDescription2;
            AddField("Price", spinPrice).Value = pPrice;
            AddField("Cost", spinCost).Value = pCost;
            FinishLayout();
        }

        public static cFlashItemPromptResult ShowForm(string pSku, string pDescription, string pDescription2, decimal pPrice, decimal pCost)
        {
            using (xFlashItemPrompt form = new xFlashItemPrompt(pSku, pDescription, pDescription2, pPrice, pCost))
            {
                // The item number is set even on cancel. In that case isContinue stays false and
                // the other fields keep their defaults.
                cFlashItemPromptResult result = new cFlashItemPromptResult { ItemNum = pSku };
                if (form.ShowDialog() != DialogResult.OK)
                    return result;
                result.Description = form.textDescription.Text;
                result.Description2 = form.textDescription2.Text;
                // Values are read from the spin editors before the form is disposed at the end of
                // the using block.
                result.Price = form.spinPrice.Value;
                result.Cost = form.spinCost.Value;
                result.isContinue = true;
                return result;
            }
        }
    }

    /// <summary>
    /// Takes the serial numbers of the units received of an item, one a line (scanned or typed),
    /// exactly as many as received; returns the new serial-number rows, none when cancelled.
    /// </summary>
    public class xReceiveSn : xPurchasePromptBase
    {
        private readonly MemoEdit memoSerials = new MemoEdit();
        /// <summary>
        /// The number of serials OK requires, which is the count of units received.
        /// </summary>
        private readonly int mQuantity;

        public xReceiveSn(int pQuantity, long? pItemNum) : base("Serial Numbers")
        {
            mQuantity = pQuantity;
            Inventory item = cInventory.getItemByNum(pItemNum);
            // The item line reads SKU, description and the quantity in brackets, at y 190 just
            // under the 170-pixel memo; only the bracketed quantity is shown when the item is
            // unknown.
            Controls.Add(new LabelControl { Text = (cInventory.isNullEntity(item) ? "" : item.Sku + "  " + item.Description) + "  (" + pQuantity + ")", Location = new Point(12, 190) });
            AddField("Serial numbers", memoSerials, 170);
            FinishLayout();
            // The dialog is grown 20 pixels beyond what FinishLayout set, so this must come after
            // FinishLayout, which sets ClientSize itself.
            ClientSize = new Size(372, ClientSize.Height + 20);
            buttonOk.DialogResult = DialogResult.None;
            buttonOk.Click += (s, e) =>
            {
                List<string> serials = Serials();
                // The count must equal the quantity exactly: receiving 3 with 2 lines entered
                // shows "Enter 3 serial numbers (2 entered)" and stays open. Duplicates are
                // compared ignoring case, so AB1 and ab1 clash.
                if (serials.Count != mQuantity)
                    XtraMessageBox.Show("Enter " + mQuantity + " serial numbers (" + serials.Count + " entered).");
                else if (serials.Distinct(StringComparer.OrdinalIgnoreCase).Count() != serials.Count)
                    XtraMessageBox.Show("A serial number is entered twice.");
                else
                    DialogResult = DialogResult.OK;
            };
        }

        /// <summary>
        /// Splits on carriage returns and line feeds, trims each line and drops blank ones: two
        /// serials with a blank line between them and spaces around them give just the two serials.
        /// </summary>
        List<string> Serials()
        {
            return memoSerials.Text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim()).Where(x => x.Length > 0).ToList();
        }

        public static EntityList<InvSN> ShowForm(long? pInvGroupId, long? pReceivingDetailId, int pQuantity, long? pItemNum)
        {
            EntityList<InvSN> ret = new EntityList<InvSN>();
            // There is nothing to number for zero or negative quantities, so no dialog is shown.
            if (pQuantity <= 0)
                return ret;
            using (xReceiveSn form = new xReceiveSn(pQuantity, pItemNum))
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return ret;
                // The serial rows are created on the main form's manager and added to it; nothing
                // here saves them.
                PersistenceManager pm = Form1.mPersMgr;
                Inventory item = cInventory.getItemByNum(pItemNum);
                // Serials() is read again after the dialog closes, from the same memo text the OK
                // check accepted.
                foreach (string serial in form.Serials())
                {
                    InvSN sn = pm.CreateEntity<InvSN>();
                    pm.GenerateId(sn, InvSNDataRow.InvSNIdEntityColumn);
                    sn.CompanyCode = cCompany.CompanyCode;
                    sn.InvGroupId = pInvGroupId;
                    sn.ItemNum = pItemNum;
                    // The SKU is copied onto each row, or left empty when the item is not found.
                    sn.ItemNumber = cInventory.isNullEntity(item) ? "" : item.Sku;
                    sn.Sn = serial;
                    sn.IsSold = false;
                    sn.ReceiveDate = DateTime.Now;
                    sn.ModifyDate = DateTime.Now;
                    // The receiving line link is set only when an id was given.
                    if (pReceivingDetailId.HasValue)
                        sn.ReceivingDetailId = pReceivingDetailId.Value;
                    sn.AddToManager();
                    ret.Add(sn);
                }
            }
            return ret;
        }
    }
}

namespace BackOfficeV1_4.Labels
{
    /// <summary>
    /// Prints labels for the lines of a receiving: one label for each unit received of each line
    /// (the count of a line can be changed), on the label printer.
    /// </summary>
    public class xLabelMulti : XtraForm
    {
        private readonly DevExpress.XtraGrid.GridControl gridLabels = new DevExpress.XtraGrid.GridControl();
        private readonly DevExpress.XtraGrid.Views.Grid.GridView viewLabels = new DevExpress.XtraGrid.Views.Grid.GridView();
        private readonly ComboBoxEdit comboPrinter = new ComboBoxEdit();
        /// <summary>
        /// This list is the grid's data source; editing a line's Labels cell changes how many
        /// copies LabelList repeats.
        /// </summary>
        private readonly List<cLabelLine> mLines;

        /// <summary>One line of the label list: the item and how many labels.</summary>
        public class cLabelLine
        {
            public Inventory Item;
            public string Sku { get; set; }
            public string Description { get; set; }
            public int Labels { get; set; }
        }

        public xLabelMulti(IEnumerable<ReceivingDetail> pDetails)
        {
            // Lines without an item number, or whose item is not found, are left out. The count is
            // the received quantity truncated to whole units, with negatives becoming 0, so 2.7
            // gives 2 labels.
            mLines = pDetails.Where(x => x.ItemNum.HasValue)
                .Select(x => new { Detail = x, Item = BackOfficeV1_4.Helper_Classes.cInventory.getItemByNum(x.ItemNum) })
                .Where(x => !BackOfficeV1_4.Helper_Classes.cInventory.isNullEntity(x.Item))
                .Select(x => new cLabelLine { Item = x.Item, Sku = x.Item.Sku, Description = x.Item.Description, Labels = Math.Max(0, (int)(x.Detail.Quantity ?? 0m)) })
                .ToList();

            Text = "Print Labels";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(520, 400);
            gridLabels.MainView = viewLabels;
            gridLabels.ViewCollection.Add(viewLabels);
            viewLabels.GridControl = gridLabels;
            gridLabels.Location = new Point(12, 12);
            gridLabels.Size = new Size(496, 300);
            gridLabels.DataSource = mLines;
            Controls.Add(new LabelControl { Text = "Printer", Location = new Point(12, 328) });
            comboPrinter.Location = new Point(70, 325);
            comboPrinter.Size = new Size(250, 20);
            // The printer list holds the installed printers, and the last printer used is
            // pre-selected from the label settings.
            foreach (string name in System.Drawing.Printing.PrinterSettings.InstalledPrinters) comboPrinter.Properties.Items.Add(name);
            comboPrinter.Text = Settings.LabelSettings.Default.LabelPrinter ?? "";
            var buttonPreview = new SimpleButton { Text = "Preview", Location = new Point(243, 362), Size = new Size(85, 26) };
            // Preview builds labels from the current counts but does not remember the printer.
            buttonPreview.Click += (s, e) => new InvForms.xrItemLabel(LabelList()).ShowPreviewDialog();
            var buttonPrint = new SimpleButton { Text = "Print", Location = new Point(333, 362), Size = new Size(85, 26) };
            buttonPrint.Click += buttonPrint_Click;
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(423, 362), Size = new Size(85, 26), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { gridLabels, comboPrinter, buttonPreview, buttonPrint, buttonClose });
            CancelButton = buttonClose;
        }

        public static void ShowForm(IEnumerable<ReceivingDetail> pDetails)
        {
            if (pDetails == null) return;
            using (xLabelMulti form = new xLabelMulti(pDetails)) form.ShowDialog();
        }

        /// <summary>Every label to print, a line's label repeated by its count.</summary>
        public List<InvForms.cItemLabel> LabelList()
        {
            // Each line adds its label Labels times; a count set below zero in the grid adds none.
            return mLines.SelectMany(x => Enumerable.Repeat(InvForms.cItemLabel.For(x.Item), Math.Max(0, x.Labels))).ToList();
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            List<InvForms.cItemLabel> labels = LabelList();
            // With every count at 0, nothing is printed and the form stays open.
            if (labels.Count == 0) { XtraMessageBox.Show("There are no labels to print.", Text); return; }
            string printer = comboPrinter.Text.Trim();
            // An empty printer box passes null as the printer name.
            new InvForms.xrItemLabel(labels).Print(printer.Length == 0 ? null : printer);
            // The printer is remembered only after a print, as empty when none was typed, and the
            // form then closes.
            Settings.LabelSettings.Default.LabelPrinter = printer;
            Settings.LabelSettings.Default.Save();
            Close();
        }
    }
}

