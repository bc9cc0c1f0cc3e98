using System;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// The button that closes the form it sits on; ControlHelper finds it among a form's controls
    /// to line other buttons up with it.
    /// </summary>
    public class CloseButton : SimpleButton
    {
        public CloseButton()
        {
            Text = "Close";
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            FindForm()?.Close();
        }
    }
}
