/*
 * Shows a small dialog whose combo box lists two skin names and starts at the current default
 * skin. OK assigns the chosen name to UserLookAndFeel.Default, which changes every control that
 * follows the default look; Cancel closes with no change.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4.Theme
{
    /// <summary>Picks the program's look (the skin of the DevExpress controls) for this session.</summary>
    public class ThemeSelector : XtraForm
    {
        private ComboBoxEdit comboSkin;
        private SimpleButton buttonOk;
        private SimpleButton buttonCancel;

        public ThemeSelector()
        {
            Text = "App Theme";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 100);
            MaximizeBox = false;
            MinimizeBox = false;

            comboSkin = new ComboBoxEdit { Location = new System.Drawing.Point(15, 15), Size = new System.Drawing.Size(270, 20) };
            // The combo box is not limited to its list, so a typed skin name is passed on as well.
            comboSkin.Properties.Items.AddRange(new object[] { "DevExpress Style", "Money Twins" });
            // Shows the current skin even when it is not one of the two listed.
            comboSkin.Text = UserLookAndFeel.Default.SkinName;
            buttonOk = new SimpleButton { Text = "OK", Location = new System.Drawing.Point(105, 60), Size = new System.Drawing.Size(85, 26) };
            buttonCancel = new SimpleButton { Text = "Cancel", Location = new System.Drawing.Point(200, 60), Size = new System.Drawing.Size(85, 26) };
            buttonOk.Click += new EventHandler(buttonOk_Click);
            buttonCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { comboSkin, buttonOk, buttonCancel });
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // A blank box leaves the current skin as it is; the form closes either way.
            if (!string.IsNullOrWhiteSpace(comboSkin.Text))
                UserLookAndFeel.Default.SkinName = comboSkin.Text;
            Close();
        }
    }
}
