/*
 * Lays out the read-only service and purchase history grids, with detail views linked by relation
 * name, plus the customer address and info editors.
 */
namespace WindowsApplication2
{
    public partial class xCustomerEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Detail levels appear only when their RelationName matches a child relation of the bound
        /// row type.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.colReceiptDateTime1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReceiptDateTime1.FieldName = "ReceiptDateTime";
            this.colReceiptDateTime1.Name = "colReceiptDateTime1";
            this.colReceiptDateTime1.OptionsColumn.AllowEdit = false;
            this.colReceiptDateTime1.Visible = true;
            this.colReceiptDateTime1.VisibleIndex = 4;
            // 
            // colTax1
            // 
            this.colTax1.Caption = "Tax";
            this.colTax1.FieldName = "Tax";
            this.colTax1.Name = "colTax1";
            this.colTax1.OptionsColumn.AllowEdit = false;
            this.colTax1.Visible = true;
            this.colTax1.VisibleIndex = 6;
            // 
            // colTotalSalesWTax
            // 
            this.colTotalSalesWTax.Caption = "Total";
            this.colTotalSalesWTax.FieldName = "Total";
            this.colTotalSalesWTax.Name = "colTotalSalesWTax";
            this.colTotalSalesWTax.OptionsColumn.AllowEdit = false;
            this.colTotalSalesWTax.Visible = true;
            this.colTotalSalesWTax.VisibleIndex = 7;
            // 
            // colTotalSales
            // 
            this.colTotalSales.Caption = "SubTotal";
            this.colTotalSales.FieldName = "SubTotalAdj";
            this.colTotalSales.Name = "colTotalSales";
            this.colTotalSales.OptionsColumn.AllowEdit = false;
            this.colTotalSales.Visible = true;
            this.colTotalSales.VisibleIndex = 5;
            // 
            // mServiceDetailGV
            // 
            this.mServiceDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcode1,
            this.colDescription2,
            this.colPrice2,
            this.colQuantity2,
            this.colExtPrice2,
            this.colComments1});
            this.mServiceDetailGV.GridControl = this.mServiceHeaderGC;
            this.mServiceDetailGV.Name = "mServiceDetailGV";
            this.mServiceDetailGV.OptionsView.ShowDetailButtons = false;
            this.mServiceDetailGV.OptionsView.ShowGroupPanel = false;
            // 
            // colBarcode1
            // 
            this.colBarcode1.FieldName = "Barcode";
            this.colBarcode1.Name = "colBarcode1";
            this.colBarcode1.OptionsColumn.AllowEdit = false;
            this.colBarcode1.Visible = true;
            this.colBarcode1.VisibleIndex = 0;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 1;
            // 
            // colPrice2
            // 
            this.colPrice2.FieldName = "Price";
            this.colPrice2.Name = "colPrice2";
            this.colPrice2.OptionsColumn.AllowEdit = false;
            this.colPrice2.Visible = true;
            this.colPrice2.VisibleIndex = 2;
            // 
            // colQuantity2
            // 
            this.colQuantity2.FieldName = "Quantity";
            this.colQuantity2.Name = "colQuantity2";
            this.colQuantity2.OptionsColumn.AllowEdit = false;
            this.colQuantity2.Visible = true;
            this.colQuantity2.VisibleIndex = 3;
            // 
            // colExtPrice2
            // 
            this.colExtPrice2.FieldName = "ExtPrice";
            this.colExtPrice2.Name = "colExtPrice2";
            this.colExtPrice2.OptionsColumn.AllowEdit = false;
            this.colExtPrice2.Visible = true;
            this.colExtPrice2.VisibleIndex = 4;
            // 
            // colComments1
            // 
            this.colComments1.FieldName = "Comments";
            this.colComments1.Name = "colComments1";
            this.colComments1.OptionsColumn.AllowEdit = false;
            this.colComments1.Visible = true;
            this.colComments1.VisibleIndex = 5;
            // 
            // mServiceHeaderGC
            // 
            this.mServiceHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mServiceHeaderGC.DataSource = this.mServiceHeaderBS;

            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            gridLevelNode1.LevelTemplate = this.mServiceDetailGV;
            gridLevelNode1.RelationName = "ServiceDetails";
            gridLevelNode2.LevelTemplate = this.mServiceTenderGV;
            gridLevelNode2.RelationName = "ServiceTenders";
            gridLevelNode3.LevelTemplate = this.mServiceWorkGV;
            gridLevelNode3.RelationName = "ServiceWorks";
            gridLevelNode4.LevelTemplate = this.mServiceIntakeGV;
            gridLevelNode4.RelationName = "ServiceIntakes";
            this.mServiceHeaderGC.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2,
            gridLevelNode3,
            gridLevelNode4});
            this.mServiceHeaderGC.Location = new System.Drawing.Point(3, 3);
            this.mServiceHeaderGC.MainView = this.mServiceHeaderGV;
            this.mServiceHeaderGC.Name = "mServiceHeaderGC";
            this.mServiceHeaderGC.ShowOnlyPredefinedDetails = true;
            this.mServiceHeaderGC.Size = new System.Drawing.Size(769, 461);
            this.mServiceHeaderGC.TabIndex = 0;
            this.mServiceHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mServiceTenderGV,
            this.mServiceWorkGV,
            this.mServiceIntakeGV,
            this.mServiceHeaderGV,
            this.mServiceDetailGV});
            // 
            // mServiceHeaderBS
            // 
            this.mServiceHeaderBS.DataSource = typeof(Model.ServiceHeader);
            // 
            // mServiceTenderGV
            // 
            this.mServiceTenderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTenderType,
            this.colAmount,
            this.colTimeStamp,
            this.colTimeStamp1});
            this.mServiceTenderGV.GridControl = this.mServiceHeaderGC;
            this.mServiceTenderGV.Name = "mServiceTenderGV";
            this.mServiceTenderGV.OptionsView.ShowDetailButtons = false;
            this.mServiceTenderGV.OptionsView.ShowGroupPanel = false;
            // 
            // colTenderType
            // 
            this.colTenderType.Caption = "Tender Type";
            this.colTenderType.FieldName = "TenderType";
            this.colTenderType.Name = "colTenderType";
            this.colTenderType.OptionsColumn.AllowEdit = false;
            this.colTenderType.Visible = true;
            this.colTenderType.VisibleIndex = 0;
            // 
            // colAmount
            // 
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 1;
            // 
            // colTimeStamp
            // 
            this.colTimeStamp.Caption = "Date";
            this.colTimeStamp.DisplayFormat.FormatString = "d";
            this.colTimeStamp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTimeStamp.FieldName = "TimeStamp";
            this.colTimeStamp.Name = "colTimeStamp";
            this.colTimeStamp.OptionsColumn.AllowEdit = false;
            this.colTimeStamp.Visible = true;
            this.colTimeStamp.VisibleIndex = 2;
            // 
            // colTimeStamp1
            // 
            this.colTimeStamp1.Caption = "Time";
            this.colTimeStamp1.DisplayFormat.FormatString = "t";
            this.colTimeStamp1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTimeStamp1.FieldName = "TimeStamp";
            this.colTimeStamp1.Name = "colTimeStamp1";
            this.colTimeStamp1.OptionsColumn.AllowEdit = false;
            this.colTimeStamp1.Visible = true;
            this.colTimeStamp1.VisibleIndex = 3;
            // 
            // mServiceWorkGV
            // 
            this.mServiceWorkGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colServiceNum,
            this.colDescription3,
            this.colPriceActual,
            this.colHoursActual,
            this.colExtPrice3,
            this.colComments2});
            this.mServiceWorkGV.GridControl = this.mServiceHeaderGC;
            this.mServiceWorkGV.Name = "mServiceWorkGV";
            this.mServiceWorkGV.OptionsView.ShowDetailButtons = false;
            this.mServiceWorkGV.OptionsView.ShowGroupPanel = false;
            // 
            // colServiceNum
            // 
            this.colServiceNum.FieldName = "ServiceNum";
            this.colServiceNum.Name = "colServiceNum";
            this.colServiceNum.OptionsColumn.AllowEdit = false;
            this.colServiceNum.Visible = true;
            this.colServiceNum.VisibleIndex = 0;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            this.colDescription3.Visible = true;
            this.colDescription3.VisibleIndex = 1;
            // 
            // colPriceActual
            // 
            this.colPriceActual.Caption = "Price";
            this.colPriceActual.FieldName = "PriceActual";
            this.colPriceActual.Name = "colPriceActual";
            this.colPriceActual.OptionsColumn.AllowEdit = false;
            this.colPriceActual.Visible = true;
            this.colPriceActual.VisibleIndex = 2;
            // 
            // colHoursActual
            // 
            this.colHoursActual.Caption = "Quantity";
            this.colHoursActual.FieldName = "HoursActual";
            this.colHoursActual.Name = "colHoursActual";
            this.colHoursActual.OptionsColumn.AllowEdit = false;
            this.colHoursActual.Visible = true;
            this.colHoursActual.VisibleIndex = 3;
            // 
            // colExtPrice3
            // 
            this.colExtPrice3.FieldName = "ExtPrice";
            this.colExtPrice3.Name = "colExtPrice3";
            this.colExtPrice3.OptionsColumn.AllowEdit = false;
            this.colExtPrice3.Visible = true;
            this.colExtPrice3.VisibleIndex = 4;
            // 
            // colComments2
            // 
            this.colComments2.FieldName = "Comments";
            this.colComments2.Name = "colComments2";
            this.colComments2.OptionsColumn.AllowEdit = false;
            this.colComments2.Visible = true;
            this.colComments2.VisibleIndex = 5;
            // 
            // mServiceIntakeGV
            // 
            this.mServiceIntakeGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemDescriptor1,
            this.colItemDescriptor2,
            this.colItemDescriptor3,
            this.colItemDescriptor4,
            this.colItemDescriptor5});
            this.mServiceIntakeGV.GridControl = this.mServiceHeaderGC;
            this.mServiceIntakeGV.Name = "mServiceIntakeGV";
            this.mServiceIntakeGV.OptionsView.ShowDetailButtons = false;
            this.mServiceIntakeGV.OptionsView.ShowGroupPanel = false;
            // 
            // colItemDescriptor1
            // 
            this.colItemDescriptor1.FieldName = "ItemDescriptor1";
            this.colItemDescriptor1.Name = "colItemDescriptor1";
            this.colItemDescriptor1.OptionsColumn.AllowEdit = false;
            this.colItemDescriptor1.Visible = true;
            this.colItemDescriptor1.VisibleIndex = 0;
            // 
            // colItemDescriptor2
            // 
            this.colItemDescriptor2.FieldName = "ItemDescriptor2";
            this.colItemDescriptor2.Name = "colItemDescriptor2";
            this.colItemDescriptor2.OptionsColumn.AllowEdit = false;
            this.colItemDescriptor2.Visible = true;
            this.colItemDescriptor2.VisibleIndex = 1;
            // 
            // colItemDescriptor3
            // 
            this.colItemDescriptor3.FieldName = "ItemDescriptor3";
            this.colItemDescriptor3.Name = "colItemDescriptor3";
            this.colItemDescriptor3.OptionsColumn.AllowEdit = false;
            this.colItemDescriptor3.Visible = true;
            this.colItemDescriptor3.VisibleIndex = 2;
            // 
            // colItemDescriptor4
            // 
            this.colItemDescriptor4.FieldName = "ItemDescriptor4";
            this.colItemDescriptor4.Name = "colItemDescriptor4";
            this.colItemDescriptor4.OptionsColumn.AllowEdit = false;
            this.colItemDescriptor4.Visible = true;
            this.colItemDescriptor4.VisibleIndex = 3;
            // 
            // colItemDescriptor5
            // 
            this.colItemDescriptor5.FieldName = "ItemDescriptor5";
            this.colItemDescriptor5.Name = "colItemDescriptor5";
            this.colItemDescriptor5.OptionsColumn.AllowEdit = false;
            this.colItemDescriptor5.Visible = true;
            this.colItemDescriptor5.VisibleIndex = 4;
            // 
            // mServiceHeaderGV
            // 
            this.mServiceHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName1,
            this.colServiceNum_Wkst,
            this.colStartDate,
            this.colSubTotalActual,
            this.colTaxActual,
            this.colTotalActual,
            this.colComments});
            this.mServiceHeaderGV.GridControl = this.mServiceHeaderGC;
            this.mServiceHeaderGV.Name = "mServiceHeaderGV";
            // 
            // colStoreName1
            // 
            this.colStoreName1.FieldName = "StoreName";
            this.colStoreName1.Name = "colStoreName1";
            this.colStoreName1.OptionsColumn.AllowEdit = false;
            this.colStoreName1.OptionsColumn.ReadOnly = true;
            this.colStoreName1.Visible = true;
            this.colStoreName1.VisibleIndex = 0;
            // 
            // colServiceNum_Wkst
            // 
            this.colServiceNum_Wkst.Caption = "Service Num";
            this.colServiceNum_Wkst.FieldName = "ServiceNum_Wkst";
            this.colServiceNum_Wkst.Name = "colServiceNum_Wkst";
            this.colServiceNum_Wkst.OptionsColumn.AllowEdit = false;
            this.colServiceNum_Wkst.Visible = true;
            this.colServiceNum_Wkst.VisibleIndex = 1;
            // 
            // colStartDate
            // 
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.AllowEdit = false;
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 2;
            // 
            // colSubTotalActual
            // 
            this.colSubTotalActual.Caption = "Sub Total";
            this.colSubTotalActual.FieldName = "SubTotalActual";
            this.colSubTotalActual.Name = "colSubTotalActual";
            this.colSubTotalActual.OptionsColumn.AllowEdit = false;
            this.colSubTotalActual.Visible = true;
            this.colSubTotalActual.VisibleIndex = 3;
            // 
            // colTaxActual
            // 
            this.colTaxActual.Caption = "Tax";
            this.colTaxActual.FieldName = "TaxActual";
            this.colTaxActual.Name = "colTaxActual";
            this.colTaxActual.OptionsColumn.AllowEdit = false;
            this.colTaxActual.Visible = true;
            this.colTaxActual.VisibleIndex = 4;
            // 
            // colTotalActual
            // 
            this.colTotalActual.Caption = "Total";
            this.colTotalActual.FieldName = "TotalActual";
            this.colTotalActual.Name = "colTotalActual";
            this.colTotalActual.OptionsColumn.AllowEdit = false;
            this.colTotalActual.Visible = true;
            this.colTotalActual.VisibleIndex = 5;
            // 
            // colComments
            // 
            this.colComments.FieldName = "Comments";
            this.colComments.Name = "colComments";
            this.colComments.OptionsColumn.AllowEdit = false;
            this.colComments.Visible = true;
            this.colComments.VisibleIndex = 6;
            // 
            // gridItemsReceipts
            // 
            this.gridItemsReceipts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName2,
            this.colReceiptNumFull,
            this.colReceiptDateTime2,
            this.colSubTotalAdj,
            this.colTax,
            this.colTotal1});
            this.gridItemsReceipts.GridControl = this.listCustItemsSoldGC;
            this.gridItemsReceipts.Name = "gridItemsReceipts";
            this.gridItemsReceipts.OptionsDetail.ShowDetailTabs = false;
            this.gridItemsReceipts.OptionsView.ShowDetailButtons = false;
            this.gridItemsReceipts.OptionsView.ShowGroupPanel = false;
            // 
            // colStoreName2
            // 
            this.colStoreName2.FieldName = "StoreName";
            this.colStoreName2.Name = "colStoreName2";
            this.colStoreName2.OptionsColumn.AllowEdit = false;
            this.colStoreName2.Visible = true;
            this.colStoreName2.VisibleIndex = 0;
            // 
            // colReceiptNumFull
            // 
            this.colReceiptNumFull.FieldName = "ReceiptNumFull";
            this.colReceiptNumFull.Name = "colReceiptNumFull";
            this.colReceiptNumFull.OptionsColumn.AllowEdit = false;
            this.colReceiptNumFull.Visible = true;
            this.colReceiptNumFull.VisibleIndex = 1;
            // 
            // colReceiptDateTime2
            // 
            this.colReceiptDateTime2.DisplayFormat.FormatString = "g";
            this.colReceiptDateTime2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReceiptDateTime2.FieldName = "ReceiptDateTime";
            this.colReceiptDateTime2.Name = "colReceiptDateTime2";
            this.colReceiptDateTime2.OptionsColumn.AllowEdit = false;
            this.colReceiptDateTime2.Visible = true;
            this.colReceiptDateTime2.VisibleIndex = 2;
            // 
            // colSubTotalAdj
            // 
            this.colSubTotalAdj.FieldName = "SubTotalAdj";
            this.colSubTotalAdj.Name = "colSubTotalAdj";
            this.colSubTotalAdj.OptionsColumn.AllowEdit = false;
            this.colSubTotalAdj.Visible = true;
            this.colSubTotalAdj.VisibleIndex = 3;
            // 
            // colTax
            // 
            this.colTax.FieldName = "Tax";
            this.colTax.Name = "colTax";
            this.colTax.OptionsColumn.AllowEdit = false;
            this.colTax.Visible = true;
            this.colTax.VisibleIndex = 4;
            // 
            // colTotal1
            // 
            this.colTotal1.FieldName = "Total";
            this.colTotal1.Name = "colTotal1";
            this.colTotal1.OptionsColumn.AllowEdit = false;
            this.colTotal1.Visible = true;
            this.colTotal1.VisibleIndex = 5;
            // 
            // listCustItemsSoldGC
            // 
            this.listCustItemsSoldGC.DataSource = this.listCustItemsSoldBS;

            DevExpress.XtraGrid.GridLevelNode gridLevelNode5 = new DevExpress.XtraGrid.GridLevelNode();
            gridLevelNode5.LevelTemplate = this.gridItemsReceipts;
            gridLevelNode5.RelationName = "ReceiptHeaders";
            this.listCustItemsSoldGC.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode5});
            this.listCustItemsSoldGC.Location = new System.Drawing.Point(2, 33);
            this.listCustItemsSoldGC.MainView = this.gridCustItemsSold;
            this.listCustItemsSoldGC.Name = "listCustItemsSoldGC";
            this.listCustItemsSoldGC.ShowOnlyPredefinedDetails = true;
            this.listCustItemsSoldGC.Size = new System.Drawing.Size(756, 399);
            this.listCustItemsSoldGC.TabIndex = 195;
            this.listCustItemsSoldGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridCustItemsSold,
            this.gridItemsReceipts});
            // 
            // listCustItemsSoldBS
            // 
            this.listCustItemsSoldBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cCustomerItemsSold);
            // 
            // gridCustItemsSold
            // 
            this.gridCustItemsSold.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colDescription4,
            this.colDescription21,
            this.colDescription31,
            this.colDescription41,
            this.colSize1,
            this.colAttribute1,
            this.colDepartment,
            this.colCategory,
            this.colSubCategory,
            this.colVendor,
            this.colExtPrice4,
            this.colQuantity3,
            this.colPrice3,
            this.colAvgPrice,
            this.colQuantitySold,
            this.colQuantityReturned});
            this.gridCustItemsSold.GridControl = this.listCustItemsSoldGC;
            this.gridCustItemsSold.Name = "gridCustItemsSold";
            this.gridCustItemsSold.OptionsDetail.ShowDetailTabs = false;
            this.gridCustItemsSold.OptionsView.ShowAutoFilterRow = true;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.OptionsColumn.ReadOnly = true;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Description";
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            this.colDescription4.OptionsColumn.ReadOnly = true;
            this.colDescription4.Visible = true;
            this.colDescription4.VisibleIndex = 1;
            // 
            // colDescription21
            // 
            this.colDescription21.FieldName = "Description2";
            this.colDescription21.Name = "colDescription21";
            this.colDescription21.OptionsColumn.AllowEdit = false;
            this.colDescription21.OptionsColumn.ReadOnly = true;
            this.colDescription21.Visible = true;
            this.colDescription21.VisibleIndex = 2;
            // 
            // colDescription31
            // 
            this.colDescription31.FieldName = "Description3";
            this.colDescription31.Name = "colDescription31";
            this.colDescription31.OptionsColumn.AllowEdit = false;
            this.colDescription31.OptionsColumn.ReadOnly = true;
            this.colDescription31.Visible = true;
            this.colDescription31.VisibleIndex = 3;
            // 
            // colDescription41
            // 
            this.colDescription41.FieldName = "Description4";
            this.colDescription41.Name = "colDescription41";
            this.colDescription41.OptionsColumn.AllowEdit = false;
            this.colDescription41.OptionsColumn.ReadOnly = true;
            this.colDescription41.Visible = true;
            this.colDescription41.VisibleIndex = 4;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.OptionsColumn.ReadOnly = true;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 5;
            // 
            // colAttribute1
            // 
            this.colAttribute1.FieldName = "Attribute";
            this.colAttribute1.Name = "colAttribute1";
            this.colAttribute1.OptionsColumn.AllowEdit = false;
            this.colAttribute1.OptionsColumn.ReadOnly = true;
            this.colAttribute1.Visible = true;
            this.colAttribute1.VisibleIndex = 6;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            // 
            // colSubCategory
            // 
            this.colSubCategory.FieldName = "SubCategory";
            this.colSubCategory.Name = "colSubCategory";
            this.colSubCategory.OptionsColumn.AllowEdit = false;
            // 
            // colVendor
            // 
            this.colVendor.FieldName = "Vendor";
            this.colVendor.Name = "colVendor";
            this.colVendor.OptionsColumn.AllowEdit = false;
            // 
            // colExtPrice4
            // 
            this.colExtPrice4.FieldName = "ExtPrice";
            this.colExtPrice4.Name = "colExtPrice4";
            this.colExtPrice4.OptionsColumn.AllowEdit = false;
            // 
            // colQuantity3
            // 
            this.colQuantity3.FieldName = "Quantity";
            this.colQuantity3.Name = "colQuantity3";
            this.colQuantity3.OptionsColumn.AllowEdit = false;
            // 
            // colPrice3
            // 
            this.colPrice3.FieldName = "Price";
            this.colPrice3.Name = "colPrice3";
            this.colPrice3.OptionsColumn.AllowEdit = false;
            // 
            // colAvgPrice
            // 
            this.colAvgPrice.FieldName = "AvgPrice";
            this.colAvgPrice.Name = "colAvgPrice";
            this.colAvgPrice.OptionsColumn.AllowEdit = false;
            // 
            // colQuantitySold
            // 
            this.colQuantitySold.FieldName = "QuantitySold";
            this.colQuantitySold.Name = "colQuantitySold";
            this.colQuantitySold.OptionsColumn.AllowEdit = false;
            // 
            // colQuantityReturned
            // 
            this.colQuantityReturned.FieldName = "QuantityReturned";
            this.colQuantityReturned.Name = "colQuantityReturned";
            this.colQuantityReturned.OptionsColumn.AllowEdit = false;
            // 
            // mCustomerBS
            // 
            this.mCustomerBS.DataSource = typeof(Model.Customer);
            this.mCustomerBS.CurrentItemChanged += new System.EventHandler(this.mCustomerBS_CurrentItemChanged);
            // 
            // mAddressBS
            // 
            this.mAddressBS.DataSource = typeof(Model.Addresses);
            // 
            // mZipCodeBS
            // 
            this.mZipCodeBS.DataSource = typeof(Model.TaxGroups);
            // 
            // xZipTB
            // 
            this.xZipTB.Location = new System.Drawing.Point(104, 194);
            this.xZipTB.Name = "xZipTB";
            this.xZipTB.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xZipTB.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xZipTB.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.xZipTB.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.xZipTB.Properties.Mask.EditMask = "\\d\\d\\d\\d\\d";
            this.xZipTB.Size = new System.Drawing.Size(82, 20);
            this.xZipTB.TabIndex = 17;
            this.xZipTB.TextChanged += new System.EventHandler(this.xZipTB_TextChanged);
            // 
            // xStateTB
            // 
            this.xStateTB.Location = new System.Drawing.Point(104, 170);
            this.xStateTB.Name = "xStateTB";
            this.xStateTB.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xStateTB.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xStateTB.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.xStateTB.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.xStateTB.Properties.Mask.EditMask = "\\p{Lu}+";
            this.xStateTB.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.xStateTB.Properties.MaxLength = 10;
            this.xStateTB.Size = new System.Drawing.Size(82, 20);
            this.xStateTB.TabIndex = 15;
            this.xStateTB.TextChanged += new System.EventHandler(this.xStateTB_TextChanged);
            // 
            // xCityTB
            // 
            this.xCityTB.Location = new System.Drawing.Point(104, 146);
            this.xCityTB.Name = "xCityTB";
            this.xCityTB.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xCityTB.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xCityTB.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.xCityTB.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.xCityTB.Size = new System.Drawing.Size(150, 20);
            this.xCityTB.TabIndex = 13;
            this.xCityTB.TextChanged += new System.EventHandler(this.xCityTB_TextChanged);
            // 
            // xAddress2TB
            // 
            this.xAddress2TB.Location = new System.Drawing.Point(104, 122);
            this.xAddress2TB.Name = "xAddress2TB";
            this.xAddress2TB.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xAddress2TB.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xAddress2TB.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.xAddress2TB.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.xAddress2TB.Size = new System.Drawing.Size(175, 20);
            this.xAddress2TB.TabIndex = 11;
            this.xAddress2TB.TextChanged += new System.EventHandler(this.xAddress2TB_TextChanged);
            // 
            // xAddress1TB
            // 
            this.xAddress1TB.Location = new System.Drawing.Point(104, 98);
            this.xAddress1TB.Name = "xAddress1TB";
            this.xAddress1TB.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xAddress1TB.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xAddress1TB.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.xAddress1TB.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.xAddress1TB.Size = new System.Drawing.Size(175, 20);
            this.xAddress1TB.TabIndex = 9;
            this.xAddress1TB.ToolTip = "Enter Address 1";
            this.xAddress1TB.TextChanged += new System.EventHandler(this.xAddress1TB_TextChanged);
            // 
            // mAddressesZipCodesZipLabelControl
            // 
            this.mAddressesZipCodesZipLabelControl.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mAddressesZipCodesZipLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mAddressesZipCodesZipLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.mAddressesZipCodesZipLabelControl.Location = new System.Drawing.Point(44, 194);
            this.mAddressesZipCodesZipLabelControl.Name = "mAddressesZipCodesZipLabelControl";
            this.mAddressesZipCodesZipLabelControl.Size = new System.Drawing.Size(54, 20);
            this.mAddressesZipCodesZipLabelControl.TabIndex = 16;
            this.mAddressesZipCodesZipLabelControl.Text = "Zip";
            // 
            // mAddressesZipCodesStateLabelControl
            // 
            this.mAddressesZipCodesStateLabelControl.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mAddressesZipCodesStateLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mAddressesZipCodesStateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.mAddressesZipCodesStateLabelControl.Location = new System.Drawing.Point(35, 172);
            this.mAddressesZipCodesStateLabelControl.Name = "mAddressesZipCodesStateLabelControl";
            this.mAddressesZipCodesStateLabelControl.Size = new System.Drawing.Size(63, 20);
            this.mAddressesZipCodesStateLabelControl.TabIndex = 14;
            this.mAddressesZipCodesStateLabelControl.Text = "State";
            // 
            // mAddressesZipCodesCityLabelControl
            // 
            this.mAddressesZipCodesCityLabelControl.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mAddressesZipCodesCityLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mAddressesZipCodesCityLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.mAddressesZipCodesCityLabelControl.Location = new System.Drawing.Point(44, 146);
            this.mAddressesZipCodesCityLabelControl.Name = "mAddressesZipCodesCityLabelControl";
            this.mAddressesZipCodesCityLabelControl.Size = new System.Drawing.Size(54, 20);
            this.mAddressesZipCodesCityLabelControl.TabIndex = 12;
            this.mAddressesZipCodesCityLabelControl.Text = "City";
            // 
            // mAddressesAddress2LabelControl
            // 
            this.mAddressesAddress2LabelControl.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mAddressesAddress2LabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mAddressesAddress2LabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.mAddressesAddress2LabelControl.Location = new System.Drawing.Point(19, 122);
            this.mAddressesAddress2LabelControl.Name = "mAddressesAddress2LabelControl";
            this.mAddressesAddress2LabelControl.Size = new System.Drawing.Size(79, 20);
            this.mAddressesAddress2LabelControl.TabIndex = 10;
            this.mAddressesAddress2LabelControl.Text = "Address 2";
            // 
            // mAddressesAddress1LabelControl
            // 
            this.mAddressesAddress1LabelControl.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mAddressesAddress1LabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mAddressesAddress1LabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.mAddressesAddress1LabelControl.Location = new System.Drawing.Point(19, 98);
            this.mAddressesAddress1LabelControl.Name = "mAddressesAddress1LabelControl";
            this.mAddressesAddress1LabelControl.Size = new System.Drawing.Size(79, 20);
            this.mAddressesAddress1LabelControl.TabIndex = 8;
            this.mAddressesAddress1LabelControl.Text = "Address 1";
            // 
            // mExtId_TE
            // 
            this.mExtId_TE.Location = new System.Drawing.Point(378, 149);
            this.mExtId_TE.Name = "mExtId_TE";
            this.mExtId_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mExtId_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mExtId_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mExtId_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mExtId_TE.Size = new System.Drawing.Size(150, 20);
            this.mExtId_TE.TabIndex = 45;
            this.mExtId_TE.Visible = false;
            // 
            // mIsGlobalDiscCheckEdit
            // 
            this.mIsGlobalDiscCheckEdit.EditValue = null;
            this.mIsGlobalDiscCheckEdit.Location = new System.Drawing.Point(379, 3);
            this.mIsGlobalDiscCheckEdit.Name = "mIsGlobalDiscCheckEdit";
            this.mIsGlobalDiscCheckEdit.Properties.Caption = "";
            this.mIsGlobalDiscCheckEdit.Size = new System.Drawing.Size(25, 19);
            this.mIsGlobalDiscCheckEdit.TabIndex = 20;
            this.mIsGlobalDiscCheckEdit.TabStop = false;
            this.mIsGlobalDiscCheckEdit.CheckedChanged += new System.EventHandler(this.mIsGlobalDiscCheckEdit_CheckedChanged);
            // 
            // mIsCatgDiscCheckEdit
            // 
            this.mIsCatgDiscCheckEdit.EditValue = null;
            this.mIsCatgDiscCheckEdit.Location = new System.Drawing.Point(379, 52);
            this.mIsCatgDiscCheckEdit.Name = "mIsCatgDiscCheckEdit";
            this.mIsCatgDiscCheckEdit.Properties.Caption = "";
            this.mIsCatgDiscCheckEdit.Size = new System.Drawing.Size(25, 19);
            this.mIsCatgDiscCheckEdit.TabIndex = 24;
            this.mIsCatgDiscCheckEdit.TabStop = false;
            this.mIsCatgDiscCheckEdit.CheckedChanged += new System.EventHandler(this.mIsCatgDiscCheckEdit_CheckedChanged);
            // 
            // mCustomerIdLabelControl
            // 
            this.mCustomerIdLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mCustomerIdLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.mCustomerIdLabelControl.Location = new System.Drawing.Point(0, 3);
            this.mCustomerIdLabelControl.Name = "mCustomerIdLabelControl";
            this.mCustomerIdLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mCustomerIdLabelControl.TabIndex = 0;
            this.mCustomerIdLabelControl.Text = "Customer Id";
            // 
            // mFirstNameLabelControl
            // 
            this.mFirstNameLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mFirstNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.mFirstNameLabelControl.Location = new System.Drawing.Point(0, 27);
            this.mFirstNameLabelControl.Name = "mFirstNameLabelControl";
            this.mFirstNameLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mFirstNameLabelControl.TabIndex = 2;
            this.mFirstNameLabelControl.Text = "First Name";
            // 
            // mLastNameLabelControl
            // 
            this.mLastNameLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mLastNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.mLastNameLabelControl.Location = new System.Drawing.Point(0, 51);
            this.mLastNameLabelControl.Name = "mLastNameLabelControl";
            this.mLastNameLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mLastNameLabelControl.TabIndex = 4;
            this.mLastNameLabelControl.Text = "Last Name";
            // 
            // mPhoneLabelControl
            // 
            this.mPhoneLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mPhoneLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.mPhoneLabelControl.Location = new System.Drawing.Point(17, 246);
            this.mPhoneLabelControl.Name = "mPhoneLabelControl";
            this.mPhoneLabelControl.Size = new System.Drawing.Size(83, 20);
            this.mPhoneLabelControl.TabIndex = 18;
            this.mPhoneLabelControl.Text = "Phone";
            // 
            // mMobileLabelControl
            // 
            this.mMobileLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mMobileLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.mMobileLabelControl.Location = new System.Drawing.Point(17, 270);
            this.mMobileLabelControl.Name = "mMobileLabelControl";
            this.mMobileLabelControl.Size = new System.Drawing.Size(83, 20);
            this.mMobileLabelControl.TabIndex = 20;
            this.mMobileLabelControl.Text = "Mobile";
            // 
            // mFaxLabelControl
            // 
            this.mFaxLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mFaxLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.mFaxLabelControl.Location = new System.Drawing.Point(17, 294);
            this.mFaxLabelControl.Name = "mFaxLabelControl";
            this.mFaxLabelControl.Size = new System.Drawing.Size(83, 20);
            this.mFaxLabelControl.TabIndex = 22;
            this.mFaxLabelControl.Text = "Fax";
            // 
            // mEmailLabelControl
            // 
            this.mEmailLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mEmailLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.mEmailLabelControl.Location = new System.Drawing.Point(17, 318);
            this.mEmailLabelControl.Name = "mEmailLabelControl";
            this.mEmailLabelControl.Size = new System.Drawing.Size(83, 20);
            this.mEmailLabelControl.TabIndex = 24;
            this.mEmailLabelControl.Text = "Email";
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(787, 8);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(75, 23);
            this.mSaveButton.TabIndex = 1;
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Location = new System.Drawing.Point(787, 37);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 2;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // dxValidationProvider1
            // 
            this.dxValidationProvider1.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Auto;
            // 
            // mNotesLabelControl
            // 
            this.mNotesLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mNotesLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mNotesLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.mNotesLabelControl.Location = new System.Drawing.Point(291, 380);
            this.mNotesLabelControl.Name = "mNotesLabelControl";
            this.mNotesLabelControl.Size = new System.Drawing.Size(83, 108);
            this.mNotesLabelControl.TabIndex = 62;
            this.mNotesLabelControl.Text = "Notes";
            // 
            // mAllowOnAccountLabelControl
            // 
            this.mAllowOnAccountLabelControl.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.mAllowOnAccountLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mAllowOnAccountLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.mAllowOnAccountLabelControl.Location = new System.Drawing.Point(7, 103);
            this.mAllowOnAccountLabelControl.Name = "mAllowOnAccountLabelControl";
            this.mAllowOnAccountLabelControl.Size = new System.Drawing.Size(100, 19);
            this.mAllowOnAccountLabelControl.TabIndex = 8;
            this.mAllowOnAccountLabelControl.Text = "Allow On Account";
            // 
            // mOnAccountLimitLabelControl
            // 
            this.mOnAccountLimitLabelControl.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.mOnAccountLimitLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mOnAccountLimitLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.mOnAccountLimitLabelControl.Location = new System.Drawing.Point(7, 128);
            this.mOnAccountLimitLabelControl.Name = "mOnAccountLimitLabelControl";
            this.mOnAccountLimitLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mOnAccountLimitLabelControl.TabIndex = 10;
            this.mOnAccountLimitLabelControl.Text = "On Account Limit";
            // 
            // mOnAccountBalanceLabelControl
            // 
            this.mOnAccountBalanceLabelControl.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.mOnAccountBalanceLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mOnAccountBalanceLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.mOnAccountBalanceLabelControl.Location = new System.Drawing.Point(7, 152);
            this.mOnAccountBalanceLabelControl.Name = "mOnAccountBalanceLabelControl";
            this.mOnAccountBalanceLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mOnAccountBalanceLabelControl.TabIndex = 12;
            this.mOnAccountBalanceLabelControl.Text = "On Account Balance";
            // 
            // mSalesAllCB
            // 
            this.mSalesAllCB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mSalesAllCB.Location = new System.Drawing.Point(249, 469);
            this.mSalesAllCB.Name = "mSalesAllCB";
            this.mSalesAllCB.Properties.Caption = "All Sales";
            this.mSalesAllCB.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.mSalesAllCB.Properties.RadioGroupIndex = 1;
            this.mSalesAllCB.Size = new System.Drawing.Size(75, 19);
            this.mSalesAllCB.TabIndex = 5;
            this.mSalesAllCB.TabStop = false;
            this.mSalesAllCB.CheckedChanged += new System.EventHandler(this.mSalesAllCB_CheckedChanged);
            // 
            // mSales90CB
            // 
            this.mSales90CB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mSales90CB.Location = new System.Drawing.Point(155, 469);
            this.mSales90CB.Name = "mSales90CB";
            this.mSales90CB.Properties.Caption = "Last 90 Days";
            this.mSales90CB.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.mSales90CB.Properties.RadioGroupIndex = 1;
            this.mSales90CB.Size = new System.Drawing.Size(88, 19);
            this.mSales90CB.TabIndex = 4;
            this.mSales90CB.TabStop = false;
            this.mSales90CB.CheckedChanged += new System.EventHandler(this.mSales90CB_CheckedChanged);
            // 
            // mSales60CB
            // 
            this.mSales60CB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mSales60CB.Location = new System.Drawing.Point(58, 469);
            this.mSales60CB.Name = "mSales60CB";
            this.mSales60CB.Properties.Caption = "Last 60 Days";
            this.mSales60CB.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.mSales60CB.Properties.RadioGroupIndex = 1;
            this.mSales60CB.Size = new System.Drawing.Size(91, 19);
            this.mSales60CB.TabIndex = 3;
            this.mSales60CB.TabStop = false;
            this.mSales60CB.CheckedChanged += new System.EventHandler(this.mSales60CB_CheckedChanged);
            // 
            // mSalesMTDCB
            // 
            this.mSalesMTDCB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mSalesMTDCB.Location = new System.Drawing.Point(3, 469);
            this.mSalesMTDCB.Name = "mSalesMTDCB";
            this.mSalesMTDCB.Properties.Caption = "MTD";
            this.mSalesMTDCB.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.mSalesMTDCB.Properties.RadioGroupIndex = 1;
            this.mSalesMTDCB.Size = new System.Drawing.Size(49, 19);
            this.mSalesMTDCB.TabIndex = 2;
            this.mSalesMTDCB.TabStop = false;
            this.mSalesMTDCB.CheckedChanged += new System.EventHandler(this.mSalesMTDCB_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(-369, 472);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(86, 13);
            this.labelControl1.TabIndex = 130;
            this.labelControl1.Text = "Total Sales (Grid):";
            // 
            // mTotalSalesTE
            // 
            this.mTotalSalesTE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTotalSalesTE.Location = new System.Drawing.Point(669, 469);
            this.mTotalSalesTE.Name = "mTotalSalesTE";
            this.mTotalSalesTE.Size = new System.Drawing.Size(100, 20);
            this.mTotalSalesTE.TabIndex = 7;
            // 
            // mStatementButton
            // 
            this.mStatementButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mStatementButton.Appearance.Options.UseTextOptions = true;
            this.mStatementButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mStatementButton.Location = new System.Drawing.Point(787, 66);
            this.mStatementButton.Name = "mStatementButton";
            this.mStatementButton.Size = new System.Drawing.Size(75, 48);
            this.mStatementButton.TabIndex = 3;
            this.mStatementButton.Text = "Print AR Statement";
            this.mStatementButton.Click += new System.EventHandler(this.mStatementButton_Click);
            // 
            // mDiscButton
            // 
            this.mDiscButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mDiscButton.Appearance.Options.UseTextOptions = true;
            this.mDiscButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mDiscButton.Location = new System.Drawing.Point(410, 52);
            this.mDiscButton.Name = "mDiscButton";
            this.mDiscButton.Size = new System.Drawing.Size(87, 19);
            this.mDiscButton.TabIndex = 25;
            this.mDiscButton.Text = "Edit Discounts";
            this.mDiscButton.Click += new System.EventHandler(this.mDiscButton_Click);
            // 
            // mIsTaxExemptLabelControl
            // 
            this.mIsTaxExemptLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mIsTaxExemptLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.mIsTaxExemptLabelControl.Location = new System.Drawing.Point(273, 76);
            this.mIsTaxExemptLabelControl.Name = "mIsTaxExemptLabelControl";
            this.mIsTaxExemptLabelControl.Size = new System.Drawing.Size(100, 19);
            this.mIsTaxExemptLabelControl.TabIndex = 26;
            this.mIsTaxExemptLabelControl.Text = "Is Tax Exempt";
            // 
            // mResellerIdLabelControl
            // 
            this.mResellerIdLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mResellerIdLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.mResellerIdLabelControl.Location = new System.Drawing.Point(40, 201);
            this.mResellerIdLabelControl.Name = "mResellerIdLabelControl";
            this.mResellerIdLabelControl.Size = new System.Drawing.Size(65, 20);
            this.mResellerIdLabelControl.TabIndex = 17;
            this.mResellerIdLabelControl.Text = "Reseller Id";
            // 
            // mIsGlobalDiscLabelControl
            // 
            this.mIsGlobalDiscLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mIsGlobalDiscLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.mIsGlobalDiscLabelControl.Location = new System.Drawing.Point(294, 3);
            this.mIsGlobalDiscLabelControl.Name = "mIsGlobalDiscLabelControl";
            this.mIsGlobalDiscLabelControl.Size = new System.Drawing.Size(81, 19);
            this.mIsGlobalDiscLabelControl.TabIndex = 19;
            this.mIsGlobalDiscLabelControl.Text = "Is Global Disc";
            // 
            // mIsCatgDiscLabelControl
            // 
            this.mIsCatgDiscLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mIsCatgDiscLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.mIsCatgDiscLabelControl.Location = new System.Drawing.Point(294, 52);
            this.mIsCatgDiscLabelControl.Name = "mIsCatgDiscLabelControl";
            this.mIsCatgDiscLabelControl.Size = new System.Drawing.Size(81, 19);
            this.mIsCatgDiscLabelControl.TabIndex = 23;
            this.mIsCatgDiscLabelControl.Text = "Is Catg Disc";
            // 
            // mGlobalDiscPercLabelControl
            // 
            this.mGlobalDiscPercLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mGlobalDiscPercLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.mGlobalDiscPercLabelControl.Location = new System.Drawing.Point(275, 26);
            this.mGlobalDiscPercLabelControl.Name = "mGlobalDiscPercLabelControl";
            this.mGlobalDiscPercLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mGlobalDiscPercLabelControl.TabIndex = 21;
            this.mGlobalDiscPercLabelControl.Text = "Global Disc Perc";
            // 
            // mStoreCreditLabelControl
            // 
            this.mStoreCreditLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mStoreCreditLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.mStoreCreditLabelControl.Location = new System.Drawing.Point(7, 178);
            this.mStoreCreditLabelControl.Name = "mStoreCreditLabelControl";
            this.mStoreCreditLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mStoreCreditLabelControl.TabIndex = 15;
            this.mStoreCreditLabelControl.Text = "Store Credit";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Location = new System.Drawing.Point(307, 149);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 20);
            this.labelControl2.TabIndex = 44;
            this.labelControl2.Text = "Ext Id";
            this.labelControl2.Visible = false;
            // 
            // mCustomerId_TE
            // 
            this.mCustomerId_TE.Location = new System.Drawing.Point(104, 3);
            this.mCustomerId_TE.Name = "mCustomerId_TE";
            this.mCustomerId_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mCustomerId_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mCustomerId_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mCustomerId_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mCustomerId_TE.Size = new System.Drawing.Size(150, 20);
            this.mCustomerId_TE.TabIndex = 1;
            // 
            // mFirstName_TE
            // 
            this.mFirstName_TE.Location = new System.Drawing.Point(104, 27);
            this.mFirstName_TE.Name = "mFirstName_TE";
            this.mFirstName_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mFirstName_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mFirstName_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mFirstName_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mFirstName_TE.Size = new System.Drawing.Size(150, 20);
            this.mFirstName_TE.TabIndex = 3;
            // 
            // mLastName_TE
            // 
            this.mLastName_TE.Location = new System.Drawing.Point(104, 51);
            this.mLastName_TE.Name = "mLastName_TE";
            this.mLastName_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mLastName_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mLastName_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mLastName_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mLastName_TE.Size = new System.Drawing.Size(150, 20);
            this.mLastName_TE.TabIndex = 5;
            // 
            // mOnAccountLimit_TE
            // 
            this.mOnAccountLimit_TE.Location = new System.Drawing.Point(111, 128);
            this.mOnAccountLimit_TE.Name = "mOnAccountLimit_TE";
        }
    }
}
