/*
 * Lets the user pick a debug log file, parses it and shows its entries in a grid, with a detail
 * window for any one entry. The picker starts at the log folder's Debuglog.xml and reads the
 * chosen file through ReadLog. On success it opens xDebugLogView modally and closes itself; a read
 * or parse failure shows a message and leaves the picker open. The view binds the parsed list to a
 * grid and opens xDebugLogDetail for the double-clicked row, and each form is shown modally
 * through its static ShowForm.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Technician
{
    /// <summary>
    /// Picks a debug log file (Debuglog.xml of the log folder, or a rotated or copied one) and shows its
    /// entries, newest first; double-clicking an entry shows it whole.
    /// </summary>
    public class xDebugLogSelect : XtraForm
    {
        /// <summary>
        /// Holds the path ReadLog opens; the constructor sets its default and the browse button
        /// overwrites it.
        /// </summary>
        private readonly TextEdit mFileToImport_TE = new TextEdit();
        private readonly SimpleButton mSelectFileButton = new SimpleButton();
        private readonly SimpleButton mContinueButton = new SimpleButton();
        private readonly SimpleButton mCancelButton = new SimpleButton();

        public xDebugLogSelect()
        {
            var label = new LabelControl { Text = "Log file", Location = new Point(12, 15) };
            mFileToImport_TE.Location = new Point(70, 12);
            mFileToImport_TE.Size = new Size(330, 20);
            // Defaults to the log folder's Debuglog.xml, so Continue works without browsing.
            mFileToImport_TE.Text = Path.Combine(cFolder.LogFolder, "Debuglog.xml");
            mSelectFileButton.Text = "...";
            mSelectFileButton.Location = new Point(406, 11);
            mSelectFileButton.Size = new Size(30, 22);
            mSelectFileButton.Click += mSelectFileButton_Click;
            mContinueButton.Text = "Continue";
            mContinueButton.Location = new Point(280, 45);
            mContinueButton.Click += mContinueButton_Click;
            mCancelButton.Text = "Cancel";
            mCancelButton.Location = new Point(361, 45);
            mCancelButton.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { label, mFileToImport_TE, mSelectFileButton, mContinueButton, mCancelButton });
            // Enter triggers Continue and Esc triggers Cancel.
            AcceptButton = mContinueButton;
            CancelButton = mCancelButton;
            ClientSize = new Size(448, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "View Log File";
        }

        public static void ShowForm()
        {
            // Blocks until the picker closes; Continue closes the picker only after the log view,
            // which is also modal, has been closed.
            xDebugLogSelect win = new xDebugLogSelect();
            win.ShowDialog();
            win.Dispose();
        }

        private void mSelectFileButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.InitialDirectory = cFolder.LogFolder;
                dlg.Filter = "XML Files (.xml)|*.xml";
                // Cancelling the file dialog leaves the typed path as it was.
                if (dlg.ShowDialog() == DialogResult.OK) mFileToImport_TE.Text = dlg.FileName;
            }
        }

        private void mContinueButton_Click(object sender, EventArgs e)
        {
            string fileName = mFileToImport_TE.Text.Trim();
            // A blank path closes the picker without a message.
            if (fileName == "") { Close(); return; }
            List<logEntry> entries;
            try
            {
                entries = ReadLog(fileName);
            }
            catch (IOException ex)
            {
                XtraMessageBox.Show("The log file can't be read: " + ex.Message);
                return;
            }
            catch (System.Xml.XmlException ex)
            {
                XtraMessageBox.Show("The file is not a debug log: " + ex.Message);
                return;
            }
            // A well-formed file with no entry elements counts as empty.
            if (entries.Count == 0)
            {
                XtraMessageBox.Show("The log file holds no entries.");
                return;
            }
            xDebugLogView.ShowForm(entries);
            Close();
        }

        /// <summary>
        /// The entries of a debug log: a file of &lt;entry&gt; elements one after another (as cDebug
        /// writes them), or the same under one root element. Newest first.
        /// </summary>
        public static List<logEntry> ReadLog(string fileName)
        {
            string text;
            // FileShare.ReadWrite lets the file open while another writer still holds it open.
            using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream))
                text = reader.ReadToEnd();
            // Removes every XML declaration, wherever it appears. Once the text is wrapped in a
            // root element, a declaration inside it would fail to parse, and a file built from
            // several appended pieces may carry several declarations.
            text = System.Text.RegularExpressions.Regex.Replace(text, @"<\?xml[^>]*\?>", "");
            // With DtdProcessing.Prohibit a DOCTYPE throws XmlException, and with no resolver no
            // outside reference is fetched.
            var settings = new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Prohibit, XmlResolver = null };
            XElement root;
            // Wrapping the text in a log element turns a run of sibling entry elements into one
            // document; a file that already has its own root simply nests under the log element.
            using (var xr = System.Xml.XmlReader.Create(new StringReader("<log>" + text + "</log>"), settings))
                root = XElement.Load(xr);
            // Descendants finds entry elements at any depth, so both layouts give the same list,
            // and a missing child element casts to null. Reverse flips file order: entries A, B, C
            // as written come out C, B, A.
            return root.Descendants("entry").Select(x => new logEntry
            {
                source = (string)x.Element("source"),
                username = (string)x.Element("username"),
                Value = (string)x.Element("Value"),
                timestamp = (string)x.Element("timestamp")
            }).Reverse().ToList();
        }
    }

    /// <summary>The entries of a debug log in a grid; double-click shows one entry whole.</summary>
    public class xDebugLogView : XtraForm
    {
        private readonly GridControl mLogGC = new GridControl();
        private readonly GridView mLogGV;

        public xDebugLogView(List<logEntry> entries)
        {
            mLogGV = new GridView(mLogGC);
            mLogGC.MainView = mLogGV;
            mLogGC.ViewCollection.Add(mLogGV);
            mLogGC.Dock = DockStyle.Fill;
            // With auto columns off, only the four columns below appear; their field names must
            // match the logEntry members exactly, including the capital in Value.
            mLogGV.OptionsBehavior.AutoPopulateColumns = false;
            // The grid is read only, so a double-click opens the detail window instead of an
            // editor.
            mLogGV.OptionsBehavior.Editable = false;
            mLogGV.Columns.AddVisible("timestamp", "Time");
            mLogGV.Columns.AddVisible("source", "Source");
            mLogGV.Columns.AddVisible("username", "User");
            mLogGV.Columns.AddVisible("Value", "Entry");
            mLogGV.DoubleClick += (s, e) =>
            {
                // GetFocusedRow gives the bound logEntry; the type test skips the case where no
                // row is focused.
                if (mLogGV.GetFocusedRow() is logEntry entry) xDebugLogDetail.ShowForm(entry);
            };
            mLogGC.DataSource = entries;
            Controls.Add(mLogGC);
            ClientSize = new Size(800, 500);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Debug Log";
        }

        public static void ShowForm(List<logEntry> entries)
        {
            using (xDebugLogView win = new xDebugLogView(entries)) win.ShowDialog();
        }
    }

    /// <summary>One log entry, each field on its own line, read only.</summary>
    public class xDebugLogDetail : XtraForm
    {
        public xDebugLogDetail(logEntry entry)
        {
            var memo = new MemoEdit { Dock = DockStyle.Fill };
            memo.Properties.ReadOnly = true;
            // A null field shows as nothing after its equals sign, because string concatenation
            // treats null as empty.
            memo.Text = "timestamp= " + entry.timestamp + Environment.NewLine
                + "source= " + entry.source + Environment.NewLine
                + "username= " + entry.username + Environment.NewLine
                + "value= " + entry.Value;
            Controls.Add(memo);
            ClientSize = new Size(520, 320);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Log Entry";
        }

        public static void ShowForm(logEntry entry)
        {
            using (xDebugLogDetail win = new xDebugLogDetail(entry)) win.ShowDialog();
        }
    }
}
