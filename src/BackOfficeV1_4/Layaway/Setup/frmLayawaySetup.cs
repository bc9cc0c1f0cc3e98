/*
 * When the form loads, every row of the local LayawaySettings table is read into a read-only grid
 * with a count above it. If the query throws, the error is logged and its message is shown in
 * place of the count.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4.Layaway.Setup
{
    /// <summary>
    /// Shows the layaway settings that the layaway sync keeps in the local database (table
    /// LayawaySettings). When they can't be read the form says so.
    /// </summary>
    public class frmLayawaySetup : XtraForm
    {
        private DataGridView grid;
        private LabelControl labelStatus;

        public frmLayawaySetup()
        {
            Text = "Layaway Settings";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(700, 400);
            labelStatus = new LabelControl { Dock = DockStyle.Top };
            grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            // The grid is added before the label because the last-added control docks first. That
            // lets the top label take its strip while the grid fills the rest.
            Controls.Add(grid);
            Controls.Add(labelStatus);
            Load += new EventHandler(frmLayawaySetup_Load);
        }

        private void frmLayawaySetup_Load(object sender, EventArgs e)
        {
            try
            {
                // The grid's columns come straight from the table's columns.
                DataTable table = SqlLocalDbService.RunTable_Local("SELECT * FROM LayawaySettings");
                grid.DataSource = table;
                labelStatus.Text = string.Format("{0} layaway setting(s)", table.Rows.Count);
            }
            catch (Exception ex)
            {
                // After a failure the grid stays empty and the label shows the exception's
                // message.
                cDebug.log_Exception(ex, "frmLayawaySetup");
                labelStatus.Text = "The layaway settings could not be read: " + ex.Message;
            }
        }
    }
}
