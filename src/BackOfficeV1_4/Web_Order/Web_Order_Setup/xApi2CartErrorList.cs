/*
 * Reads the in-memory debug buffer once, while the form is being built, so errors logged while it
 * is open appear only when it is shown again.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4.Web_Order.Web_Order_Setup
{
    /// <summary>
    /// The cart-service errors of this session: the web-order log entries that a2cError wrote
    /// (return code, message and time), newest first.
    /// </summary>
    public class xApi2CartErrorList : XtraForm
    {
        public xApi2CartErrorList()
        {
            Text = "Api2Cart Errors";
            ClientSize = new Size(700, 400);
            StartPosition = FormStartPosition.CenterParent;

            DataGridView grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            };
            grid.Columns.Add("Time", "Time");
            grid.Columns.Add("User", "User");
            grid.Columns.Add("Error", "Error");
            // A null Value is treated as empty, so that entry is dropped instead of throwing. The
            // prefix match is case-sensitive and uses the current culture.
            foreach (logEntry entry in cDebug.SafelyGetBuffer()
                .Where(x => x.source == "WebOrder" && (x.Value ?? "").StartsWith("Response Code:"))
                .OrderByDescending(x => x.timestamp))
            {
                // The timestamp goes in as its raw value and shows with its type's default
                // formatting.
                grid.Rows.Add(entry.timestamp, entry.username, entry.Value);
            }

            SimpleButton buttonClose = new SimpleButton { Text = "Close", Dock = DockStyle.Bottom };
            buttonClose.Click += (s, e) => Close();
            // Escape closes the form through this button.
            CancelButton = buttonClose;
            Controls.Add(grid);
            Controls.Add(buttonClose);
        }

        public static void ShowForm()
        {
            using (xApi2CartErrorList form = new xApi2CartErrorList())
            {
                form.ShowDialog();
            }
        }
    }
}
