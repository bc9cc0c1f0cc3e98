/*
 * Lets the user pick one of a fixed list of skin names and applies it through the default look and
 * feel. The list opens with the skin in use selected. Apply or a double-click switches the skin
 * while the window stays open, so several skins can be tried in turn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4.Setup.Theme
{
    /// <summary>
    /// Chooses the look of the program's windows (the suite's skin). The choice applies to every
    /// window at once, for this session.
    /// </summary>
    public class ThemeSelector : XtraForm
    {
        /// <summary>
        /// Each name here is passed to SetSkinStyle exactly as written, so it must be a skin the
        /// suite knows.
        /// </summary>
        private static readonly string[] SkinNames =
        {
            "DevExpress Style", "DevExpress Dark Style", "Office 2019 Colorful", "Office 2019 Black", "Office 2019 White",
            "Office 2016 Colorful", "Office 2016 Dark", "Visual Studio 2013 Light", "Visual Studio 2013 Dark", "The Bezier", "Basic"
        };

        private readonly ListBoxControl listSkins = new ListBoxControl();

        public ThemeSelector()
        {
            listSkins.Location = new Point(12, 12);
            listSkins.Size = new Size(220, 220);
            listSkins.Items.AddRange(SkinNames);
            listSkins.DoubleClick += (s, e) => Apply();
            var buttonApply = new SimpleButton { Text = "Apply", Location = new Point(76, 242) };
            buttonApply.Click += (s, e) => Apply();
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(157, 242) };
            buttonClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { listSkins, buttonApply, buttonClose });
            CancelButton = buttonClose;
            ClientSize = new Size(244, 277);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "App Theme";
            Shown += (s, e) => listSkins.SelectedItem = UserLookAndFeel.Default.SkinName;
        }

        private void Apply()
        {
            // Nothing happens unless an item is selected. Closing the window keeps the last skin
            // applied rather than undoing it.
            if (listSkins.SelectedItem is string skin) UserLookAndFeel.Default.SetSkinStyle(skin);
        }
    }
}
