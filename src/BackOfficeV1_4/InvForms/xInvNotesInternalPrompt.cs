/*
 * Shows a modal window with an item heading above its internal notes, closed by one button, and
 * returns nothing to the caller. The Inventory overload builds the heading and passes it with the
 * notes to the string overload, which creates, shows and disposes the form.
 */
using System;
using System.Windows.Forms;

namespace BackOfficeV1_4.InvForms
{
    public class xInvNotesInternalPrompt : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.MemoEdit memoNotesInternal;
        private DevExpress.XtraEditors.LabelControl labelItemInfo;
        private System.ComponentModel.IContainer components = null;

        public xInvNotesInternalPrompt(string itemInfo, string notesInternal)
        {
            InitializeComponent();

            // Set after InitializeComponent, which would otherwise overwrite the label with its
            // placeholder text.
            this.labelItemInfo.Text = itemInfo;
            this.memoNotesInternal.Text = notesInternal;
        }

        public static void ShowForm(Model.Inventory inventory)
        {
            // Heading is Sku and Description, each passed through cString.Trim, joined by " - ".
            string itemInfo = BackOfficeV1_4.Helper_Classes.cString.Trim(inventory.Sku) + " - " + BackOfficeV1_4.Helper_Classes.cString.Trim(inventory.Description);
            string notesInternal = inventory.NotesInternal;
            ShowForm(itemInfo, notesInternal);
        }

        public static void ShowForm(string itemInfo, string notesInternal)
        {
            xInvNotesInternalPrompt form = new xInvNotesInternalPrompt(itemInfo, notesInternal);
            form.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            form.Dispose();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Ends ShowDialog; ControlBox is off, so the title bar offers no close box.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.memoNotesInternal = new DevExpress.XtraEditors.MemoEdit();
            this.labelItemInfo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.memoNotesInternal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = AnchorStyles.Bottom;
            this.buttonClose.Location = new System.Drawing.Point(158, 292);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // memoNotesInternal
            // 
            this.memoNotesInternal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.memoNotesInternal.Location = new System.Drawing.Point(12, 32);
            this.memoNotesInternal.Name = "memoNotesInternal";
            this.memoNotesInternal.Size = new System.Drawing.Size(369, 254);
            this.memoNotesInternal.TabIndex = 1;
            // 
            // labelItemInfo
            // 
            this.labelItemInfo.Location = new System.Drawing.Point(13, 13);
            this.labelItemInfo.Name = "labelItemInfo";
            this.labelItemInfo.Size = new System.Drawing.Size(63, 13);
            this.labelItemInfo.TabIndex = 2;
            this.labelItemInfo.Text = "labelControl1";
            // 
            // xInvNotesInternalPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 327);
            this.ControlBox = false;
            this.Controls.Add(this.labelItemInfo);
            this.Controls.Add(this.memoNotesInternal);
            this.Controls.Add(this.buttonClose);
            this.Name = "xInvNotesInternalPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Internal Notes";
            ((System.ComponentModel.ISupportInitialize)(this.memoNotesInternal.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
