/*
 * Lets the user choose an XML log file and hands its path to cDebugLog.ViewDebugLog. ShowForm runs
 * the form modally and disposes it afterwards. Select File opens a dialog filtered to .xml in a
 * fixed starting folder and copies the chosen path into the text box, which can also be typed
 * into. Continue passes that text on and then closes, while Cancel only closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Technician
{
    public class xDebugLogSelect : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton mContinueButton;
        private DevExpress.XtraEditors.LabelControl mFileToImport_Label;
        private DevExpress.XtraEditors.SimpleButton mSelectFileButton;
        private DevExpress.XtraEditors.TextEdit mFileToImport_TE;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.ComponentModel.IContainer components = null;

        public xDebugLogSelect()
        {
            InitializeComponent();

            this.Text = cCompany.ProgramName;

            cXtraForm.SetupControlMouseMove_Start(this);
        }

        protected override void WndProc(ref Message msg)
        {
            // WM_NCDESTROY
            if (msg.Msg == 0x82)
                TaskbarIconHelper.ResetTaskbarIcon(this);

            base.WndProc(ref msg);
        }

        public static void ShowForm()
        {
            xDebugLogSelect win = new xDebugLogSelect();
            win.ShowDialog();
            win.Dispose();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mSelectFileButton_Click(object sender, EventArgs e)
        {
            string bDir = @"C:\ProgramData\DaldaRix\Logs\HeadOffice\";

            openFileDialog1.InitialDirectory = bDir;
            openFileDialog1.Filter = "XML Files (.xml)|*.xml";

            DialogResult bResult = openFileDialog1.ShowDialog();

            // A cancelled dialog leaves whatever path the box already held.
            if (bResult == DialogResult.OK)
            {
                mFileToImport_TE.Text = openFileDialog1.FileName;
            }
        }

        private void mContinueButton_Click(object sender, EventArgs e)
        {
            // An empty box skips the viewer but still closes the form; any other text, typed or
            // chosen, is passed on as entered.
            if (mFileToImport_TE.Text != "")
            {
                this.Cursor = Cursors.WaitCursor;
                cDebugLog.ViewDebugLog(mFileToImport_TE.Text);
            }

            // Reset on both paths, but if ViewDebugLog throws, neither this line nor Close is
            // reached.
            this.Cursor = Cursors.Default;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Continue and Cancel sit below the path box and Select File button; the OpenFileDialog is
        /// created here with a preset FileName.
        /// </summary>
        private void InitializeComponent()
        {
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mContinueButton = new DevExpress.XtraEditors.SimpleButton();
            this.mFileToImport_Label = new DevExpress.XtraEditors.LabelControl();
            this.mSelectFileButton = new DevExpress.XtraEditors.SimpleButton();
            this.mFileToImport_TE = new DevExpress.XtraEditors.TextEdit();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.mFileToImport_TE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(223, 63);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 12;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mContinueButton
            // 
            this.mContinueButton.Location = new System.Drawing.Point(90, 63);
            this.mContinueButton.Name = "mContinueButton";
            this.mContinueButton.Size = new System.Drawing.Size(75, 23);
            this.mContinueButton.TabIndex = 11;
            this.mContinueButton.Text = "Continue";
            this.mContinueButton.Click += new System.EventHandler(this.mContinueButton_Click);
            // 
            // mFileToImport_Label
            // 
            this.mFileToImport_Label.Location = new System.Drawing.Point(13, 18);
            this.mFileToImport_Label.Name = "mFileToImport_Label";
            this.mFileToImport_Label.Size = new System.Drawing.Size(66, 13);
            this.mFileToImport_Label.TabIndex = 10;
            this.mFileToImport_Label.Text = "File to import:";
            // 
            // mSelectFileButton
            // 
            this.mSelectFileButton.Location = new System.Drawing.Point(348, 34);
            this.mSelectFileButton.Name = "mSelectFileButton";
            this.mSelectFileButton.Size = new System.Drawing.Size(79, 23);
            this.mSelectFileButton.TabIndex = 9;
            this.mSelectFileButton.Text = "Select File";
            this.mSelectFileButton.Click += new System.EventHandler(this.mSelectFileButton_Click);
            // 
            // mFileToImport_TE
            // 
            this.mFileToImport_TE.Location = new System.Drawing.Point(13, 37);
            this.mFileToImport_TE.Name = "mFileToImport_TE";
            this.mFileToImport_TE.Size = new System.Drawing.Size(329, 20);
            this.mFileToImport_TE.TabIndex = 8;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // xDebugLogSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 106);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mContinueButton);
            this.Controls.Add(this.mFileToImport_Label);
            this.Controls.Add(this.mSelectFileButton);
            this.Controls.Add(this.mFileToImport_TE);
            this.Name = "xDebugLogSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xDebugLogSelect";
            ((System.ComponentModel.ISupportInitialize)(this.mFileToImport_TE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
