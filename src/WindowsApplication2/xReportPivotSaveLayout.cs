/*
 * A dialog that lists the saved layout files (.xml) in a layout folder and lets the user pick one
 * to overwrite or type a new name. A static ShowForm or ShowFormAdv call builds the form, shows it
 * modally and disposes it. It then returns the static fields that the Save and Cancel handlers
 * filled in while the dialog was open. The Load handler must fill folderPath before any save,
 * because the full path is built from it.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public class xReportPivotSaveLayout : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static so the static ShowForm methods can still read the chosen path after the form is
        /// disposed; it holds the full path, or "" after Cancel.
        /// </summary>
        private static string aFileName;
        /// <summary>
        /// Replaced by a fresh empty result in each constructor, so if the dialog closes without
        /// saving, ShowFormAdv returns empty FileName and FullPath.
        /// </summary>
        private static cPivotSaveResult aSaveResult;

        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton mLoadButton;
        private DevExpress.XtraEditors.ListBoxControl mLayout_LBC;
        private DevExpress.XtraEditors.TextEdit mNewFileName_TE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;

        private string folderPath = "";
        private string subFolderName = "";

        private System.ComponentModel.IContainer components = null;

        public xReportPivotSaveLayout(string pSubFolder)
        {
            InitializeComponent();
            //
            this.Text = CompanySettings.Default.ProgramName;
            //
            subFolderName = pSubFolder;
            aSaveResult = new cPivotSaveResult();
            //
            cXtraForm.SetupControlMouseMove_Start(this);
        }
        /// <summary>
        /// Resets the taskbar icon when the window's non-client area is destroyed, before the
        /// default handling runs.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == (int)0x0082) // 130 '0x0082' = WM_NCDESTROY 
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg); // let the default procedure process the message
        }
        public static string ShowForm()
        {
            xReportPivotSaveLayout aForm = new xReportPivotSaveLayout("");
            aForm.ShowDialog();
            aForm.Dispose();
            return aFileName;
        }
        public static string ShowForm(string pSubFolder)
        {
            xReportPivotSaveLayout aForm = new xReportPivotSaveLayout(pSubFolder);
            aForm.ShowDialog();
            aForm.Dispose();
            return aFileName;
        }
        public static cPivotSaveResult ShowFormAdv(string pSubFolder)
        {
            xReportPivotSaveLayout aForm = new xReportPivotSaveLayout(pSubFolder);
            aForm.ShowDialog();
            aForm.Dispose();
            return aSaveResult;
        }

        private void xReportPivotSaveLayout_Load(object sender, EventArgs e)
        {
            string aFolderPath = cCompany.LayoutFolderPath(subFolderName);
            folderPath = aFolderPath;
            //
            string[] fileEntries = Directory.GetFiles(folderPath, "*.xml");
            foreach (string file in fileEntries)
            {
                string aFile = file.Replace(folderPath, "");
                aFile = aFile.Replace(".xml", "");
                mLayout_LBC.Items.Add(aFile);
            }
        }
        private void mLoadButton_Click(object sender, EventArgs e)
        {
            string aLayoutFileName = "";
            // A typed name takes priority over the list selection and is trimmed, and a match
            // found in the list asks for overwrite confirmation.
            if (mNewFileName_TE.Text != "")
            {
                aLayoutFileName = mNewFileName_TE.Text.Trim();
                int aFiledx = mLayout_LBC.FindString(aLayoutFileName);
                if (aFiledx >= 0)
                {
                    // ask to overwrite
                    DialogResult dr = XtraMessageBox.Show("File already exists. Overwrite?", "Overwrite?", MessageBoxButtons.YesNo);
                    if (dr != DialogResult.Yes)
                    { return; }
                }
            }
            else
            {
                int aIndex = mLayout_LBC.SelectedIndex;
                // With no typed name and no selection, aLayoutFileName stays "" and the dialog
                // stays open.
                if (aIndex >= 0)
                {
                    // ask to overwrite
                    DialogResult dr = XtraMessageBox.Show("File already exists. Overwrite?", "Overwrite?", MessageBoxButtons.YesNo);
                    if (dr != DialogResult.Yes)
                    { return; }
                    aLayoutFileName = (string)mLayout_LBC.GetItem(aIndex);
                }

            }
            if (aLayoutFileName != "")
            {
                aSaveResult.FileName = aLayoutFileName;
                // The path is built by plain concatenation, so folderPath must end with a
                // separator for the path to point inside the folder.
                aLayoutFileName = folderPath + aLayoutFileName + ".xml";
                aFileName = aLayoutFileName;
                aSaveResult.FullPath = aFileName;
                this.Close();
            }
        }


        private void mCancelButton_Click(object sender, EventArgs e)
        {
            aFileName = "";
            this.Close();
        }

        private void mNewFileName_TE_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Keys.Return converts to the carriage-return character, so pressing Enter in the text
            // box acts like clicking Save.
            KeyPressEventArgs AKeyPressEvent = new KeyPressEventArgs(Convert.ToChar(Keys.Return));
            if (e.KeyChar == AKeyPressEvent.KeyChar)
            {
                mLoadButton_Click(new object(), new EventArgs());
            }  
        }

        /// <summary>
        /// Double-clicking a list item saves over the selected layout, unless the text box holds a
        /// name, which wins.
        /// </summary>
        private void mLayout_LBC_DoubleClick(object sender, EventArgs e)
        {
            mLoadButton_Click(new object(), new EventArgs());
        }

        /// <summary>
        /// Releases the designer components container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. The Load event wiring is what fills the list
        /// and sets folderPath.
        /// </summary>
        private void InitializeComponent()
        {
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mLoadButton = new DevExpress.XtraEditors.SimpleButton();
            this.mLayout_LBC = new DevExpress.XtraEditors.ListBoxControl();
            this.mNewFileName_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mLayout_LBC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNewFileName_TE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Location = new System.Drawing.Point(279, 42);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 5;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mLoadButton
            // 
            this.mLoadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mLoadButton.Location = new System.Drawing.Point(279, 12);
            this.mLoadButton.Name = "mLoadButton";
            this.mLoadButton.Size = new System.Drawing.Size(75, 23);
            this.mLoadButton.TabIndex = 4;
            this.mLoadButton.Text = "Save";
            this.mLoadButton.Click += new System.EventHandler(this.mLoadButton_Click);
            // 
            // mLayout_LBC
            // 
            this.mLayout_LBC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mLayout_LBC.Location = new System.Drawing.Point(12, 30);
            this.mLayout_LBC.Name = "mLayout_LBC";
            this.mLayout_LBC.Size = new System.Drawing.Size(261, 219);
            this.mLayout_LBC.TabIndex = 3;
            this.mLayout_LBC.DoubleClick += new System.EventHandler(this.mLayout_LBC_DoubleClick);
            // 
            // mNewFileName_TE
            // 
            this.mNewFileName_TE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mNewFileName_TE.Location = new System.Drawing.Point(13, 275);
            this.mNewFileName_TE.Name = "mNewFileName_TE";
            this.mNewFileName_TE.Size = new System.Drawing.Size(260, 20);
            this.mNewFileName_TE.TabIndex = 6;
            this.mNewFileName_TE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mNewFileName_TE_KeyPress);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Location = new System.Drawing.Point(13, 255);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Save New Layout:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(88, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Overwrite Existing";
            // 
            // xReportPivotSaveLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 307);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mNewFileName_TE);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mLoadButton);
            this.Controls.Add(this.mLayout_LBC);
            this.MinimumSize = new System.Drawing.Size(382, 345);
            this.Name = "xReportPivotSaveLayout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xReportPivotSaveLayout";
            this.Load += new System.EventHandler(this.xReportPivotSaveLayout_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mLayout_LBC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNewFileName_TE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }


    /// <summary>
    /// Result of ShowFormAdv: FileName holds the bare layout name and FullPath the
    /// folder-plus-name-plus-.xml path, both "" if nothing was saved.
    /// </summary>
    public class cPivotSaveResult
    {
        private string fullpath;
        private string filename;
        public cPivotSaveResult()
        {
            fullpath = "";
            filename = "";
        }

        public string FullPath
        {
            get { return fullpath; }
            set { fullpath = value; }
        }

        public string FileName
        {
            get { return filename; }
            set { filename = value; }
        }
    }
}
