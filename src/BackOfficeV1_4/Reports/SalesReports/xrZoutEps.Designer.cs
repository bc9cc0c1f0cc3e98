namespace BackOfficeV1_4.Reports.SalesReports
{
    public partial class xrZoutEps
    {

        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary16 = new DevExpress.XtraReports.UI.XRSummary();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xlAmount = new DevExpress.XtraReports.UI.XRLabel();
            xlCardType = new DevExpress.XtraReports.UI.XRLabel();
            xlCardNum = new DevExpress.XtraReports.UI.XRLabel();
            xlDateTime = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xlPage1 = new DevExpress.XtraReports.UI.XRLabel();
            xlPage2 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            mCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            mAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            mCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            mPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            mStoreName = new DevExpress.XtraReports.UI.XRLabel();
            xTimeSpan = new DevExpress.XtraReports.UI.XRLabel();
            xlEmployeeName = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel67 = new DevExpress.XtraReports.UI.XRLabel();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrLabel81 = new DevExpress.XtraReports.UI.XRLabel();
            xlEmployeeName2 = new DevExpress.XtraReports.UI.XRLabel();
            mPhoneLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xTimeSpan2 = new DevExpress.XtraReports.UI.XRLabel();
            mCityStateZipLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            mStoreName2 = new DevExpress.XtraReports.UI.XRLabel();
            mAddress1Label2 = new DevExpress.XtraReports.UI.XRLabel();
            mCompanyName2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel75 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine14 = new DevExpress.XtraReports.UI.XRLine();
            xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xlCardTypeGH1 = new DevExpress.XtraReports.UI.XRLabel();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            xlAmountGF1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xVoidTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrLine13 = new DevExpress.XtraReports.UI.XRLine();
            xVoidCount = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel73 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel74 = new DevExpress.XtraReports.UI.XRLabel();
            xPaidOut = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            xCashDrop = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine12 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            xDeposit = new DevExpress.XtraReports.UI.XRLabel();
            xPaidIn = new DevExpress.XtraReports.UI.XRLabel();
            xOverShort2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel72 = new DevExpress.XtraReports.UI.XRLabel();
            xCreditTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel66 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel64 = new DevExpress.XtraReports.UI.XRLabel();
            xDrawerCarry = new DevExpress.XtraReports.UI.XRLabel();
            xDiscoverTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            xAmexTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            xVisaTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine11 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            xCashTotal2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            xMasterCardTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            xCreditOtherTotal = new DevExpress.XtraReports.UI.XRLabel();
            xFiveAmount = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel54 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel53 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel55 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel58 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel57 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel56 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel51 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel59 = new DevExpress.XtraReports.UI.XRLabel();
            xFiveCentAmount = new DevExpress.XtraReports.UI.XRLabel();
            xOneCentAmount = new DevExpress.XtraReports.UI.XRLabel();
            xHundredAmount = new DevExpress.XtraReports.UI.XRLabel();
            xTenCentAmount = new DevExpress.XtraReports.UI.XRLabel();
            xTotalCounted = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            xTwentyFiveCentAmount = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel62 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel61 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel60 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();
            xFiftyAmount = new DevExpress.XtraReports.UI.XRLabel();
            xTwentyAmount = new DevExpress.XtraReports.UI.XRLabel();
            xTenAmount = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            xOneCount = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            xFiveCount = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            xOtherCount = new DevExpress.XtraReports.UI.XRLabel();
            xTwentyfiveCount = new DevExpress.XtraReports.UI.XRLabel();
            xOverShort = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            xOneAmount = new DevExpress.XtraReports.UI.XRLabel();
            xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            xFiftyCount = new DevExpress.XtraReports.UI.XRLabel();
            xTwentyCount = new DevExpress.XtraReports.UI.XRLabel();
            xTenCount = new DevExpress.XtraReports.UI.XRLabel();
            xHundredCount = new DevExpress.XtraReports.UI.XRLabel();
            xTenCentCount = new DevExpress.XtraReports.UI.XRLabel();
            xFiveCentCount = new DevExpress.XtraReports.UI.XRLabel();
            xOneCentCount = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel68 = new DevExpress.XtraReports.UI.XRLabel();
            xlUnitsSold = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel69 = new DevExpress.XtraReports.UI.XRLabel();
            xlUnitsPerRec = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel71 = new DevExpress.XtraReports.UI.XRLabel();
            xlPricePerUnit = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            xReturnCount = new DevExpress.XtraReports.UI.XRLabel();
            xReceiptAvg = new DevExpress.XtraReports.UI.XRLabel();
            xReceiptCount = new DevExpress.XtraReports.UI.XRLabel();
            xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            xTaxSum = new DevExpress.XtraReports.UI.XRLabel();
            xSalesTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            xRefundSum = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xNet = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            xDrawer = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xTenderTotal = new DevExpress.XtraReports.UI.XRLabel();
            xArCredit = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel70 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel65 = new DevExpress.XtraReports.UI.XRLabel();
            xStoreCredit = new DevExpress.XtraReports.UI.XRLabel();
            xGCTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xCCTotal = new DevExpress.XtraReports.UI.XRLabel();
            xCheckTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            xCashTotal = new DevExpress.XtraReports.UI.XRLabel();
            GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrSubreport1 = new DevExpress.XtraReports.UI.XRSubreport();
            GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xlCustomTender = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel76 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            //
            // Detail
            //
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xlAmount, this.xlCardType, this.xlCardNum, this.xlDateTime });
            this.Detail.HeightF = 16.0f;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100.0f);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xlAmount
            //
            this.xlAmount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xlAmount.LocationFloat = new DevExpress.Utils.PointFloat(443.0833f, 0.0f);
            this.xlAmount.Name = "xlAmount";
            this.xlAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xlAmount.SizeF = new System.Drawing.SizeF(100.0f, 16.0f);
            this.xlAmount.StylePriority.UseFont = false;
            this.xlAmount.StylePriority.UseTextAlignment = false;
            this.xlAmount.Text = "123456.99";
            this.xlAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xlCardType
            //
            this.xlCardType.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xlCardType.LocationFloat = new DevExpress.Utils.PointFloat(166.0f, 0.0f);
            this.xlCardType.Name = "xlCardType";
            this.xlCardType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xlCardType.SizeF = new System.Drawing.SizeF(100.0f, 16.0f);
            this.xlCardType.StylePriority.UseFont = false;
            this.xlCardType.Text = "DISC";
            //
            // xlCardNum
            //
            this.xlCardNum.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xlCardNum.LocationFloat = new DevExpress.Utils.PointFloat(266.0f, 0.0f);
            this.xlCardNum.Name = "xlCardNum";
            this.xlCardNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xlCardNum.SizeF = new System.Drawing.SizeF(177.0833f, 16.0f);
            this.xlCardNum.StylePriority.UseFont = false;
            this.xlCardNum.Text = "XXXXXXXXXXXX1234";
            //
            // xlDateTime
            //
            this.xlDateTime.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xlDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 0.0f);
            this.xlDateTime.Name = "xlDateTime";
            this.xlDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xlDateTime.SizeF = new System.Drawing.SizeF(165.625f, 16.0f);
            this.xlDateTime.StylePriority.UseFont = false;
            this.xlDateTime.Text = "12/12/2013 12:59:59 PM";
            //
            // TopMargin
            //
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100.0f);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // BottomMargin
            //
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xlPage1, this.xlPage2 });
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100.0f);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xlPage1
            //
            this.xlPage1.LocationFloat = new DevExpress.Utils.PointFloat(450.0001f, 0.0f);
            this.xlPage1.Name = "xlPage1";
            this.xlPage1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xlPage1.SizeF = new System.Drawing.SizeF(100.0f, 23.0f);
            this.xlPage1.Text = "Page:";
            //
            // xlPage2
            //
            this.xlPage2.LocationFloat = new DevExpress.Utils.PointFloat(550.0f, 0.0f);
            this.xlPage2.Name = "xlPage2";
            this.xlPage2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xlPage2.SizeF = new System.Drawing.SizeF(100.0f, 23.0f);
            //
            // xrLabel1
            //
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 8.000007f);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(267.0f, 25.0f);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "xrLabel1";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrLine1
            //
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(7.999992f, 1.40667E-05f);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(250.0f, 7.0f);
            //
            // mCompanyName
            //
            this.mCompanyName.Font = new System.Drawing.Font("Arial", 9.75f);
            this.mCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 42.00002f);
            this.mCompanyName.Name = "mCompanyName";
            this.mCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.mCompanyName.SizeF = new System.Drawing.SizeF(265.0f, 16.0f);
            this.mCompanyName.StylePriority.UseFont = false;
            this.mCompanyName.StylePriority.UseTextAlignment = false;
            this.mCompanyName.Text = "mCompanyName";
            this.mCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // mAddress1Label
            //
            this.mAddress1Label.Font = new System.Drawing.Font("Arial", 9.75f);
            this.mAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 58.00001f);
            this.mAddress1Label.Name = "mAddress1Label";
            this.mAddress1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.mAddress1Label.SizeF = new System.Drawing.SizeF(265.0f, 17.0f);
            this.mAddress1Label.StylePriority.UseFont = false;
            this.mAddress1Label.StylePriority.UseTextAlignment = false;
            this.mAddress1Label.Text = "mAddress1Label";
            this.mAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // mCityStateZipLabel
            //
            this.mCityStateZipLabel.Font = new System.Drawing.Font("Arial", 9.75f);
            this.mCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 75.00002f);
            this.mCityStateZipLabel.Name = "mCityStateZipLabel";
            this.mCityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.mCityStateZipLabel.SizeF = new System.Drawing.SizeF(265.0f, 17.0f);
            this.mCityStateZipLabel.StylePriority.UseFont = false;
            this.mCityStateZipLabel.StylePriority.UseTextAlignment = false;
            this.mCityStateZipLabel.Text = "mCityStateZipLabel";
            this.mCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // mPhoneLabel
            //
            this.mPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75f);
            this.mPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 92.00008f);
            this.mPhoneLabel.Name = "mPhoneLabel";
            this.mPhoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.mPhoneLabel.SizeF = new System.Drawing.SizeF(265.0f, 17.0f);
            this.mPhoneLabel.StylePriority.UseFont = false;
            this.mPhoneLabel.StylePriority.UseTextAlignment = false;
            this.mPhoneLabel.Text = "mPhoneLabel";
            this.mPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // mStoreName
            //
            this.mStoreName.Font = new System.Drawing.Font("Arial", 9.75f);
            this.mStoreName.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 133.0001f);
            this.mStoreName.Name = "mStoreName";
            this.mStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.mStoreName.SizeF = new System.Drawing.SizeF(100.0f, 16.0f);
            this.mStoreName.StylePriority.UseFont = false;
            this.mStoreName.Text = "mStoreName";
            //
            // xTimeSpan
            //
            this.xTimeSpan.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xTimeSpan.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 109.0f);
            this.xTimeSpan.Name = "xTimeSpan";
            this.xTimeSpan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xTimeSpan.SizeF = new System.Drawing.SizeF(265.0f, 16.0f);
            this.xTimeSpan.StylePriority.UseFont = false;
            this.xTimeSpan.StylePriority.UseTextAlignment = false;
            this.xTimeSpan.Text = "xTimeSpan";
            this.xTimeSpan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xlEmployeeName
            //
            this.xlEmployeeName.LocationFloat = new DevExpress.Utils.PointFloat(207.0f, 134.0f);
            this.xlEmployeeName.Name = "xlEmployeeName";
            this.xlEmployeeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xlEmployeeName.SizeF = new System.Drawing.SizeF(127.125f, 15.0f);
            this.xlEmployeeName.StylePriority.UseTextAlignment = false;
            this.xlEmployeeName.Text = "xlEmployeeName";
            this.xlEmployeeName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrLabel67
            //
            this.xrLabel67.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel67.LocationFloat = new DevExpress.Utils.PointFloat(133.0f, 133.0001f);
            this.xrLabel67.Name = "xrLabel67";
            this.xrLabel67.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel67.SizeF = new System.Drawing.SizeF(74.0f, 15.99997f);
            this.xrLabel67.StylePriority.UseFont = false;
            this.xrLabel67.Text = "Employee:";
            //
            // PageHeader
            //
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel81, this.xlEmployeeName2, this.mPhoneLabel2, this.xTimeSpan2, this.mCityStateZipLabel2, this.mStoreName2, this.mAddress1Label2, this.mCompanyName2, this.xrLabel75, this.xrLine14, this.xrLine9 });
            this.PageHeader.HeightF = 174.5417f;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
            //
            // xrLabel81
            //
            this.xrLabel81.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel81.LocationFloat = new DevExpress.Utils.PointFloat(133.0f, 133.0f);
            this.xrLabel81.Name = "xrLabel81";
            this.xrLabel81.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel81.SizeF = new System.Drawing.SizeF(74.0f, 15.99997f);
            this.xrLabel81.StylePriority.UseFont = false;
            this.xrLabel81.Text = "Employee:";
            //
            // xlEmployeeName2
            //
            this.xlEmployeeName2.LocationFloat = new DevExpress.Utils.PointFloat(207.0f, 134.0f);
            this.xlEmployeeName2.Name = "xlEmployeeName2";
            this.xlEmployeeName2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xlEmployeeName2.SizeF = new System.Drawing.SizeF(127.125f, 15.0f);
            this.xlEmployeeName2.StylePriority.UseTextAlignment = false;
            this.xlEmployeeName2.Text = "xlEmployeeName";
            this.xlEmployeeName2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // mPhoneLabel2
            //
            this.mPhoneLabel2.Font = new System.Drawing.Font("Arial", 9.75f);
            this.mPhoneLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 92.00001f);
            this.mPhoneLabel2.Name = "mPhoneLabel2";
            this.mPhoneLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.mPhoneLabel2.SizeF = new System.Drawing.SizeF(265.0f, 17.0f);
            this.mPhoneLabel2.StylePriority.UseFont = false;
            this.mPhoneLabel2.StylePriority.UseTextAlignment = false;
            this.mPhoneLabel2.Text = "mPhoneLabel";
            this.mPhoneLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xTimeSpan2
            //
            this.xTimeSpan2.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xTimeSpan2.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 109.0f);
            this.xTimeSpan2.Name = "xTimeSpan2";
            this.xTimeSpan2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xTimeSpan2.SizeF = new System.Drawing.SizeF(265.0f, 16.0f);
            this.xTimeSpan2.StylePriority.UseFont = false;
            this.xTimeSpan2.StylePriority.UseTextAlignment = false;
            this.xTimeSpan2.Text = "xTimeSpan";
            this.xTimeSpan2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // mCityStateZipLabel2
            //
            this.mCityStateZipLabel2.Font = new System.Drawing.Font("Arial", 9.75f);
            this.mCityStateZipLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 75.0f);
            this.mCityStateZipLabel2.Name = "mCityStateZipLabel2";
            this.mCityStateZipLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.mCityStateZipLabel2.SizeF = new System.Drawing.SizeF(265.0f, 17.0f);
            this.mCityStateZipLabel2.StylePriority.UseFont = false;
            this.mCityStateZipLabel2.StylePriority.UseTextAlignment = false;
            this.mCityStateZipLabel2.Text = "mCityStateZipLabel";
            this.mCityStateZipLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // mStoreName2
            //
            this.mStoreName2.Font = new System.Drawing.Font("Arial", 9.75f);
            this.mStoreName2.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 133.0f);
            this.mStoreName2.Name = "mStoreName2";
            this.mStoreName2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.mStoreName2.SizeF = new System.Drawing.SizeF(100.0f, 16.0f);
            this.mStoreName2.StylePriority.UseFont = false;
            this.mStoreName2.Text = "mStoreName";
            //
            // mAddress1Label2
            //
            this.mAddress1Label2.Font = new System.Drawing.Font("Arial", 9.75f);
            this.mAddress1Label2.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 57.99999f);
            this.mAddress1Label2.Name = "mAddress1Label2";
            this.mAddress1Label2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.mAddress1Label2.SizeF = new System.Drawing.SizeF(265.0f, 17.0f);
            this.mAddress1Label2.StylePriority.UseFont = false;
            this.mAddress1Label2.StylePriority.UseTextAlignment = false;
            this.mAddress1Label2.Text = "mAddress1Label";
            this.mAddress1Label2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // mCompanyName2
            //
            this.mCompanyName2.Font = new System.Drawing.Font("Arial", 9.75f);
            this.mCompanyName2.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 42.0f);
            this.mCompanyName2.Name = "mCompanyName2";
            this.mCompanyName2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.mCompanyName2.SizeF = new System.Drawing.SizeF(265.0f, 16.0f);
            this.mCompanyName2.StylePriority.UseFont = false;
            this.mCompanyName2.StylePriority.UseTextAlignment = false;
            this.mCompanyName2.Text = "mCompanyName";
            this.mCompanyName2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrLabel75
            //
            this.xrLabel75.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold);
            this.xrLabel75.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 8.0f);
            this.xrLabel75.Name = "xrLabel75";
            this.xrLabel75.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel75.SizeF = new System.Drawing.SizeF(267.0f, 25.0f);
            this.xrLabel75.StylePriority.UseFont = false;
            this.xrLabel75.StylePriority.UseTextAlignment = false;
            this.xrLabel75.Text = "Zout EPS Details";
            this.xrLabel75.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrLine14
            //
            this.xrLine14.LocationFloat = new DevExpress.Utils.PointFloat(8.000009f, 0.0f);
            this.xrLine14.Name = "xrLine14";
            this.xrLine14.SizeF = new System.Drawing.SizeF(250.0f, 7.0f);
            //
            // xrLine9
            //
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(7.999992f, 166.5417f);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(250.0f, 8.0f);
            //
            // xrLine3
            //
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(7.999992f, 15.99998f);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(250.0f, 8.0f);
            //
            // xrLabel4
            //
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(166.0f, 0.0f);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(100.0f, 16.0f);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Card Type";
            //
            // xrLabel5
            //
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(443.0833f, 0.0f);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(100.0f, 16.0f);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Amount";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel2
            //
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 0.0f);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(165.625f, 16.0f);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Date";
            //
            // xrLabel3
            //
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(266.0001f, 0.0f);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(177.0833f, 16.0f);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Card Number";
            //
            // GroupHeader1
            //
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xlCardTypeGH1 });
            this.GroupHeader1.HeightF = 16.0f;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            //
            // xlCardTypeGH1
            //
            this.xlCardTypeGH1.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xlCardTypeGH1.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 0.0f);
            this.xlCardTypeGH1.Name = "xlCardTypeGH1";
            this.xlCardTypeGH1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xlCardTypeGH1.SizeF = new System.Drawing.SizeF(100.0f, 16.0f);
            this.xlCardTypeGH1.StylePriority.UseFont = false;
            this.xlCardTypeGH1.Text = "DISC";
            //
            // GroupFooter1
            //
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLine4, this.xlAmountGF1, this.xrLine2 });
            this.GroupFooter1.HeightF = 31.99998f;
            this.GroupFooter1.Name = "GroupFooter1";
            //
            // xrLine4
            //
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(7.999992f, 23.99998f);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(250.0f, 8.0f);
            //
            // xlAmountGF1
            //
            this.xlAmountGF1.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold);
            this.xlAmountGF1.LocationFloat = new DevExpress.Utils.PointFloat(443.0834f, 7.999992f);
            this.xlAmountGF1.Name = "xlAmountGF1";
            this.xlAmountGF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xlAmountGF1.SizeF = new System.Drawing.SizeF(100.0f, 16.0f);
            this.xlAmountGF1.StylePriority.UseFont = false;
            this.xlAmountGF1.StylePriority.UseTextAlignment = false;
            xrSummary16.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlAmountGF1.Summary = xrSummary16;
            this.xlAmountGF1.Text = "123456.99";
            this.xlAmountGF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLine2
            //
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(293.0833f, 0.0f);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(250.0f, 8.0f);
            //
            // ReportHeader
            //
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xlCustomTender, this.xrLabel76, this.xVoidTotal, this.xrLine13, this.xVoidCount, this.xrLabel73, this.xrLabel74, this.xPaidOut, this.xrLabel41, this.xCashDrop, this.xrLabel40, this.xrLine12, this.xrLabel39, this.xDeposit, this.xPaidIn, this.xOverShort2, this.xrLabel72, this.xCreditTotal, this.xrLabel66, this.xrLabel42, this.xrLabel64, this.xDrawerCarry, this.xDiscoverTotal, this.xrLabel34, this.xAmexTotal, this.xrLabel33, this.xrLine10, this.xrLabel32, this.xVisaTotal, this.xrLabel35, this.xrLine11, this.xrLabel38, this.xCashTotal2, this.xrLabel37, this.xMasterCardTotal, this.xrLabel36, this.xCreditOtherTotal, this.xFiveAmount, this.xrLabel54, this.xrLabel53, this.xrLabel55, this.xrLabel58, this.xrLabel57, this.xrLabel56, this.xrLabel48, this.xrLabel47, this.xrLabel46, this.xrLabel49, this.xrLabel52, this.xrLabel51, this.xrLabel50, this.xrLabel59, this.xFiveCentAmount, this.xOneCentAmount, this.xHundredAmount, this.xTenCentAmount, this.xTotalCounted, this.xrLabel43, this.xTwentyFiveCentAmount, this.xrLabel62, this.xrLabel61, this.xrLabel60, this.xrLabel63, this.xFiftyAmount, this.xTwentyAmount, this.xTenAmount, this.xrLabel45, this.xrLabel26, this.xrLabel25, this.xrLabel24, this.xrLabel27, this.xOneCount, this.xrLabel30, this.xrLabel29, this.xrLabel19, this.xrLabel18, this.xrLine7, this.xrLabel20, this.xrLabel23, this.xrLabel22, this.xrLabel21, this.xFiveCount, this.xrLabel31, this.xOtherCount, this.xTwentyfiveCount, this.xOverShort, this.xrLabel44, this.xOneAmount, this.xrLine8, this.xFiftyCount, this.xTwentyCount, this.xTenCount, this.xHundredCount, this.xTenCentCount, this.xFiveCentCount, this.xOneCentCount, this.xrLabel68, this.xlUnitsSold, this.xrLabel69, this.xlUnitsPerRec, this.xrLabel71, this.xlPricePerUnit, this.xrLabel17, this.xrLabel16, this.xrLabel15, this.xReturnCount, this.xReceiptAvg, this.xReceiptCount, this.xrLine6, this.xTaxSum, this.xSalesTotal, this.xrLabel14, this.xRefundSum, this.xrLabel12, this.xrLabel11, this.xNet, this.xrLabel13, this.xDrawer, this.xrLabel28, this.xrLabel10, this.xTenderTotal, this.xArCredit, this.xrLabel70, this.xrLabel65, this.xStoreCredit, this.xGCTotal, this.xrLabel8, this.xrLabel9, this.xrLabel6, this.xrLabel7, this.xCCTotal, this.xCheckTotal, this.xrLine5, this.xCashTotal, this.xrLabel1, this.mPhoneLabel, this.xTimeSpan, this.xrLabel67, this.xlEmployeeName, this.xrLine1, this.mAddress1Label, this.mCompanyName, this.mCityStateZipLabel, this.mStoreName });
            this.ReportHeader.HeightF = 840.0f;
            this.ReportHeader.Name = "ReportHeader";
            //
            // xVoidTotal
            //
            this.xVoidTotal.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xVoidTotal.LocationFloat = new DevExpress.Utils.PointFloat(383.0f, 503.08f);
            this.xVoidTotal.Name = "xVoidTotal";
            this.xVoidTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xVoidTotal.SizeF = new System.Drawing.SizeF(75.0f, 17.0f);
            this.xVoidTotal.StylePriority.UseFont = false;
            this.xVoidTotal.StylePriority.UseTextAlignment = false;
            this.xVoidTotal.Text = "xVoidTotal";
            this.xVoidTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLine13
            //
            this.xrLine13.LocationFloat = new DevExpress.Utils.PointFloat(275.0f, 470.08f);
            this.xrLine13.Name = "xrLine13";
            this.xrLine13.SizeF = new System.Drawing.SizeF(250.0f, 8.0f);
            //
            // xVoidCount
            //
            this.xVoidCount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xVoidCount.LocationFloat = new DevExpress.Utils.PointFloat(383.0f, 487.08f);
            this.xVoidCount.Name = "xVoidCount";
            this.xVoidCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xVoidCount.SizeF = new System.Drawing.SizeF(75.0f, 16.0f);
            this.xVoidCount.StylePriority.UseFont = false;
            this.xVoidCount.StylePriority.UseTextAlignment = false;
            this.xVoidCount.Text = "xVoidCount";
            this.xVoidCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel73
            //
            this.xrLabel73.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel73.LocationFloat = new DevExpress.Utils.PointFloat(275.0f, 487.08f);
            this.xrLabel73.Name = "xrLabel73";
            this.xrLabel73.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel73.SizeF = new System.Drawing.SizeF(92.0f, 16.0f);
            this.xrLabel73.StylePriority.UseFont = false;
            this.xrLabel73.Text = "Void Count:";
            //
            // xrLabel74
            //
            this.xrLabel74.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel74.LocationFloat = new DevExpress.Utils.PointFloat(275.0f, 503.08f);
            this.xrLabel74.Name = "xrLabel74";
            this.xrLabel74.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel74.SizeF = new System.Drawing.SizeF(92.0f, 17.0f);
            this.xrLabel74.StylePriority.UseFont = false;
            this.xrLabel74.Text = "Void Total $:";
            //
            // xPaidOut
            //
            this.xPaidOut.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xPaidOut.LocationFloat = new DevExpress.Utils.PointFloat(375.0f, 719.1701f);
            this.xPaidOut.Name = "xPaidOut";
            this.xPaidOut.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xPaidOut.SizeF = new System.Drawing.SizeF(117.0f, 17.0f);
            this.xPaidOut.StylePriority.UseFont = false;
            this.xPaidOut.StylePriority.UseTextAlignment = false;
            this.xPaidOut.Text = "xPaidOut";
            this.xPaidOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel41
            //
            this.xrLabel41.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(275.0f, 736.1702f);
            this.xrLabel41.Name = "xrLabel41";
            this.xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel41.SizeF = new System.Drawing.SizeF(100.0f, 17.0f);
            this.xrLabel41.StylePriority.UseFont = false;
            this.xrLabel41.Text = "Cash Drop:";
            //
            // xCashDrop
            //
            this.xCashDrop.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xCashDrop.LocationFloat = new DevExpress.Utils.PointFloat(375.0f, 736.17f);
            this.xCashDrop.Name = "xCashDrop";
            this.xCashDrop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xCashDrop.SizeF = new System.Drawing.SizeF(117.0f, 17.0f);
            this.xCashDrop.StylePriority.UseFont = false;
            this.xCashDrop.StylePriority.UseTextAlignment = false;
            this.xCashDrop.Text = "xTillAdjust";
            this.xCashDrop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel40
            //
            this.xrLabel40.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(275.0f, 719.1702f);
            this.xrLabel40.Name = "xrLabel40";
            this.xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel40.SizeF = new System.Drawing.SizeF(100.0f, 17.0f);
            this.xrLabel40.StylePriority.UseFont = false;
            this.xrLabel40.Text = "Paid Out:";
            //
            // xrLine12
            //
            this.xrLine12.LocationFloat = new DevExpress.Utils.PointFloat(275.0f, 785.17f);
            this.xrLine12.Name = "xrLine12";
            this.xrLine12.SizeF = new System.Drawing.SizeF(225.0f, 7.0f);
            //
            // xrLabel39
            //
            this.xrLabel39.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(275.0f, 792.1699f);
            this.xrLabel39.Name = "xrLabel39";
            this.xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel39.SizeF = new System.Drawing.SizeF(100.0f, 17.0f);
            this.xrLabel39.StylePriority.UseFont = false;
            this.xrLabel39.Text = "Deposits:";
            //
            // xDeposit
            //
            this.xDeposit.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xDeposit.LocationFloat = new DevExpress.Utils.PointFloat(375.0f, 792.1699f);
            this.xDeposit.Name = "xDeposit";
            this.xDeposit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xDeposit.SizeF = new System.Drawing.SizeF(117.0f, 17.0f);
            this.xDeposit.StylePriority.UseFont = false;
            this.xDeposit.StylePriority.UseTextAlignment = false;
            this.xDeposit.Text = "xDeposit";
            this.xDeposit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xPaidIn
            //
            this.xPaidIn.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xPaidIn.LocationFloat = new DevExpress.Utils.PointFloat(375.0f, 703.1702f);
            this.xPaidIn.Name = "xPaidIn";
            this.xPaidIn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xPaidIn.SizeF = new System.Drawing.SizeF(117.0f, 15.0f);
            this.xPaidIn.StylePriority.UseFont = false;
            this.xPaidIn.StylePriority.UseTextAlignment = false;
            this.xPaidIn.Text = "xPaidIn";
            this.xPaidIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xOverShort2
            //
            this.xOverShort2.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xOverShort2.LocationFloat = new DevExpress.Utils.PointFloat(375.0f, 770.17f);
            this.xOverShort2.Name = "xOverShort2";
            this.xOverShort2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xOverShort2.SizeF = new System.Drawing.SizeF(117.0f, 15.0f);
            this.xOverShort2.StylePriority.UseFont = false;
            this.xOverShort2.StylePriority.UseTextAlignment = false;
            this.xOverShort2.Text = "xOverShort";
            this.xOverShort2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel72
            //
            this.xrLabel72.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel72.LocationFloat = new DevExpress.Utils.PointFloat(275.0f, 644.0801f);
            this.xrLabel72.Name = "xrLabel72";
            this.xrLabel72.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel72.SizeF = new System.Drawing.SizeF(92.0f, 16.0f);
            this.xrLabel72.StylePriority.UseFont = false;
            this.xrLabel72.Text = "Credit Total:";
            //
            // xCreditTotal
            //
            this.xCreditTotal.LocationFloat = new DevExpress.Utils.PointFloat(383.0f, 644.08f);
            this.xCreditTotal.Name = "xCreditTotal";
            this.xCreditTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xCreditTotal.SizeF = new System.Drawing.SizeF(75.0f, 16.0f);
            this.xCreditTotal.StylePriority.UseTextAlignment = false;
            this.xCreditTotal.Text = "xCreditOtherTotal";
            this.xCreditTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel66
            //
            this.xrLabel66.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel66.LocationFloat = new DevExpress.Utils.PointFloat(275.0f, 770.1701f);
            this.xrLabel66.Name = "xrLabel66";
            this.xrLabel66.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel66.SizeF = new System.Drawing.SizeF(92.0f, 15.0f);
            this.xrLabel66.StylePriority.UseFont = false;
            this.xrLabel66.Text = "Over/Short:";
            //
            // xrLabel42
            //
            this.xrLabel42.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(275.0f, 703.1701f);
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel42.SizeF = new System.Drawing.SizeF(100.0f, 15.0f);
            this.xrLabel42.StylePriority.UseFont = false;
            this.xrLabel42.Text = "Paid In:";
            //
            // xrLabel64
            //
            this.xrLabel64.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel64.LocationFloat = new DevExpress.Utils.PointFloat(275.0f, 753.1702f);
            this.xrLabel64.Name = "xrLabel64";
            this.xrLabel64.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel64.SizeF = new System.Drawing.SizeF(100.0f, 17.0f);
            this.xrLabel64.StylePriority.UseFont = false;
            this.xrLabel64.Text = "Drawer Open:";
            //
            // xDrawerCarry
            //
            this.xDrawerCarry.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xDrawerCarry.LocationFloat = new DevExpress.Utils.PointFloat(375.0f, 753.17f);
            this.xDrawerCarry.Name = "xDrawerCarry";
            this.xDrawerCarry.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xDrawerCarry.SizeF = new System.Drawing.SizeF(117.0f, 17.0f);
            this.xDrawerCarry.StylePriority.UseFont = false;
            this.xDrawerCarry.StylePriority.UseTextAlignment = false;
            this.xDrawerCarry.Text = "xDrawerCarry";
            this.xDrawerCarry.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xDiscoverTotal
            //
            this.xDiscoverTotal.LocationFloat = new DevExpress.Utils.PointFloat(383.0f, 577.08f);
            this.xDiscoverTotal.Name = "xDiscoverTotal";
            this.xDiscoverTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xDiscoverTotal.SizeF = new System.Drawing.SizeF(75.0f, 16.0f);
            this.xDiscoverTotal.StylePriority.UseTextAlignment = false;
            this.xDiscoverTotal.Text = "xDiscoverTotal";
            this.xDiscoverTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel34
            //
            this.xrLabel34.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(275.0f, 593.0801f);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel34.SizeF = new System.Drawing.SizeF(92.0f, 16.0f);
            this.xrLabel34.StylePriority.UseFont = false;
            this.xrLabel34.Text = "Amex:";
            //
            // xAmexTotal
            //
            this.xAmexTotal.LocationFloat = new DevExpress.Utils.PointFloat(383.0f, 593.08f);
            this.xAmexTotal.Name = "xAmexTotal";
            this.xAmexTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xAmexTotal.SizeF = new System.Drawing.SizeF(75.0f, 16.0f);
            this.xAmexTotal.StylePriority.UseTextAlignment = false;
            this.xAmexTotal.Text = "xAmexTotal";
            this.xAmexTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel33
            //
            this.xrLabel33.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(275.0f, 577.08f);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(92.0f, 16.0f);
            this.xrLabel33.StylePriority.UseFont = false;
            this.xrLabel33.Text = "Discover:";
            //
            // xrLine10
            //
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(275.0f, 528.08f);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.SizeF = new System.Drawing.SizeF(250.0f, 8.0f);
            //
            // xrLabel32
            //
            this.xrLabel32.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(275.0f, 561.08f);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(92.0f, 16.0f);
            this.xrLabel32.StylePriority.UseFont = false;
            this.xrLabel32.Text = "Visa:";
            //
            // xVisaTotal
            //
            this.xVisaTotal.LocationFloat = new DevExpress.Utils.PointFloat(383.0f, 561.08f);
            this.xVisaTotal.Name = "xVisaTotal";
            this.xVisaTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xVisaTotal.SizeF = new System.Drawing.SizeF(75.0f, 16.0f);
            this.xVisaTotal.StylePriority.UseTextAlignment = false;
            this.xVisaTotal.Text = "xVisaTotal";
            this.xVisaTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel35
            //
            this.xrLabel35.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(275.0f, 609.0801f);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(92.0f, 16.0f);
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.Text = "MasterCard:";
            //
            // xrLine11
            //
            this.xrLine11.LocationFloat = new DevExpress.Utils.PointFloat(275.0f, 669.08f);
            this.xrLine11.Name = "xrLine11";
            this.xrLine11.SizeF = new System.Drawing.SizeF(250.0f, 8.0f);
            //
            // xrLabel38
            //
            this.xrLabel38.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(275.0f, 686.08f);
            this.xrLabel38.Name = "xrLabel38";
            this.xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel38.SizeF = new System.Drawing.SizeF(100.0f, 17.0f);
            this.xrLabel38.StylePriority.UseFont = false;
            this.xrLabel38.Text = "Cash:";
            //
            // xCashTotal2
            //
            this.xCashTotal2.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xCashTotal2.LocationFloat = new DevExpress.Utils.PointFloat(375.0f, 686.08f);
            this.xCashTotal2.Name = "xCashTotal2";
            this.xCashTotal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xCashTotal2.SizeF = new System.Drawing.SizeF(117.0f, 17.0f);
            this.xCashTotal2.StylePriority.UseFont = false;
            this.xCashTotal2.StylePriority.UseTextAlignment = false;
            this.xCashTotal2.Text = "xCashTotal2";
            this.xCashTotal2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel37
            //
            this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(300.0f, 536.08f);
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel37.SizeF = new System.Drawing.SizeF(183.0f, 17.0f);
            this.xrLabel37.Text = "Credit Card Breakdown";
            //
            // xMasterCardTotal
            //
            this.xMasterCardTotal.LocationFloat = new DevExpress.Utils.PointFloat(383.0f, 609.08f);
            this.xMasterCardTotal.Name = "xMasterCardTotal";
            this.xMasterCardTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xMasterCardTotal.SizeF = new System.Drawing.SizeF(75.0f, 16.0f);
            this.xMasterCardTotal.StylePriority.UseTextAlignment = false;
            this.xMasterCardTotal.Text = "xMasterCardTotal";
            this.xMasterCardTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel36
            //
            this.xrLabel36.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(275.0f, 625.0801f);
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel36.SizeF = new System.Drawing.SizeF(92.0f, 16.0f);
            this.xrLabel36.StylePriority.UseFont = false;
            this.xrLabel36.Text = "Other Card:";
            //
            // xCreditOtherTotal
            //
            this.xCreditOtherTotal.LocationFloat = new DevExpress.Utils.PointFloat(383.0f, 625.0799f);
            this.xCreditOtherTotal.Name = "xCreditOtherTotal";
            this.xCreditOtherTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xCreditOtherTotal.SizeF = new System.Drawing.SizeF(75.0f, 16.0f);
            this.xCreditOtherTotal.StylePriority.UseTextAlignment = false;
            this.xCreditOtherTotal.Text = "xCreditOtherTotal";
            this.xCreditOtherTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xFiveAmount
            //
            this.xFiveAmount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xFiveAmount.LocationFloat = new DevExpress.Utils.PointFloat(157.83f, 586.0803f);
            this.xFiveAmount.Name = "xFiveAmount";
            this.xFiveAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xFiveAmount.SizeF = new System.Drawing.SizeF(68.7361f, 15.99994f);
            this.xFiveAmount.StylePriority.UseFont = false;
            this.xFiveAmount.StylePriority.UseTextAlignment = false;
            this.xFiveAmount.Text = "$1 Count:";
            this.xFiveAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel54
            //
            this.xrLabel54.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel54.LocationFloat = new DevExpress.Utils.PointFloat(90.00001f, 720.17f);
            this.xrLabel54.Name = "xrLabel54";
            this.xrLabel54.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel54.SizeF = new System.Drawing.SizeF(11.0f, 15.99994f);
            this.xrLabel54.StylePriority.UseFont = false;
            this.xrLabel54.Text = "x";
            //
            // xrLabel53
            //
            this.xrLabel53.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel53.LocationFloat = new DevExpress.Utils.PointFloat(90.00001f, 704.1702f);
            this.xrLabel53.Name = "xrLabel53";
            this.xrLabel53.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel53.SizeF = new System.Drawing.SizeF(11.0f, 15.99994f);
            this.xrLabel53.StylePriority.UseFont = false;
            this.xrLabel53.Text = "x";
            //
            // xrLabel55
            //
            this.xrLabel55.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel55.LocationFloat = new DevExpress.Utils.PointFloat(146.83f, 586.0803f);
            this.xrLabel55.Name = "xrLabel55";
            this.xrLabel55.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel55.SizeF = new System.Drawing.SizeF(11.0f, 15.99994f);
            this.xrLabel55.StylePriority.UseFont = false;
            this.xrLabel55.Text = "=";
            //
            // xrLabel58
            //
            this.xrLabel58.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel58.LocationFloat = new DevExpress.Utils.PointFloat(146.83f, 634.0798f);
            this.xrLabel58.Name = "xrLabel58";
            this.xrLabel58.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel58.SizeF = new System.Drawing.SizeF(11.0f, 15.99994f);
            this.xrLabel58.StylePriority.UseFont = false;
            this.xrLabel58.Text = "=";
            //
            // xrLabel57
            //
            this.xrLabel57.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel57.LocationFloat = new DevExpress.Utils.PointFloat(146.83f, 618.08f);
            this.xrLabel57.Name = "xrLabel57";
            this.xrLabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel57.SizeF = new System.Drawing.SizeF(11.0f, 15.99994f);
            this.xrLabel57.StylePriority.UseFont = false;
            this.xrLabel57.Text = "=";
            //
            // xrLabel56
            //
            this.xrLabel56.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel56.LocationFloat = new DevExpress.Utils.PointFloat(146.83f, 602.0802f);
            this.xrLabel56.Name = "xrLabel56";
            this.xrLabel56.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel56.SizeF = new System.Drawing.SizeF(11.0f, 15.99994f);
            this.xrLabel56.StylePriority.UseFont = false;
            this.xrLabel56.Text = "=";
            //
            // xrLabel48
            //
            this.xrLabel48.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(90.00001f, 618.0801f);
            this.xrLabel48.Name = "xrLabel48";
            this.xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel48.SizeF = new System.Drawing.SizeF(11.0f, 15.99994f);
            this.xrLabel48.StylePriority.UseFont = false;
            this.xrLabel48.Text = "x";
            //
            // xrLabel47
            //
            this.xrLabel47.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(90.00002f, 602.0802f);
            this.xrLabel47.Name = "xrLabel47";
            this.xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel47.SizeF = new System.Drawing.SizeF(11.0f, 15.99994f);
            this.xrLabel47.StylePriority.UseFont = false;
            this.xrLabel47.Text = "x";
            //
            // xrLabel46
            //
            this.xrLabel46.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(90.00001f, 586.0802f);
            this.xrLabel46.Name = "xrLabel46";
            this.xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel46.SizeF = new System.Drawing.SizeF(11.0f, 15.99994f);
            this.xrLabel46.StylePriority.UseFont = false;
            this.xrLabel46.Text = "x";
            //
            // xrLabel49
            //
            this.xrLabel49.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel49.LocationFloat = new DevExpress.Utils.PointFloat(90.00002f, 634.0801f);
            this.xrLabel49.Name = "xrLabel49";
            this.xrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel49.SizeF = new System.Drawing.SizeF(11.0f, 15.99994f);
            this.xrLabel49.StylePriority.UseFont = false;
            this.xrLabel49.Text = "x";
            //
            // xrLabel52
            //
            this.xrLabel52.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(90.00002f, 688.1703f);
            this.xrLabel52.Name = "xrLabel52";
            this.xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel52.SizeF = new System.Drawing.SizeF(11.0f, 15.99994f);
            this.xrLabel52.StylePriority.UseFont = false;
            this.xrLabel52.Text = "x";
            //
            // xrLabel51
            //
            this.xrLabel51.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel51.LocationFloat = new DevExpress.Utils.PointFloat(90.00002f, 672.1702f);
            this.xrLabel51.Name = "xrLabel51";
            this.xrLabel51.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel51.SizeF = new System.Drawing.SizeF(11.0f, 15.99994f);
            this.xrLabel51.StylePriority.UseFont = false;
            this.xrLabel51.Text = "x";
            //
            // xrLabel50
            //
            this.xrLabel50.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(90.00002f, 650.0801f);
            this.xrLabel50.Name = "xrLabel50";
            this.xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel50.SizeF = new System.Drawing.SizeF(11.0f, 15.99994f);
            this.xrLabel50.StylePriority.UseFont = false;
            this.xrLabel50.Text = "x";
            //
            // xrLabel59
            //
            this.xrLabel59.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel59.LocationFloat = new DevExpress.Utils.PointFloat(146.83f, 650.0801f);
            this.xrLabel59.Name = "xrLabel59";
            this.xrLabel59.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel59.SizeF = new System.Drawing.SizeF(11.0f, 15.99994f);
            this.xrLabel59.StylePriority.UseFont = false;
            this.xrLabel59.Text = "=";
            //
            // xFiveCentAmount
            //
            this.xFiveCentAmount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xFiveCentAmount.LocationFloat = new DevExpress.Utils.PointFloat(157.83f, 688.1703f);
            this.xFiveCentAmount.Name = "xFiveCentAmount";
            this.xFiveCentAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xFiveCentAmount.SizeF = new System.Drawing.SizeF(68.7361f, 16.0f);
            this.xFiveCentAmount.StylePriority.UseFont = false;
            this.xFiveCentAmount.StylePriority.UseTextAlignment = false;
            this.xFiveCentAmount.Text = "$1 Count:";
            this.xFiveCentAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xOneCentAmount
            //
            this.xOneCentAmount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xOneCentAmount.LocationFloat = new DevExpress.Utils.PointFloat(157.83f, 672.1704f);
            this.xOneCentAmount.Name = "xOneCentAmount";
            this.xOneCentAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xOneCentAmount.SizeF = new System.Drawing.SizeF(68.7361f, 15.99994f);
            this.xOneCentAmount.StylePriority.UseFont = false;
            this.xOneCentAmount.StylePriority.UseTextAlignment = false;
            this.xOneCentAmount.Text = "$1 Count:";
            this.xOneCentAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xHundredAmount
            //
            this.xHundredAmount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xHundredAmount.LocationFloat = new DevExpress.Utils.PointFloat(157.83f, 650.0798f);
            this.xHundredAmount.Name = "xHundredAmount";
            this.xHundredAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xHundredAmount.SizeF = new System.Drawing.SizeF(68.7361f, 15.99994f);
            this.xHundredAmount.StylePriority.UseFont = false;
            this.xHundredAmount.StylePriority.UseTextAlignment = false;
            this.xHundredAmount.Text = "$1 Count:";
            this.xHundredAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xTenCentAmount
            //
            this.xTenCentAmount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xTenCentAmount.LocationFloat = new DevExpress.Utils.PointFloat(157.83f, 704.1802f);
            this.xTenCentAmount.Name = "xTenCentAmount";
            this.xTenCentAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xTenCentAmount.SizeF = new System.Drawing.SizeF(68.7361f, 15.99f);
            this.xTenCentAmount.StylePriority.UseFont = false;
            this.xTenCentAmount.StylePriority.UseTextAlignment = false;
            this.xTenCentAmount.Text = "$1 Count:";
            this.xTenCentAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xTotalCounted
            //
            this.xTotalCounted.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xTotalCounted.LocationFloat = new DevExpress.Utils.PointFloat(157.83f, 761.08f);
            this.xTotalCounted.Name = "xTotalCounted";
            this.xTotalCounted.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xTotalCounted.SizeF = new System.Drawing.SizeF(68.7361f, 16.0f);
            this.xTotalCounted.StylePriority.UseFont = false;
            this.xTotalCounted.StylePriority.UseTextAlignment = false;
            this.xTotalCounted.Text = "Other Count:";
            this.xTotalCounted.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel43
            //
            this.xrLabel43.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(8.0f, 761.08f);
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel43.SizeF = new System.Drawing.SizeF(93.00002f, 16.0f);
            this.xrLabel43.StylePriority.UseFont = false;
            this.xrLabel43.Text = "Total Counted:";
            //
            // xTwentyFiveCentAmount
            //
            this.xTwentyFiveCentAmount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xTwentyFiveCentAmount.LocationFloat = new DevExpress.Utils.PointFloat(157.83f, 720.1702f);
            this.xTwentyFiveCentAmount.Name = "xTwentyFiveCentAmount";
            this.xTwentyFiveCentAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xTwentyFiveCentAmount.SizeF = new System.Drawing.SizeF(68.7361f, 15.99994f);
            this.xTwentyFiveCentAmount.StylePriority.UseFont = false;
            this.xTwentyFiveCentAmount.StylePriority.UseTextAlignment = false;
            this.xTwentyFiveCentAmount.Text = "$1 Count:";
            this.xTwentyFiveCentAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel62
            //
            this.xrLabel62.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel62.LocationFloat = new DevExpress.Utils.PointFloat(146.83f, 704.1702f);
            this.xrLabel62.Name = "xrLabel62";
            this.xrLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel62.SizeF = new System.Drawing.SizeF(11.0f, 15.99994f);
            this.xrLabel62.StylePriority.UseFont = false;
            this.xrLabel62.Text = "=";
            //
            // xrLabel61
            //
            this.xrLabel61.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel61.LocationFloat = new DevExpress.Utils.PointFloat(146.83f, 688.1703f);
            this.xrLabel61.Name = "xrLabel61";
            this.xrLabel61.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel61.SizeF = new System.Drawing.SizeF(11.0f, 15.99994f);
            this.xrLabel61.StylePriority.UseFont = false;
            this.xrLabel61.Text = "=";
            //
            // xrLabel60
            //
            this.xrLabel60.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel60.LocationFloat = new DevExpress.Utils.PointFloat(146.83f, 672.1703f);
            this.xrLabel60.Name = "xrLabel60";
            this.xrLabel60.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel60.SizeF = new System.Drawing.SizeF(11.0f, 15.99994f);
            this.xrLabel60.StylePriority.UseFont = false;
            this.xrLabel60.Text = "=";
            //
            // xrLabel63
            //
            this.xrLabel63.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(146.83f, 720.1702f);
            this.xrLabel63.Name = "xrLabel63";
            this.xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel63.SizeF = new System.Drawing.SizeF(11.0f, 15.99994f);
            this.xrLabel63.StylePriority.UseFont = false;
            this.xrLabel63.Text = "=";
            //
            // xFiftyAmount
            //
            this.xFiftyAmount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xFiftyAmount.LocationFloat = new DevExpress.Utils.PointFloat(157.83f, 634.0801f);
            this.xFiftyAmount.Name = "xFiftyAmount";
            this.xFiftyAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xFiftyAmount.SizeF = new System.Drawing.SizeF(68.7361f, 16.0f);
            this.xFiftyAmount.StylePriority.UseFont = false;
            this.xFiftyAmount.StylePriority.UseTextAlignment = false;
            this.xFiftyAmount.Text = "$1 Count:";
            this.xFiftyAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xTwentyAmount
            //
            this.xTwentyAmount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xTwentyAmount.LocationFloat = new DevExpress.Utils.PointFloat(157.83f, 618.0803f);
            this.xTwentyAmount.Name = "xTwentyAmount";
            this.xTwentyAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xTwentyAmount.SizeF = new System.Drawing.SizeF(68.7361f, 15.99994f);
            this.xTwentyAmount.StylePriority.UseFont = false;
            this.xTwentyAmount.StylePriority.UseTextAlignment = false;
            this.xTwentyAmount.Text = "$1 Count:";
            this.xTwentyAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xTenAmount
            //
            this.xTenAmount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xTenAmount.LocationFloat = new DevExpress.Utils.PointFloat(157.83f, 602.0803f);
            this.xTenAmount.Name = "xTenAmount";
            this.xTenAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xTenAmount.SizeF = new System.Drawing.SizeF(68.7361f, 16.0f);
            this.xTenAmount.StylePriority.UseFont = false;
            this.xTenAmount.StylePriority.UseTextAlignment = false;
            this.xTenAmount.Text = "$1 Count:";
            this.xTenAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel45
            //
            this.xrLabel45.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(146.83f, 570.0801f);
            this.xrLabel45.Name = "xrLabel45";
            this.xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel45.SizeF = new System.Drawing.SizeF(11.0f, 15.99994f);
            this.xrLabel45.StylePriority.UseFont = false;
            this.xrLabel45.Text = "=";
            //
            // xrLabel26
            //
            this.xrLabel26.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(7.999992f, 704.1701f);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(82.0f, 16.0f);
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.Text = "$0.10 Count:";
            //
            // xrLabel25
            //
            this.xrLabel25.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(8.000009f, 688.1702f);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(82.0f, 16.0f);
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.Text = "$0.05 Count:";
            //
            // xrLabel24
            //
            this.xrLabel24.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(8.000024f, 672.17f);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(82.0f, 16.0f);
            this.xrLabel24.StylePriority.UseFont = false;
            this.xrLabel24.Text = "$0.01 Count:";
            //
            // xrLabel27
            //
            this.xrLabel27.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(8.000009f, 720.1701f);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(82.0f, 16.0f);
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.Text = "$0.25 Count:";
            //
            // xOneCount
            //
            this.xOneCount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xOneCount.LocationFloat = new DevExpress.Utils.PointFloat(101.0f, 570.0801f);
            this.xOneCount.Name = "xOneCount";
            this.xOneCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xOneCount.SizeF = new System.Drawing.SizeF(45.0f, 16.0f);
            this.xOneCount.StylePriority.UseFont = false;
            this.xOneCount.StylePriority.UseTextAlignment = false;
            this.xOneCount.Text = "$1 Count:";
            this.xOneCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel30
            //
            this.xrLabel30.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(32.99998f, 545.0802f);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(183.0f, 16.0f);
            this.xrLabel30.StylePriority.UseFont = false;
            this.xrLabel30.Text = "Denomination Counts";
            //
            // xrLabel29
            //
            this.xrLabel29.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(8.0f, 741.08f);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(82.0f, 16.0f);
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.Text = "Other Count:";
            //
            // xrLabel19
            //
            this.xrLabel19.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(8.000024f, 586.0801f);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(82.0f, 16.0f);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.Text = "$5 Count:";
            //
            // xrLabel18
            //
            this.xrLabel18.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(7.999984f, 570.0801f);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(82.0f, 16.0f);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.Text = "$1 Count:";
            //
            // xrLine7
            //
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(7.999984f, 537.0801f);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(250.0f, 8.0f);
            //
            // xrLabel20
            //
            this.xrLabel20.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(8.000009f, 602.0801f);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(82.0f, 16.0f);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.Text = "$10 Count:";
            //
            // xrLabel23
            //
            this.xrLabel23.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(8.000024f, 650.0801f);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(82.0f, 16.0f);
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.Text = "$100 Count:";
            //
            // xrLabel22
            //
            this.xrLabel22.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(8.000009f, 634.0801f);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(82.0f, 16.0f);
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.Text = "$50 Count:";
            //
            // xrLabel21
            //
            this.xrLabel21.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(8.000024f, 618.0801f);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(82.0f, 16.0f);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.Text = "$20 Count:";
            //
            // xFiveCount
            //
            this.xFiveCount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xFiveCount.LocationFloat = new DevExpress.Utils.PointFloat(101.0f, 586.0802f);
            this.xFiveCount.Name = "xFiveCount";
            this.xFiveCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xFiveCount.SizeF = new System.Drawing.SizeF(45.0f, 16.0f);
            this.xFiveCount.StylePriority.UseFont = false;
            this.xFiveCount.StylePriority.UseTextAlignment = false;
            this.xFiveCount.Text = "$5 Count:";
            this.xFiveCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel31
            //
            this.xrLabel31.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(8.0f, 785.08f);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(82.0f, 16.0f);
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.Text = "Over/Short:";
            //
            // xOtherCount
            //
            this.xOtherCount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xOtherCount.LocationFloat = new DevExpress.Utils.PointFloat(157.83f, 741.08f);
            this.xOtherCount.Name = "xOtherCount";
            this.xOtherCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xOtherCount.SizeF = new System.Drawing.SizeF(68.7361f, 16.0f);
            this.xOtherCount.StylePriority.UseFont = false;
            this.xOtherCount.StylePriority.UseTextAlignment = false;
            this.xOtherCount.Text = "Other Count:";
            this.xOtherCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xTwentyfiveCount
            //
            this.xTwentyfiveCount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xTwentyfiveCount.LocationFloat = new DevExpress.Utils.PointFloat(101.0f, 720.1702f);
            this.xTwentyfiveCount.Name = "xTwentyfiveCount";
            this.xTwentyfiveCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xTwentyfiveCount.SizeF = new System.Drawing.SizeF(45.0f, 16.0f);
            this.xTwentyfiveCount.StylePriority.UseFont = false;
            this.xTwentyfiveCount.StylePriority.UseTextAlignment = false;
            this.xTwentyfiveCount.Text = "$0.25 Count:";
            this.xTwentyfiveCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xOverShort
            //
            this.xOverShort.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xOverShort.LocationFloat = new DevExpress.Utils.PointFloat(157.83f, 785.08f);
            this.xOverShort.Name = "xOverShort";
            this.xOverShort.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xOverShort.SizeF = new System.Drawing.SizeF(68.7361f, 16.0f);
            this.xOverShort.StylePriority.UseFont = false;
            this.xOverShort.StylePriority.UseTextAlignment = false;
            this.xOverShort.Text = "xOverShort";
            this.xOverShort.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel44
            //
            this.xrLabel44.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(89.99998f, 570.0801f);
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel44.SizeF = new System.Drawing.SizeF(11.0f, 15.99994f);
            this.xrLabel44.StylePriority.UseFont = false;
            this.xrLabel44.Text = "x";
            //
            // xOneAmount
            //
            this.xOneAmount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xOneAmount.LocationFloat = new DevExpress.Utils.PointFloat(157.83f, 570.0801f);
            this.xOneAmount.Name = "xOneAmount";
            this.xOneAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xOneAmount.SizeF = new System.Drawing.SizeF(68.7361f, 15.99997f);
            this.xOneAmount.StylePriority.UseFont = false;
            this.xOneAmount.StylePriority.UseTextAlignment = false;
            this.xOneAmount.Text = "$1 Count:";
            this.xOneAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLine8
            //
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(8.0f, 802.08f);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(250.0f, 8.0f);
            //
            // xFiftyCount
            //
            this.xFiftyCount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xFiftyCount.LocationFloat = new DevExpress.Utils.PointFloat(101.0f, 634.0801f);
            this.xFiftyCount.Name = "xFiftyCount";
            this.xFiftyCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xFiftyCount.SizeF = new System.Drawing.SizeF(45.0f, 16.0f);
            this.xFiftyCount.StylePriority.UseFont = false;
            this.xFiftyCount.StylePriority.UseTextAlignment = false;
            this.xFiftyCount.Text = "$50 Count:";
            this.xFiftyCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xTwentyCount
            //
            this.xTwentyCount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xTwentyCount.LocationFloat = new DevExpress.Utils.PointFloat(101.0f, 618.0801f);
            this.xTwentyCount.Name = "xTwentyCount";
            this.xTwentyCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xTwentyCount.SizeF = new System.Drawing.SizeF(45.0f, 16.0f);
            this.xTwentyCount.StylePriority.UseFont = false;
            this.xTwentyCount.StylePriority.UseTextAlignment = false;
            this.xTwentyCount.Text = "$20 Count:";
            this.xTwentyCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xTenCount
            //
            this.xTenCount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xTenCount.LocationFloat = new DevExpress.Utils.PointFloat(101.0f, 602.0801f);
            this.xTenCount.Name = "xTenCount";
            this.xTenCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xTenCount.SizeF = new System.Drawing.SizeF(45.0f, 16.0f);
            this.xTenCount.StylePriority.UseFont = false;
            this.xTenCount.StylePriority.UseTextAlignment = false;
            this.xTenCount.Text = "$10 Count:";
            this.xTenCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xHundredCount
            //
            this.xHundredCount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xHundredCount.LocationFloat = new DevExpress.Utils.PointFloat(101.0f, 650.0801f);
            this.xHundredCount.Name = "xHundredCount";
            this.xHundredCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xHundredCount.SizeF = new System.Drawing.SizeF(45.0f, 16.0f);
            this.xHundredCount.StylePriority.UseFont = false;
            this.xHundredCount.StylePriority.UseTextAlignment = false;
            this.xHundredCount.Text = "$100 Count:";
            this.xHundredCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xTenCentCount
            //
            this.xTenCentCount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xTenCentCount.LocationFloat = new DevExpress.Utils.PointFloat(101.0001f, 704.1702f);
            this.xTenCentCount.Name = "xTenCentCount";
            this.xTenCentCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xTenCentCount.SizeF = new System.Drawing.SizeF(45.0f, 16.0f);
            this.xTenCentCount.StylePriority.UseFont = false;
            this.xTenCentCount.StylePriority.UseTextAlignment = false;
            this.xTenCentCount.Text = "$0.10 Count:";
            this.xTenCentCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xFiveCentCount
            //
            this.xFiveCentCount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xFiveCentCount.LocationFloat = new DevExpress.Utils.PointFloat(101.0f, 688.1703f);
            this.xFiveCentCount.Name = "xFiveCentCount";
            this.xFiveCentCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xFiveCentCount.SizeF = new System.Drawing.SizeF(45.0f, 16.0f);
            this.xFiveCentCount.StylePriority.UseFont = false;
            this.xFiveCentCount.StylePriority.UseTextAlignment = false;
            this.xFiveCentCount.Text = "$0.05 Count:";
            this.xFiveCentCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xOneCentCount
            //
            this.xOneCentCount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xOneCentCount.LocationFloat = new DevExpress.Utils.PointFloat(101.0f, 672.1702f);
            this.xOneCentCount.Name = "xOneCentCount";
            this.xOneCentCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xOneCentCount.SizeF = new System.Drawing.SizeF(45.0f, 16.0f);
            this.xOneCentCount.StylePriority.UseFont = false;
            this.xOneCentCount.StylePriority.UseTextAlignment = false;
            this.xOneCentCount.Text = "$0.01 Count:";
            this.xOneCentCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel68
            //
            this.xrLabel68.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel68.LocationFloat = new DevExpress.Utils.PointFloat(7.999992f, 471.4201f);
            this.xrLabel68.Name = "xrLabel68";
            this.xrLabel68.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel68.SizeF = new System.Drawing.SizeF(117.0f, 17.0f);
            this.xrLabel68.StylePriority.UseFont = false;
            this.xrLabel68.Text = "Units Sold:";
            //
            // xlUnitsSold
            //
            this.xlUnitsSold.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xlUnitsSold.LocationFloat = new DevExpress.Utils.PointFloat(133.0f, 471.4201f);
            this.xlUnitsSold.Name = "xlUnitsSold";
            this.xlUnitsSold.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xlUnitsSold.SizeF = new System.Drawing.SizeF(75.0f, 17.0f);
            this.xlUnitsSold.StylePriority.UseFont = false;
            this.xlUnitsSold.StylePriority.UseTextAlignment = false;
            this.xlUnitsSold.Text = "xlUnitsSold";
            this.xlUnitsSold.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel69
            //
            this.xrLabel69.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel69.LocationFloat = new DevExpress.Utils.PointFloat(7.999992f, 488.4201f);
            this.xrLabel69.Name = "xrLabel69";
            this.xrLabel69.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel69.SizeF = new System.Drawing.SizeF(117.0f, 17.0f);
            this.xrLabel69.StylePriority.UseFont = false;
            this.xrLabel69.Text = "Avg Unit/Rec:";
            //
            // xlUnitsPerRec
            //
            this.xlUnitsPerRec.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xlUnitsPerRec.LocationFloat = new DevExpress.Utils.PointFloat(133.0f, 488.4201f);
            this.xlUnitsPerRec.Name = "xlUnitsPerRec";
            this.xlUnitsPerRec.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xlUnitsPerRec.SizeF = new System.Drawing.SizeF(75.0f, 17.0f);
            this.xlUnitsPerRec.StylePriority.UseFont = false;
            this.xlUnitsPerRec.StylePriority.UseTextAlignment = false;
            this.xlUnitsPerRec.Text = "xlUnitsPerRec";
            this.xlUnitsPerRec.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel71
            //
            this.xrLabel71.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel71.LocationFloat = new DevExpress.Utils.PointFloat(7.999992f, 505.4201f);
            this.xrLabel71.Name = "xrLabel71";
            this.xrLabel71.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel71.SizeF = new System.Drawing.SizeF(117.0f, 17.00003f);
            this.xrLabel71.StylePriority.UseFont = false;
            this.xrLabel71.Text = "Avg $/Unit:";
            //
            // xlPricePerUnit
            //
            this.xlPricePerUnit.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xlPricePerUnit.LocationFloat = new DevExpress.Utils.PointFloat(133.0f, 505.4201f);
            this.xlPricePerUnit.Name = "xlPricePerUnit";
            this.xlPricePerUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xlPricePerUnit.SizeF = new System.Drawing.SizeF(75.0f, 17.0f);
            this.xlPricePerUnit.StylePriority.UseFont = false;
            this.xlPricePerUnit.StylePriority.UseTextAlignment = false;
            this.xlPricePerUnit.Text = "xlUnitsSold";
            this.xlPricePerUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel17
            //
            this.xrLabel17.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(8.000009f, 454.42f);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(117.0f, 17.0f);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.Text = "# of Returns";
            //
            // xrLabel16
            //
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(7.999992f, 437.42f);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(117.0f, 17.0f);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.Text = "Avg $/Rec";
            //
            // xrLabel15
            //
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(8.0f, 421.42f);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(117.0f, 16.0f);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.Text = "# of Receipts";
            //
            // xReturnCount
            //
            this.xReturnCount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xReturnCount.LocationFloat = new DevExpress.Utils.PointFloat(133.0f, 454.42f);
            this.xReturnCount.Name = "xReturnCount";
            this.xReturnCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xReturnCount.SizeF = new System.Drawing.SizeF(75.0f, 17.0f);
            this.xReturnCount.StylePriority.UseFont = false;
            this.xReturnCount.StylePriority.UseTextAlignment = false;
            this.xReturnCount.Text = "xReturnCount";
            this.xReturnCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xReceiptAvg
            //
            this.xReceiptAvg.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xReceiptAvg.LocationFloat = new DevExpress.Utils.PointFloat(133.0f, 437.42f);
            this.xReceiptAvg.Name = "xReceiptAvg";
            this.xReceiptAvg.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xReceiptAvg.SizeF = new System.Drawing.SizeF(75.0f, 17.0f);
            this.xReceiptAvg.StylePriority.UseFont = false;
            this.xReceiptAvg.StylePriority.UseTextAlignment = false;
            this.xReceiptAvg.Text = "xReceiptAvg";
            this.xReceiptAvg.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xReceiptCount
            //
            this.xReceiptCount.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xReceiptCount.LocationFloat = new DevExpress.Utils.PointFloat(133.0f, 421.42f);
            this.xReceiptCount.Name = "xReceiptCount";
            this.xReceiptCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xReceiptCount.SizeF = new System.Drawing.SizeF(75.0f, 16.0f);
            this.xReceiptCount.StylePriority.UseFont = false;
            this.xReceiptCount.StylePriority.UseTextAlignment = false;
            this.xReceiptCount.Text = "xReceiptCount";
            this.xReceiptCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLine6
            //
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(8.000009f, 385.67f);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(201.0f, 8.0f);
            //
            // xTaxSum
            //
            this.xTaxSum.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xTaxSum.LocationFloat = new DevExpress.Utils.PointFloat(133.0f, 368.67f);
            this.xTaxSum.Name = "xTaxSum";
            this.xTaxSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xTaxSum.SizeF = new System.Drawing.SizeF(75.0f, 17.0f);
            this.xTaxSum.StylePriority.UseFont = false;
            this.xTaxSum.StylePriority.UseTextAlignment = false;
            this.xTaxSum.Text = "xTaxSum";
            this.xTaxSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xSalesTotal
            //
            this.xSalesTotal.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xSalesTotal.LocationFloat = new DevExpress.Utils.PointFloat(133.0f, 393.67f);
            this.xSalesTotal.Name = "xSalesTotal";
            this.xSalesTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xSalesTotal.SizeF = new System.Drawing.SizeF(75.0f, 17.0f);
            this.xSalesTotal.StylePriority.UseFont = false;
            this.xSalesTotal.StylePriority.UseTextAlignment = false;
            this.xSalesTotal.Text = "xSalesTotal";
            this.xSalesTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel14
            //
            this.xrLabel14.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(8.000009f, 393.67f);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(117.0f, 17.0f);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.Text = "Total:";
            //
            // xRefundSum
            //
            this.xRefundSum.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xRefundSum.LocationFloat = new DevExpress.Utils.PointFloat(133.0f, 351.67f);
            this.xRefundSum.Name = "xRefundSum";
            this.xRefundSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xRefundSum.SizeF = new System.Drawing.SizeF(75.0f, 17.0f);
            this.xRefundSum.StylePriority.UseFont = false;
            this.xRefundSum.StylePriority.UseTextAlignment = false;
            this.xRefundSum.Text = "xRefundSum";
            this.xRefundSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel12
            //
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(7.999992f, 351.67f);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(117.0f, 17.0f);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.Text = "Total Refunds";
            //
            // xrLabel11
            //
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(8.0f, 335.67f);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(117.0f, 16.0f);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.Text = "Net:";
            //
            // xNet
            //
            this.xNet.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xNet.LocationFloat = new DevExpress.Utils.PointFloat(133.0f, 335.67f);
            this.xNet.Name = "xNet";
            this.xNet.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xNet.SizeF = new System.Drawing.SizeF(75.0f, 16.0f);
            this.xNet.StylePriority.UseFont = false;
            this.xNet.StylePriority.UseTextAlignment = false;
            this.xNet.Text = "xNet";
            this.xNet.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel13
            //
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(7.999992f, 368.67f);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(117.0f, 17.0f);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = "Tax Collected:";
            //
            // xDrawer
            //
            this.xDrawer.LocationFloat = new DevExpress.Utils.PointFloat(133.0f, 167.0f);
            this.xDrawer.Name = "xDrawer";
            this.xDrawer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xDrawer.SizeF = new System.Drawing.SizeF(75.0f, 15.0f);
            this.xDrawer.StylePriority.UseTextAlignment = false;
            this.xDrawer.Text = "xDrawer";
            this.xDrawer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel28
            //
            this.xrLabel28.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(8.0f, 166.0f);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(117.0f, 16.0f);
            this.xrLabel28.StylePriority.UseFont = false;
            this.xrLabel28.Text = "Drawer Open Amt:";
            //
            // xrLabel10
            //
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(7.999969f, 308.0001f);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(117.0f, 17.0f);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.Text = "Total:";
            //
            // xTenderTotal
            //
            this.xTenderTotal.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xTenderTotal.LocationFloat = new DevExpress.Utils.PointFloat(133.0f, 308.0001f);
            this.xTenderTotal.Name = "xTenderTotal";
            this.xTenderTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xTenderTotal.SizeF = new System.Drawing.SizeF(75.0f, 17.0f);
            this.xTenderTotal.StylePriority.UseFont = false;
            this.xTenderTotal.StylePriority.UseTextAlignment = false;
            this.xTenderTotal.Text = "xTenderTotal";
            this.xTenderTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xArCredit
            //
            this.xArCredit.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xArCredit.LocationFloat = new DevExpress.Utils.PointFloat(133.0f, 266.0f);
            this.xArCredit.Name = "xArCredit";
            this.xArCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xArCredit.SizeF = new System.Drawing.SizeF(75.0f, 17.0f);
            this.xArCredit.StylePriority.UseFont = false;
            this.xArCredit.StylePriority.UseTextAlignment = false;
            this.xArCredit.Text = "xArCredit";
            this.xArCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel70
            //
            this.xrLabel70.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel70.LocationFloat = new DevExpress.Utils.PointFloat(7.999992f, 266.0f);
            this.xrLabel70.Name = "xrLabel70";
            this.xrLabel70.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel70.SizeF = new System.Drawing.SizeF(117.0f, 17.0f);
            this.xrLabel70.StylePriority.UseFont = false;
            this.xrLabel70.Text = "AR Credit:";
            //
            // xrLabel65
            //
            this.xrLabel65.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel65.LocationFloat = new DevExpress.Utils.PointFloat(7.999992f, 249.0f);
            this.xrLabel65.Name = "xrLabel65";
            this.xrLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel65.SizeF = new System.Drawing.SizeF(117.0f, 17.00002f);
            this.xrLabel65.StylePriority.UseFont = false;
            this.xrLabel65.Text = "Store Credit:";
            //
            // xStoreCredit
            //
            this.xStoreCredit.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xStoreCredit.LocationFloat = new DevExpress.Utils.PointFloat(133.0f, 249.0f);
            this.xStoreCredit.Name = "xStoreCredit";
            this.xStoreCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xStoreCredit.SizeF = new System.Drawing.SizeF(75.0f, 17.0f);
            this.xStoreCredit.StylePriority.UseFont = false;
            this.xStoreCredit.StylePriority.UseTextAlignment = false;
            this.xStoreCredit.Text = "xStoreCredit";
            this.xStoreCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xGCTotal
            //
            this.xGCTotal.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xGCTotal.LocationFloat = new DevExpress.Utils.PointFloat(133.0f, 232.0f);
            this.xGCTotal.Name = "xGCTotal";
            this.xGCTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xGCTotal.SizeF = new System.Drawing.SizeF(75.0f, 17.0f);
            this.xGCTotal.StylePriority.UseFont = false;
            this.xGCTotal.StylePriority.UseTextAlignment = false;
            this.xGCTotal.Text = "xGCTotal";
            this.xGCTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel8
            //
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(7.999992f, 215.0f);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(117.0f, 17.0f);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "Check:";
            //
            // xrLabel9
            //
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(7.999992f, 232.0f);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(117.0f, 17.0f);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.Text = "Gift Card:";
            //
            // xrLabel6
            //
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(8.0f, 182.0f);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(117.0f, 17.0f);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "Cash:";
            //
            // xrLabel7
            //
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(7.999992f, 199.0f);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(117.0f, 16.00002f);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "Credit Card:";
            //
            // xCCTotal
            //
            this.xCCTotal.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xCCTotal.LocationFloat = new DevExpress.Utils.PointFloat(133.0f, 199.0f);
            this.xCCTotal.Name = "xCCTotal";
            this.xCCTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xCCTotal.SizeF = new System.Drawing.SizeF(75.0f, 16.0f);
            this.xCCTotal.StylePriority.UseFont = false;
            this.xCCTotal.StylePriority.UseTextAlignment = false;
            this.xCCTotal.Text = "xCCTotal";
            this.xCCTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xCheckTotal
            //
            this.xCheckTotal.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xCheckTotal.LocationFloat = new DevExpress.Utils.PointFloat(133.0f, 215.0f);
            this.xCheckTotal.Name = "xCheckTotal";
            this.xCheckTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xCheckTotal.SizeF = new System.Drawing.SizeF(75.0f, 17.0f);
            this.xCheckTotal.StylePriority.UseFont = false;
            this.xCheckTotal.StylePriority.UseTextAlignment = false;
            this.xCheckTotal.Text = "xCheckTotal";
            this.xCheckTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLine5
            //
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(7.999969f, 300.0f);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(200.0f, 8.0f);
            //
            // xCashTotal
            //
            this.xCashTotal.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xCashTotal.LocationFloat = new DevExpress.Utils.PointFloat(133.0f, 182.0f);
            this.xCashTotal.Name = "xCashTotal";
            this.xCashTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xCashTotal.SizeF = new System.Drawing.SizeF(75.0f, 17.0f);
            this.xCashTotal.StylePriority.UseFont = false;
            this.xCashTotal.StylePriority.UseTextAlignment = false;
            this.xCashTotal.Text = "xCashTotal";
            this.xCashTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // GroupFooter2
            //
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrSubreport1 });
            this.GroupFooter2.HeightF = 23.0f;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.Visible = false;
            //
            // xrSubreport1
            //
            this.xrSubreport1.Id = 0;
            this.xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(1.000023f, 0.0f);
            this.xrSubreport1.Name = "xrSubreport1";
            this.xrSubreport1.SizeF = new System.Drawing.SizeF(649.0f, 23.0f);
            //
            // GroupHeader2
            //
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLine3, this.xrLabel2, this.xrLabel5, this.xrLabel4, this.xrLabel3 });
            this.GroupHeader2.HeightF = 23.99998f;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            //
            // xlCustomTender
            //
            this.xlCustomTender.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xlCustomTender.LocationFloat = new DevExpress.Utils.PointFloat(133.0001f, 283.0f);
            this.xlCustomTender.Name = "xlCustomTender";
            this.xlCustomTender.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xlCustomTender.SizeF = new System.Drawing.SizeF(75.0f, 17.0f);
            this.xlCustomTender.StylePriority.UseFont = false;
            this.xlCustomTender.StylePriority.UseTextAlignment = false;
            this.xlCustomTender.Text = "xlCustomTender";
            this.xlCustomTender.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            //
            // xrLabel76
            //
            this.xrLabel76.Font = new System.Drawing.Font("Arial", 9.75f);
            this.xrLabel76.LocationFloat = new DevExpress.Utils.PointFloat(8.000024f, 283.0f);
            this.xrLabel76.Name = "xrLabel76";
            this.xrLabel76.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100.0f);
            this.xrLabel76.SizeF = new System.Drawing.SizeF(117.0f, 17.0f);
            this.xrLabel76.StylePriority.UseFont = false;
            this.xrLabel76.Text = "Custom:";
            //
            // xrZoutEps
            //
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.PageHeader, this.GroupHeader1, this.GroupFooter1, this.ReportHeader, this.GroupFooter2, this.GroupHeader2 });
            this.Font = new System.Drawing.Font("Arial", 9.75f);
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

    }
}
