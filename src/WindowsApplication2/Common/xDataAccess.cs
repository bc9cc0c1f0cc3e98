using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication2
{
    /// <summary>
    /// A small notice shown while a screen reads from the data server; CloseForm takes it down
    /// (also when the screen closes before the read is over).
    /// </summary>
    public class xDataAccess : DevExpress.XtraEditors.XtraForm
    {
        private static xDataAccess openForm;

        public static void ShowForm(IWin32Window pOwner, string pMessage)
        {
            CloseForm();
            openForm = new xDataAccess();
            openForm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            openForm.StartPosition = FormStartPosition.CenterScreen;
            openForm.ClientSize = new Size(360, 60);
            openForm.Controls.Add(new Label { Text = pMessage, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            openForm.Show(pOwner);
            Application.DoEvents();
        }

        public static void CloseForm()
        {
            if (openForm == null) return;
            openForm.Close();
            openForm.Dispose();
            openForm = null;
        }
    }
}
