/*
 * Adds a set of controls to a parent control, and finds the first close button among a parent's
 * children. AddButtons sets the tab order from each control's position in the array before adding
 * it. FindYAndHeight returns that button's vertical position and its height.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace BackOfficeV1_4.Helper_Classes
{
    public static class ControlHelper
    {
        public static void AddButtons(System.Windows.Forms.Control form, System.Windows.Forms.Control[] controls)
        {
            // Tab indexes follow array order from zero, so three controls get 0, 1 and 2.
            int i=0;
            foreach (var xControl in controls)
            {
                xControl.TabIndex = i++;
                form.Controls.Add(xControl);
            }
            // Each call adds one more subscription to the parent's SizeChanged event.
            form.SizeChanged += new EventHandler(Form_SizeChanged);
        }

        static void Form_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        ///     Returns the Y position and the height of the first CloseButton in the collection.
        /// </summary>
        public static List<int> FindYAndHeight(System.Windows.Forms.Control.ControlCollection collection)
        {
            // With no CloseButton present the list comes back empty, so callers must check Count
            // before reading [0] and [1].
            List<int> answer = new List<int>();
            foreach (var control in collection)
                if (control is CloseButton)
                {
                    answer.Add(((System.Windows.Forms.Control)control).Location.Y);
                    answer.Add(((System.Windows.Forms.Control)control).Size.Height);
                    break;
                }
            return answer;
        }
    }
}
