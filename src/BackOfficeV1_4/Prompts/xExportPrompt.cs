using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4.Prompts
{
    /// <summary>What the export prompt answered: go on or not, and the folder, file name and type (with its dot).</summary>
    public class cExportOptions
    {
        public bool isContinue { get; set; }
        public string FolderPath { get; set; } = "";
        public string FileName { get; set; } = "";
        public string FileType { get; set; } = ".xlsx";
        /// <summary>Pivot exports: print with the grid's appearance (colours, fonts).</summary>
        public bool UsePrintAppearance { get; set; }
        /// <summary>Pivot exports: merge repeated row field values into one cell.</summary>
        public bool MergeRowFieldValues { get; set; } = true;
    }

    /// <summary>
    /// Asks where a list is exported to: folder, file name (the caller's suggestion first) and file
    /// type (Excel, older Excel, PDF or CSV). Cancel answers isContinue false.
    /// </summary>
    public class xExportPrompt : XtraForm
    {
        private static string lastFolder;
        private readonly TextEdit textFolder = new TextEdit();
        private readonly SimpleButton buttonBrowse = new SimpleButton();
        private readonly TextEdit textFileName = new TextEdit();
        private readonly ComboBoxEdit comboFileType = new ComboBoxEdit();
        private readonly CheckEdit checkPrintAppearance = new CheckEdit();
        private readonly CheckEdit checkMergeRows = new CheckEdit();
        private readonly SimpleButton buttonExport = new SimpleButton();
        private readonly SimpleButton buttonCancel = new SimpleButton();

        public xExportPrompt(string fileName)
        {
            var labelFolder = new LabelControl { Text = "Folder", Location = new Point(12, 15) };
            textFolder.Location = new Point(80, 12);
            textFolder.Size = new Size(270, 20);
            textFolder.Text = lastFolder ?? Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            buttonBrowse.Text = "...";
            buttonBrowse.Location = new Point(356, 11);
            buttonBrowse.Size = new Size(30, 22);
            buttonBrowse.Click += buttonBrowse_Click;
            var labelName = new LabelControl { Text = "File name", Location = new Point(12, 43) };
            textFileName.Location = new Point(80, 40);
            textFileName.Size = new Size(270, 20);
            textFileName.Text = fileName ?? "";
            var labelType = new LabelControl { Text = "File type", Location = new Point(12, 71) };
            comboFileType.Location = new Point(80, 68);
            comboFileType.Size = new Size(120, 20);
            comboFileType.Properties.Items.AddRange(new object[] { ".xlsx", ".xls", ".pdf", ".csv" });
            comboFileType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboFileType.EditValue = ".xlsx";
            checkPrintAppearance.Text = "Use print appearance";
            checkPrintAppearance.Location = new Point(210, 68);
            checkPrintAppearance.Size = new Size(180, 20);
            checkMergeRows.Text = "Merge row values";
            checkMergeRows.Location = new Point(12, 100);
            checkMergeRows.Size = new Size(180, 20);
            checkMergeRows.Checked = true;
            buttonExport.Text = "Export";
            buttonExport.Location = new Point(230, 100);
            buttonExport.Click += buttonExport_Click;
            buttonCancel.Text = "Cancel";
            buttonCancel.Location = new Point(311, 100);
            buttonCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { labelFolder, textFolder, buttonBrowse, labelName, textFileName, labelType, comboFileType, checkPrintAppearance, checkMergeRows, buttonExport, buttonCancel });
            AcceptButton = buttonExport;
            CancelButton = buttonCancel;
            ClientSize = new Size(398, 135);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Export";
        }

        public static cExportOptions ShowForm(string fileName)
        {
            using (xExportPrompt xform = new xExportPrompt(fileName))
            {
                var options = new cExportOptions();
                if (xform.ShowDialog() != DialogResult.OK) return options;
                options.isContinue = true;
                options.FolderPath = xform.textFolder.Text.Trim();
                options.FileName = xform.textFileName.Text.Trim();
                options.FileType = Convert.ToString(xform.comboFileType.EditValue);
                options.UsePrintAppearance = xform.checkPrintAppearance.Checked;
                options.MergeRowFieldValues = xform.checkMergeRows.Checked;
                lastFolder = options.FolderPath;
                return options;
            }
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.SelectedPath = textFolder.Text;
                if (dlg.ShowDialog(this) == DialogResult.OK) textFolder.Text = dlg.SelectedPath;
            }
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            string name = textFileName.Text.Trim();
            if (name.Length == 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                XtraMessageBox.Show("Type a file name (without \\ / : * ? \" < > |).", Text);
                return;
            }
            if (!Directory.Exists(textFolder.Text.Trim()))
            {
                XtraMessageBox.Show("The folder does not exist.", Text);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
