using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WindowsApplication2.User_Controls
{
    /// <summary>
    /// The layout the option screens share: titled groups of large buttons, laid out left to right
    /// and wrapping, as on the inventory and employee option screens.
    /// </summary>
    internal class cOptionButtonPanel : FlowLayoutPanel
    {
        public cOptionButtonPanel()
        {
            Dock = DockStyle.Fill;
            AutoScroll = true;
            Padding = new Padding(20);
            FlowDirection = FlowDirection.LeftToRight;
            WrapContents = true;
        }

        /// <summary>A titled group, to which AddButton adds buttons.</summary>
        public GroupControl AddGroup(string pTitle)
        {
            GroupControl group = new GroupControl();
            group.Text = pTitle;
            group.Size = new Size(230, 40);
            group.Margin = new Padding(10);
            Controls.Add(group);
            return group;
        }

        public SimpleButton AddButton(GroupControl pGroup, string pCaption, EventHandler pClick)
        {
            SimpleButton button = new SimpleButton();
            button.Text = pCaption;
            button.Size = new Size(200, 36);
            button.Location = new Point(15, pGroup.Height - 10);
            button.Click += pClick;
            pGroup.Controls.Add(button);
            pGroup.Height += 42;
            return button;
        }
    }
}
