/*
 * Lists the factory layouts passed in, followed by the *.xml files of the layout folder for the
 * given subfolder, and records the user's pick in a static result that ShowFormAdv returns once
 * the modal dialog has closed. The constructor resets that result, the Load handler fills the list
 * and sets folderPath, and the Load button or a double-click writes the name and path and then
 * closes. The Load button tells factory layouts from saved ones by comparing the selected index
 * with the factory count.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Modal dialog that lists the built-in (factory) layouts and the saved *.xml layouts of a
    /// layout folder, and returns the one chosen for loading; the counterpart of
    /// xReportPivotSaveLayout.
    /// </summary>
    public class xReportPivotLoadLayout : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static so that ShowFormAdv can still return it after the form that filled it has been
        /// disposed.
        /// </summary>
        private static cPivotSaveResult aLoadResult;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton mLoadButton;
        private DevExpress.XtraEditors.ListBoxControl mLayout_LBC;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Set in the Load handler; the Load button joins it with the chosen name to build the file
        /// path.
        /// </summary>
        private string folderPath = "";
        private string subFolderName = "";
        private ArrayList factoryLayouts;
        private System.ComponentModel.IContainer components = null;

        public xReportPivotLoadLayout(string pSubFolder, ArrayList pFactoryLayouts)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            subFolderName = pSubFolder;
            // A null list counts as no factory layouts, so the Load handler and the index test
            // both work with a count of zero.
            factoryLayouts = pFactoryLayouts ?? new ArrayList();
            // A fresh result on every construction: a cancelled dialog returns empty strings.
            aLoadResult = new cPivotSaveResult();
        }

        /// <summary>
        /// The chosen layout: FileName is the name shown (a factory layout keeps its tag
        /// character), FullPath the saved file's path; both empty when cancelled.
        /// </summary>
        public static cPivotSaveResult ShowFormAdv(string pSubFolder, ArrayList pFactoryLayouts)
        {
            xReportPivotLoadLayout aForm = new xReportPivotLoadLayout(pSubFolder, pFactoryLayouts);
            // ShowDialog blocks until one of the buttons closes the form, so the result is final
            // when it is read below.
            aForm.ShowDialog();
            aForm.Dispose();
            return aLoadResult;
        }

        private void xReportPivotLoadLayout_Load(object sender, EventArgs e)
        {
            foreach (object layout in factoryLayouts)
                if (layout != null) mLayout_LBC.Items.Add(layout.ToString());

            folderPath = cCompany.LayoutFolderPath(subFolderName);
            // If the folder does not exist, the list shows only the factory layouts.
            if (!Directory.Exists(folderPath)) return;
            // Only the name without its extension is listed; the Load button appends ".xml" again,
            // so "Sales.xml" is shown as "Sales" and rebuilt as folderPath\Sales.xml.
            foreach (string file in Directory.GetFiles(folderPath, "*.xml"))
                mLayout_LBC.Items.Add(Path.GetFileNameWithoutExtension(file));
        }

        private void mLoadButton_Click(object sender, EventArgs e)
        {
            // With two factory layouts, index 1 gives an empty FullPath and index 2 gives the path
            // of the first saved file.
            int aIndex = mLayout_LBC.SelectedIndex;
            // With nothing selected the click is ignored and the dialog stays open.
            if (aIndex < 0) return;
            string aLayoutName = (string)mLayout_LBC.GetItem(aIndex);
            aLoadResult.FileName = aLayoutName;
            // Factory layouts are loaded from the program's resources by name, saved ones from
            // their file.
            aLoadResult.FullPath = aIndex < factoryLayouts.Count ? "" : Path.Combine(folderPath, aLayoutName + ".xml");
            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mLayout_LBC_DoubleClick(object sender, EventArgs e)
        {
            // A double-click acts exactly like Load, including doing nothing when no row is
            // selected.
            mLoadButton_Click(sender, e);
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
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mLoadButton = new DevExpress.XtraEditors.SimpleButton();
            this.mLayout_LBC = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mLayout_LBC)).BeginInit();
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
            this.mLoadButton.Text = "Load";
            this.mLoadButton.Click += new System.EventHandler(this.mLoadButton_Click);
            // 
            // mLayout_LBC
            // 
            this.mLayout_LBC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mLayout_LBC.Location = new System.Drawing.Point(12, 30);
            this.mLayout_LBC.Name = "mLayout_LBC";
            this.mLayout_LBC.Size = new System.Drawing.Size(261, 265);
            this.mLayout_LBC.TabIndex = 3;
            this.mLayout_LBC.DoubleClick += new System.EventHandler(this.mLayout_LBC_DoubleClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Load Layout";
            // 
            // xReportPivotLoadLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 307);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mLoadButton);
            this.Controls.Add(this.mLayout_LBC);
            this.MinimumSize = new System.Drawing.Size(382, 345);
            this.Name = "xReportPivotLoadLayout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xReportPivotLoadLayout";
            this.Load += new System.EventHandler(this.xReportPivotLoadLayout_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mLayout_LBC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
