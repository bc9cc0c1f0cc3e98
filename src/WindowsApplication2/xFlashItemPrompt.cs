/*
 * Shows a prompt where the user can edit a flash item's description, item number and price or
 * cost. The constructor fills the editors from the caller's values, and the item number passed in
 * is shown only as a label. Load puts a fresh result object in the static mReturn. Continue copies
 * the editor values into it, while Cancel blanks it. Either button then closes the form, and the
 * caller reads mReturn afterwards; since mReturn is static, all instances share one result.
 */
using System;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace WindowsApplication2
{
    public class xFlashItemPrompt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starting with an empty delegate means raising the event never needs a null check.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        /// <summary>
        /// Stays null until the first prompt loads, and each later Load replaces it with a new
        /// object.
        /// </summary>
        public static cFlashItemPromptResult mReturn;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelItemNumber;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit mDescription_TE;
        private DevExpress.XtraEditors.TextEdit mItemNum_TE;
        private DevExpress.XtraEditors.SpinEdit mPrice_SE;
        private DevExpress.XtraEditors.SimpleButton mContinueButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelPrice;

        /// <summary>
        /// pSku fills the editable item number box while pItemNumber only fills the label; isPrice
        /// picks the label "Price" or "Cost" for the same spin editor.
        /// </summary>
        public xFlashItemPrompt(string pItemNumber, string pDescription, string pSku, decimal pPrice, bool isPrice)
        {
            InitializeComponent();
            Text = CompanySettings.Default.ProgramName;
            mDescription_TE.Text = pDescription;
            mItemNum_TE.Text = pSku;
            mPrice_SE.Value = pPrice;
            labelItemNumber.Text = pItemNumber;
            if (isPrice)
                labelPrice.Text = "Price";
            else
                labelPrice.Text = "Cost";
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        protected override void WndProc(ref Message msg)
        {
            // WM_NCDESTROY is the last message a window receives, so the taskbar icon is reset
            // just before the base class finishes destroying it.
            if (msg.Msg == 0x0082) // WM_NCDESTROY
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        private void xFlashItemPrompt_Load(object sender, EventArgs e)
        {
            mReturn = new cFlashItemPromptResult();
        }

        private void mContinueButton_Click(object sender, EventArgs e)
        {
            mReturn.Description = mDescription_TE.Text;
            mReturn.ItemNumber = mItemNum_TE.Text;
            mReturn.Price = mPrice_SE.Value;
            mReturn.isContinue = true;
            Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Cancel clears every field, so a caller checking only isContinue or the values sees
            // no leftover data from Continue.
            mReturn.Description = "";
            mReturn.ItemNumber = "";
            mReturn.Price = 0;
            mReturn.isContinue = false;
            Close();
        }        

        private void mainFormTrigger_Handler(evMainForm e)
        {
            this.MainFormTrigger(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelItemNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mDescription_TE = new DevExpress.XtraEditors.TextEdit();
            this.mItemNum_TE = new DevExpress.XtraEditors.TextEdit();
            this.mPrice_SE = new DevExpress.XtraEditors.SpinEdit();
            this.mContinueButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelPrice = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mDescription_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItemNum_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPrice_SE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelItemNumber
            // 
            this.labelItemNumber.Location = new System.Drawing.Point(67, 12);
            this.labelItemNumber.Name = "labelItemNumber";
            this.labelItemNumber.Size = new System.Drawing.Size(63, 13);
            this.labelItemNumber.TabIndex = 0;
            this.labelItemNumber.Text = "labelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(410, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "This item is marked as a Flash Item. This allows you to specify a description and price.";
            // 
            // mDescription_TE
            // 
            this.mDescription_TE.Location = new System.Drawing.Point(126, 71);
            this.mDescription_TE.Name = "mDescription_TE";
            this.mDescription_TE.Size = new System.Drawing.Size(194, 20);
            this.mDescription_TE.TabIndex = 2;
            // 
            // mItemNum_TE
            // 
            this.mItemNum_TE.Location = new System.Drawing.Point(126, 98);
            this.mItemNum_TE.Name = "mItemNum_TE";
            this.mItemNum_TE.Size = new System.Drawing.Size(194, 20);
            this.mItemNum_TE.TabIndex = 3;
            // 
            // mPrice_SE
            // 
            this.mPrice_SE.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.mPrice_SE.Location = new System.Drawing.Point(126, 134);
            this.mPrice_SE.Name = "mPrice_SE";
            this.mPrice_SE.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.mPrice_SE.Size = new System.Drawing.Size(100, 20);
            this.mPrice_SE.TabIndex = 4;
            // 
            // mContinueButton
            // 
            this.mContinueButton.Location = new System.Drawing.Point(78, 172);
            this.mContinueButton.Name = "mContinueButton";
            this.mContinueButton.Size = new System.Drawing.Size(75, 23);
            this.mContinueButton.TabIndex = 5;
            this.mContinueButton.Text = "Continue";
            this.mContinueButton.Click += new System.EventHandler(this.mContinueButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(245, 172);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 6;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(67, 74);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Description";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(58, 101);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(62, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Item Number";
            // 
            // labelPrice
            // 
            this.labelPrice.Location = new System.Drawing.Point(97, 137);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Size = new System.Drawing.Size(23, 13);
            this.labelPrice.TabIndex = 9;
            this.labelPrice.Text = "Price";
            // 
            // xFlashItemPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 222);
            this.ControlBox = false;
            this.Controls.Add(this.labelPrice);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mContinueButton);
            this.Controls.Add(this.mPrice_SE);
            this.Controls.Add(this.mItemNum_TE);
            this.Controls.Add(this.mDescription_TE);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelItemNumber);
            this.MinimizeBox = false;
            this.Name = "xFlashItemPrompt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFlashItemPrompt";
            this.Load += new System.EventHandler(this.xFlashItemPrompt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDescription_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItemNum_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPrice_SE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// A new instance holds empty strings, a zero price and isContinue false until a button sets
    /// it.
    /// </summary>
    public class cFlashItemPromptResult
    {
        private string description;
        private string itemnumber;
        private decimal price;
        private bool iscontinue;

        public cFlashItemPromptResult()
        {
            description = "";
            itemnumber = "";
            price = 0;
            iscontinue = false;
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string ItemNumber
        {
            get { return itemnumber; }
            set { itemnumber = value; }
        }

        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        public bool isContinue
        {
            get { return iscontinue; }
            set { iscontinue = value; }
        }
    }
}
