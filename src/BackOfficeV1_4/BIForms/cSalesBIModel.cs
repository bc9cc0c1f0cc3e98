/*
 * Turns one sales line into a flat reporting row. The line comes either from a receipt sales view
 * or from a sales-order view. Each constructor copies the view's fields, replacing null numbers
 * with zero, null flags with false and a null taxable flag with true. The adjusted price, margin,
 * tax, total and discount are worked out each time they are read. Because they are computed from
 * the stored fields, they follow any later Update calls, which add further lines' quantities and
 * amounts into this row. SaleWeek is set once, from SaleDate, when the row is built.
 */
using Model;
using POS_HelperV1;
using POS_HelperV1.ReportingModels;
using System;
using System.ComponentModel;

namespace BackOfficeV1_4.BIForms
{
    public class cSalesBIModel
    {
        public decimal tax;

        /// <summary>
        /// Builds a row from a receipt view line. RecDetailTax, ReceiptDiscAmt and RecTotal are not
        /// set here, so RecDetailTax stays 0 and ReceiptDiscAmt stays null. As a result ExtPriceAdj
        /// equals ExtPrice, and Tax always takes the header-share path from receiptHeaderTax and
        /// TotalRecQty. receiptHeaderSubTotal also stays 0.
        /// </summary>
        public cSalesBIModel(_viewSales pData)
        {
            this.Id = pData.Id;
            this.Barcode = pData.Barcode;
            this.CashierName = pData.CashierName;
            this.CashierUsername = pData.CashierUsername;
            this.RecDesc = pData.RecDesc;
            this.DetailType = "";

             this.ExtCost = pData.ExtCost ?? 0;
             this.ExtPrice = pData.ExtPrice;

            this.Quantity = Helper_Classes.cConvert.ToInt64(pData.Quantity);
            this.Cost = pData.Cost;
            this.Price = pData.Price;
            this.OrigExtPrice = pData.OrigExtPrice ?? 0;
            this.OrigPrice = pData.RecOrigPrice ?? 0;
            this.receiptHeaderTax = pData.RecHeaderTax ?? 0;
            this.isComplete = false;
            this.RecordNum = pData.RecordNum ?? 0;
            // The string returned here is compared with "Sales Order" in Tax and avgReceiptTax.
            // That comparison decides whether tax is a rate on the price or a per-unit share.
            this.SaleType = Model.eReceiptType.getReceiptType(pData.ReceiptType);
            this.StoreName = pData.StoreName;
            this.WkstName = pData.WkstName;
            this.SaleDate = Helper_Classes.cConvert.ToDateTime(pData.ReceiptDateTime);
            this.SaleCouponName = "";
            this.Notes1 = pData.Notes1;
            this.Notes2 = pData.Notes2;
            this.Notes3 = pData.Notes3;
            this.Notes4 = pData.Notes4;
            this.NotesLong = pData.NotesLong;
            this.RecordNumFull = pData.RecordNumFull;

            this.AssociateName = pData.AssociateName;
            this.AssociateUsername = pData.AssociateUsername;
            this.TotalRecQty = pData.TotalRecQty ?? 0;
            this.DiscountPerc = pData.RecDiscPerc ?? 0;
            this.isFlashItem = pData.IsFlashItem ?? false;

            // Must run after SaleDate is assigned above. Otherwise the week would be worked out
            // from DateTime's default value instead of the receipt date.
            this.SaleWeek = this.CalculateSaleWeek(this.SaleDate);
            this.Sku = pData.Sku;
            this.InvDesc = pData.InvDesc;
            this.Description2 = pData.Description2;
            this.Description3 = pData.Description3;
            this.Description4 = pData.Description4;
            this.Inactive = pData.Inactive ?? false;
            this.Department = pData.Department;
            this.Category = pData.Category;
            this.SubCategory = pData.SubCategory;
            this.DeptCatSubCat = pData.Dept_Cat_SubCat;
            this.Brand = pData.Brand;
            this.Size = pData.Size;
            this.AvgCost = pData.AvgCost ?? 0;
            this.StyleDescription = pData.StyleDescription;
            this.SkuDescription = pData.SkuDescription;
            this.Attribute = pData.Attribute;
            this.Attribute2 = pData.Attribute2;
            this.UDF1 = pData.Udf1;
            this.UDF2 = pData.Udf2;
            this.UDF3 = pData.Udf3;
            this.UDF4 = pData.Udf4;
            this.UDF5 = pData.Udf5;
            // On-hand quantity is not read from the view. It starts at 0 for every constructor.
            this.OnHandQty = 0;
            this.CustomerCode = pData.CustomerCode ?? 0;
            this.CustomerName = pData.CustomerName;
            this.CustomerId = pData.CustID;
            this.CustomerFirstName = pData.CustFirstName;
            this.CustomerLastName = pData.CustLastName;
            this.CustomerAddress1 = pData.CustAddress1;
            this.CustomerAddress2 = pData.CustAddress2;
            this.CustomerCity = pData.CustCity;
            this.CustomerState = pData.CustState;
            this.CustomerZip = pData.CustZip;
            this.CustomerPhone = pData.CustPhone;
            this.CustomerMobile = pData.CustMobile;
            this.CustomerFax = pData.CustFax;
            this.CustomerEmail = pData.CustEmail;
            this.CustomerSince = Helper_Classes.cConvert.ToDateTime(pData.CustSince);
            this.CustomerLastSaleDate = Helper_Classes.cConvert.ToDateTime(pData.CustLastSaleDate);
            this.CustomerUDF1 = pData.CustomerUdf1;
            this.CustomerUDF2 = pData.CustomerUdf2;
            this.CustomerUDF3 = pData.CustomerUdf3;
            this.CustomerUDF4 = pData.CustomerUdfF4;
            this.CustomerUDF5 = pData.CustomerUdf5;
            this.CustomerUDF6 = pData.CustomerUdf6;
            this.CustomerUDF7 = pData.CustomerUdf7;
            this.CustomerUDF8 = pData.CustomerUdf8;
            this.CustomerCompany = pData.CustomerCompany;
            this.Vendor = pData.Vendor;
            this.VendorAbvName = pData.VendorAbvName;
            this.VendorItemNum = pData.VendorItemNum;
            this.RegionName = pData.RegionName;
            this.ReferalName = pData.ReferalName;
            this.TenderType = "";
            // A missing taxable flag counts as taxable.
            this.isTaxable = pData.IsTaxable ?? true;
            this.Mappings = pData.Mappings;
        }

        /// <summary>
        /// Builds a row from a sales-order line. The view has no extended cost, so ExtCost is unit
        /// cost times quantity: for example, cost 4.50 and quantity 3 give 13.50, and a null in
        /// either gives 0. OrigExtPrice and OrigPrice copy the current ExtPrice and Price, and
        /// ReceiptDiscAmt stays null. So DiscountAmount for a freshly built order row is 0. The
        /// header subtotal and tax set here let avgReceiptTax apply the order's tax rate to this
        /// line.
        /// </summary>
        public cSalesBIModel(_SalesOrderView pData)
        {
            this.Id = pData.Id;
            this.Barcode = pData.Sku;
            this.CashierName = pData.CashierName;
            this.CashierUsername = pData.CashierUsername;
            this.RecDesc = pData.Description;
            this.DetailType = "";
            this.ExtCost = (pData.Cost ?? 0) * (pData.Quantity ?? 0);
            this.ExtPrice = pData.ExtPrice ?? 0;
            this.Quantity = Helper_Classes.cConvert.ToInt64(pData.Quantity);
            this.Cost = pData.Cost ?? 0;
            this.Price = pData.Price ?? 0;
            this.OrigExtPrice = pData.ExtPrice ?? 0;
            this.OrigPrice = pData.Price ?? 0;
            // Only this constructor sets receiptHeaderSubTotal. avgReceiptTax divides by it for
            // sales orders, so a zero subtotal switches that row to the per-quantity fallback.
            this.receiptHeaderSubTotal = pData.HeaderSubTotal ?? 0;
            this.receiptHeaderTax = pData.HeaderTax ?? 0;
            this.receiptHeaderTotal = pData.HeaderTotal ?? 0;
            this.isComplete = false;
            this.RecordNum = pData.RecordNum;
            // This literal has to match the "Sales Order" checks in Tax and avgReceiptTax exactly,
            // or the row is taxed as a receipt line.
            this.SaleType = "Sales Order";
            this.StoreName = pData.DisplayName;
            this.WkstName = pData.WkstName;
            this.SaleDate = Helper_Classes.cConvert.ToDateTime(pData.OrderCompleteDate);
            this.SaleCouponName = "";
            this.Notes1 = pData.Notes1;
            this.Notes2 = pData.Notes2;
            this.Notes3 = pData.Notes3;
            this.Notes4 = pData.Notes4;
            this.NotesLong = pData.NotesLong;
            this.RecordNumFull = pData.RecordNumFull;

            this.AssociateName = pData.AssociateName;
            this.AssociateUsername = pData.AssociateUsername;
            // With 0 here, the per-quantity fallback in avgReceiptTax also yields 0. A sales-order
            // row whose header subtotal is 0 therefore gets no tax.
            this.TotalRecQty = 0; // not saved on the records table for receipts
            this.DiscountPerc = pData.RecDiscPerc;
            this.isFlashItem = false;

            this.SaleWeek = this.CalculateSaleWeek(this.SaleDate);
            this.Sku = pData.Sku;
            this.InvDesc = pData.Description;
            this.Description2 = pData.Description2;
            this.Description3 = pData.Description3;
            // Inactive is not set for sales orders, so it keeps its default of false.
            this.Description4 = pData.Description4;

            this.Department = pData.Department;
            this.Category = pData.Category;
            this.SubCategory = pData.SubCategory;
            this.DeptCatSubCat = pData.Dept_Cat_SubCat;
            this.Brand = pData.Brand;
            this.Size = pData.Size;
            this.AvgCost = pData.AvgCost ?? 0;
            this.StyleDescription = pData.StyleDescription;
            this.SkuDescription = pData.SkuDescription;
            this.Attribute = pData.Attribute;
            this.Attribute2 = pData.Attribute2;
            this.UDF1 = pData.Udf1;
            this.UDF2 = pData.Udf2;
            this.UDF3 = pData.Udf3;
            this.UDF4 = pData.Udf4;
            this.UDF5 = pData.Udf5;
            this.OnHandQty = 0;
            this.CustomerCode = pData.CustomerCode;
            this.CustomerName = pData.CustomerName;
            this.CustomerId = pData.CustId;
            this.CustomerFirstName = pData.CustFirstName;
            this.CustomerLastName = pData.CustLastName;
            this.CustomerAddress1 = pData.CustAddress1;
            this.CustomerAddress2 = pData.CustAddress2;
            this.CustomerCity = pData.CustCity;
            this.CustomerState = pData.CustState;
            this.CustomerZip = pData.CustZip;
            this.CustomerPhone = pData.CustPhone;
            this.CustomerMobile = pData.CustMobile;
            this.CustomerFax = pData.CustFax;
            this.CustomerEmail = pData.CustEmail;
            this.CustomerSince = Helper_Classes.cConvert.ToDateTime(pData.CustSince);
            this.CustomerLastSaleDate = Helper_Classes.cConvert.ToDateTime(pData.CustLastSaleDate);
            this.CustomerUDF1 = pData.CustUdf1;
            this.CustomerUDF2 = pData.CustUdf2;
            this.CustomerUDF3 = pData.CustUdf3;
            this.CustomerUDF4 = pData.CustUdf4;
            this.CustomerUDF5 = pData.CustUdf5;
            this.CustomerUDF6 = pData.CustUdf6;
            this.CustomerUDF7 = pData.CustUdf7;
            this.CustomerUDF8 = pData.CustUdf8;
            this.CustomerCompany = pData.CustCompany;
            this.Vendor = pData.Vendor;
            this.VendorAbvName = pData.VendorAbvName;
            this.VendorItemNum = pData.VendorItemNum;
            this.RegionName = pData.RegionName;
            this.ReferalName = pData.ReferalName;
            this.TenderType = "";
            this.isTaxable = pData.IsTaxable ?? true;
            this.Mappings = pData.Mappings;
        }

        /// <summary>
        /// Same mapping as the single-argument receipt constructor, except that the associate name
        /// and username come from the arguments instead of the view. This is the only constructor
        /// that fills RecDetailTax, ReceiptDiscAmt, RecTotal and the customer track dates. That
        /// turns on the prorated receipt discount in ExtPriceAdj and lets a per-line tax override
        /// the header share in Tax.
        /// </summary>
        public cSalesBIModel(_viewSales pData, string associateUser, string associateName)
        {

            this.Id = pData.Id;
            this.Barcode = pData.Barcode;
            this.CashierName = pData.CashierName;
            this.CashierUsername = pData.CashierUsername;
            this.RecDesc = pData.RecDesc;
            this.DetailType = "";

            this.ExtCost = pData.ExtCost ?? 0;
            this.ExtPrice = pData.ExtPrice;

            this.Quantity = Helper_Classes.cConvert.ToInt64(pData.Quantity);
            this.Cost = pData.Cost;
            this.Price = Helper_Classes.cConvert.ToDecimalABV(pData.Price);
            this.OrigExtPrice = pData.OrigExtPrice ?? 0;
            this.OrigPrice = pData.RecOrigPrice ?? 0;
            // A nonzero value here is returned by Tax as-is, ahead of any header-tax share.
            this.RecDetailTax = pData.RecDetTax ?? 0;

            this.receiptHeaderTax = pData.RecHeaderTax ?? 0;
            this.isComplete = false;
            this.RecordNum = pData.RecordNum ?? 0;
            this.SaleType = Model.eReceiptType.getReceiptType(pData.ReceiptType);
            this.StoreName = pData.StoreName;
            this.WkstName = pData.WkstName;
            this.SaleDate = Helper_Classes.cConvert.ToDateTime(pData.ReceiptDateTime);
            // ReceiptDiscAmt and RecTotal feed ExtPriceAdj. A null ReceiptDiscAmt leaves the line
            // price unadjusted.
            this.ReceiptDiscAmt = pData.ReceiptDiscAmt;
            this.RecTotal = pData.RecTotal;
            this.SaleCouponName = "";
            this.Notes1 = pData.Notes1;
            this.Notes2 = pData.Notes2;
            this.Notes3 = pData.Notes3;
            this.Notes4 = pData.Notes4;
            this.NotesLong = pData.NotesLong;
            this.RecordNumFull = pData.RecordNumFull;

            this.AssociateName = associateName;
            this.AssociateUsername = associateUser;
            this.TotalRecQty = pData.TotalRecQty ?? 0;
            this.DiscountPerc = pData.RecDiscPerc ?? 0;
            this.isFlashItem = pData.IsFlashItem ?? false;

            this.SaleWeek = this.CalculateSaleWeek(this.SaleDate);
            this.Sku = pData.Sku;
            this.InvDesc = pData.InvDesc;
            this.Description2 = pData.Description2;
            this.Description3 = pData.Description3;
            this.Description4 = pData.Description4;
            this.Inactive = pData.Inactive ?? false;
            this.Department = pData.Department;
            this.Category = pData.Category;
            this.SubCategory = pData.SubCategory;
            this.DeptCatSubCat = pData.Dept_Cat_SubCat;
            this.Brand = pData.Brand;
            this.Size = pData.Size;
            this.AvgCost = pData.AvgCost ?? 0;
            this.StyleDescription = pData.StyleDescription;
            this.SkuDescription = pData.SkuDescription;
            this.Attribute = pData.Attribute;
            this.Attribute2 = pData.Attribute2;
            this.UDF1 = pData.Udf1;
            this.UDF2 = pData.Udf2;
            this.UDF3 = pData.Udf3;
            this.UDF4 = pData.Udf4;
            this.UDF5 = pData.Udf5;
            this.OnHandQty = 0;
            this.CustomerCode = pData.CustomerCode ?? 0;
            this.CustomerName = pData.CustomerName;
            this.CustomerId = pData.CustID;
            this.CustomerFirstName = pData.CustFirstName;
            this.CustomerLastName = pData.CustLastName;
            this.CustomerAddress1 = pData.CustAddress1;
            this.CustomerAddress2 = pData.CustAddress2;
            this.CustomerCity = pData.CustCity;
            this.CustomerState = pData.CustState;
            this.CustomerZip = pData.CustZip;
            this.CustomerPhone = pData.CustPhone;
            this.CustomerMobile = pData.CustMobile;
            this.CustomerFax = pData.CustFax;
            this.CustomerEmail = pData.CustEmail;
            this.CustomerSince = Helper_Classes.cConvert.ToDateTime(pData.CustSince);
            this.CustomerLastSaleDate = Helper_Classes.cConvert.ToDateTime(pData.CustLastSaleDate);
            this.CustomerUDF1 = pData.CustomerUdf1;
            this.CustomerUDF2 = pData.CustomerUdf2;
            this.CustomerUDF3 = pData.CustomerUdf3;
            this.CustomerUDF4 = pData.CustomerUdfF4;
            this.CustomerUDF5 = pData.CustomerUdf5;
            this.CustomerUDF6 = pData.CustomerUdf6;
            this.CustomerUDF7 = pData.CustomerUdf7;
            this.CustomerUDF8 = pData.CustomerUdf8;
            this.CustomerCompany = pData.CustomerCompany;
            this.CustomerTrackDate1 = pData.TrackDate1;
            this.CustomerTrackDate2 = pData.TrackDate2;
            this.CustomerTrackDate3 = pData.TrackDate3;
            this.CustomerTrackDate4 = pData.TrackDate4;
            this.CustomerTrackDate5 = pData.TrackDate5;
            this.Vendor = pData.Vendor;
            this.VendorAbvName = pData.VendorAbvName;
            this.VendorItemNum = pData.VendorItemNum;
            this.RegionName = pData.RegionName;
            this.ReferalName = pData.ReferalName;
            this.TenderType = "";
            this.isTaxable = pData.IsTaxable ?? true;
            this.Mappings = pData.Mappings;
        }

        public string Barcode { get; set; }
        public string CashierName { get; set; }
        public string CashierUsername { get; set; }
        public string RecDesc { get; set; }
        public string DetailType { get; set; }

        public decimal ExtCost { get; set; }
        public decimal ExtPrice { get; set; }

        /// <summary>
        /// Spreads a receipt-level discount over its lines by each line's share of the
        /// pre-discount, pre-tax receipt amount. It first rebuilds that amount as RecTotal −
        /// receiptHeaderTax + discount. For example, RecTotal 108, tax 8 and discount 10 give 110.
        /// A line with ExtPrice 55 then has proportion 0.5, its share is 5.00, and it returns
        /// 50.00. Each share is rounded to two places on its own, so the line shares can add up to
        /// a few cents more or less than the receipt discount.
        /// </summary>
        public decimal ExtPriceAdj
        {
            get
            {

                decimal newAmount = this.ExtPrice;
                try
                {

                    // No discount, a zero or negative discount, or a zero unit price all leave the
                    // result as ExtPrice.
                    if (this.ReceiptDiscAmt != null)
                    {
                        decimal discAmt = this.ReceiptDiscAmt ?? 0;


                        if (discAmt > 0)
                        {
                            if (this.Price != 0)
                            {
                                decimal recTotal = (this.RecTotal ?? 0) - this.receiptHeaderTax + discAmt;

                                // Guards the division below. A rebuilt receipt amount of 0 leaves
                                // ExtPrice unchanged.
                                if (recTotal != 0)
                                {
                                    decimal proportion = this.ExtPrice / recTotal;
                                    decimal discExtAmt = discAmt * proportion;

                                    decimal discExtAmt1 = discExtAmt;
                                    discExtAmt1 = decimal.Round(discExtAmt1, 2);

                                    newAmount = this.ExtPrice - discExtAmt1;
                                }
                            }
                        }
                    }
                }
                catch { }

                // Any exception in the steps above is swallowed, so the caller gets the unadjusted
                // ExtPrice instead of an error.
                return newAmount;
            }
        }

        /// <summary>
        /// Uses the raw ExtPrice, not ExtPriceAdj. A prorated receipt discount therefore does not
        /// lower the margin.
        /// </summary>
        public decimal Margin
        {
            get
            {
                return this.ExtPrice - this.ExtCost;
            }
        }
        /// <summary>
        /// Margin is measured against cost, not price: price 15 and cost 10 give 0.5. A zero cost
        /// returns 0 instead of dividing by zero.
        /// </summary>
        public decimal MarginPerc
        {
            get
            {
                if (this.ExtCost == 0) return 0;
                return this.Margin / this.ExtCost;
            }
        }
        public long Quantity { get; set; }
        public long RecordNum { get; set; }
        public string SaleType { get; set; }
        /// <summary>
        /// Adjusted line price plus the tax share. For example, an ExtPriceAdj of 50.00 and a Tax
        /// of 4.00 give 54.00.
        /// </summary>
        public decimal TotalWithTax
        {
            get
            {
                decimal val = this.ExtPriceAdj;
                val += this.Tax;
                return val;
            }
        }
        /// <summary>
        /// Covers both the line's own markdown and its share of the receipt discount. For example,
        /// OrigExtPrice 60, ExtPrice 55 and a prorated share of 5 give 60 − 50 = 10.
        /// </summary>
        public decimal DiscountAmount
        {
            get
            {
                decimal retVal = 0;
                retVal = OrigExtPrice - this.ExtPriceAdj;
                return retVal;

            }
        }
        public decimal OrigExtPrice { get; set; }
        public decimal OrigPrice { get; set; }
        public decimal TotalRecQty { get; set; }
        public decimal? ReceiptDiscAmt { get; set; }
        public decimal? RecTotal { get; set; }

        public string Notes1 { get; set; }
        public string Notes2 { get; set; }
        public string Notes3 { get; set; }
        public string Notes4 { get; set; }
        public string NotesLong { get; set; }

        public decimal RecDetailTax { get; set; }

        public decimal receiptHeaderSubTotal { get; set; }
        public decimal receiptHeaderTax { get; set; }
        public decimal receiptHeaderTotal { get; set; }
        /// <summary>
        /// A per-line detail tax takes priority when it is nonzero. Otherwise the header tax share
        /// is used. A sales-order share already covers the whole line. For other rows the absolute
        /// quantity is used, so a return line with quantity -2 still gets a positive tax of twice
        /// the share.
        /// </summary>
        public decimal Tax
        {
            get
            {

                // Only the three-argument constructor fills RecDetailTax. Rows from the other
                // constructors always go on to the header-share path below.
                if (this.RecDetailTax != 0) return this.RecDetailTax;
                if (this.SaleType == "Sales Order") return this.avgReceiptTax;
                decimal quantity = this.Quantity;
                if (quantity < 0) quantity = 0 - quantity;
                return this.avgReceiptTax * quantity;
            }
        }

        /// <summary>
        /// For sales orders with a nonzero header subtotal, this is the order's tax rate applied to
        /// the raw ExtPrice. For example, header tax 8 on a subtotal of 100 is 0.08, so ExtPrice 25
        /// gives 2.00. Otherwise the header tax is split evenly per unit, whatever the price: tax 9
        /// over a TotalRecQty of 6 gives 1.50 per unit, which Tax then multiplies by the absolute
        /// quantity. A sales order with a zero subtotal falls through to the per-unit branch, where
        /// its TotalRecQty of 0 makes the result 0.
        /// </summary>
        public decimal avgReceiptTax
        {
            get
            {
                if (this.SaleType == "Sales Order")
                {
                    if (this.receiptHeaderSubTotal != 0)
                    {
                        decimal temp = this.receiptHeaderTax / this.receiptHeaderSubTotal;
                        decimal amt = this.ExtPrice * temp;
                        return amt;
                    }
                }

                // The header values belong to the line the row was built from. After Update adds
                // more lines, this per-unit share is multiplied by the summed quantity in Tax.
                if (this.TotalRecQty != 0) return this.receiptHeaderTax / this.TotalRecQty;
                return 0;
            }
        }

        // END FIELDS



        //Needed for weekly sales report
        public long? Id { get; set; }
        public long? headerId { get; set; }

        public bool isComplete { get; set; }
        public string StoreName { get; set; }
        public string WkstName { get; set; }
        public DateTime SaleDate { get; set; }
        public string SaleCouponName { get; set; }
        public string RecordNumFull { get; set; }
        public string AssociateName { get; set; }
        public string AssociateUsername { get; set; }

        public decimal DiscountAmount3 { get; set; }
        public decimal DiscountPerc { get; set; }

        public bool isFlashItem { get; set; }

        //Added for Weekly Sales Report
        public int SaleWeek { get; set; }

        public string Sku { get; set; }
        public string InvDesc { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public decimal Cost { get; set; }
        public decimal Price { get; set; }
        public bool Inactive { get; set; }
        public string Department { get; set; }
        public string Category { get; set; }
        public string SubCategory { get; set; }
        public string DeptCatSubCat { get; set; }
        public string Brand { get; set; }
        public string Size { get; set; }
        public decimal AvgPrice { get; set; }
        public decimal AvgCost { get; set; }
        public string StyleDescription { get; set; }
        public string SkuDescription { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        public string UDF1 { get; set; }
        public string UDF2 { get; set; }
        public string UDF3 { get; set; }
        public string UDF4 { get; set; }
        public string UDF5 { get; set; }
        public long OnHandQty { get; set; }
        public string Mappings { get; set; }
        public long CustomerCode { get; set; }  // customer
        public string CustomerName { get; set; }  // customer
        public string CustomerId { get; set; }  // customer
        public string CustomerFirstName { get; set; }  // customer
        public string CustomerLastName { get; set; }  // customer
        public string CustomerAddress1 { get; set; }  // customer
        public string CustomerAddress2 { get; set; }  // customer
        public string CustomerCity { get; set; }  // customer
        public string CustomerState { get; set; }  // customer
        public string CustomerZip { get; set; }  // customer
        public string CustomerPhone { get; set; }  // customer
        public string CustomerMobile { get; set; }  // customer
        public string CustomerFax { get; set; }  // customer
        public string CustomerEmail { get; set; }  // customer
        public DateTime CustomerSince { get; set; }  // customer
        public DateTime CustomerLastSaleDate { get; set; }  // customer
        public string CustomerUDF1 { get; set; }  // customer
        public string CustomerUDF2 { get; set; }  // customer
        public string CustomerUDF3 { get; set; }  // customer
        public string CustomerUDF4 { get; set; }  // customer
        public string CustomerUDF5 { get; set; }  // customer
        public string CustomerUDF6 { get; set; }  // customer
        public string CustomerUDF7 { get; set; }  // customer
        public string CustomerUDF8 { get; set; }  // customer
        public string CustomerCompany { get; set; }  // customer

        public DateTime? CustomerTrackDate1 { get; set; }  // customer
        public DateTime? CustomerTrackDate2 { get; set; }  // customer
        public DateTime? CustomerTrackDate3 { get; set; }  // customer
        public DateTime? CustomerTrackDate4 { get; set; }  // customer
        public DateTime? CustomerTrackDate5 { get; set; }  // customer

        /// <summary>
        /// Backing field for CustomerStoreCredit. No constructor sets it, so it reads 0 until a
        /// caller assigns it.
        /// </summary>
        private decimal customerStoreCredit = 0;  // customer
        public decimal CustomerStoreCredit { get => this.customerStoreCredit; set => this.customerStoreCredit = value; }  // customer
        public string Vendor { get; set; }  // vendor
        public string VendorAbvName { get; set; }  // vendor
        public string VendorItemNum { get; set; }  // vendor
        public string RegionName { get; set; }  // region
        public string ReferalName { get; set; }  // referal

        public decimal DiscountPerc1 { get; set; }
        public string TenderType { get; set; }

        public bool isTaxable { get; set; }
        public decimal InitialMarkupExt { get; set; }
        public decimal InitialMarkupPerc { get; set; }
        public decimal MaintainedMarkup { get; set; }
        public decimal InitialPriceAdj { get; set; }
        public decimal InitialPriceExt { get; set; }


        /// <summary>
        /// Gives the week number of the year, with weeks starting on Monday and week 1 being the
        /// first week with at least four days in the new year. Monday to Wednesday are moved
        /// forward three days to the Thursday to Saturday of the same week before the lookup. For
        /// example, a Monday at year end whose Thursday falls in January gets week 1 rather than
        /// 53. Thursday to Sunday are looked up as they are. DateTime is a value type, so moving
        /// the parameter does not change the caller's SaleDate.
        /// </summary>
        public int CalculateSaleWeek(DateTime time)
        {
            DayOfWeek day = System.Globalization.CultureInfo.InvariantCulture.Calendar.GetDayOfWeek(time);
            if (day >= DayOfWeek.Monday && day <= DayOfWeek.Wednesday)
            {
                time = time.AddDays(3);
            }

            return System.Globalization.CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(time, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
        }

        /// <summary>
        /// Merges another receipt line into this row by adding its quantity, extended cost,
        /// original extended price and extended price. Everything else, including the header tax,
        /// TotalRecQty, RecDetailTax and the descriptive fields, keeps the values from the line the
        /// row was built from. For example, merging quantity 2 into a row of quantity 1 makes
        /// Quantity 3, so Tax becomes that first line's per-unit share times 3.
        /// </summary>
        public void Update(_viewSales pData)
        {


            // Quantity is converted to a whole number before it is added, the same way the
            // constructors convert it.
            this.Quantity = this.Quantity + Helper_Classes.cConvert.ToInt64(pData.Quantity);
            this.ExtCost = this.ExtCost + (pData.ExtCost ?? 0);
            this.OrigExtPrice = this.OrigExtPrice + (pData.OrigExtPrice ?? 0);
            this.ExtPrice = this.ExtPrice + pData.ExtPrice;

        }

        /// <summary>
        /// Merges another sales-order line. Its cost is rebuilt as unit cost times quantity, as in
        /// the constructor. Unlike the constructor, which copies ExtPrice into OrigExtPrice, this
        /// adds OrigPrice times quantity. For example, OrigPrice 12, quantity 2 and ExtPrice 20
        /// raise OrigExtPrice by 24 and ExtPrice by 20, which adds 4 to DiscountAmount.
        /// </summary>
        public void Update(_SalesOrderView pData)
        {


            this.Quantity = this.Quantity + Helper_Classes.cConvert.ToInt64(pData.Quantity);
            this.ExtCost = this.ExtCost + ((pData.Cost ?? 0) * (pData.Quantity ?? 0));
            this.OrigExtPrice = this.OrigExtPrice + ((pData.OrigPrice ?? 0) *( pData.Quantity ?? 0));
            // A null extended price counts as 0, so it leaves ExtPrice unchanged.
            this.ExtPrice = this.ExtPrice + (pData.ExtPrice ?? 0);

        }
    }
}
