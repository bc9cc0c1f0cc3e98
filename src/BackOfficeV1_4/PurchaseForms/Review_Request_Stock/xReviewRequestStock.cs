/*
 * A user control for the purchasing tab that lists the current company's stock request headers,
 * newest first. LoadData rebuilds the grid from the persistence manager on load, on Refresh, when
 * Show all is toggled and after each review. As a result, status changes made in the request
 * editor show up at once. Review opens the focused request modally in the editing form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.PurchaseForms.Review_Request_Stock
{
    /// <summary>
    /// The stock requests the stores sent (purchasing tab "Review Store Stock Requests"), newest
    /// first: store, request number, when and its state. Open ones are listed; "Show all" lists
    /// converted and cancelled ones too. Review (or a double click) opens a request in
    /// xRequestStockEdit, where it is turned into a PO or transfer, or cancelled.
    /// </summary>
    public class xReviewRequestStock : XtraUserControl
    {
        private readonly PersistenceManager mPersMgr;
        private readonly GridControl mRequestGC = new GridControl();
        private readonly GridView mRequestGV;
        private readonly CheckEdit checkShowAll = new CheckEdit();

        public xReviewRequestStock(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            Size = new Size(800, 500);
            mRequestGV = new GridView(mRequestGC);
            mRequestGC.MainView = mRequestGV;
            mRequestGC.ViewCollection.Add(mRequestGV);
            mRequestGC.Location = new Point(12, 12);
            mRequestGC.Size = new Size(680, 476);
            mRequestGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mRequestGV.OptionsBehavior.AutoPopulateColumns = false;
            // The grid is read-only; requests change only through the review form.
            mRequestGV.OptionsBehavior.Editable = false;
            foreach (var c in new[] { "StoreName:Store", "RequestNum:Request #", "TimeStamp:Requested", "WkstName:Workstation", "Status:Status", "IsConverted:Converted", "IsCancelled:Cancelled" })
                mRequestGV.Columns.AddVisible(c.Split(':')[0], c.Split(':')[1]);
            mRequestGV.DoubleClick += (s, e) => Review();
            var buttonReview = new SimpleButton { Text = "Review", Location = new Point(702, 12), Size = new Size(86, 25), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            buttonReview.Click += (s, e) => Review();
            var buttonRefresh = new SimpleButton { Text = "Refresh", Location = new Point(702, 43), Size = new Size(86, 25), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            buttonRefresh.Click += (s, e) => LoadData();
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(702, 74), Size = new Size(86, 25), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            // Close only sets the main form's flags to go back to the purchasing options; the
            // control does not close itself.
            buttonClose.Click += (s, e) => { Form1.showPurchaseOptions = true; Form1.changeTabPage = true; };
            checkShowAll.Text = "Show all";
            checkShowAll.Location = new Point(702, 110);
            checkShowAll.Size = new Size(86, 20);
            checkShowAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkShowAll.CheckedChanged += (s, e) => LoadData();
            Controls.AddRange(new Control[] { mRequestGC, buttonReview, buttonRefresh, buttonClose, checkShowAll });
            Load += (s, e) => LoadData();
        }

        private void LoadData()
        {
            // Filters on company code. Unless Show all is ticked, it also leaves out requests
            // flagged converted or cancelled; a null flag counts as open because the test is !=
            // true.
            mRequestGC.DataSource = mPersMgr.GetEntities<RequestStockHeader>()
                .Where(h => h.CompanyCode == cCompany.CompanyCode && (checkShowAll.Checked || (h.IsConverted != true && h.IsCancelled != true)))
                .OrderByDescending(h => h.TimeStamp).ToList();
        }

        private void Review()
        {
            // Nothing happens when no row is focused.
            if (!(mRequestGV.GetFocusedRow() is RequestStockHeader header)) return;
            xRequestStockEdit.ShowForm(mPersMgr, header);
            // Reloads after the editor closes, so a request converted or cancelled there drops out
            // of the open list.
            LoadData();
        }
    }
}
