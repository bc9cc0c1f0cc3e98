using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SplashScreen
{
    /// <summary>
    /// The start-up splash window. CloseForm closes every one that is open, on the thread that
    /// owns it.
    /// </summary>
    public class xSplashScreen2 : Form
    {
        public xSplashScreen2()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Size = new Size(450, 250);
        }

        public static void CloseForm()
        {
            foreach (var form in Application.OpenForms.OfType<xSplashScreen2>().ToList())
            {
                if (form.IsDisposed) continue;
                if (form.InvokeRequired) form.BeginInvoke(new Action(form.Close));
                else form.Close();
            }
        }
    }
}
