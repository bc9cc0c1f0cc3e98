/*
 * Shows the transfer service's local transfer records in a read-only grid that is built in code
 * with a fixed set of columns. Data is loaded when the form loads. It is loaded again whenever the
 * cancelled check box changes or Refresh is pressed. Each load replaces the grid's data source
 * with a freshly filtered and sorted list, so no state is kept between loads apart from the check
 * box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RTModels;
using BackOfficeV1_4.Services;

namespace BackOfficeV1_4.InvForms.TransfersV2
{
    /// <summary>
    /// The transfers as the synchronised (version 2) transfer records hold them, newest first: number,
    /// date, stores, state and cost. "Show cancelled" lists the cancelled ones too; Refresh reads
    /// the local copy again.
    /// </summary>
    public class RTTransferList : XtraForm
    {
        private readonly GridControl mTransferGC = new GridControl();
        private readonly GridView mTransferGV;
        private readonly CheckEdit checkShowCancelled = new CheckEdit();

        public RTTransferList()
        {
            ClientSize = new Size(784, 474);
            mTransferGV = new GridView(mTransferGC);
            mTransferGC.MainView = mTransferGV;
            mTransferGC.ViewCollection.Add(mTransferGV);
            mTransferGC.Location = new Point(12, 12);
            mTransferGC.Size = new Size(760, 420);
            mTransferGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Automatic columns are off, so only the eleven columns added below appear, whatever
            // other properties Transfer has.
            mTransferGV.OptionsBehavior.AutoPopulateColumns = false;
            mTransferGV.OptionsBehavior.Editable = false;
            // Each entry is "field:caption", split at the colon; "TotalCost:Total Cost" binds the
            // TotalCost field and heads it Total Cost. Only the first two pieces are used, so a
            // caption containing a colon would be cut at it.
            foreach (var c in new[] { "TransferNumber:Transfer #", "TransferDate:Date", "Source_InvGroup_Id:From", "Dest_InvGroup_Id:To",
                "IsShipped:Shipped", "ShippedOn:Shipped On", "IsReceived:Received", "ReceivedOn:Received On", "IsCancelled:Cancelled",
                "TotalCost:Total Cost", "Comment:Comment" })
                mTransferGV.Columns.AddVisible(c.Split(':')[0], c.Split(':')[1]);
            checkShowCancelled.Text = "Show cancelled";
            checkShowCancelled.Location = new Point(12, 442);
            checkShowCancelled.Size = new Size(120, 20);
            checkShowCancelled.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            // Toggling re-runs the whole load rather than filtering the grid, so the list also
            // picks up local changes made since the last load.
            checkShowCancelled.CheckedChanged += (s, e) => LoadData();
            var buttonRefresh = new SimpleButton { Text = "Refresh", Location = new Point(616, 440), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonRefresh.Click += (s, e) => LoadData();
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(697, 440), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { mTransferGC, checkShowCancelled, buttonRefresh, buttonClose });
            StartPosition = FormStartPosition.CenterParent;
            Text = "Transfers";
            Load += (s, e) => LoadData();
        }

        private void LoadData()
        {
            // A null result from the service is treated as an empty list, so the grid then shows
            // no rows instead of failing.
            IList<Transfer> all = TransferManagementService.Instance.LocalToList() ?? new List<Transfer>();
            // The sort key falls back to CreatedOn when TransferDate is null, so a transfer
            // created on the 3rd with no transfer date sorts among those dated the 3rd.
            mTransferGC.DataSource = all.Where(t => checkShowCancelled.Checked || !t.IsCancelled)
                .OrderByDescending(t => t.TransferDate ?? t.CreatedOn).ToList();
        }
    }
}
