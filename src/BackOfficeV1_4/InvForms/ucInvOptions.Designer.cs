namespace BackOfficeV1_4.InvForms
{
    partial class ucInvOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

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
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement14 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement15 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement17 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement18 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement19 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement20 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement21 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement22 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement23 = new DevExpress.XtraEditors.TileItemElement();
            this.tileControl2 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.tileInvList = new DevExpress.XtraEditors.TileItem();
            this.tileItem2 = new DevExpress.XtraEditors.TileItem();
            this.tileItem3 = new DevExpress.XtraEditors.TileItem();
            this.tileItem4 = new DevExpress.XtraEditors.TileItem();
            this.tileItem5 = new DevExpress.XtraEditors.TileItem();
            this.tileItem6 = new DevExpress.XtraEditors.TileItem();
            this.tileItem7 = new DevExpress.XtraEditors.TileItem();
            this.tileItem8 = new DevExpress.XtraEditors.TileItem();
            this.tileItem9 = new DevExpress.XtraEditors.TileItem();
            this.tileItem10 = new DevExpress.XtraEditors.TileItem();
            this.tileInvMapTemplate = new DevExpress.XtraEditors.TileItem();
            this.tileInvStateCustom = new DevExpress.XtraEditors.TileItem();
            this.tilePrefMargin = new DevExpress.XtraEditors.TileItem();
            this.tileDeadPromo = new DevExpress.XtraEditors.TileItem();
            this.tileGroup3 = new DevExpress.XtraEditors.TileGroup();
            this.tileCreateTransfer = new DevExpress.XtraEditors.TileItem();
            this.tileTransferView = new DevExpress.XtraEditors.TileItem();
            this.tileTransferAuto = new DevExpress.XtraEditors.TileItem();
            this.tileTransferMulti = new DevExpress.XtraEditors.TileItem();
            this.tileInTransitQty = new DevExpress.XtraEditors.TileItem();
            this.tileTransferDefect = new DevExpress.XtraEditors.TileItem();
            this.tileInvBrandList = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // tileControl2
            // 
            this.tileControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tileControl2.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileControl2.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileControl2.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl2.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl2.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl2.Groups.Add(this.tileGroup1);
            this.tileControl2.Groups.Add(this.tileGroup3);
            this.tileControl2.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl2.IndentBetweenGroups = 30;
            this.tileControl2.ItemSize = 60;
            this.tileControl2.Location = new System.Drawing.Point(3, 3);
            this.tileControl2.MaxId = 41;
            this.tileControl2.Name = "tileControl2";
            this.tileControl2.RowCount = 10;
            this.tileControl2.Size = new System.Drawing.Size(900, 505);
            this.tileControl2.TabIndex = 2;
            this.tileControl2.Text = "tileControl2";
            this.tileControl2.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup1
            // 
            this.tileGroup1.Items.Add(this.tileInvList);
            this.tileGroup1.Items.Add(this.tileItem2);
            this.tileGroup1.Items.Add(this.tileItem3);
            this.tileGroup1.Items.Add(this.tileItem4);
            this.tileGroup1.Items.Add(this.tileItem5);
            this.tileGroup1.Items.Add(this.tileItem6);
            this.tileGroup1.Items.Add(this.tileItem7);
            this.tileGroup1.Items.Add(this.tileItem8);
            this.tileGroup1.Items.Add(this.tileItem9);
            this.tileGroup1.Items.Add(this.tileItem10);
            this.tileGroup1.Items.Add(this.tileInvMapTemplate);
            this.tileGroup1.Items.Add(this.tileInvStateCustom);
            this.tileGroup1.Items.Add(this.tilePrefMargin);
            this.tileGroup1.Items.Add(this.tileDeadPromo);
            this.tileGroup1.Items.Add(this.tileInvBrandList);
            this.tileGroup1.Name = "tileGroup1";
            // 
            // tileInvList
            // 
            tileItemElement1.Text = "Inventory List";
            this.tileInvList.Elements.Add(tileItemElement1);
            this.tileInvList.Id = 20;
            this.tileInvList.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileInvList.Name = "tileInvList";
            this.tileInvList.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileInvList_Click);
            // 
            // tileItem2
            // 
            tileItemElement2.Text = "Department List";
            this.tileItem2.Elements.Add(tileItemElement2);
            this.tileItem2.Id = 21;
            this.tileItem2.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem2.Name = "tileItem2";
            this.tileItem2.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItem2_ItemClick);
            // 
            // tileItem3
            // 
            tileItemElement3.Text = "Category List";
            this.tileItem3.Elements.Add(tileItemElement3);
            this.tileItem3.Id = 22;
            this.tileItem3.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem3.Name = "tileItem3";
            this.tileItem3.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItem3_ItemClick);
            // 
            // tileItem4
            // 
            tileItemElement4.Text = "SubCategory List";
            this.tileItem4.Elements.Add(tileItemElement4);
            this.tileItem4.Id = 23;
            this.tileItem4.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem4.Name = "tileItem4";
            this.tileItem4.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItem4_ItemClick);
            // 
            // tileItem5
            // 
            tileItemElement5.Text = "Inventory Quantities";
            tileItemElement6.Text = "";
            tileItemElement7.Text = "";
            this.tileItem5.Elements.Add(tileItemElement5);
            this.tileItem5.Elements.Add(tileItemElement6);
            this.tileItem5.Elements.Add(tileItemElement7);
            this.tileItem5.Id = 24;
            this.tileItem5.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem5.Name = "tileItem5";
            this.tileItem5.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItem5_ItemClick);
            // 
            // tileItem6
            // 
            tileItemElement8.Text = "Import PI";
            this.tileItem6.Elements.Add(tileItemElement8);
            this.tileItem6.Id = 25;
            this.tileItem6.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem6.Name = "tileItem6";
            this.tileItem6.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItem6_ItemClick);
            // 
            // tileItem7
            // 
            tileItemElement9.Text = "Adjust Inventory Quantities";
            this.tileItem7.Elements.Add(tileItemElement9);
            this.tileItem7.Id = 26;
            this.tileItem7.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem7.Name = "tileItem7";
            this.tileItem7.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItem7_ItemClick);
            // 
            // tileItem8
            // 
            tileItemElement10.Text = "RMA";
            this.tileItem8.Elements.Add(tileItemElement10);
            this.tileItem8.Id = 27;
            this.tileItem8.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem8.Name = "tileItem8";
            this.tileItem8.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItem8_ItemClick);
            // 
            // tileItem9
            // 
            tileItemElement11.Text = "Adjust Demo Quantities";
            this.tileItem9.Elements.Add(tileItemElement11);
            this.tileItem9.Id = 28;
            this.tileItem9.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem9.Name = "tileItem9";
            this.tileItem9.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItem9_ItemClick);
            // 
            // tileItem10
            // 
            tileItemElement12.Text = "Review PI";
            this.tileItem10.Elements.Add(tileItemElement12);
            this.tileItem10.Id = 29;
            this.tileItem10.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem10.Name = "tileItem10";
            this.tileItem10.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItem10_ItemClick);
            // 
            // tileInvMapTemplate
            // 
            tileItemElement13.Text = "Inv Mapping Templates";
            this.tileInvMapTemplate.Elements.Add(tileItemElement13);
            this.tileInvMapTemplate.Id = 30;
            this.tileInvMapTemplate.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileInvMapTemplate.Name = "tileInvMapTemplate";
            this.tileInvMapTemplate.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileInvMapTemplate_ItemClick);
            // 
            // tileInvStateCustom
            // 
            tileItemElement14.Text = "InvStateCustom Setup";
            this.tileInvStateCustom.Elements.Add(tileItemElement14);
            this.tileInvStateCustom.Id = 37;
            this.tileInvStateCustom.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileInvStateCustom.Name = "tileInvStateCustom";
            this.tileInvStateCustom.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileInvStateCustom_ItemClick);
            // 
            // tilePrefMargin
            // 
            tileItemElement15.Text = "Preferred Margin Wizard";
            this.tilePrefMargin.Elements.Add(tileItemElement15);
            this.tilePrefMargin.Id = 38;
            this.tilePrefMargin.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tilePrefMargin.Name = "tilePrefMargin";
            this.tilePrefMargin.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePrefMargin_ItemClick);
            // 
            // tileDeadPromo
            // 
            tileItemElement16.Text = "Dead Promo Items Last 30 Days";
            this.tileDeadPromo.Elements.Add(tileItemElement16);
            this.tileDeadPromo.Id = 39;
            this.tileDeadPromo.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileDeadPromo.Name = "tileDeadPromo";
            this.tileDeadPromo.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileDeadPromo_ItemClick);
            // 
            // tileGroup3
            // 
            this.tileGroup3.Items.Add(this.tileCreateTransfer);
            this.tileGroup3.Items.Add(this.tileTransferView);
            this.tileGroup3.Items.Add(this.tileTransferAuto);
            this.tileGroup3.Items.Add(this.tileTransferMulti);
            this.tileGroup3.Items.Add(this.tileInTransitQty);
            this.tileGroup3.Items.Add(this.tileTransferDefect);
            this.tileGroup3.Name = "tileGroup3";
            // 
            // tileCreateTransfer
            // 
            tileItemElement17.Text = "Create Transfer";
            this.tileCreateTransfer.Elements.Add(tileItemElement17);
            this.tileCreateTransfer.Id = 31;
            this.tileCreateTransfer.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCreateTransfer.Name = "tileCreateTransfer";
            this.tileCreateTransfer.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCreateTransfer_ItemClick);
            // 
            // tileTransferView
            // 
            tileItemElement18.Text = "View Transfers";
            this.tileTransferView.Elements.Add(tileItemElement18);
            this.tileTransferView.Id = 34;
            this.tileTransferView.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTransferView.Name = "tileTransferView";
            this.tileTransferView.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTransferView_ItemClick);
            // 
            // tileTransferAuto
            // 
            tileItemElement19.Text = "Create Auto Transfer";
            this.tileTransferAuto.Elements.Add(tileItemElement19);
            this.tileTransferAuto.Id = 36;
            this.tileTransferAuto.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTransferAuto.Name = "tileTransferAuto";
            this.tileTransferAuto.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTransferAuto_ItemClick);
            // 
            // tileTransferMulti
            // 
            tileItemElement20.Text = "Create Multi Destination Transfer";
            this.tileTransferMulti.Elements.Add(tileItemElement20);
            this.tileTransferMulti.Id = 35;
            this.tileTransferMulti.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTransferMulti.Name = "tileTransferMulti";
            this.tileTransferMulti.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTransferMulti_ItemClick);
            // 
            // tileInTransitQty
            // 
            tileItemElement21.Text = "View In-Transit Quantities";
            this.tileInTransitQty.Elements.Add(tileItemElement21);
            this.tileInTransitQty.Id = 32;
            this.tileInTransitQty.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileInTransitQty.Name = "tileInTransitQty";
            this.tileInTransitQty.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileInTransitQty_ItemClick);
            // 
            // tileTransferDefect
            // 
            tileItemElement22.Text = "Transfer Defective";
            this.tileTransferDefect.Elements.Add(tileItemElement22);
            this.tileTransferDefect.Id = 33;
            this.tileTransferDefect.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTransferDefect.Name = "tileTransferDefect";
            this.tileTransferDefect.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTransferDefect_ItemClick);
            // 
            // tileInvBrandList
            // 
            tileItemElement23.Text = "Inventory Brand List";
            this.tileInvBrandList.Elements.Add(tileItemElement23);
            this.tileInvBrandList.Id = 40;
            this.tileInvBrandList.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileInvBrandList.Name = "tileInvBrandList";
            this.tileInvBrandList.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileInvBrandList_ItemClick);
            // 
            // ucInvOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tileControl2);
            this.Name = "ucInvOptions";
            this.Size = new System.Drawing.Size(906, 511);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TileControl tileControl2;
        private DevExpress.XtraEditors.TileGroup tileGroup1;
        private DevExpress.XtraEditors.TileItem tileInvList;
        private DevExpress.XtraEditors.TileItem tileItem2;
        private DevExpress.XtraEditors.TileItem tileItem3;
        private DevExpress.XtraEditors.TileItem tileItem4;
        private DevExpress.XtraEditors.TileItem tileItem5;
        private DevExpress.XtraEditors.TileItem tileItem6;
        private DevExpress.XtraEditors.TileItem tileItem7;
        private DevExpress.XtraEditors.TileItem tileItem8;
        private DevExpress.XtraEditors.TileItem tileItem9;
        private DevExpress.XtraEditors.TileItem tileItem10;
        private DevExpress.XtraEditors.TileItem tileInvMapTemplate;
        private DevExpress.XtraEditors.TileGroup tileGroup3;
        private DevExpress.XtraEditors.TileItem tileCreateTransfer;
        private DevExpress.XtraEditors.TileItem tileInTransitQty;
        private DevExpress.XtraEditors.TileItem tileTransferDefect;
        private DevExpress.XtraEditors.TileItem tileTransferView;
        private DevExpress.XtraEditors.TileItem tileTransferMulti;
        private DevExpress.XtraEditors.TileItem tileTransferAuto;
        private DevExpress.XtraEditors.TileItem tileInvStateCustom;
        private DevExpress.XtraEditors.TileItem tilePrefMargin;
        private DevExpress.XtraEditors.TileItem tileDeadPromo;
        private DevExpress.XtraEditors.TileItem tileInvBrandList;
    }
}
