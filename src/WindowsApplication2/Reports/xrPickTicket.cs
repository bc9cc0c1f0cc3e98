/*
 * Builds a DevExpress pick ticket report for several document types and shows it in a modal ribbon
 * preview. Each static PrintReport overload creates a new report, binds it to one source, and
 * opens the preview. A cPickTicketHeader gives a sorted flat list with one location footer per
 * row. Sales order, service and transfer entity lists bind detail entities directly, reading extra
 * item fields through "Inventory." paths. The sales order and transfer list overloads copy on-hand
 * quantities from the shared static dictionary cInvStoreQuantity.currentOnHand into each detail
 * before binding.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using WindowsApplication2.Helper_Classes;
using Model;

namespace WindowsApplication2.Reports {
    public partial class xrPickTicket : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Sets the company-wide header text and column captions from cCompany. A title chosen by a
        /// caller must be set after this constructor runs, or it is overwritten.
        /// </summary>
        public xrPickTicket() {
            InitializeComponent();

            xlReportTitle.Text = "Warehouse Pick Ticket";
            xlCompanyName.Text = cCompany.CompanyName;

            xlDesc2Label.Text = cCompany.Description2Label;
            xlDesc3Label.Text = cCompany.Description3Label;
            xlDesc4Label.Text = cCompany.Description4Label;
            xlAttrLabel.Text = cCompany.AttributeLabel;

            xlAttr2RH.Text = cCompany.Attribute2Label;
            // The Attribute 2 detail cell and its column heading use the same ShowAttr2 flag, so
            // the column and its heading are shown or hidden together.
            xlAttr2.Visible = cCompany.ShowAttr2;
            xlAttr2RH.Visible = cCompany.ShowAttr2;

        }

        /// <summary>
        /// Each overload builds a new report, so the data bindings are added only once to fresh
        /// controls.
        /// </summary>
        public static void PrintReport(cPickTicketHeader pickTicketHeader)
        {
            xrPickTicket xReport = new xrPickTicket();
            xReport.SetDataSourceAndBindings(pickTicketHeader);
            xReport.ShowPreviewDialog();
        }

        public static void PrintReport(cPickTicketHeader pickTicketHeader, bool isPlacement)
        {
            xrPickTicket xReport = new xrPickTicket();
            // The placement title replaces the default from the constructor and is set before
            // binding; binding does not touch the title.
            if (isPlacement)
            {
                xReport.xlReportTitle.Text = "Placement Ticket";
            }
            xReport.SetDataSourceAndBindings(pickTicketHeader);
            xReport.ShowPreviewDialog();
        }

        public static void PrintReport(SOHeader pHeader, EntityList<SODetail> pDetails)
        {
            xrPickTicket xReport = new xrPickTicket();
            // Only details whose Id is a key in the shared dictionary get a value; the rest keep
            // whatever CurrentOnHand they already held. This overload does not fill the dictionary
            // itself.
            foreach (SODetail item in pDetails)
            {
                if (cInvStoreQuantity.currentOnHand.ContainsKey(item.Id))
                    item.CurrentOnHand = Helper_Classes.cConvert.ToString((decimal?)cInvStoreQuantity.currentOnHand[item.Id]);
            }

            xReport.SetDataSourceAndBindings(pHeader, pDetails);
            xReport.ShowPreviewDialog();
        }

        /// <summary>
        /// No on-hand step here, and this binding path never makes xlOHQty visible, so the
        /// designer's hidden state remains.
        /// </summary>
        public static void PrintReport(ServiceHeader pHeader, EntityList<ServiceDetail> pDetails)
        {
            xrPickTicket xReport = new xrPickTicket();
            xReport.SetDataSourceAndBindings(pHeader, pDetails);
            xReport.ShowPreviewDialog();
        }

        public static void PrintReport(TransferHeader pHeader, EntityList<TransferDetail> pDetails)
        {
            xrPickTicket xReport = new xrPickTicket();
            foreach (TransferDetail item in pDetails)
            {
                if (cInvStoreQuantity.currentOnHand.ContainsKey(item.Id))
                    item.CurrentOnHand = Helper_Classes.cConvert.ToString((decimal?)cInvStoreQuantity.currentOnHand[item.Id]);
            }

            xReport.SetDataSourceAndBindings(pHeader, pDetails);
            xReport.ShowPreviewDialog();
        }
        /// <summary>
        /// The purchase order and receiving overloads use the placement title; the receipt,
        /// service, sales order and transfer overloads keep the default pick ticket title.
        /// </summary>
        public static void PrintReport_ItemLoc(PersistenceManager pPersMgr, POHeader pHeader, EntityList<PODetail> detailList)
        {
            cPickTicketHeader pickTicketHeader = new cPickTicketHeader(pPersMgr, pHeader, detailList);
            PrintReport(pickTicketHeader, true);
        }
        public static void PrintReport_ItemLoc(PersistenceManager pPersMgr, ReceiptHeader pHeader, EntityList<ReceiptDetail> detailList)
        {
            cPickTicketHeader pickTicketHeader = new cPickTicketHeader(pPersMgr, pHeader, detailList);
            PrintReport(pickTicketHeader);
        }
        public static void PrintReport_ItemLoc(PersistenceManager pPersMgr, ReceivingHeader pHeader, EntityList<ReceivingDetail> detailList)
        {
            cPickTicketHeader pickTicketHeader = new cPickTicketHeader(pPersMgr, pHeader, detailList);
            PrintReport(pickTicketHeader, true);
        }

        public static void PrintReport_ItemLoc(PersistenceManager pPersMgr, ServiceHeader pHeader, EntityList<ServiceDetail> detailList)
        {
            cPickTicketHeader pickTicketHeader = new cPickTicketHeader(pPersMgr, pHeader, detailList);
            PrintReport(pickTicketHeader);
        }
        public static void PrintReport_ItemLoc(PersistenceManager pPersMgr, SOHeader pHeader, EntityList<SODetail> detailList)
        {
            // The on-hand query for this sales order runs before the header is built.
            cInvStoreQuantity.getCurrentOnHandQty_SalesOrder(pPersMgr, pHeader.Id);
            cPickTicketHeader pickTicketHeader = new cPickTicketHeader(pPersMgr, pHeader, detailList);
            PrintReport(pickTicketHeader);
        }
        public static void PrintReport_ItemLoc(PersistenceManager pPersMgr, TransferHeader pHeader, EntityList<TransferDetail> detailList, bool showDestination)
        {
            // The transfer query is keyed by TransferId rather than Id, and showDestination is
            // passed on to the header.
            cInvStoreQuantity.getCurrentOnHandQty_transfer(pPersMgr, pHeader.TransferId);
            cPickTicketHeader pickTicketHeader = new cPickTicketHeader(pPersMgr, pHeader, detailList, showDestination);
            PrintReport(pickTicketHeader);
        }
        /// <summary>
        /// Binds the flat cPickTicketData list and turns on the per-row item location footer used
        /// only by this path.
        /// </summary>
        public void SetDataSourceAndBindings(cPickTicketHeader pickTicketHeader)
        {

            // The sort must come before numbering, so tempId follows the printed order.
            pickTicketHeader.PickTicketDetails.Sort(new cPickTicketDataSort());
            // Assigns sequential ids in sorted order; three rows get 0, 1 and 2. The grouping
            // below needs these values to be unique.
            int l_iTempId = 0;
            foreach (cPickTicketData item in pickTicketHeader.PickTicketDetails)
            {
                item.tempId = l_iTempId;
                l_iTempId++;
            }
            // The bindings below pass this.DataSource, so it must be assigned before them.
            this.DataSource = pickTicketHeader.PickTicketDetails;
            xlDocumentNumber.Text = pickTicketHeader.DocName;
            // The header supplies the line count as text; it is not recounted from the list here.
            xlLineCount.Text = pickTicketHeader.LineCount;
            xlStoreName.Text = pickTicketHeader.StoreName;
            // The vendor item number cell and its heading are hidden on every binding path.
            xlVendItemNum.Visible = false;
            xlVendItemNumLabel.Visible = false;

            xlItemNumber.DataBindings.Add("Text", this.DataSource, "ItemNumber");
            xlDescription.DataBindings.Add("Text", this.DataSource, "Description");
            xlDescription2.DataBindings.Add("Text", this.DataSource, "Description2");
            xlDescription3.DataBindings.Add("Text", this.DataSource, "Description3");
            xlDescription4.DataBindings.Add("Text", this.DataSource, "Description4");
            xlSize.DataBindings.Add("Text", this.DataSource, "Size");
            xlAttribute.DataBindings.Add("Text", this.DataSource, "Attribute");
            xlAttr2.DataBindings.Add("Text", this.DataSource, "Attribute2");
            xlQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
            // xlQuantityR has a report-level XRSummary set in the designer, so binding it to
            // Quantity gives the footer total, not a single row's value.
            xlQuantityR.DataBindings.Add("Text", this.DataSource, "Quantity");


            // Grouping on the unique tempId makes every group one row long, so GroupFooter1 prints
            // each row's location labels directly under it. GroupHeader1 has zero height and is
            // hidden in the designer, so only the footer shows.
            GroupField g = new GroupField();
            g.FieldName = "tempId";
            this.GroupHeader1.GroupFields.Add(g);
            // GroupFooter1 is hidden in the designer; only this overload shows it.
            GroupFooter1.Visible = true;
            xlItemLoc1.DataBindings.Add("Text", this.DataSource, "ItemLoc1");
            xlItemLoc1Label.DataBindings.Add("Text", this.DataSource, "ItemLoc1Label");
            xlItemLoc2.DataBindings.Add("Text", this.DataSource, "ItemLoc2");
            xlItemLoc2Label.DataBindings.Add("Text", this.DataSource, "ItemLoc2Label");
            xlItemLoc3.DataBindings.Add("Text", this.DataSource, "ItemLoc3");
            xlItemLoc3Label.DataBindings.Add("Text", this.DataSource, "ItemLoc3Label");
            xlItemLoc4.DataBindings.Add("Text", this.DataSource, "ItemLoc4");
            xlItemLoc4Label.DataBindings.Add("Text", this.DataSource, "ItemLoc4Label");
            xlItemLoc5.DataBindings.Add("Text", this.DataSource, "ItemLoc5");
            xlItemLoc5Label.DataBindings.Add("Text", this.DataSource, "ItemLoc5Label");
            xlItemLoc6.DataBindings.Add("Text", this.DataSource, "ItemLoc6");
            xlItemLoc6Label.DataBindings.Add("Text", this.DataSource, "ItemLoc6Label");
        }

        /// <summary>
        /// Binds sales order detail entities directly; item attributes are read through each
        /// detail's Inventory navigation.
        /// </summary>
        public void SetDataSourceAndBindings(SOHeader pHeader, EntityList<SODetail> pDetails)
        {
            this.DataSource = pDetails;

            string title = "Sales Order: " + pHeader.SoNumFull;
            xlDocumentNumber.Text = title;
            // The line count is the number of detail entities in the list.
            xlLineCount.Text = pDetails.Count.ToString();
            xlStoreName.Text = pHeader.InvGroupName;
            xlVendItemNum.Visible = false;
            xlVendItemNumLabel.Visible = false;

            xlItemNumber.DataBindings.Add("Text", this.DataSource, "ItemNumber");
            xlDescription.DataBindings.Add("Text", this.DataSource, "Description");
            xlDescription2.DataBindings.Add("Text", this.DataSource, "Inventory.Description2");
            xlDescription3.DataBindings.Add("Text", this.DataSource, "Inventory.Description3");
            xlDescription4.DataBindings.Add("Text", this.DataSource, "Inventory.Description4");
            xlSize.DataBindings.Add("Text", this.DataSource, "Inventory.Size");
            xlAttribute.DataBindings.Add("Text", this.DataSource, "Inventory.Attribute");
            xlAttr2.DataBindings.Add("Text", this.DataSource, "Inventory.Attribute2");
            xlQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
            xlQuantityR.DataBindings.Add("Text", this.DataSource, "Quantity");
            // The on-hand column and its heading are shown only for sales orders and transfers,
            // which fill CurrentOnHand before binding.
            xlOHQty.DataBindings.Add("Text", this.DataSource, "CurrentOnHand");
            xlOHQty.Visible = true;
            xlOHQtyRH.Visible = true;
        }

        /// <summary>
        /// Same layout as the sales order path, without the on-hand column. The title uses
        /// ServiceNum_Wkst and the store comes from the header's StoreName.
        /// </summary>
        public void SetDataSourceAndBindings(ServiceHeader pHeader, EntityList<ServiceDetail> pDetails)
        {
            this.DataSource = pDetails;

            string title = "Service Order: " + pHeader.ServiceNum_Wkst;
            xlDocumentNumber.Text = title;
            xlLineCount.Text = pDetails.Count.ToString();
            xlStoreName.Text = pHeader.StoreName;
            xlVendItemNum.Visible = false;
            xlVendItemNumLabel.Visible = false;

            xlItemNumber.DataBindings.Add("Text", this.DataSource, "ItemNumber");
            xlDescription.DataBindings.Add("Text", this.DataSource, "Description");
            xlDescription2.DataBindings.Add("Text", this.DataSource, "Inventory.Description2");
            xlDescription3.DataBindings.Add("Text", this.DataSource, "Inventory.Description3");
            xlDescription4.DataBindings.Add("Text", this.DataSource, "Inventory.Description4");
            xlSize.DataBindings.Add("Text", this.DataSource, "Inventory.Size");
            xlAttribute.DataBindings.Add("Text", this.DataSource, "Inventory.Attribute");
            xlAttr2.DataBindings.Add("Text", this.DataSource, "Inventory.Attribute2");
            xlQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
            xlQuantityR.DataBindings.Add("Text", this.DataSource, "Quantity");
        }

        /// <summary>
        /// Transfers label the report with the source store.
        /// </summary>
        public void SetDataSourceAndBindings(TransferHeader pHeader, EntityList<TransferDetail> pDetails)
        {
            this.DataSource = pDetails;

            string title = "Transfer: " + pHeader.TransferNum;
            xlDocumentNumber.Text = title;
            xlLineCount.Text = pDetails.Count.ToString();
            xlStoreName.Text = pHeader.StoreNameSource;
            xlVendItemNum.Visible = false;
            xlVendItemNumLabel.Visible = false;

            // Transfer details supply Sku for the item number column. Size and Attribute are read
            // from the detail itself, while the other descriptions still go through Inventory.
            xlItemNumber.DataBindings.Add("Text", this.DataSource, "Sku");
            xlDescription.DataBindings.Add("Text", this.DataSource, "Description");
            xlDescription2.DataBindings.Add("Text", this.DataSource, "Inventory.Description2");
            xlDescription3.DataBindings.Add("Text", this.DataSource, "Inventory.Description3");
            xlDescription4.DataBindings.Add("Text", this.DataSource, "Inventory.Description4");
            xlSize.DataBindings.Add("Text", this.DataSource, "Size");
            xlAttribute.DataBindings.Add("Text", this.DataSource, "Attribute");
            xlAttr2.DataBindings.Add("Text", this.DataSource, "Inventory.Attribute2");
            xlQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
            xlQuantityR.DataBindings.Add("Text", this.DataSource, "Quantity");
            xlOHQty.DataBindings.Add("Text", this.DataSource, "CurrentOnHand");
            xlOHQty.Visible = true;
            xlOHQtyRH.Visible = true;
        }

        /// <summary>
        /// Each output method wraps this report in a new ReportPrintTool from
        /// cReportPrintTool.CreateNew; none of them reuse a tool.
        /// </summary>
        public void Print()
        {
            ReportPrintTool rpt = cReportPrintTool.CreateNew(this);
            rpt.Print();
        }

        /// <summary>
        /// Sends the report to the named printer.
        /// </summary>
        public void Print(string printerName)
        {
            ReportPrintTool rpt = cReportPrintTool.CreateNew(this);
            rpt.Print(printerName);
        }

        /// <summary>
        /// Shows the print dialog before printing.
        /// </summary>
        public void PrintDialog()
        {
            ReportPrintTool rpt = cReportPrintTool.CreateNew(this);
            rpt.PrintDialog();
        }

        /// <summary>
        /// Opens the ribbon preview without blocking; ShowPreviewDialog below opens it as a modal
        /// dialog.
        /// </summary>
        public void ShowPreview()
        {
            ReportPrintTool rpt = cReportPrintTool.CreateNew(this);
            rpt.ShowRibbonPreview();
        }
        /// <summary>
        /// The static PrintReport overloads use this modal form, so they return only after the
        /// preview closes.
        /// </summary>
        public void ShowPreviewDialog()
        {
            ReportPrintTool rpt = cReportPrintTool.CreateNew(this);
            rpt.ShowRibbonPreviewDialog();
        }
    }
}
