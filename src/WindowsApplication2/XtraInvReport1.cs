/*
 * Prints a landscape inventory report from a list of InvStoreQuantity entities, with one group per
 * item and one detail row per store sorted by store number. SetDataSourceAndBindings must be
 * called before any print or preview method; it attaches the data, grouping, sorting and label
 * bindings. During rendering, the BeforePrint handlers share three running totals. The group
 * header resets them, the detail handlers add to them, and the group footer prints them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;
using Model;
using IdeaBlade.Persistence;

namespace WindowsApplication2
{
    public class XtraInvReport1 : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// Sum of on-hand quantity for the current item group. It is added to per detail row and
        /// shown by TotalQuantity in the group footer.
        /// </summary>
        private int mQtySum = 0;
        /// <summary>
        /// Sum of positive min-minus-quantity shortfalls for the current item group. For example,
        /// rows with min 5 and quantity 2, plus min 5 and quantity 7, give 3.
        /// </summary>
        private int mRMin = 0;
        /// <summary>
        /// Sum of positive max-minus-quantity shortfalls for the current item group. It is reset
        /// only in GroupHeader1_BeforePrint.
        /// </summary>
        private int mRMax = 0;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel mItemNumLabel;
        private DevExpress.XtraReports.UI.XRLabel mQuantityLabel;
        private DevExpress.XtraReports.UI.XRLabel mStoreNumLabel;
        private DevExpress.XtraReports.UI.XRLabel mReportTitle;
        private DevExpress.XtraReports.UI.XRLabel mDescriptionLabel;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel TotalQuantity;
        private DevExpress.XtraReports.UI.XRLabel mMaxLabel;
        private DevExpress.XtraReports.UI.XRLabel mMinLabel;
        private DevExpress.XtraReports.UI.XRLabel Max;
        private DevExpress.XtraReports.UI.XRLabel Min;
        private DevExpress.XtraReports.UI.XRLabel mReorderLabel;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel mReorderPointLabel;
        private DevExpress.XtraReports.UI.XRLabel mQtyLabel;
        private DevExpress.XtraReports.UI.XRLabel mStoreNameLabel;
        private DevExpress.XtraReports.UI.XRLabel mReorderMin;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xTotalRMin;
        private DevExpress.XtraReports.UI.XRLabel xTotalRMax;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xAttribute;
        private DevExpress.XtraReports.UI.XRLabel xSize;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel Attribute;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xCompanyName;
        /// <summary>
        /// Holds designer components so that Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        public XtraInvReport1()
        {
            // This must run first, because xCompanyName is null until InitializeComponent creates
            // it.
            InitializeComponent();
            xCompanyName.Text = WindowsApplication2.Helper_Classes.cCompany.CompanyName;
        }

        /// <summary>
        /// Call this once per instance. Each call appends another group field, another sort field
        /// and another set of bindings.
        /// </summary>
        public void SetDataSourceAndBindings(EntityList<InvStoreQuantity> pEntityList, string ReportTitle)
        {
            base.DataSource = pEntityList;
            mReportTitle.Text = ReportTitle;

            DevExpress.XtraReports.UI.GroupField gField = new DevExpress.XtraReports.UI.GroupField();
            gField.FieldName = "ItemNum";

            DevExpress.XtraReports.UI.GroupField gField2 = new DevExpress.XtraReports.UI.GroupField();
            gField2.FieldName = "CompanyLocation.StoreNum";

            //Group by item, sort the detail rows by store
            this.GroupHeader1.GroupFields.Add(gField);
            // Grouping on ItemNum makes the item labels bound below print once per item, because
            // they sit in GroupHeader1. Sorting on StoreNum orders the per-store rows inside each
            // group.
            this.Detail.SortFields.Add(gField2);

            // Item-level fields (Sku, Description, Size, Attribute) bind to labels in
            // GroupHeader1. Store-level fields bind to labels in Detail.
            mItemNumLabel.DataBindings.Add("Text", base.DataSource, "Inventory.Sku");
            mStoreNumLabel.DataBindings.Add("Text", base.DataSource, "CompanyLocation.StoreNum");
            mQuantityLabel.DataBindings.Add("Text", base.DataSource, "LocationOHQty");
            mDescriptionLabel.DataBindings.Add("Text", base.DataSource, "Inventory.Description");
            xSize.DataBindings.Add("Text", base.DataSource, "Inventory.Size");
            xAttribute.DataBindings.Add("Text", base.DataSource, "Inventory.Attribute");
            mMinLabel.DataBindings.Add("Text", base.DataSource, "Min");
            mMaxLabel.DataBindings.Add("Text", base.DataSource, "Max");

        }

        /// <summary>
        /// Shows a total and its rule line only when that total is positive. Otherwise the blank
        /// text and hidden lines set by the group header remain.
        /// </summary>
        private void GroupFooter1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (mRMin > 0)
            {
                xTotalRMin.Text = mRMin.ToString();
                xrLine2.Visible = true;
            }
            if (mRMax > 0)
            {
                xTotalRMax.Text = mRMax.ToString();
                xrLine3.Visible = true;
            }
        }

        /// <summary>
        /// This handler is attached to mReorderLabel's BeforePrint event, so it runs for each
        /// detail row. It reads the bound Quantity, Min and Max text and computes how many units
        /// are needed to reach Min and Max.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            mReorderLabel.Text = "";
            mReorderMin.Text = "";
            if ((mQuantityLabel.Text != null) && (mMaxLabel.Text != null) )
            {

                // An empty quantity or max leaves both reorder cells blank and adds nothing to the
                // totals. An empty min is treated as 0.
                if (mQuantityLabel.Text != "" && mMaxLabel.Text != "")
                {
                    try
                    {
                        int q = Convert.ToInt32(mQuantityLabel.Text);
                        int maxint = Convert.ToInt32(mMaxLabel.Text);
                        int minint = String.IsNullOrEmpty(mMinLabel.Text) ? 0 : Convert.ToInt32(mMinLabel.Text);


                        //REORDER MAX
                        if (maxint != 0)
                        {
                            int r = maxint - q;
                            if (r > 0)
                            {
                                mRMax = mRMax + r;
                                mReorderLabel.Text = r.ToString();
                            }
                            else
                            {
                                mReorderLabel.Text = "";
                            }
                        }
                        else
                        {
                            mReorderLabel.Text = "";
                        }

                        //REORDER MIN
                        if (minint != 0)
                        {
                            int rMin = minint - q;
                            if (rMin > 0)
                            {
                                mRMin = mRMin + rMin;
                                mReorderMin.Text = rMin.ToString();
                            }
                            else
                            {
                                mReorderMin.Text = "";
                            }
                        }
                        else
                        {
                            mReorderMin.Text = "";
                        }
                    }
                    catch (Exception)
                    {
                        mReorderLabel.Text = "";
                        throw;
                    }
                }
            } 
        }

        /// <summary>
        /// Runs at the start of each item group. It clears the totals and the footer cells so that
        /// figures from one item never carry into the next.
        /// </summary>
        private void GroupHeader1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.mQtySum = 0;
            mRMin = 0;
            mRMax = 0;
            xTotalRMax.Text = "";
            xTotalRMin.Text = "";
            xrLine2.Visible = false;
            xrLine3.Visible = false;
        }

        /// <summary>
        /// Adds each row's quantity to the group total, skipping rows with no quantity text.
        /// </summary>
        private void mQuantityLabel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (!String.IsNullOrEmpty(mQuantityLabel.Text))
                mQtySum = mQtySum + Convert.ToInt32(mQuantityLabel.Text);
        }

        /// <summary>
        /// Prints the quantity total that the detail rows accumulated for the group.
        /// </summary>
        private void TotalQuantity_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            TotalQuantity.Text = Convert.ToString(mQtySum);
        }

        /// <summary>
        /// Each print and preview method builds a new print tool around this report for that single
        /// call.
        /// </summary>
        public void Print()
        {
            var tool = cReportPrintTool.CreateNew(this);
            tool.Print();
        }
        public void Print(string printerName)
        {
            var tool = cReportPrintTool.CreateNew(this);
            tool.Print(printerName);
        }

        public void PrintDialog()
        {
            var tool = cReportPrintTool.CreateNew(this);
            tool.PrintDialog();
        }

        public void ShowPreview()
        {
            var tool = cReportPrintTool.CreateNew(this);
            tool.ShowRibbonPreview();
        }

        public void ShowPreviewDialog()
        {
            var tool = cReportPrintTool.CreateNew(this);
            tool.ShowRibbonPreviewDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the report bands and labels. Detail holds the per-store columns, GroupHeader1 the
        /// item fields and column captions, GroupFooter1 the totals, and PageHeader the title and
        /// company name. It also wires the BeforePrint handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.mReorderMin = new DevExpress.XtraReports.UI.XRLabel();
            this.mReorderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mMaxLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mMinLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mQuantityLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mStoreNumLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.Attribute = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.mReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.mItemNumLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mDescriptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xAttribute = new DevExpress.XtraReports.UI.XRLabel();
            this.xSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.mQtyLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mStoreNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mReorderPointLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.Max = new DevExpress.XtraReports.UI.XRLabel();
            this.Min = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xTotalRMax = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalRMin = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.TotalQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mReorderMin,
            this.mReorderLabel,
            this.mMaxLabel,
            this.mMinLabel,
            this.mQuantityLabel,
            this.mStoreNumLabel});
            this.Detail.Height = 20;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // mReorderMin
            // 
            this.mReorderMin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mReorderMin.Location = new System.Drawing.Point(358, 0);
            this.mReorderMin.Name = "mReorderMin";
            this.mReorderMin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mReorderMin.Size = new System.Drawing.Size(83, 17);
            this.mReorderMin.StylePriority.UseFont = false;
            this.mReorderMin.StylePriority.UseTextAlignment = false;
            this.mReorderMin.Text = "mReorderMin";
            this.mReorderMin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mReorderLabel
            // 
            this.mReorderLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mReorderLabel.Location = new System.Drawing.Point(442, 0);
            this.mReorderLabel.Name = "mReorderLabel";
            this.mReorderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mReorderLabel.Size = new System.Drawing.Size(83, 17);
            this.mReorderLabel.StylePriority.UseFont = false;
            this.mReorderLabel.StylePriority.UseTextAlignment = false;
            this.mReorderLabel.Text = "mReorderLabel";
            this.mReorderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.mReorderLabel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // mMaxLabel
            // 
            this.mMaxLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mMaxLabel.Location = new System.Drawing.Point(275, 0);
            this.mMaxLabel.Name = "mMaxLabel";
            this.mMaxLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mMaxLabel.Size = new System.Drawing.Size(50, 17);
            this.mMaxLabel.StylePriority.UseFont = false;
            this.mMaxLabel.StylePriority.UseTextAlignment = false;
            this.mMaxLabel.Text = "mMaxLabel";
            this.mMaxLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mMinLabel
            // 
            this.mMinLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mMinLabel.Location = new System.Drawing.Point(233, 0);
            this.mMinLabel.Name = "mMinLabel";
            this.mMinLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mMinLabel.Size = new System.Drawing.Size(42, 17);
            this.mMinLabel.StylePriority.UseFont = false;
            this.mMinLabel.StylePriority.UseTextAlignment = false;
            this.mMinLabel.Text = "mMinLabel";
            this.mMinLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mQuantityLabel
            // 
            this.mQuantityLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mQuantityLabel.Location = new System.Drawing.Point(167, 0);
            this.mQuantityLabel.Name = "mQuantityLabel";
            this.mQuantityLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mQuantityLabel.Size = new System.Drawing.Size(58, 17);
            this.mQuantityLabel.StylePriority.UseFont = false;
            this.mQuantityLabel.StylePriority.UseTextAlignment = false;
            this.mQuantityLabel.Text = "mQuantityLabel";
            this.mQuantityLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.mQuantityLabel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.mQuantityLabel_BeforePrint);
            // 
            // mStoreNumLabel
            // 
            this.mStoreNumLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mStoreNumLabel.Location = new System.Drawing.Point(42, 0);
            this.mStoreNumLabel.Name = "mStoreNumLabel";
            this.mStoreNumLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mStoreNumLabel.Size = new System.Drawing.Size(117, 17);
            this.mStoreNumLabel.StylePriority.UseFont = false;
            this.mStoreNumLabel.Text = "mStoreNumLabel";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCompanyName,
            this.xrLine4,
            this.Attribute,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.mReportTitle});
            this.PageHeader.Height = 93;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine4
            // 
            this.xrLine4.Location = new System.Drawing.Point(25, 83);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.Size = new System.Drawing.Size(542, 8);
            // 
            // Attribute
            // 
            this.Attribute.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Attribute.Location = new System.Drawing.Point(467, 67);
            this.Attribute.Name = "Attribute";
            this.Attribute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Attribute.Size = new System.Drawing.Size(100, 16);
            this.Attribute.StylePriority.UseFont = false;
            this.Attribute.Text = "Attribute";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel5.Location = new System.Drawing.Point(350, 67);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.Size = new System.Drawing.Size(100, 16);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "Size";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel4.Location = new System.Drawing.Point(133, 67);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.Size = new System.Drawing.Size(100, 16);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Description";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel3.Location = new System.Drawing.Point(25, 67);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.Size = new System.Drawing.Size(100, 16);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Item Number";
            // 
            // mReportTitle
            // 
            this.mReportTitle.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.mReportTitle.Location = new System.Drawing.Point(0, 0);
            this.mReportTitle.Name = "mReportTitle";
            this.mReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mReportTitle.Size = new System.Drawing.Size(650, 33);
            this.mReportTitle.StylePriority.UseFont = false;
            this.mReportTitle.StylePriority.UseTextAlignment = false;
            this.mReportTitle.Text = "mReportTitle";
            this.mReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 30;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // mItemNumLabel
            // 
            this.mItemNumLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mItemNumLabel.Location = new System.Drawing.Point(25, 0);
            this.mItemNumLabel.Name = "mItemNumLabel";
            this.mItemNumLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mItemNumLabel.Size = new System.Drawing.Size(100, 17);
            this.mItemNumLabel.StylePriority.UseFont = false;
            this.mItemNumLabel.Text = "mItemNumLabel";
            // 
            // mDescriptionLabel
            // 
            this.mDescriptionLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mDescriptionLabel.Location = new System.Drawing.Point(133, 0);
            this.mDescriptionLabel.Name = "mDescriptionLabel";
            this.mDescriptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mDescriptionLabel.Size = new System.Drawing.Size(217, 16);
            this.mDescriptionLabel.StylePriority.UseFont = false;
            this.mDescriptionLabel.Text = "mDescriptionLabel";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xAttribute,
            this.xSize,
            this.xrLabel1,
            this.mQtyLabel,
            this.mStoreNameLabel,
            this.mReorderPointLabel,
            this.Max,
            this.Min,
            this.mDescriptionLabel,
            this.mItemNumLabel});
            this.GroupHeader1.Height = 34;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.GroupHeader1_BeforePrint);
            // 
            // xAttribute
            // 
            this.xAttribute.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAttribute.Location = new System.Drawing.Point(467, 0);
            this.xAttribute.Name = "xAttribute";
            this.xAttribute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAttribute.Size = new System.Drawing.Size(158, 17);
            this.xAttribute.StylePriority.UseFont = false;
            this.xAttribute.Text = "xAttribute";
            // 
            // xSize
            // 
            this.xSize.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xSize.Location = new System.Drawing.Point(350, 0);
            this.xSize.Name = "xSize";
            this.xSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSize.Size = new System.Drawing.Size(108, 17);
            this.xSize.StylePriority.UseFont = false;
            this.xSize.Text = "xSize";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrLabel1.Location = new System.Drawing.Point(358, 17);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.Size = new System.Drawing.Size(83, 16);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Reorder Min";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mQtyLabel
            // 
            this.mQtyLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Underline);
            this.mQtyLabel.Location = new System.Drawing.Point(167, 17);
            this.mQtyLabel.Name = "mQtyLabel";
            this.mQtyLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mQtyLabel.Size = new System.Drawing.Size(58, 17);
            this.mQtyLabel.StylePriority.UseFont = false;
            this.mQtyLabel.StylePriority.UseTextAlignment = false;
            this.mQtyLabel.Text = "Quantity";
            this.mQtyLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mStoreNameLabel
            // 
            this.mStoreNameLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Underline);
            this.mStoreNameLabel.Location = new System.Drawing.Point(42, 17);
            this.mStoreNameLabel.Name = "mStoreNameLabel";
            this.mStoreNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mStoreNameLabel.Size = new System.Drawing.Size(117, 17);
            this.mStoreNameLabel.StylePriority.UseFont = false;
            this.mStoreNameLabel.Text = "Store Number";
            // 
            // mReorderPointLabel
            // 
            this.mReorderPointLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Underline);
            this.mReorderPointLabel.Location = new System.Drawing.Point(442, 17);
            this.mReorderPointLabel.Name = "mReorderPointLabel";
            this.mReorderPointLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mReorderPointLabel.Size = new System.Drawing.Size(83, 16);
            this.mReorderPointLabel.StylePriority.UseFont = false;
            this.mReorderPointLabel.StylePriority.UseTextAlignment = false;
            this.mReorderPointLabel.Text = "Reorder Max";
            this.mReorderPointLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // Max
            // 
            this.Max.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Underline);
            this.Max.Location = new System.Drawing.Point(275, 17);
            this.Max.Name = "Max";
            this.Max.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Max.Size = new System.Drawing.Size(50, 17);
            this.Max.StylePriority.UseFont = false;
            this.Max.StylePriority.UseTextAlignment = false;
            this.Max.Text = "Max";
            this.Max.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // Min
            // 
            this.Min.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Underline);
            this.Min.Location = new System.Drawing.Point(233, 17);
            this.Min.Name = "Min";
            this.Min.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Min.Size = new System.Drawing.Size(42, 17);
            this.Min.StylePriority.UseFont = false;
            this.Min.StylePriority.UseTextAlignment = false;
            this.Min.Text = "Min";
            this.Min.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.xrLine2,
            this.xTotalRMax,
            this.xTotalRMin,
            this.xrLine1,
            this.TotalQuantity});
            this.GroupFooter1.Height = 40;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.GroupFooter1_BeforePrint);
            // 
            // xrLine3
            // 
            this.xrLine3.Location = new System.Drawing.Point(450, 0);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.Size = new System.Drawing.Size(75, 7);
            // 
            // xrLine2
            // 
            this.xrLine2.Location = new System.Drawing.Point(367, 0);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.Size = new System.Drawing.Size(75, 7);
            // 
            // xTotalRMax
            // 
            this.xTotalRMax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xTotalRMax.Location = new System.Drawing.Point(442, 8);
            this.xTotalRMax.Name = "xTotalRMax";
            this.xTotalRMax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalRMax.Size = new System.Drawing.Size(83, 17);
            this.xTotalRMax.StylePriority.UseFont = false;
            this.xTotalRMax.StylePriority.UseTextAlignment = false;
            this.xTotalRMax.Text = "xTotalRMax";
            this.xTotalRMax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTotalRMin
            // 
            this.xTotalRMin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xTotalRMin.Location = new System.Drawing.Point(358, 8);
            this.xTotalRMin.Name = "xTotalRMin";
            this.xTotalRMin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalRMin.Size = new System.Drawing.Size(83, 17);
            this.xTotalRMin.StylePriority.UseFont = false;
            this.xTotalRMin.StylePriority.UseTextAlignment = false;
            this.xTotalRMin.Text = "xTotalRMin";
            this.xTotalRMin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine1
            // 
            this.xrLine1.Location = new System.Drawing.Point(142, 0);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.Size = new System.Drawing.Size(83, 7);
            // 
            // TotalQuantity
            // 
            this.TotalQuantity.Font = new System.Drawing.Font("Arial", 9.75F);
            this.TotalQuantity.Location = new System.Drawing.Point(142, 8);
            this.TotalQuantity.Name = "TotalQuantity";
            this.TotalQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalQuantity.Size = new System.Drawing.Size(83, 17);
            this.TotalQuantity.StylePriority.UseFont = false;
            this.TotalQuantity.StylePriority.UseTextAlignment = false;
            this.TotalQuantity.Text = "TotalQuantity";
            this.TotalQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.TotalQuantity.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.TotalQuantity_BeforePrint);
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xCompanyName.Location = new System.Drawing.Point(0, 33);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.Size = new System.Drawing.Size(650, 16);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // XtraInvReport1
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.GroupHeader1,
            this.GroupFooter1});
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Landscape = true;
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "8.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
