/*
 * Presents the purchasing menu as a grid of tiles in three groups and routes each tile click to
 * one of two kinds of action. Navigation tiles only set static flags on Form1, such as
 * showPurchaseListTab or showVendList, and then raise Form1.changeTabPage; this control opens no
 * tab itself. The other tiles open a modal editor or a wizard directly, and the wizards are given
 * the shared cPersMgr.mPersMgr persistence manager. Miscellaneous receiving first checks an
 * employee right.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BackOfficeV1_4.Prompts;
using BackOfficeV1_4.Helper_Classes;
using Model;
using IdeaBlade.Persistence.Rdb;
using BackOfficeV1_4.PurchaseForms.Vendor_Forms;

namespace BackOfficeV1_4.PurchaseForms
{
    public class xPurchaseUC : DevExpress.XtraEditors.XtraUserControl
    {
        public xPurchaseUC()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets showPurchaseByStore to false explicitly, because the store-created tile sets the
        /// same static flag to true and it would otherwise stay true.
        /// </summary>
        private void tileShowPurchaseList_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            Form1.showPurchaseListTab = true;
            Form1.showPurchaseByStore = false;
            Form1.changeTabPage = true;
        }
        private void tileReceiveMisc_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Without this right the click is ignored silently, and no message is shown.
            if (cEmployee.hasRight("BackOffice - Purchasing - Create Misc Receiving"))
                xReceiveMisc.CreateNew();
        }

        private void tileReviewReceiving_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            Form1.showReceiveList = true;
            Form1.changeTabPage = true;
        }

        private void tileVendorList_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            Form1.showVendList = true;
            Form1.changeTabPage = true;
        }

        private void tileReviewRequestStock_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            Form1.showReviewRequestStock = true;
            Form1.changeTabPage = true;
        }

        private void tileViewStoreCreatedPO_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Uses the same flags as the View PO List tile, except that showPurchaseByStore is
            // true.
            Form1.showPurchaseListTab = true;
            Form1.showPurchaseByStore = true;
            Form1.changeTabPage = true;
        }

        private void tileConsolidatePO_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            xConsolidatePOWizard.ShowForm(cPersMgr.mPersMgr);
        }

        private void tileAutoPO_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            xAutoPOWizard.ShowForm(cPersMgr.mPersMgr);
        }

        private void tileMultiPO_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            xPOWizard.ShowForm(cPersMgr.mPersMgr);
        }

        private void tileNewPO_ItemClick(object sender, TileItemEventArgs e)
        {
            // A null result means no workstation was chosen, so no editor opens.
            string wkst = xStoreSelect.SelectWkst();
            if (wkst != null)
            {
                xPurchaseEdit form = new xPurchaseEdit(wkst, true, true, false);
                form.ShowDialog();
            }
        }
        private void tileReceiveWithPO_ItemClick(object sender, TileItemEventArgs e)
        {
            // Unlike the View PO List tile, this leaves showPurchaseByStore as it was, so
            // whichever value either list tile set last carries over.
            Form1.showPurchaseListTab = true;
            Form1.changeTabPage = true;
        }

        protected override void Dispose(bool disposing)
        {
            // components starts as null and InitializeComponent never assigns it, so the null
            // check guards this call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tile layout, with tileGroup2, tileGroup3 and tileGroup1 shown in that order.
        /// Every tile is sized Medium and is wired to a click handler, and the tile Id values run
        /// up to 54, under the control's MaxId of 55.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileNewPO = new DevExpress.XtraEditors.TileItem();
            this.tilePurchaseOrders = new DevExpress.XtraEditors.TileItem();
            this.tileVendorList = new DevExpress.XtraEditors.TileItem();
            this.tileGroup3 = new DevExpress.XtraEditors.TileGroup();
            this.tileNewMultiPO = new DevExpress.XtraEditors.TileItem();
            this.tileViewStoreCreatedPO = new DevExpress.XtraEditors.TileItem();
            this.tileReviewReceiving = new DevExpress.XtraEditors.TileItem();
            this.tileReceiveMisc = new DevExpress.XtraEditors.TileItem();
            this.tileReviewRequestStock = new DevExpress.XtraEditors.TileItem();
            this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.tileAutoPO = new DevExpress.XtraEditors.TileItem();
            this.tileCreateConsolidatedPO = new DevExpress.XtraEditors.TileItem();
            this.tileReceiveWithPO = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // tileControl1
            // 
            this.tileControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tileControl1.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileControl1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl1.Groups.Add(this.tileGroup2);
            this.tileControl1.Groups.Add(this.tileGroup3);
            this.tileControl1.Groups.Add(this.tileGroup1);
            this.tileControl1.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileControl1.ItemSize = 60;
            this.tileControl1.Location = new System.Drawing.Point(3, 0);
            this.tileControl1.MaxId = 55;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.RowCount = 10;
            this.tileControl1.Size = new System.Drawing.Size(782, 421);
            this.tileControl1.TabIndex = 9;
            this.tileControl1.Text = "tileControl1";
            this.tileControl1.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Center;
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileNewPO);
            this.tileGroup2.Items.Add(this.tilePurchaseOrders);
            this.tileGroup2.Items.Add(this.tileReceiveWithPO);
            this.tileGroup2.Items.Add(this.tileReviewReceiving);
            this.tileGroup2.Items.Add(this.tileVendorList);
            this.tileGroup2.Name = "tileGroup2";
            // 
            // tileNewPO
            // 
            tileItemElement1.Text = "New PO";
            this.tileNewPO.Elements.Add(tileItemElement1);
            this.tileNewPO.Id = 53;
            this.tileNewPO.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileNewPO.Name = "tileNewPO";
            this.tileNewPO.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileNewPO_ItemClick);
            //
            // tilePurchaseOrders
            // 
            tileItemElement2.Text = "View PO List";
            this.tilePurchaseOrders.Elements.Add(tileItemElement2);
            this.tilePurchaseOrders.Id = 43;
            this.tilePurchaseOrders.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tilePurchaseOrders.Name = "tilePurchaseOrders";
            this.tilePurchaseOrders.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileShowPurchaseList_ItemClick);
            // 
            // tileVendorList
            // 
            tileItemElement3.Text = "Vendor List";
            this.tileVendorList.Elements.Add(tileItemElement3);
            this.tileVendorList.Id = 46;
            this.tileVendorList.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileVendorList.Name = "tileVendorList";
            this.tileVendorList.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileVendorList_ItemClick);
            // 
            // tileGroup3
            // 
            this.tileGroup3.Items.Add(this.tileNewMultiPO);
            this.tileGroup3.Items.Add(this.tileViewStoreCreatedPO);
            this.tileGroup3.Items.Add(this.tileReceiveMisc);
            this.tileGroup3.Items.Add(this.tileReviewRequestStock);
            this.tileGroup3.Name = "tileGroup3";
            // 
            // tileNewMultiPO
            // 
            tileItemElement4.Text = "New Multi PO";
            this.tileNewMultiPO.Elements.Add(tileItemElement4);
            this.tileNewMultiPO.Id = 51;
            this.tileNewMultiPO.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileNewMultiPO.Name = "tileNewMultiPO";
            this.tileNewMultiPO.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileMultiPO_ItemClick);
            // 
            // tileViewStoreCreatedPO
            // 
            tileItemElement5.Text = "View Store Created POs";
            this.tileViewStoreCreatedPO.Elements.Add(tileItemElement5);
            this.tileViewStoreCreatedPO.Id = 48;
            this.tileViewStoreCreatedPO.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileViewStoreCreatedPO.Name = "tileViewStoreCreatedPO";
            this.tileViewStoreCreatedPO.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileViewStoreCreatedPO_ItemClick);
            // 
            // tileReviewReceiving
            // 
            tileItemElement6.Text = "Review Receiving";
            this.tileReviewReceiving.Elements.Add(tileItemElement6);
            this.tileReviewReceiving.Id = 45;
            this.tileReviewReceiving.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileReviewReceiving.Name = "tileReviewReceiving";
            this.tileReviewReceiving.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReviewReceiving_ItemClick);
            // 
            // tileReceiveMisc
            // 
            tileItemElement7.Text = "Receive w\\o PO";
            this.tileReceiveMisc.Elements.Add(tileItemElement7);
            this.tileReceiveMisc.Id = 44;
            this.tileReceiveMisc.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileReceiveMisc.Name = "tileReceiveMisc";
            this.tileReceiveMisc.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReceiveMisc_ItemClick);
            // 
            // tileReviewRequestStock
            // 
            tileItemElement8.Text = "Review Request Stock";
            this.tileReviewRequestStock.Elements.Add(tileItemElement8);
            this.tileReviewRequestStock.Id = 47;
            this.tileReviewRequestStock.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileReviewRequestStock.Name = "tileReviewRequestStock";
            this.tileReviewRequestStock.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReviewRequestStock_ItemClick);
            // 
            // tileGroup1
            // 
            this.tileGroup1.Items.Add(this.tileAutoPO);
            this.tileGroup1.Items.Add(this.tileCreateConsolidatedPO);
            this.tileGroup1.Name = "tileGroup1";
            // 
            // tileAutoPO
            // 
            tileItemElement9.Text = "Auto PO";
            this.tileAutoPO.Elements.Add(tileItemElement9);
            this.tileAutoPO.Id = 50;
            this.tileAutoPO.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileAutoPO.Name = "tileAutoPO";
            this.tileAutoPO.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileAutoPO_ItemClick);
            // 
            // tileCreateConsolidatedPO
            // 
            tileItemElement10.Text = "Create Consolidated PO";
            this.tileCreateConsolidatedPO.Elements.Add(tileItemElement10);
            this.tileCreateConsolidatedPO.Id = 49;
            this.tileCreateConsolidatedPO.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileCreateConsolidatedPO.Name = "tileCreateConsolidatedPO";
            this.tileCreateConsolidatedPO.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileConsolidatePO_ItemClick);
            // 
            // tileReceiveWithPO
            // 
            tileItemElement13.Text = "Receive w/ PO";
            this.tileReceiveWithPO.Elements.Add(tileItemElement13);
            this.tileReceiveWithPO.Id = 54;
            this.tileReceiveWithPO.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileReceiveWithPO.Name = "tileReceiveWithPO";
            this.tileReceiveWithPO.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReceiveWithPO_ItemClick);
            // 
            // xPurchaseUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tileControl1);
            this.Name = "xPurchaseUC";
            this.Size = new System.Drawing.Size(788, 452);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tilePurchaseOrders;
        private DevExpress.XtraEditors.TileItem tileReceiveMisc;
        private DevExpress.XtraEditors.TileItem tileReviewReceiving;
        private DevExpress.XtraEditors.TileItem tileVendorList;
        private DevExpress.XtraEditors.TileItem tileReviewRequestStock;
        private DevExpress.XtraEditors.TileItem tileViewStoreCreatedPO;
        private DevExpress.XtraEditors.TileItem tileCreateConsolidatedPO;
        private DevExpress.XtraEditors.TileItem tileAutoPO;
        private DevExpress.XtraEditors.TileItem tileNewMultiPO;
        private DevExpress.XtraEditors.TileItem tileNewPO;
        private DevExpress.XtraEditors.TileGroup tileGroup3;
        private DevExpress.XtraEditors.TileGroup tileGroup1;
        private DevExpress.XtraEditors.TileItem tileReceiveWithPO;
        private System.ComponentModel.IContainer components = null;
    }
}
