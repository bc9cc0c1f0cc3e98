/*
 * Shows a small modal dialog that asks for a speed menu page name and returns the answer as a
 * string. ShowForm builds the dialog around the current name and waits for it to close. It reads
 * the text box only when OK closed the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4.Setup.Speed_Menus
{
    /// <summary>Asks for the name of a speed menu page; answers the name typed, or "" on Cancel (callers then leave the page as it was).</summary>
    public class xSpeedPageName : XtraForm
    {
        private readonly TextEdit textName = new TextEdit();
        private readonly SimpleButton buttonOK = new SimpleButton();
        private readonly SimpleButton buttonCancel = new SimpleButton();

        public xSpeedPageName(string name)
        {
            var label = new LabelControl { Text = "Page Name", Location = new Point(12, 15) };
            textName.Location = new Point(90, 12);
            textName.Size = new Size(200, 20);
            // A null name opens the box empty instead of failing on the text assignment.
            textName.Text = name ?? "";
            buttonOK.Text = "OK";
            buttonOK.Location = new Point(134, 45);
            buttonOK.DialogResult = DialogResult.OK;
            buttonCancel.Text = "Cancel";
            buttonCancel.Location = new Point(215, 45);
            buttonCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { label, textName, buttonOK, buttonCancel });
            // Enter presses OK and Escape presses Cancel. The buttons' DialogResult values close
            // the dialog without any click handlers.
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(302, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Speed Menu Page";
        }

        public static string ShowForm(string name)
        {
            using (xSpeedPageName xform = new xSpeedPageName(name))
            {
                if (xform.ShowDialog() != DialogResult.OK) return "";
                // Because the text is trimmed, a name made only of spaces comes back as "", the
                // same answer as Cancel.
                return xform.textName.Text.Trim();
            }
        }
    }
}
