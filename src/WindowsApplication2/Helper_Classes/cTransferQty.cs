/*
 * Lists quantities still in transit between stores and shows them in a read-only grid.
 * GetInTransit queries the company's transfer headers that are shipped, not received and not
 * canceled, and fetches each header's lines with one query per header. It groups the lines by item
 * and by trimmed source and destination store names, summing quantities and joining the transfer
 * numbers. CreateQtyWindow runs that query under a wait cursor and binds the list to a new
 * non-editable grid in a window it shows without blocking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Quantities in transit: the lines of transfers that were shipped and are neither received
    /// nor canceled, one row per item and sending/receiving store.
    /// </summary>
    public class cTransferQty
    {
        public long? ItemNum { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public string StoreNameSource { get; set; }
        public string StoreNameDestination { get; set; }
        public long Quantity { get; set; }
        public string TransferNums { get; set; }

        /// <summary>The in-transit rows, summed over transfers per item and store pair.</summary>
        public static List<cTransferQty> GetInTransit(PersistenceManager pPersMgr)
        {
            RdbQuery query = new RdbQuery(typeof(TransferHeader));
            query.AddClause(TransferHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(TransferHeaderDataRow.IsShippedEntityColumn, EntityQueryOp.EQ, true);
            query.AddClause(TransferHeaderDataRow.IsReceivedEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(TransferHeaderDataRow.IsCanceledEntityColumn, EntityQueryOp.EQ, false);
            EntityList<TransferHeader> headers = pPersMgr.GetEntities<TransferHeader>(query, cCompany.StrategyVar(pPersMgr));

            // Each line with its transfer, whose stores and number it shows (lines the wizards make carry none of their own).
            var details = new List<(TransferHeader Header, TransferDetail Line)>();
            foreach (TransferHeader header in headers)
            {
                RdbQuery detailQuery = new RdbQuery(typeof(TransferDetail));
                // One query per open transfer, so the number of round trips grows with the number
                // of headers found above.
                detailQuery.AddClause(TransferDetailDataRow.TransferIdEntityColumn, EntityQueryOp.EQ, (long)header.TransferId);
                details.AddRange(pPersMgr.GetEntities<TransferDetail>(detailQuery, cCompany.StrategyVar(pPersMgr)).Select(d => (header, d)));
            }

            return details
                .GroupBy(x => new { x.Line.ItemNum, Source = cString.Trim(x.Header.StoreNameSource), Dest = cString.Trim(x.Header.StoreNameDestination) }, x => x.Line)
                .Select(g => new cTransferQty
                {
                    ItemNum = g.Key.ItemNum,
                    Sku = g.First().Sku,
                    Description = g.First().Description,
                    Size = g.First().Size,
                    Attribute = g.First().Attribute,
                    StoreNameSource = g.Key.Source,
                    StoreNameDestination = g.Key.Dest,
                    Quantity = g.Sum(d => d.Quantity ?? 0),
                    TransferNums = string.Join(", ", g.Select(d => cString.Trim(d.TransferHeader.TransferNum)).Distinct()),
                })
                .Where(r => r.Quantity != 0)
                .OrderBy(r => r.Sku).ThenBy(r => r.StoreNameSource).ThenBy(r => r.StoreNameDestination)
                .ToList();
        }

        /// <summary>Shows the in-transit quantities in a window sized like the main window.</summary>
        public static void CreateQtyWindow(PersistenceManager pPersMgr, FormWindowState pWindowState)
        {
            // The wait cursor covers only the database work; it is reset before the window is
            // built.
            Cursor.Current = Cursors.WaitCursor;
            List<cTransferQty> rows = GetInTransit(pPersMgr);
            Cursor.Current = Cursors.Default;
            // Fixed 900 by 600 when normal, but the caller's window state is applied, so a
            // maximized main window opens this one maximized too.
            XtraForm form = new XtraForm { Text = "In-Transit Quantities", Width = 900, Height = 600, StartPosition = FormStartPosition.CenterScreen, WindowState = pWindowState };
            GridControl grid = new GridControl { Dock = DockStyle.Fill };
            GridView view = new GridView();
            grid.MainView = view;
            view.OptionsBehavior.Editable = false;
            form.Controls.Add(grid);
            // Bound to the plain list, so the grid view builds its columns from the public
            // properties of cTransferQty.
            grid.DataSource = rows;
            // Show rather than ShowDialog, so this returns at once and the window stays open
            // alongside its caller.
            form.Show();
        }
    }
}
