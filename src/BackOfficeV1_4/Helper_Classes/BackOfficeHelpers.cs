/*
 * Holds flat row classes for back-office data: order payments, service orders and their lines,
 * barcodes, cash-drawer audits, weekly and monthly workstation totals, sales lines and transfers.
 * The caller fills them through public get/set properties. Apart from storing values, several
 * classes add computed getters that combine stored fields on every read, such as display names,
 * store-prefixed numbers and an adjusted subtotal. SalesView adds a chain of cost, margin,
 * discount and markdown figures. The classes share no state, and the only order rule is that the
 * source properties must be set before a derived getter is read. Some getters catch exceptions and
 * fall back to 0 or an empty string, while others call Trim directly and throw
 * NullReferenceException when the trimmed field is null.
 */
using System;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Holds one payment row joined with the fields of its order and customer, plus three derived
    /// getters for display. Voiding is held twice: isVoided is a string, while HeaderVoided is a
    /// bool.
    /// </summary>
    public class SOPaymentView
    {
        public long Id { get; set; }
        public long SOId { get; set; }
        public decimal Amount { get; set; }
        public DateTime PaymentDate { get; set; }
        public long TenderId { get; set; }
        public String TenderType { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }
        public decimal Tax { get; set; }
        public long CompanyCode { get; set; }
        public String LocationId { get; set; }
        public String isVoided { get; set; }
        public String OfflineCardType { get; set; }
        public long SONum { get; set; }
        public long InvGroupId { get; set; }
        public DateTime OrderDate { get; set; }
        public DateTime OrderDueDate { get; set; }
        public String CardType { get; set; }
        public String DisplayName { get; set; }
        public long CustomerCode { get; set; }
        public String CustomerId { get; set; }
        public String FirstName { get; set; }
        public String LastName { get; set; }
        public String StoreNum { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Total { get; set; }
        public decimal ReceiptDiscAmt { get; set; }
        public bool IsTaxInclusive { get; set; }
        public bool HeaderVoided { get; set; }
        public DateTime OrderDateTime { get; set; }

        /// <summary>
        /// Recomputed on each read and never cached, so it always reflects the current SubTotal,
        /// ReceiptDiscAmt, Tax and IsTaxInclusive.
        /// </summary>
        public decimal SubTotalAdj
        {
            get
            {
                decimal value = 0;
                try
                {
                    // Adds the receipt discount back onto the subtotal, e.g. SubTotal 100.00 with
                    // ReceiptDiscAmt 10.00 gives 110.00.
                    value = SubTotal + ReceiptDiscAmt;

                    // Only tax-inclusive orders have Tax taken out, so in the example above a Tax
                    // of 8.00 gives 102.00, and with IsTaxInclusive false the result stays 110.00.
                    if (IsTaxInclusive)
                        value = value - Tax;
                }
                catch
                {
                    // Decimal addition or subtraction can throw OverflowException for very large
                    // values, and this fallback then returns SubTotal unchanged.
                    try
                    {
                        value = SubTotal;
                    }
                    catch { }
                }
                return value;
            }
        }

        public String CustomerName
        {
            get
            {
                // String concatenation treats a null name as empty, so a missing last name gives
                // the first name plus a trailing space, and nothing is trimmed.
                return FirstName + " " + LastName;
            }
        }

        public String SONumFull
        {
            get
            {
                // StoreNum must be non-null, because Trim on null throws NullReferenceException
                // with no catch here. For example, StoreNum "12  " with SONum 345 gives "12 -
                // 345".
                return StoreNum.Trim() + " - " + SONum;
            }
        }
    }

    /// <summary>
    /// Holds one service-order row joined with payment, customer, store and employee fields. Both
    /// estimated and actual subtotal, tax and total are kept side by side.
    /// </summary>
    public class ServiceOrderSummaryView
    {
        public long Id { get; set; }
        public long CompanyCode { get; set; }
        public long TenderId { get; set; }
        public String TenderType { get; set; }
        public decimal Amount { get; set; }
        public String OfflineCardType { get; set; }
        public long ServiceNum { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime CompleteDate { get; set; }
        public bool isComplete { get; set; }
        public decimal SubTotalEstimate { get; set; }
        public decimal SubTotalActual { get; set; }
        public decimal TaxEstimate { get; set; }
        public decimal TaxActual { get; set; }
        public decimal TotalEstimate { get; set; }
        public decimal TotalActual { get; set; }
        public String TechnicianCode { get; set; }
        public DateTime EstCompleteDate { get; set; }
        public String PriorityLevel { get; set; }
        public decimal ReceiptDiscAmt { get; set; }
        public String DisplayName { get; set; }
        public long InvGroupId { get; set; }
        public String CardType { get; set; }
        public DateTime TimeStamp { get; set; }
        public String CustomerCode { get; set; }
        public String CustomerId { get; set; }
        public String CustFName { get; set; }
        public String CustLName { get; set; }
        public String StoreNum { get; set; }
        public String LocationId { get; set; }
        public String Status { get; set; }
        public DateTime StatusModifyDate { get; set; }
        public long EmployeeId { get; set; }
        public String EmpFName { get; set; }
        public String EmpLName { get; set; }

        public String CustomerName
        {
            get
            {
                // Unlike TechnicianName, this does not trim, so padded name fields keep their
                // spaces, and a null part becomes empty.
                return CustFName + " " + CustLName;
            }
        }

        public String TechnicianName
        {
            get
            {
                // Both employee name fields must be non-null, because Trim on null throws
                // NullReferenceException to the caller.
                return EmpFName.Trim() + " " + EmpLName.Trim();
            }
        }

        public String ServiceNumFull
        {
            get
            {
                // Needs a non-null StoreNum for the same reason. StoreNum "7" with ServiceNum 88
                // gives "7 - 88".
                return StoreNum.Trim() + " - " + ServiceNum;
            }
        }
    }

    /// <summary>
    /// Holds one service-order line item with its item, department, vendor and order-level fields
    /// repeated on every line. Here StartDate, CompleteDate, ModifyDate and isComplete are strings
    /// rather than DateTime or bool.
    /// </summary>
    public class ServiceOrderDetailView
    {
        public long Id { get; set; }
        public long InvGroupId { get; set; }
        public String DisplayName { get; set; }
        public long CompanyCode { get; set; }
        public long ItemNum { get; set; }
        public String Description { get; set; }
        public decimal Price { get; set; }
        public decimal PriceOriginal { get; set; }
        public long Quantity { get; set; }
        public decimal ExtPrice { get; set; }
        public String Barcode { get; set; }
        public decimal DiscPerc { get; set; }
        public decimal Cost { get; set; }
        public long FlashItemNum { get; set; }
        public String Description2 { get; set; }
        public String Description3 { get; set; }
        public String Description4 { get; set; }
        public String Department { get; set; }
        public long DepartmentCode { get; set; }
        public String Category { get; set; }
        public String CategoryCode { get; set; }
        public String SubCategory { get; set; }
        public long SubCategoryId { get; set; }
        public String VendorCode { get; set; }
        public String Vendor { get; set; }
        public String ModifyDate { get; set; }
        public String StartDate { get; set; }
        public String CompleteDate { get; set; }
        public String isComplete { get; set; }
        public decimal SubTotalEstimate { get; set; }
        public decimal SubTotalActual { get; set; }
        public decimal TaxEstimate { get; set; }
        public decimal TaxActual { get; set; }
        public decimal TotalEstimate { get; set; }
        public decimal TotalActual { get; set; }
        public String Status { get; set; }
        public String PriorityLevel { get; set; }
        public decimal ReceiptDiscAmt { get; set; }
        public long ServiceNum { get; set; }
        public String StoreNum { get; set; }
        public String LocationId { get; set; }
        public long CustomerCode { get; set; }
        public DateTime StatusModifyDate { get; set; }
        public String EmpFName { get; set; }
        public String EmpLName { get; set; }
        public String CustFName { get; set; }
        public String CustLName { get; set; }
        public decimal LaborCost { get; set; }
        public decimal PriceActual { get; set; }
        public decimal PriceEstimate { get; set; }

        public String CustomerName
        {
            get
            {
                // Both customer name fields must be non-null here, because both are trimmed with
                // no catch, unlike the untrimmed CustomerName on ServiceOrderSummaryView.
                return CustFName.Trim() + " " + CustLName.Trim();
            }
        }

        public String TechnicianName
        {
            get
            {
                return EmpFName.Trim() + " " + EmpLName.Trim();
            }
        }
    }

    /// <summary>
    /// Pairs a barcode record with fields from its inventory item. BarcodeInactive and InvInactive
    /// are separate flags for the barcode and for the item.
    /// </summary>
    public class BarcodeView
    {
        public long ID { get; set; }
        public string Barcode { get; set; }
        public long ItemNum { get; set; }
        public long CompanyCode { get; set; }
        public DateTime ModifyDate { get; set; }
        public DateTime CreateDate { get; set; }
        public bool BarcodeInactive { get; set; }
        public string Sku { get; set; }
        public string VendorCode { get; set; }
        public string Vendor { get; set; }
        public bool InvInactive { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
    }

    /// <summary>
    /// Holds one cash-drawer audit entry with the employee and store fields that go with it.
    /// </summary>
    public class CashDrawerAuditView
    {
        public long Id { get; set; }
        public long CompanyCode { get; set; }
        public DateTime TimeStamp { get; set; }
        public long EmployeeId { get; set; }
        public String StoreNum { get; set; }
        public String DisplayName { get; set; }
        public String UserName { get; set; }
        public long InvGroupId { get; set; }
    }

    /// <summary>
    /// Holds weekly totals per workstation group and location, keyed by WeekStart. It keeps
    /// separate amount and count pairs for sales receipts and for the two deposit kinds.
    /// </summary>
    public class WkstWeeklyTotalWithoutIdeaBlade
    {
        public long Id { get; set; }
        public long CompanyCode { get; set; }
        public long InvGroupId { get; set; }
        public String LocationId { get; set; }
        public DateTime WeekStart { get; set; }
        public DateTime ModifyDate { get; set; }
        public decimal Total { get; set; }
        public long ReceiptCount { get; set; }
        public long QtyCount { get; set; }
        public decimal Profit { get; set; }
        public decimal SoDepositTotal { get; set; }
        public long SoDepositCount { get; set; }
        public decimal ServiceDepositTotal { get; set; }
        public long ServiceDepositCount { get; set; }
    }

    /// <summary>
    /// Has the same shape as the weekly class, keyed by MonthStart instead of WeekStart, so a
    /// change to one class's fields usually needs the same change in the other.
    /// </summary>
    public class WkstMonthlyTotalWithoutIdeaBlade
    {
        public long Id { get; set; }
        public long CompanyCode { get; set; }
        public long InvGroupId { get; set; }
        public String LocationId { get; set; }
        public DateTime MonthStart { get; set; }
        public DateTime ModifyDate { get; set; }
        public decimal Total { get; set; }
        public long ReceiptCount { get; set; }
        public long QtyCount { get; set; }
        public decimal Profit { get; set; }
        public decimal SoDepositTotal { get; set; }
        public long SoDepositCount { get; set; }
        public decimal ServiceDepositTotal { get; set; }
        public long ServiceDepositCount { get; set; }
    }

    /// <summary>
    /// Holds one sales receipt line joined with receipt header, inventory, vendor, employee and
    /// customer fields. The View Formulated region builds display strings, plain aliases and a
    /// chain of money figures from these stored values.
    /// </summary>
    public class SalesView
    {
        public long ID { get; set; }
        public String RecHeaderLocationID { get; set; }
        public long ReceiptNum { get; set; }
        public String ReceiptType { get; set; }
        public DateTime ReceiptDateTime { get; set; }
        public String CustomerCode { get; set; }
        public String CreateDate { get; set; }
        public String Notes1 { get; set; }
        public String Notes2 { get; set; }
        public String Notes3 { get; set; }
        public String Notes4 { get; set; }
        public String NotesLong { get; set; }
        public long ReferalTypeId { get; set; }
        public String ReferalName { get; set; }
        public String Barcode { get; set; }
        public long RecQty { get; set; }
        public decimal RecCost { get; set; }
        public decimal RecPrice { get; set; }
        public decimal RecOrigPrice { get; set; }
        public decimal RecExtPrice { get; set; }
        public long RecItemNum { get; set; }
        public decimal RecDiscPerc { get; set; }
        public long InvItemNum { get; set; }
        public long InvCompCode { get; set; }
        public String Sku { get; set; }
        public String CategoryCode { get; set; }
        public String VendorCode { get; set; }
        public String Description { get; set; }
        public String Description2 { get; set; }
        public String Description3 { get; set; }
        public String Description4 { get; set; }
        public decimal InvCost { get; set; }
        public decimal LastCost { get; set; }
        public decimal AvgCost { get; set; }
        public decimal InvPrice { get; set; }
        public String LastSold { get; set; }
        public DateTime? LastRcvd { get; set; }
        public String VendorItemNum { get; set; }
        public String Attribute { get; set; }
        public String Attribute2 { get; set; }
        public String UDF1 { get; set; }
        public String UDF2 { get; set; }
        public decimal MSRP { get; set; }
        public String UDF3 { get; set; }
        public String UDF4 { get; set; }
        public String UDF5 { get; set; }
        public String Brand { get; set; }
        public String EmpUserName { get; set; }
        public String FirstName { get; set; }
        public String LastName { get; set; }
        public decimal RecDetTax { get; set; }
        public long RecDetInvGroupID { get; set; }
        public Nullable<long> SubCategoryId { get; set; }
        public String Size { get; set; }
        public String CatgDesc { get; set; }
        public String CustFirstName { get; set; }
        public String CustLastName { get; set; }
        public String CustEmail { get; set; }
        public String CustPhone { get; set; }
        public String CustMobile { get; set; }
        public String CustFax { get; set; }
        public String CustDiscPerc { get; set; }
        public String CustUDF1 { get; set; }
        public String CustUDF2 { get; set; }
        public String CustUDF3 { get; set; }
        public String CustUDF4 { get; set; }
        public String CustUDF6 { get; set; }
        public String CustUDF7 { get; set; }
        public String CustUDF8 { get; set; }
        public String CustUDF5 { get; set; }
        public DateTime? CustLastSaleDate { get; set; }
        public String CustSince { get; set; }
        public long CompanyCode { get; set; }
        public String CustID { get; set; }
        public String Department { get; set; }
        public String StoreName { get; set; }
        public String SubCategory { get; set; }
        public String Vendor { get; set; }
        public decimal RecHeaderTax { get; set; }
        public decimal RecTotal { get; set; }
        public bool isTaxable { get; set; }
        public string VendorAbvName { get; set; }
        public decimal InitialPrice { get; set; }
        public bool isFlashItem { get; set; }
        public string WkstName { get; set; }
        public bool Inactive { get; set; }
        public string CustCompany { get; set; }
        public string RegionName { get; set; }
        public long TotalRecQty { get; set; }
        public Decimal ReceiptDiscAmt { get; set; }
        public String RecDesc { get; set; }

        #region View Formulated

        public String CustomerName
        {
            get
            {
                // Null parts concatenate as empty, so two null names give a single space. The
                // catch is a fallback that leaves "" if anything throws.
                String value = "";
                try
                {
                    value = CustFirstName + " " + CustLastName;
                }
                catch { }
                return value;
            }
        }

        public string Dept_Cat_SubCat
        {
            get
            {
                string value = "";
                try
                {
                    // Each level is added only when the level above it was added, so a category
                    // without a department gives "".
                    if (Department != null && Department != "")
                    {
                        value = value + Department.Trim();
                        if (CatgDesc != null && CatgDesc != "")
                        {
                            value = value + "-" + CatgDesc.Trim();
                            // The check is on SubCategoryId, not on SubCategory. If the id is set
                            // but SubCategory is null, Trim throws before the assignment, the
                            // catch returns the text built so far, and "Shoes-Boots" comes back
                            // without a third part.
                            if (SubCategoryId != null)
                            {
                                // A full path reads, for example, "Shoes-Boots-Winter" from
                                // Department " Shoes ", CatgDesc "Boots" and SubCategory "Winter".
                                value = value + "-" + SubCategory.Trim();
                            }
                        }
                    }
                }
                catch { }
                return value;
            }
        }

        public string StyleDescription
        {
            get
            {
                string value = "";
                try
                {
                    // A null Description throws at this point, before anything is added, so the
                    // catch returns "" and no later parts are appended.
                    value = Description.Trim();
                    // Uses the non-short-circuit &, but comparing a null string with "" does not
                    // throw, so a null Description2 is just skipped.
                    if (Description2 != null & Description2 != "")
                        value = value + " " + Description2.Trim();

                    if (Description3 != null & Description3 != "")
                        value = value + " " + Description3.Trim();

                    if (Description4 != null & Description4 != "")
                        value = value + " " + Description4.Trim();

                    // Reads Dept_Cat_SubCat several times, and each read rebuilds the whole path
                    // string.
                    if (Dept_Cat_SubCat != null & Dept_Cat_SubCat != "")
                        value = value + " " + Dept_Cat_SubCat.Trim();

                    // Vendor always comes last, so the order is description parts, then the
                    // department path, then the vendor, each joined by one space.
                    if (Vendor != null & Vendor != "")
                        value = value + " " + Vendor.Trim();
                }
                catch { }
                return value;
            }
        }

        public string SkuDescription
        {
            get
            {
                string value = "";
                try
                {
                    // If Sku is null, Trim throws before anything is assigned and the result is
                    // "". If only Description is null, the result is the trimmed Sku with no
                    // trailing space.
                    value = value + Sku.Trim();
                    value = value + " " +Description.Trim();
                }
                catch { }
                return value;
            }
        }

        public string RecordNumFull
        {
            get
            {
                string value = "";
                try
                {
                    // A null WkstName gives "". Otherwise "Reg1" with ReceiptNum 1045 gives "Reg1
                    // - 1045".
                    value = value + WkstName.Trim();
                    value = value + " - " +  ReceiptNum.ToString().Trim();
                }
                catch { }
                return value;
            }
        }

        /// <summary>
        /// The following getters are plain aliases over stored fields. CashierUsername and
        /// AssociateUsername both return EmpUserName, and CashierName and AssociateName both join
        /// FirstName and LastName, so each pair always matches.
        /// </summary>
        public string Category
        {
            get
            {
                return CatgDesc;
            }
        }

        public string CashierUsername
        {
            get
            {
                return EmpUserName;
            }
        }

        public string CashierName
        {
            get
            {
                return FirstName + " " + LastName;
            }
        }

        public string AssociateUsername
        {
            get
            {
                return EmpUserName;
            }
        }

        public string AssociateName
        {
            get
            {
                return FirstName + " " + LastName;
            }
        }

        public string Subcategory
        {
            get
            {
                return SubCategory;
            }
        }

        public string CustomerEmail
        {
            get
            {
                return CustEmail;
            }
        }

        public string CustomerCompany
        {
            get
            {
                return CustCompany;
            }
        }

        public string CustomerUdf1
        {
            get
            {
                return CustUDF1;
            }
        }

        public string CustomerUdf2
        {
            get
            {
                return CustUDF2;
            }
        }

        public string CustomerUdf3
        {
            get
            {
                return CustUDF3;
            }
        }

        /// <summary>
        /// The property is spelled CustomerUdfF4, unlike its siblings, and callers that bind by
        /// name must use that exact spelling.
        /// </summary>
        public string CustomerUdfF4
        {
            get
            {
                return CustUDF4;
            }
        }

        public string CustomerUdf5
        {
            get
            {
                return CustUDF5;
            }
        }

        public string CustomerUdf6
        {
            get
            {
                return CustUDF6;
            }
        }
        public string CustomerUdf7
        {
            get
            {
                return CustUDF7;
            }
        }
        public string CustomerUdf8
        {
            get
            {
                return CustUDF8;
            }
        }

        /// <summary>
        /// Uses the line's own RecCost rather than the Cost getter, which prefers AvgCost.
        /// </summary>
        public decimal? ExtCost
        {
            get
            {
                decimal? value = (decimal)0.00;
                try
                {
                    // decimal times long gives a decimal, e.g. 2.50 × 4 = 10.00. An overflow is
                    // caught and leaves 0.
                    value = RecCost * RecQty;
                }
                catch { }
                return value;
            }
        }


        /// <summary>
        /// Depends on ExtPrice, which is RecExtPrice, and on ExtCost. Margin, MarginPerc and
        /// MarkDownPerc therefore all move with the stored receipt-line values.
        /// </summary>
        public decimal? Margin
        {
            get
            {
                decimal? value = (decimal)0.00;
                try
                {
                    decimal? ep = (decimal)ExtPrice;
                    // Before conversion, ExtPrice 15.00 minus ExtCost 10.00 gives 5.00. Any
                    // exception leaves the initial 0.
                    value = cConvert.ToDecimal(ep - ExtCost);
                }
                catch { }
                return value;
            }
        }


        public decimal MarginPerc
        {
            get
            {
                decimal value = (decimal)0.00;
                try
                {
                    // Skipping the division when ExtPrice is 0 avoids DivideByZeroException and
                    // leaves 0.
                    if (Margin != null && ExtPrice != 0)
                    {
                        // The result is a fraction rather than a percentage, e.g. 5.00 / 15.00 ≈
                        // 0.3333 before conversion and rounding.
                        value = cConvert.ToDecimal(Margin / ExtPrice);
                    }
                    // Math.Round with two digits uses banker's rounding by default, so 0.3333
                    // becomes 0.33 and 0.125 becomes 0.12.
                    value = Math.Round(value,2);
                }
                catch { }
                return value;
            }
        }

        public decimal ExtPrice
        {
            get
            {
                return RecExtPrice;
            }
        }

        public decimal Price
        {
            get
            {
                return RecPrice;
            }
        }

        public decimal Cost
        {
            get
            {
                // A zero AvgCost counts as no average cost being known, so the receipt line's
                // RecCost is used instead.
                if (AvgCost == 0)
                    return RecCost;
                else
                    return AvgCost;
            }
        }

        public decimal Quantity
        {
            get
            {
                // RecQty is cast to decimal so that price and quantity products stay in decimal
                // arithmetic.
                return (decimal)RecQty;
            }
        }

        public decimal TotalWithTax
        {
            get
            {
                return RecTotal;
            }
        }

        public decimal Tax
        {
            get
            {
                return RecDetTax;
            }
        }

        public long? RecordNum
        {
            get
            {
                // ReceiptNum is a long, so the nullable result is never null.
                return ReceiptNum;
            }
        }

        public decimal? OrigExtPrice
        {
            get
            {
                // Both operands are non-nullable decimals, so the result is never null. For
                // example, RecOrigPrice 20.00 × Quantity 2 = 40.00.
                return RecOrigPrice * Quantity;
            }
        }

        /// <summary>
        /// Spreads the receipt-level discount evenly over every unit on the receipt, e.g. 10.00
        /// over 4 units gives 2.50. A TotalRecQty of 0 gives 0.
        /// </summary>
        public decimal? DiscountAmount
        {
            get
            {
                if (TotalRecQty == 0)
                    return (decimal)0.00;
                // This is decimal division, so 10.00 over 3 units gives 3.3333… rather than a
                // truncated whole number.
                return ReceiptDiscAmt / TotalRecQty;
            }
        }

        public DateTime? SaleDate
        {
            get
            {
                // ReceiptDateTime is a non-nullable DateTime, so SaleDate always has a value.
                return ReceiptDateTime;
            }
        }

        public bool isMarkDown
        {
            get
            {
                bool value = false;

                // Compares the unit original price with the unit sold price (RecPrice). Equal
                // prices make both isMarkDown and isMarkUp false.
                if (RecOrigPrice > Price)
                    value = true;

                return value;
            }
        }

        public bool isMarkUp
        {
            get
            {
                bool value = false;

                if (RecOrigPrice < Price)
                    value = true;

                return value;
            }
        }

        public decimal MarkDownPerc
        {
            get
            {
                decimal value = (decimal)0.00;
                if (isMarkDown)
                {
                    // Uses ExtPrice (RecExtPrice) rather than Price × Quantity. With OrigExtPrice
                    // 40.00 and ExtPrice 30.00, (40 − 30) / 40 = 0.25. No catch wraps this
                    // division, so a Quantity of 0 makes the divisor 0 and the
                    // DivideByZeroException reaches the caller.
                    value = Math.Round(((decimal)OrigExtPrice - ExtPrice) / (decimal)OrigExtPrice, 2);
                }
                return value;
            }
        }

        public DateTime? LastMD
        {
            get
            {
                // Gives the sale time only for marked-down lines and null otherwise.
                if (isMarkDown)
                    return ReceiptDateTime;
                else
                    return null;
            }
        }
        #endregion
    }

    /// <summary>
    /// Holds one transfer row carrying both transfer-level fields, such as source and destination
    /// groups, shipping and receiving stamps, freight and status flags, and item-level fields such
    /// as quantities, cost and descriptions. Price and isDefectiveShipment are strings, while Cost,
    /// InvCost and AvgCost are decimals.
    /// </summary>
    public class TransferView
    {
        public long Id { get; set; }
        public long TransferId { get; set; }
        public String TransferNum { get; set; }
        public long CompanyCode { get; set; }
        public long InvGroupIdSource { get; set; }
        public long InvGroupIdDest { get; set; }
        /// <summary>
        /// The ship and receive timestamps are nullable, while ShipUser and ReceiveUser are plain
        /// longs, so a row with a null timestamp still has a numeric user field.
        /// </summary>
        public Nullable<DateTime> TransferDateTime { get; set; }
        public long CreatedBy { get; set; }
        public bool isReceived { get; set; }
        public string Comment { get; set; }
        public bool isCanceled { get; set; }
        public long SOId { get; set; }
        public bool isShipped { get; set; }
        public bool isPOHold { get; set; }
        public Nullable<DateTime> ShipTimeStamp { get; set; }
        public long ShipUser { get; set; }
        public Nullable<DateTime> ReceiveTimeStamp { get; set; }
        public long ReceiveUser { get; set; }
        public long WebOrderId { get; set; }
        public long PoHeaderId { get; set; }
        public String isDefectiveShipment { get; set; }
        public decimal Freight { get; set; }
        public decimal TotalCost { get; set; }
        public string Notes { get; set; }
        public long ItemNum { get; set; }
        public long Quantity { get; set; }
        public long OrigQuantity { get; set; }
        public decimal Cost { get; set; }
        public long RsvdQty { get; set; }
        public String Sku { get; set; }
        public String Description { get; set; }
        public String Description2 { get; set; }
        public String Description3 { get; set; }
        public String Description4 { get; set; }
        public String Size { get; set; }
        public String Attribute { get; set; }
        public String Attribute2 { get; set; }
        public bool isWebOnly { get; set; }
        public String UDF1 { get; set; }
        public String UDF2 { get; set; }
        public String UDF3 { get; set; }
        public String UDF4 { get; set; }
        public String UDF5 { get; set; }
        public String Brand { get; set; }
        public String SourceStore { get; set; }
        public String DestStore { get; set; }
        public String Category { get; set; }
        public String Department { get; set; }
        public String SubCategory { get; set; }
        public String VendorAbvName { get; set; }
        public String Vendor { get; set; }
        public String Price { get; set; }
        public String ShippedEmployee { get; set; }
        public String ReceivedEmployee { get; set; }
        public decimal InvCost { get; set; }
        public decimal AvgCost { get; set; }
        public String VendorCode { get; set; }
        public String CategoryCode { get; set; }
        public long DepartmentCode { get; set; }
        public long SubCategoryId { get; set; }
        
    }

}
