using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Model;
using IdeaBlade.Persistence;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2 {
    public partial class XtraInvReport2 : XtraReport {
        int mQtySum; // calcculate sum of quantity on hand in the field

        public XtraInvReport2() {
            InitializeComponent();
            // The company name is read once, when the report is constructed.
            xCompanyName.Text = cCompany.CompanyName; // place company name in report header
        } // public XtraInvReport2()

        /// <summary>
        /// Method to give this report a list of InvStoreQuantity records and the report header
        /// Then this method to bind the fields to the columns in the records
        ///
        /// </summary>
        /// <param name="pEntityList">EntityList of InvStoreQuantity records</param>
        /// <param name="ReportTitle">String to use for the report title</param>
        public void SetDataSourceAndBindings(EntityList<InvStoreQuantity> pEntityList, String ReportTitle) {
            // The bindings below pass DataSource, so it has to be assigned before them.
            DataSource = pEntityList; // this becomes the driving data set for this report
            mReportTitle.Text = ReportTitle; // assign report title
            // this is the condition in which InvStoreQuantity records are to be grouped together for this report
            GroupField group = new GroupField("ItemNum"); // "group", "grouping", whatever - they are all the same thing in this context
            // Detail rows within one item are ordered by group display name. The group field
            // itself keeps the ItemNum groups in their own order.
            GroupField SortBy = new GroupField("InvGroup.DisplayName");
            // Call this method once per report instance, because each call adds another group
            // field, sort field and set of bindings.
            GroupHeader1.GroupFields.Add(group); // connect the grouping with the report's GroupHeader Band
            Detail.SortFields.Add(SortBy);
            // bind the Text attribute of each of the labels in the Group Header to a column in the InvStoreQuantity records
            // for the band called "GroupHeader1" (may be named "Group Header Band1" in the UI designer)
            // left side of the group header
            mItemNumLabel.DataBindings.Add("Text", DataSource, "Inventory.Sku");
            // This label sits in the Detail band, so the group name prints on every quantity row.
            mStoreNumLabel.DataBindings.Add("Text", DataSource, "InvGroup.DisplayName");
            // for the detail band aka "Detail1" (may be named "Detail Band1" in the UI designer)
            mQuantityLabel.DataBindings.Add("Text", DataSource, "LocationOHQty");
            mDescriptionLabel.DataBindings.Add("Text", DataSource, "Inventory.Description");
            xSize.DataBindings.Add("Text", DataSource, "Inventory.Size");
            xAttribute.DataBindings.Add("Text", DataSource, "Inventory.Attribute");
        } // SetDataSourceAndBindings(EntityList<InvStoreQuantity> pEntityList)

        #region QtyAndTotalQtyEvents
        private void GroupFooter1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
        } // private void GroupFooter1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)

        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
        } // private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)

        private void GroupHeader1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            // This fires once at the start of each ItemNum group, before that group's detail rows,
            // so each footer total covers one item only.
            mQtySum = 0; // zero out the running sum, this is a new item
        } // private void GroupHeader1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)

        private void mQuantityLabel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            // The sum is taken from the label's bound text; a row with no quantity adds nothing.
            // Other text that is not an integer, or that is out of Int32 range, throws here.
            if (!String.IsNullOrEmpty(mQuantityLabel.Text)) mQtySum += Convert.ToInt32(mQuantityLabel.Text);
        } // private void mQuantityLabel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)

        private void TotalQuantity_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            // The footer prints after the group's last detail row, so mQtySum holds that item's
            // full total. For example, rows of 3, 0 and 5 print 8.
            TotalQuantity.Text = Convert.ToString(mQtySum);
        } // private void TotalQuantity_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        #endregion

        #region PrintAndPreviewEvents
        public void Print() {
            DevExpress.XtraReports.UI.ReportPrintTool printTool = cReportPrintTool.CreateNew(this);
            printTool.Print();
        } // public void Print()

        public void Print(string printerName) {
            DevExpress.XtraReports.UI.ReportPrintTool printTool = cReportPrintTool.CreateNew(this);
            printTool.Print(printerName);
        } // public void Print(string printerName)

        public void PrintDialog() {
            DevExpress.XtraReports.UI.ReportPrintTool printTool = cReportPrintTool.CreateNew(this);
            printTool.PrintDialog();
        } // public void PrintDialog()

        public void ShowPreview() {
            DevExpress.XtraReports.UI.ReportPrintTool printTool = cReportPrintTool.CreateNew(this);
            printTool.ShowRibbonPreview();
        } // public void ShowPreview()

        public void ShowPreviewDialog() {
            DevExpress.XtraReports.UI.ReportPrintTool printTool = cReportPrintTool.CreateNew(this);
            printTool.ShowRibbonPreviewDialog();
        } // public void ShowPreviewDialog()

        #endregion
    } // public partial class XtraInvReport2 : XtraReport
} // namespace WindowsApplication2
