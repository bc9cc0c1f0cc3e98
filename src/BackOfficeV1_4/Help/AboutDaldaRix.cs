/*
 * Builds and shows a fixed-size modal About dialog. Its one label joins the program name from the
 * company settings, the version of the assembly that holds this form, and the current company's
 * name, and a single OK button closes it.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Settings;

namespace BackOfficeV1_4.Help
{
    /// <summary>The About box: the program's name and version and the company it is set up for.</summary>
    public class AboutDaldaRix : XtraForm
    {
        public AboutDaldaRix()
        {
            Assembly asm = typeof(AboutDaldaRix).Assembly;
            // A null program name leaves the first line empty. Until a company row is set,
            // cCompany.CompanyName is empty, so the last line reads "Licensed to " alone.
            string text = (CompanySettings.Default.ProgramName ?? "") + "\r\n"
                + "Version " + asm.GetName().Version + "\r\n\r\n"
                + "Licensed to " + cCompany.CompanyName;
            var label = new LabelControl { Text = text, Location = new Point(20, 20), AutoSize = true };
            var buttonOK = new SimpleButton { Text = "OK", Location = new Point(200, 100), DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { label, buttonOK });
            // Enter and Escape both press OK, whose DialogResult closes the modal dialog.
            AcceptButton = buttonOK;
            CancelButton = buttonOK;
            ClientSize = new Size(290, 135);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About";
        }

        public static void ShowBox()
        {
            using (AboutDaldaRix box = new AboutDaldaRix()) box.ShowDialog();
        }
    }
}
