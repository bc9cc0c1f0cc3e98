// The store program's own copy of the head office's transfer quantity check (InvForms/Transfers/xTransferVerifyQty
// there): the two programs build into separate assemblies. Scanned counts are checked against each line.
using IdeaBlade.Persistence;
using Model;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.InvForms.Transfers
{
    /// <summary>
    /// Modal check that counts scanned items against each transfer line. Load binds the header's
    /// details to the grid and zeroes their verify counts. Each scan, by button or by Enter in the
    /// barcode box, adds one to a matching line, and Accept copies the counts into Quantity before
    /// closing. Rows turn green once their VerifyDiff column equals zero, and only the Verify Qty
    /// column can be edited by hand.
    /// </summary>
    public class xTransferVerifyQty : XtraForm
    {
        /// <summary>
        /// Source of the lines on Load and the target of the final quantities on Accept.
        /// </summary>
        private TransferHeader transferHeader;
        /// <summary>
        /// The grid's list, filled on Load; scans and the mismatch count in Accept both search it.
        /// </summary>
        private EntityList<TransferDetail> transferDetails;
        /// <summary>
        /// Static, so the result outlives the disposed form for ShowForm to return; two open
        /// instances would share and overwrite it.
        /// </summary>
        private static bool mResult;
        private System.Windows.Forms.BindingSource mDetailListBS;
        private DevExpress.XtraGrid.GridControl mDetailListGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mDetailListGV;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton buttonAddItem;
        private DevExpress.XtraEditors.TextEdit textBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colVerifyQty;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonAccept;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraGrid.Columns.GridColumn colVerifyDiff;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the header; the details are read on Load, so nothing is bound until the form
        /// is shown.
        /// </summary>
        public xTransferVerifyQty(TransferHeader header)
        {
            InitializeComponent();
            transferHeader = header;
            // Closing with the window's close box leaves this false, so only the Accept button
            // reports true.
            mResult = false;
        }

        /// <summary>
        /// ShowDialog blocks until Accept, Cancel or the close box ends the form; true means every
        /// quantity was replaced by its scanned count.
        /// </summary>
        public static bool ShowForm(TransferHeader header)
        {
            xTransferVerifyQty v = new xTransferVerifyQty(header);
            v.ShowDialog();
            // The result is read after Dispose, which is why it lives in a static field rather
            // than on the instance.
            v.Dispose();

            return mResult;
        }
        private void xTransferVerifyQty_Load(object sender, System.EventArgs e)
        {
            // A separate list is bound to the grid, but the entities inside are the header's own
            // details, so the zeroing below marks them directly.
            transferDetails = new EntityList<TransferDetail>();
            transferDetails.ReplaceRange(transferHeader.TransferDetails);

            mDetailListBS.DataSource = transferDetails;
            // Scanning counts up from zero for every line; any earlier verify count is discarded
            // each time the form loads.
            foreach (TransferDetail detail in transferDetails)
                detail.VerifyQty = 0;
        }
        /// <summary>
        /// Handles one scan: read and clear the box, look the barcode up, then either count it
        /// against a transfer line or warn.
        /// </summary>
        private void buttonAddItem_Click(object sender, System.EventArgs e)
        {
            string barcode = textBarcode.Text;
            // Cleared before the lookup, so the box is empty for the next scan even when the
            // barcode is unknown or a message appears.
            textBarcode.Text = "";

            // Looks up through xMainForm.mPersMgr; when isNullEntity reports no item, nothing is
            // counted and no message is shown, only the refresh below runs.
            Model.Inventory inv = WindowsApplication2.cBarcode.FindInventoryItem(WindowsApplication2.xMainForm.mPersMgr, barcode);
            if (cInventory.isNullEntity(inv) == false)
            {
                long itemnum = inv.ItemNum;
                // Picks the first line for this item that is not yet fully matched, so an item on
                // several lines fills them one after another. This assumes VerifyDiff reaches zero
                // when VerifyQty equals Quantity.
                var tranDetail = transferDetails.Find(x => x.ItemNum == itemnum && x.VerifyDiff != 0);
                // Example, taking VerifyDiff as Quantity minus VerifyQty: for an item on two lines
                // with Quantity 2 and 1, scans one and two go to the first line and scan three to
                // the second. Scan four finds no open line and falls through to the messages
                // below.
                if (tranDetail != null)
                {
                    tranDetail.VerifyQty = tranDetail.VerifyQty + 1;
                }
                else
                {
                    // Second lookup only chooses the message: a match here means every line for
                    // the item is already full.
                    tranDetail = transferDetails.Find(x => x.ItemNum == itemnum);
                    string message = "This item is not part of this Transfer.";
                    if (tranDetail != null)
                        message = "Full quantity for this item has already been scanned.";

                    // The message box is modal, so scanning pauses until the warning is dismissed.
                    System.Console.Beep();
                    DevExpress.XtraEditors.XtraMessageBox.Show(message);
                }
            }

            // Runs even when the barcode is not found, so manual edits in the Verify Qty column
            // also show up.
            mDetailListGV.RefreshData();
            // Focus returns to the barcode box so the next scan lands there.
            textBarcode.Focus();
        }
        /// <summary>
        /// Runs for each typed character; only the Enter character starts a scan, and other keys
        /// are typed into the box as usual.
        /// </summary>
        private void textBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Compares against the Enter character, so a scanner that ends each barcode with Enter
            // triggers a scan without clicking.
            KeyPressEventArgs args = new KeyPressEventArgs(Convert.ToChar(System.Windows.Forms.Keys.Enter));
            if (e.KeyChar == args.KeyChar)
            {
                // The sender and arguments are placeholders; buttonAddItem_Click reads neither.
                buttonAddItem_Click(new Object(), new EventArgs());
            }
        }
        /// <summary>
        /// Asks for confirmation, then overwrites every line's Quantity with its scanned count.
        /// Nothing is saved here; the changed entities are left for the caller.
        /// </summary>
        private void buttonAccept_Click(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.Yes;
            string message = "Have you scanned all items on this Transfer?";
            // Lines whose scanned count differs from Quantity; with none, only the plain
            // completion question is shown.
            var listChanged = transferDetails.FindAll(x => x.VerifyDiff != 0);
            if (listChanged.Count > 0)
            {
                // Example: three mismatched lines give "3 items(s) have mismatched quantities."
                // followed by the three warning lines.
                message = string.Format("{0} items(s) have mismatched quantities.", listChanged.Count);
                message = message + Environment.NewLine + "If you continue, these items will have their quantities changed";
                message = message + Environment.NewLine + "to match what was scanned. Do you want to continue?";
                message = message + Environment.NewLine + "Warning: This cannot be undone.";
            }

            result = DevExpress.XtraEditors.XtraMessageBox.Show(message, "Confirm", System.Windows.Forms.MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                // Every line takes its scanned count, so a line never scanned ends with quantity
                // zero. Answering No leaves all quantities and the form as they were.
                foreach (TransferDetail detail in transferHeader.TransferDetails)
                    detail.Quantity = detail.VerifyQty;

                // Set before Close, so ShowForm reads true once ShowDialog returns.
                mResult = true;
                this.Close();
            }
        }
        /// <summary>
        /// Leaves the result false and closes without touching any quantity.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mResult = false;
            this.Close();
        }


        /// <summary>
        /// Disposing components also disposes mDetailListBS, which was created inside that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            colVerifyDiff = new DevExpress.XtraGrid.Columns.GridColumn();
            mDetailListBS = new System.Windows.Forms.BindingSource(components);
            mDetailListGC = new DevExpress.XtraGrid.GridControl();
            mDetailListGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            colVerifyQty = new DevExpress.XtraGrid.Columns.GridColumn();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            buttonAddItem = new DevExpress.XtraEditors.SimpleButton();
            textBarcode = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            buttonAccept = new DevExpress.XtraEditors.SimpleButton();
            buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)mDetailListBS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mDetailListGC).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mDetailListGV).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textBarcode.Properties).BeginInit();
            SuspendLayout();
            // 
            // colVerifyDiff
            // 
            colVerifyDiff.Caption = "VerifyDiff";
            colVerifyDiff.FieldName = "VerifyDiff";
            colVerifyDiff.Name = "colVerifyDiff";
            colVerifyDiff.OptionsColumn.AllowEdit = false;
            // 
            // mDetailListGC
            // 
            mDetailListGC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            mDetailListGC.DataSource = mDetailListBS;
            mDetailListGC.Location = new System.Drawing.Point(12, 79);
            mDetailListGC.MainView = mDetailListGV;
            mDetailListGC.Name = "mDetailListGC";
            mDetailListGC.ShowOnlyPredefinedDetails = true;
            mDetailListGC.Size = new System.Drawing.Size(698, 418);
            mDetailListGC.TabIndex = 2;
            mDetailListGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { mDetailListGV });
            // 
            // mDetailListGV
            // 
            mDetailListGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSku, colDescription, colSize, colAttribute, colQuantity, colVerifyQty, colVerifyDiff });
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = colVerifyDiff;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            formatConditionRuleValue1.Appearance.Options.HighPriority = true;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = "0";
            gridFormatRule1.Rule = formatConditionRuleValue1;
            mDetailListGV.FormatRules.Add(gridFormatRule1);
            mDetailListGV.GridControl = mDetailListGC;
            mDetailListGV.Name = "mDetailListGV";
            mDetailListGV.OptionsView.ShowDetailButtons = false;
            mDetailListGV.OptionsView.ShowGroupPanel = false;
            // 
            // colSku
            // 
            colSku.FieldName = "Sku";
            colSku.Name = "colSku";
            colSku.OptionsColumn.AllowEdit = false;
            colSku.Visible = true;
            colSku.VisibleIndex = 0;
            // 
            // colDescription
            // 
            colDescription.FieldName = "Description";
            colDescription.Name = "colDescription";
            colDescription.OptionsColumn.AllowEdit = false;
            colDescription.Visible = true;
            colDescription.VisibleIndex = 1;
            // 
            // colSize
            // 
            colSize.FieldName = "Size";
            colSize.Name = "colSize";
            colSize.OptionsColumn.AllowEdit = false;
            colSize.Visible = true;
            colSize.VisibleIndex = 2;
            // 
            // colAttribute
            // 
            colAttribute.FieldName = "Attribute";
            colAttribute.Name = "colAttribute";
            colAttribute.OptionsColumn.AllowEdit = false;
            colAttribute.Visible = true;
            colAttribute.VisibleIndex = 3;
            // 
            // colQuantity
            // 
            colQuantity.FieldName = "Quantity";
            colQuantity.Name = "colQuantity";
            colQuantity.OptionsColumn.AllowEdit = false;
            colQuantity.Visible = true;
            colQuantity.VisibleIndex = 4;
            // 
            // colVerifyQty
            // 
            colVerifyQty.Caption = "Verify Qty";
            colVerifyQty.FieldName = "VerifyQty";
            colVerifyQty.Name = "colVerifyQty";
            colVerifyQty.Visible = true;
            colVerifyQty.VisibleIndex = 5;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(labelControl5);
            panelControl1.Controls.Add(buttonAddItem);
            panelControl1.Controls.Add(textBarcode);
            panelControl1.Location = new System.Drawing.Point(12, 44);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(275, 29);
            panelControl1.TabIndex = 1;
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(10, 8);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(39, 13);
            labelControl5.TabIndex = 0;
            labelControl5.Text = "Barcode";
            // 
            // buttonAddItem
            // 
            buttonAddItem.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            buttonAddItem.Location = new System.Drawing.Point(191, 2);
            buttonAddItem.Name = "buttonAddItem";
            buttonAddItem.Size = new System.Drawing.Size(75, 25);
            buttonAddItem.TabIndex = 2;
            buttonAddItem.Text = "Scan";
            buttonAddItem.Click += buttonAddItem_Click;
            // 
            // textBarcode
            // 
            textBarcode.Location = new System.Drawing.Point(55, 5);
            textBarcode.Name = "textBarcode";
            textBarcode.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            textBarcode.Properties.Appearance.Options.UseFont = true;
            textBarcode.Size = new System.Drawing.Size(130, 20);
            textBarcode.TabIndex = 1;
            textBarcode.KeyPress += textBarcode_KeyPress;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(12, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(342, 26);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Scan all items on this Transfer to verify all quantities before continuing.\r\nOnly items that have been scanned will be processed passed this point.";
            // 
            // buttonAccept
            // 
            buttonAccept.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            buttonAccept.Location = new System.Drawing.Point(554, 12);
            buttonAccept.Name = "buttonAccept";
            buttonAccept.Size = new System.Drawing.Size(75, 25);
            buttonAccept.TabIndex = 3;
            buttonAccept.Text = "Accept";
            buttonAccept.Click += buttonAccept_Click;
            // 
            // buttonCancel
            // 
            buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            buttonCancel.Location = new System.Drawing.Point(635, 12);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(75, 25);
            buttonCancel.TabIndex = 4;
            buttonCancel.Text = "Cancel";
            buttonCancel.Click += buttonCancel_Click;
            // 
            // xTransferVerifyQty
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(722, 509);
            Controls.Add(buttonCancel);
            Controls.Add(buttonAccept);
            Controls.Add(labelControl1);
            Controls.Add(panelControl1);
            Controls.Add(mDetailListGC);
            MinimumSize = new System.Drawing.Size(738, 548);
            Name = "xTransferVerifyQty";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Verify Transfer Quantities";
            Load += xTransferVerifyQty_Load;
            ((System.ComponentModel.ISupportInitialize)mDetailListBS).EndInit();
            ((System.ComponentModel.ISupportInitialize)mDetailListGC).EndInit();
            ((System.ComponentModel.ISupportInitialize)mDetailListGV).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)textBarcode.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}
