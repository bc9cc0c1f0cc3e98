/*
 * Builds and previews a warehouse pick ticket from one shared layout, using either of two sources.
 * For a sales order, it fills each detail's CurrentOnHand from the cached store quantities and
 * binds the order's own details, reading item fields through their Inventory relation. For a
 * receiving, it wraps each detail in a cPickTicketData line, then sorts and numbers the lines in
 * print order. It groups on that number so that each line gets a footer with up to six bin
 * locations. The constructor sets the company labels and the second attribute column, and each
 * static printer binds a fresh instance and then opens the preview.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Helper_Classes;
using Model;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// Warehouse pick ticket: one line per item of a sales order (with the store's on-hand
    /// quantity), or a placement ticket for a receiving, each line followed by the item's bin
    /// locations in that store. Opens in a modal preview.
    /// </summary>
    public partial class xrPickTicket : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The labels come from the current company settings, which are read once when the report
        /// is built.
        /// </summary>
        public xrPickTicket()
        {
            InitializeComponent();

            xlReportTitle.Text = "Warehouse Pick Ticket";
            xlCompanyName.Text = cCompany.CompanyName;

            xlDesc2Label.Text = cCompany.Description2Label;
            xlDesc3Label.Text = cCompany.Description3Label;
            xlDesc4Label.Text = cCompany.Description4Label;
            xlAttrLabel.Text = cCompany.AttributeLabel;

            xlAttr2RH.Text = cCompany.Attribute2Label;
            // The second attribute column follows the company setting.
            bool showAttr2 = cCompany.aCurrentCompany != null && ((CompanyInfoDataRow)cCompany.aCurrentCompany).ShowAttr2 == true;
            xlAttr2.Visible = showAttr2;
            xlAttr2RH.Visible = showAttr2;
        }

        /// <summary>Pick ticket of a sales order's lines, with the on-hand quantities known for them.</summary>
        public static void PrintReport(SOHeader pHeader, EntityList<SODetail> pDetails)
        {
            xrPickTicket xReport = new xrPickTicket();
            // A detail gets a value only if it has an entry in currentOnHand, keyed by detail Id.
            // The others keep whatever CurrentOnHand they already held, and the on-hand column
            // shows that value.
            foreach (SODetail item in pDetails)
            {
                if (cInvStoreQuantity.currentOnHand.ContainsKey(item.Id))
                    item.CurrentOnHand = cConvert.ToString((decimal?)cInvStoreQuantity.currentOnHand[item.Id]);
            }

            // This path binds the order details directly and adds no grouping, so it sets up no
            // per-line location footer.
            xReport.SetDataSourceAndBindings(pHeader, pDetails);
            xReport.ShowPreviewDialog();
        }

        /// <summary>Placement ticket of a receiving: where each received item goes in the store.</summary>
        public static void PrintReport_ItemLoc(ReceivingHeader pHeader, EntityList<ReceivingDetail> detailList)
        {
            List<cPickTicketData> lines = new List<cPickTicketData>();
            // Each line receives the header's persistence manager, so its data is read through the
            // same entity context as the receiving.
            foreach (ReceivingDetail item in detailList)
                lines.Add(new cPickTicketData(pHeader.PersistenceManager, item));

            xrPickTicket xReport = new xrPickTicket();
            // This is set after construction because the constructor writes the pick ticket title.
            xReport.xlReportTitle.Text = "Placement Ticket";
            xReport.SetDataSourceAndBindings("Receiving: " + pHeader.ReceivingNum, pHeader.StoreName, lines);
            xReport.ShowPreviewDialog();
        }

        public void SetDataSourceAndBindings(string docName, string storeName, List<cPickTicketData> lines)
        {
            // The caller's list is sorted in place with cPickTicketDataSort, so the list passed in
            // comes back in print order.
            lines.Sort(new cPickTicketDataSort());
            // Ids follow print order; the group below breaks on each so that every line gets its
            // own location footer.
            int l_iTempId = 0;
            // For three sorted lines the ids are 0, 1 and 2. Since no two lines share an id,
            // GroupHeader1 starts a new group on every row and GroupFooter1 prints after each one.
            foreach (cPickTicketData item in lines)
            {
                item.tempId = l_iTempId;
                l_iTempId++;
            }
            this.DataSource = lines;
            xlDocumentNumber.Text = docName;
            // Sorting keeps every line, so the count equals the number of receiving details.
            xlLineCount.Text = lines.Count.ToString();
            xlStoreName.Text = storeName;
            // The vendor item number column is hidden on both paths.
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
            // xlQuantity and xlQuantityR both show the same Quantity field.
            xlQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
            xlQuantityR.DataBindings.Add("Text", this.DataSource, "Quantity");

            GroupField g = new GroupField();
            g.FieldName = "tempId";
            this.GroupHeader1.GroupFields.Add(g);
            GroupFooter1.Visible = true;
            // There are six location slots, each bound to a value and a label property of
            // cPickTicketData.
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

        public void SetDataSourceAndBindings(SOHeader pHeader, EntityList<SODetail> pDetails)
        {
            this.DataSource = pDetails;

            xlDocumentNumber.Text = "Sales Order: " + pHeader.SoNumFull;
            xlLineCount.Text = pDetails.Count.ToString();
            xlStoreName.Text = pHeader.InvGroupName;
            xlVendItemNum.Visible = false;
            xlVendItemNumLabel.Visible = false;

            xlItemNumber.DataBindings.Add("Text", this.DataSource, "ItemNumber");
            xlDescription.DataBindings.Add("Text", this.DataSource, "Description");
            // The dotted paths read the item attributes through each detail's Inventory relation.
            xlDescription2.DataBindings.Add("Text", this.DataSource, "Inventory.Description2");
            xlDescription3.DataBindings.Add("Text", this.DataSource, "Inventory.Description3");
            xlDescription4.DataBindings.Add("Text", this.DataSource, "Inventory.Description4");
            xlSize.DataBindings.Add("Text", this.DataSource, "Inventory.Size");
            xlAttribute.DataBindings.Add("Text", this.DataSource, "Inventory.Attribute");
            xlAttr2.DataBindings.Add("Text", this.DataSource, "Inventory.Attribute2");
            xlQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
            xlQuantityR.DataBindings.Add("Text", this.DataSource, "Quantity");
            // CurrentOnHand holds the string filled in by PrintReport. The on-hand column and its
            // header are made visible here, while the receiving path leaves them as the designer
            // set them.
            xlOHQty.DataBindings.Add("Text", this.DataSource, "CurrentOnHand");
            xlOHQty.Visible = true;
            xlOHQtyRH.Visible = true;
        }

        public void ShowPreviewDialog()
        {
            // cReportPrintTool.CreateNew wraps this report in a print tool.
            // ShowRibbonPreviewDialog is modal, so the caller waits until the preview closes.
            ReportPrintTool rpt = cReportPrintTool.CreateNew(this);
            rpt.ShowRibbonPreviewDialog();
        }
    }
}
