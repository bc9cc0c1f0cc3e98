/*
 * Builds one report row per item for a markdown sell-through report. A constructor copies item,
 * department, category and vendor details from an inventory, stock, sales or change-history
 * record, and the Update overloads then fold further records of the same item into running totals.
 * Stock records add on-hand quantity. Receipt, sales-order and service lines add sold quantity,
 * prices and weekly buckets, and each line is kept in SinceMD. Change-history records set LastMD,
 * and receiving records set the first-received date and received quantity. SetQtySinceMarkdown
 * runs last and filters SinceMD against the final LastMD; margin, cost extensions, style text and
 * days on floor are computed on read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Reports
{
    public class cMarkDownSellThruData
    {
        /// <summary>
        /// One entry per sales line passed to Update. SetQtySinceMarkdown later sums only the
        /// entries dated after LastMD; the list is private, so only this class reads it.
        /// </summary>
        private List<cMarkDownSubData> SinceMD { get; set; }
        /// <summary>
        /// Set to true only by the InvChangeHistory constructor and the two change-history Update
        /// overloads; every other constructor starts it false.
        /// </summary>
        public bool IsInChangeHist { get; set; }
        #region ItemProps
        public long? ItemNum { get; set; }
        public string Sku { get; set; }
        public string Size { get; set; }
        public string Color { get; set; }
        public string Attrib2 { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        /// <summary>
        /// Joins the trimmed Description with each non-empty extra description, Dep_Cat_Sub and
        /// VendName, separated by single spaces. For example, Description "Boot ", Description2
        /// "Leather", an empty Dep_Cat_Sub and VendName "North" give "Boot Leather North". A null
        /// Description throws inside the try before anything is appended, so the error is logged at
        /// low severity and an empty string is returned.
        /// </summary>
        public string StyleDesc
        {
            get
            {
                string retVal = "";
                try
                {
                    // Only Description is trimmed; the extra descriptions and the vendor name are
                    // appended as stored.
                    retVal += Description.Trim();
                    if (Description2 != null && Description2 != "")
                        retVal += " " + Description2;
                    if (Description3 != null && Description3 != "")
                        retVal += " " + Description3;
                    if (Description4 != null && Description4 != "")
                        retVal += " " + Description4;
                    if (Dep_Cat_Sub != null && Dep_Cat_Sub != "")
                        retVal += " " + Dep_Cat_Sub;
                    if (VendName != null && VendName != "")
                        retVal += " " + VendName;
                }
                catch (Exception e)
                {
                    cDebug.DefaultExceptionLogging(e, cDebug.LogSeverity.Low);
                }

                return retVal;
            }
        }

        /// <summary>
        /// Joins department, category and subcategory with hyphens. For example, "Shoes ", "Boots"
        /// and "Winter" give "Shoes-Boots-Winter". A null DeptName throws before any text is added,
        /// so the logged exception leaves the result empty.
        /// </summary>
        public string Dep_Cat_Sub
        {
            get
            {
                string retValue = "";

                try
                {
                    retValue += DeptName.Trim();
                    // The hyphen is joined before trimming, so only the outer ends of the combined
                    // text are trimmed, and a null category still adds a lone "-".
                    retValue += ("-" + CatgName).Trim();
                    if (SubCategoryName != null)
                    {
                        retValue += "-" + SubCategoryName.Trim();
                    }
                }
                catch (Exception e)
                {
                    cDebug.DefaultExceptionLogging(e, cDebug.LogSeverity.Low);
                }

                return retValue;
            }
        }
        public long? DeptCode { get; set; }
        public string DeptName { get; set; }
        public string CatgCode { get; set; }
        public string CatgName { get; set; }
        public long? SubCategoryId { get; set; }
        public string SubCategoryName { get; set; }
        public string VendCode { get; set; }
        public string VendName { get; set; }
        public decimal? Cost { get; set; }
        public decimal? ExtPrice { get; set; }
        /// <summary>
        /// Cost times SoldQty, with a missing value counted as zero; Cost 10 and SoldQty 3 give 30.
        /// </summary>
        public decimal ExtCost { get { return (Cost ?? 0) * (SoldQty ?? 0); } }
        public decimal? OrigPrice { get; set; }
        /// <summary>
        /// OrigPrice holds the sum of every sales line's OrigPrice added by Update, and this
        /// multiplies that sum by SoldQty, with null counted as zero.
        /// </summary>
        public decimal OrigExtPrice { get { return (OrigPrice ?? 0) * (SoldQty ?? 0); } }
        public decimal? Qty { get; set; }
        public decimal? OnHand { get; set; }
        public decimal? BeginOH { get; set; }
        public decimal? SoldQty { get; set; }
        public decimal? Rcvd { get; set; }
        public DateTime? LastRcvd { get; set; }
        /// <summary>
        /// ExtPrice minus ExtCost, with a null ExtPrice counted as zero; ExtPrice 50 and ExtCost 30
        /// give 20.
        /// </summary>
        public decimal? Margin { get { return (ExtPrice ?? 0) - ExtCost; } }
        /// <summary>
        /// Divides Margin by ExtPrice only when ExtPrice is present and positive, and returns 0
        /// otherwise, so a zero or negative total never reaches the division. The example above
        /// gives 20 / 50 = 0.4, a fraction rather than a percentage.
        /// </summary>
        public decimal? MarginPerc { get { return ((ExtPrice ?? 0) > 0 && ExtPrice != null) ? Margin / ExtPrice : 0; } }
        public DateTime? LastReceiptDate { get; set; }
        /// <summary>
        /// A short date string set through CheckForMD. The Inventory constructor starts it as an
        /// empty string, while the others leave it null; CheckForMD and SetQtySinceMarkdown both
        /// have a separate branch that accepts every date when it is null.
        /// </summary>
        public string LastMD { get; set; }
        public decimal? OldVal { get; set; }
        public decimal? NewVal { get; set; }
        /// <summary>
        /// Filled only by SetQtySinceMarkdown from the SinceMD lines.
        /// </summary>
        public decimal? SoldSinceMkdn { get; set; }
        public decimal? MDSellPerc { get; set; }
        public decimal? SellPerc { get; set; }
        /// <summary>
        /// Quantity per week for the weeks starting at WeekStart1 to WeekStart4. A sales line whose
        /// week matches none of them is added to Wk4.
        /// </summary>
        public decimal? Wk1 { get; set; }
        public decimal? Wk2 { get; set; }
        public decimal? Wk3 { get; set; }
        public decimal? Wk4 { get; set; }
        /// <summary>
        /// Set by the caller. Update compares each line's cDateTime.StartOfWeek result with these
        /// values for exact equality, so any line whose week start differs from all four falls
        /// through to Wk4.
        /// </summary>
        public DateTime WeekStart1 { get; set; }
        public DateTime WeekStart2 { get; set; }
        public DateTime WeekStart3 { get; set; }
        public DateTime WeekStart4 { get; set; }
        /// <summary>
        /// Not a total: each sales-line Update overwrites it with that line's discount percent, so
        /// it ends as the value from the last line passed in.
        /// </summary>
        public decimal? DiscPerc { get; set; }

        /// <summary>
        /// The earliest non-null ReceiveDateTime seen by the receiving Update overloads; it stays
        /// null if no line had a date.
        /// </summary>
        public DateTime? FirstRcvd { get; set; }
        /// <summary>
        /// Days between FirstRcvd and the current local time, converted by cConvert.ToInt64. The
        /// result is 0 when FirstRcvd is null, or when the conversion throws, because the empty
        /// catch swallows the error.
        /// </summary>
        public Int64 DaysOnFloor {
            get {
                Int64 retVal = 0;

                try
                {
                    if (FirstRcvd.HasValue)
                    {
                        TimeSpan diffResult = DateTime.Now.Subtract(cConvert.ToDateTime(FirstRcvd));
                        retVal = cConvert.ToInt64(diffResult.TotalDays);
                    }
                }
                catch { }
                return retVal;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Starts a row from an Inventory record with every total and OnHand at zero; on-hand
        /// quantities can be added afterwards through the stock Update overloads. pData.SubCategory
        /// must be non-null, or reading its Description throws.
        /// </summary>
        public cMarkDownSellThruData(Model.Inventory pData)
        {
            SinceMD = new List<cMarkDownSubData>();
            ItemNum = pData.ItemNum;
            Sku = pData.Sku;
            Description = pData.Description;
            Description2 = pData.Description2;
            Description3 = pData.Description3;
            Description4 = pData.Description4;
            Size = pData.Size;
            Color = pData.Attribute;
            Attrib2 = pData.Attribute2;
            DeptCode = pData.DepartmentCode;
            DeptName = pData.DepartmentName;
            CatgCode = pData.CategoryCode;
            CatgName = pData.CategoryName;
            SubCategoryName = pData.SubCategory.Description;
            SubCategoryId = pData.SubCategory.Id;
            VendCode = pData.VendorCode;
            VendName = pData.VendorName;
            Cost = pData.AvgCost;
            ExtPrice = 0;
            OrigPrice = 0;
            Qty = 0;
            OnHand = 0;
            SoldQty = 0;
            Rcvd = 0;
            // Only this constructor sets LastMD, and it sets an empty string rather than leaving
            // it null.
            LastMD = "";
            SoldSinceMkdn = 0;
            MDSellPerc = 0;
            SellPerc = 0;
            Wk1 = 0;
            Wk2 = 0;
            Wk3 = 0;
            Wk4 = 0;
            DiscPerc = 0;
            IsInChangeHist = false;
        }
        /// <summary>
        /// Same setup from a per-location stock record, seeding OnHand with that location's
        /// quantity; Update(InvStoreQuantity) adds further locations. VendName comes from the stock
        /// record itself, the other item fields from its Inventory navigation, which must be
        /// non-null.
        /// </summary>
        public cMarkDownSellThruData(Model.InvStoreQuantity pData)
        {
            SinceMD = new List<cMarkDownSubData>();
            ItemNum = pData.ItemNum;
            Sku = pData.Barcode;
            Description = pData.Description;
            Description2 = pData.Description2;
            Description3 = pData.Description3;
            Description4 = pData.Description4;
            Size = pData.Size;
            Color = pData.Attribute;
            Attrib2 = pData.Inventory.Attribute2;
            DeptCode = pData.Inventory.DepartmentCode;
            DeptName = pData.Inventory.DepartmentName;
            CatgCode = pData.Inventory.CategoryCode;
            CatgName = pData.Inventory.CategoryName;
            SubCategoryName = pData.Inventory.SubCategory.Description;
            SubCategoryId = pData.Inventory.SubCategory.Id;
            VendCode = pData.Inventory.VendorCode;
            VendName = pData.VendorName;
            Cost = pData.Inventory.AvgCost;
            ExtPrice = 0;
            OrigPrice = 0;
            Qty = 0;
            OnHand = pData.LocationOHQty;
            SoldQty = 0;
            Rcvd = 0;
            SoldSinceMkdn = 0;
            MDSellPerc = 0;
            SellPerc = 0;
            Wk1 = 0;
            Wk2 = 0;
            Wk3 = 0;
            Wk4 = 0;
            DiscPerc = 0;
            IsInChangeHist = false;
        }
        /// <summary>
        /// Like the constructor above, but also takes the item's quantity audit entries.
        /// </summary>
        public cMarkDownSellThruData(Model.InvStoreQuantity pData, IEnumerable<Model.InvQtyAudit> audit)
        {
            SinceMD = new List<cMarkDownSubData>();
            ItemNum = pData.ItemNum;
            Sku = pData.Barcode;
            Description = pData.Description;
            Description2 = pData.Description2;
            Description3 = pData.Description3;
            Description4 = pData.Description4;
            Size = pData.Size;
            Color = pData.Attribute;
            Attrib2 = pData.Inventory.Attribute2;
            DeptCode = pData.Inventory.DepartmentCode;
            DeptName = pData.Inventory.DepartmentName;
            CatgCode = pData.Inventory.CategoryCode;
            CatgName = pData.Inventory.CategoryName;
            SubCategoryName = pData.Inventory.SubCategory.Description;
            SubCategoryId = pData.Inventory.SubCategory.Id;
            VendCode = pData.Inventory.VendorCode;
            VendName = pData.VendorName;
            Cost = pData.Inventory.AvgCost;
            ExtPrice = 0;
            OrigPrice = 0;
            Qty = 0;
            OnHand = pData.LocationOHQty;
            SoldQty = 0;
            Rcvd = 0;
            SoldSinceMkdn = 0;
            MDSellPerc = 0;
            SellPerc = 0;
            Wk1 = 0;
            Wk2 = 0;
            Wk3 = 0;
            Wk4 = 0;
            DiscPerc = 0;
            IsInChangeHist = false;

            // First throws on an empty sequence, and the ?. only covers a null first element, so
            // audit must hold at least one entry. The first entry's QtyNew becomes BeginOH.
            BeginOH = audit.First()?.QtyNew ?? 0;
            // The last entry's QtyNew is added onto the location quantity already in OnHand; for
            // example, LocationOHQty 5 and a last QtyNew of 3 give 8. With a single entry, the
            // same record feeds both BeginOH and this sum.
            OnHand = OnHand + (audit.Last()?.QtyNew ?? 0);
        }
        /// <summary>
        /// Setup from the InvView helper, whose flat fields replace the Inventory and SubCategory
        /// navigations used above; OnHand starts at this record's location quantity.
        /// </summary>
        public cMarkDownSellThruData(Helper_Classes.InvView pData)
        {
            SinceMD = new List<cMarkDownSubData>();
            ItemNum = pData.ItemNum;
            Sku = pData.Sku;
            Description = pData.Description;
            Description2 = pData.Description2;
            Description3 = pData.Description3;
            Description4 = pData.Description4;
            Size = pData.Size;
            Color = pData.Attribute;
            Attrib2 = pData.Attribute2;
            DeptCode = pData.DeptCode;
            DeptName = pData.Department;
            CatgCode = pData.CategoryCode;
            CatgName = pData.Category;
            SubCategoryName = pData.SubCategory;
            SubCategoryId = pData.SubCategoryId;
            VendCode = pData.VendorCode;
            VendName = pData.Vendor;
            Cost = pData.AvgCost;
            ExtPrice = 0;
            OrigPrice = 0;
            Qty = 0;
            OnHand = pData.LocationOHQty;
            SoldQty = 0;
            Rcvd = 0;
            SoldSinceMkdn = 0;
            MDSellPerc = 0;
            SellPerc = 0;
            Wk1 = 0;
            Wk2 = 0;
            Wk3 = 0;
            Wk4 = 0;
            DiscPerc = 0;
            IsInChangeHist = false;
        }
        /// <summary>
        /// Same setup as the InvView constructor, for the _viewInventory model.
        /// </summary>
        public cMarkDownSellThruData(Model._viewInventory pData)
        {
            SinceMD = new List<cMarkDownSubData>();
            ItemNum = pData.ItemNum;
            Sku = pData.Sku;
            Description = pData.Description;
            Description2 = pData.Description2;
            Description3 = pData.Description3;
            Description4 = pData.Description4;
            Size = pData.Size;
            Color = pData.Attribute;
            Attrib2 = pData.Attribute2;
            DeptCode = pData.DeptCode;
            DeptName = pData.Department;
            CatgCode = pData.CategoryCode;
            CatgName = pData.Category;
            SubCategoryName = pData.SubCategory;
            SubCategoryId = pData.SubCategoryId;
            VendCode = pData.VendorCode;
            VendName = pData.Vendor;
            Cost = pData.AvgCost;
            ExtPrice = 0;
            OrigPrice = 0;
            Qty = 0;
            OnHand = pData.LocationOHQty;
            SoldQty = 0;
            Rcvd = 0;
            SoldSinceMkdn = 0;
            MDSellPerc = 0;
            SellPerc = 0;
            Wk1 = 0;
            Wk2 = 0;
            Wk3 = 0;
            Wk4 = 0;
            DiscPerc = 0;
            IsInChangeHist = false;
        }
        #endregion

        /// <summary>
        /// Sales-line constructors start the totals at zero and pass this first line to Update, so
        /// it is counted in the week buckets and SinceMD like every later line.
        /// </summary>
        public cMarkDownSellThruData(Model.ReceiptDetail pData)
        {
            SinceMD = new List<cMarkDownSubData>();
            ItemNum = pData.ItemNum;
            Sku = pData.Barcode;
            Description = pData.Description;
            Description2 = pData.Description2;
            Description3 = pData.Description3;
            Description4 = pData.Description4;
            Size = pData.Size;
            Color = pData.Attribute;
            Attrib2 = pData.Inventory.Attribute2;
            DeptCode = pData.Inventory.DepartmentCode;
            DeptName = pData.Inventory.DepartmentName;
            CatgCode = pData.Inventory.CategoryCode;
            CatgName = pData.Inventory.CategoryName;
            SubCategoryName = pData.Inventory.SubCategory.Description;
            SubCategoryId = pData.Inventory.SubCategory.Id;
            VendCode = pData.Inventory.VendorCode;
            VendName = pData.Inventory.VendorName;
            OnHand = 0;
            SoldQty = 0;
            Rcvd = 0;
            Cost = pData.Cost;
            ExtPrice = 0;
            OrigPrice = 0;
            Qty = 0;
            SoldSinceMkdn = 0;
            MDSellPerc = 0;
            SellPerc = 0;
            Wk1 = 0;
            Wk2 = 0;
            Wk3 = 0;
            Wk4 = 0;
            DiscPerc = 0;
            IsInChangeHist = false;
            // Cost keeps this first line's Cost, because no Update overload changes Cost, so
            // ExtCost always uses the first line's cost.
            Update(pData);
        }

        /// <summary>
        /// Sales row from _viewReceiptsView. Description comes from InvDesc, and
        /// Update(_viewReceiptsView) adds the line's ExtPriceAdj rather than an ExtPrice field.
        /// </summary>
        public cMarkDownSellThruData(Model._viewReceiptsView pData)
        {
            SinceMD = new List<cMarkDownSubData>();
            ItemNum = pData.ItemNum;
            Sku = pData.Barcode;
            Description = pData.InvDesc;
            Description2 = pData.Description2;
            Description3 = pData.Description3;
            Description4 = pData.Description4;
            Size = pData.Size;
            Color = pData.Attribute;
            Attrib2 = pData.Attribute2;
            DeptCode = pData.DepartmentCode;
            DeptName = pData.Department;
            CatgCode = pData.CategoryCode;
            CatgName = pData.Category;
            SubCategoryName = pData.SubCategory;
            SubCategoryId = pData.SubCatgId;
            VendCode = pData.VendorCode;
            VendName = pData.Vendor;
            OnHand = 0;
            SoldQty = 0;
            Rcvd = 0;
            Cost = pData.Cost;
            ExtPrice = 0;
            OrigPrice = 0;
            Qty = 0;
            SoldSinceMkdn = 0;
            MDSellPerc = 0;
            SellPerc = 0;
            Wk1 = 0;
            Wk2 = 0;
            Wk3 = 0;
            Wk4 = 0;
            DiscPerc = 0;
            IsInChangeHist = false;
            Update(pData);
        }
        /// <summary>
        /// Sales-order row; most item fields come from the Inventory navigation. SOHeader.OrderDate
        /// must have a value, because Update reads it with .Value.
        /// </summary>
        public cMarkDownSellThruData(Model.SODetail pData)
        {
            SinceMD = new List<cMarkDownSubData>();
            ItemNum = pData.ItemNum;
            Sku = pData.Inventory.Sku;
            Description = pData.Description;
            Description2 = pData.Inventory.Description2;
            Description3 = pData.Inventory.Description3;
            Description4 = pData.Inventory.Description4;
            Size = pData.Inventory.Size;
            Color = pData.Inventory.Attribute;
            Attrib2 = pData.Inventory.Attribute2;
            DeptCode = pData.Inventory.DepartmentCode;
            DeptName = pData.Inventory.DepartmentName;
            CatgCode = pData.Inventory.CategoryCode;
            CatgName = pData.Inventory.CategoryName;
            SubCategoryName = pData.Inventory.SubCategory.Description;
            SubCategoryId = pData.Inventory.SubCategory.Id;
            VendCode = pData.Inventory.VendorCode;
            VendName = pData.Inventory.VendorName;
            OnHand = 0;
            SoldQty = 0;
            Rcvd = 0;
            Cost = pData.Cost;
            ExtPrice = 0;
            OrigPrice = 0;
            Qty = 0;
            SoldSinceMkdn = 0;
            MDSellPerc = 0;
            SellPerc = 0;
            Wk1 = 0;
            Wk2 = 0;
            Wk3 = 0;
            Wk4 = 0;
            DiscPerc = 0;
            IsInChangeHist = false;
            Update(pData);
        }
        /// <summary>
        /// Service-line row; like the sales-order constructor, but Sku comes from the line's
        /// Barcode, and its Update never sets LastReceiptDate.
        /// </summary>
        public cMarkDownSellThruData(Model.ServiceDetail pData)
        {
            SinceMD = new List<cMarkDownSubData>();
            ItemNum = pData.ItemNum;
            Sku = pData.Barcode;
            Description = pData.Description;
            Description2 = pData.Inventory.Description2;
            Description3 = pData.Inventory.Description3;
            Description4 = pData.Inventory.Description4;
            Size = pData.Inventory.Size;
            Color = pData.Inventory.Attribute;
            Attrib2 = pData.Inventory.Attribute2;
            DeptCode = pData.Inventory.DepartmentCode;
            DeptName = pData.Inventory.DepartmentName;
            CatgCode = pData.Inventory.CategoryCode;
            CatgName = pData.Inventory.CategoryName;
            SubCategoryName = pData.Inventory.SubCategory.Description;
            SubCategoryId = pData.Inventory.SubCategory.Id;
            VendCode = pData.Inventory.VendorCode;
            VendName = pData.Inventory.VendorName;
            OnHand = 0;
            SoldQty = 0;
            Rcvd = 0;
            Cost = pData.Cost;
            ExtPrice = 0;
            OrigPrice = 0;
            Qty = 0;
            SoldSinceMkdn = 0;
            MDSellPerc = 0;
            SellPerc = 0;
            Wk1 = 0;
            Wk2 = 0;
            Wk3 = 0;
            Wk4 = 0;
            DiscPerc = 0;
            IsInChangeHist = false;
            Update(pData);
        }
        /// <summary>
        /// Row started from a change-history entry rather than a sale: Cost and all totals are
        /// zero, and IsInChangeHist is true from the start.
        /// </summary>
        public cMarkDownSellThruData(Model.InvChangeHistory pData)
        {
            SinceMD = new List<cMarkDownSubData>();
            ItemNum = pData.ItemNum;
            Sku = pData.Inventory.Sku;
            Description = pData.Inventory.Description;
            Description2 = pData.Inventory.Description2;
            Description3 = pData.Inventory.Description3;
            Description4 = pData.Inventory.Description4;
            Size = pData.Inventory.Size;
            Color = pData.Inventory.Attribute;
            Attrib2 = pData.Inventory.Attribute2;
            DeptCode = pData.Inventory.DepartmentCode;
            DeptName = pData.Inventory.DepartmentName;
            CatgCode = pData.Inventory.CategoryCode;
            CatgName = pData.Inventory.CategoryName;
            SubCategoryName = pData.Inventory.SubCategory.Description;
            SubCategoryId = pData.Inventory.SubCategory.Id;
            VendCode = pData.Inventory.VendorCode;
            VendName = pData.Inventory.VendorName;
            Cost = 0;
            ExtPrice = 0;
            OrigPrice = 0;
            Qty = 0;
            OnHand = 0;
            SoldQty = 0;
            Rcvd = 0;
            OldVal = cConvert.ToDecimal(pData.OldValue);
            NewVal = cConvert.ToDecimal(pData.NewValue);
            // LastMD is still null here, so CheckForMD returns this entry's timestamp as a short
            // date string whichever branch it takes.
            LastMD = CheckForMD(pData);
            SoldSinceMkdn = 0;
            MDSellPerc = 0;
            SellPerc = 0;
            Wk1 = 0;
            Wk2 = 0;
            Wk3 = 0;
            Wk4 = 0;
            DiscPerc = 0;
            IsInChangeHist = true;
        }

        /// <summary>
        /// Returns the entry's timestamp as a short date string when it is later than the date
        /// parsed from LastMD, or when LastMD is null. Otherwise it returns null, and the callers
        /// store that result in LastMD as is.
        /// </summary>
        private string CheckForMD(Model.InvChangeHistory pData)
        {
            if (cConvert.ToDateTime(LastMD) < cConvert.ToDateTime(pData.TimeStamp))
            {
                return cConvert.ToShortDateString(pData.TimeStamp);
            }
            else if (LastMD == null)
            {
                return cConvert.ToShortDateString(pData.TimeStamp);
            }

            return null;
        }

        /// <summary>
        /// Same rule as the overload above, for the helper change-history type.
        /// </summary>
        private string CheckForMD(Helper_Classes.InvChangeHistoryWithoutIdeaBlade pData)
        {
            if (cConvert.ToDateTime(LastMD) < cConvert.ToDateTime(pData.TimeStamp))
            {
                return cConvert.ToShortDateString(pData.TimeStamp);
            }
            else if (LastMD == null)
            {
                return cConvert.ToShortDateString(pData.TimeStamp);
            }

            return null;
        }

        /// <summary>
        /// Sums per-location quantities of the same item into OnHand; 5 from one store and then 2
        /// from another give 7.
        /// </summary>
        public void Update(Model.InvStoreQuantity aItem)
        {
            OnHand = OnHand + aItem.LocationOHQty;
        }

        /// <summary>
        /// Same summing, for the InvView helper record.
        /// </summary>
        public void Update(Helper_Classes.InvView aItem)
        {
            OnHand = OnHand + aItem.LocationOHQty;
        }

        /// <summary>
        /// Same summing, for the _viewInventory record.
        /// </summary>
        public void Update(Model._viewInventory aItem)
        {
            OnHand = OnHand + aItem.LocationOHQty;
        }

        /// <summary>
        /// Folds one receipt line into the row. ReceiptHeader.ReceiptDateTime must have a value,
        /// because .Value is read for the week. The totals use nullable addition, so a null
        /// Quantity or price leaves that total null for every later line as well.
        /// </summary>
        public void Update(Model.ReceiptDetail pData)
        {
            // LastReceiptDate takes the date of the most recent call whose receipt falls after the
            // LastMD date; receipts on or before that date leave it unchanged.
            if (cConvert.ToDateTime(LastMD) < cConvert.ToDateTime(pData.ReceiptHeader.ReceiptDateTime))
            {
                LastReceiptDate = pData.ReceiptHeader.ReceiptDateTime;
            }

            // For example, a receipt whose week start equals WeekStart2 adds its Quantity to Wk2,
            // while one whose week start matches none of the four is added to Wk4, the same bucket
            // as WeekStart4.
            DateTime wkStart = cDateTime.StartOfWeek(pData.ReceiptHeader.ReceiptDateTime.Value);
            cMarkDownSubData retVal;
            if (wkStart == WeekStart1)
            {
                Wk1 = Wk1 + (cConvert.ToDecimal(pData.Quantity));
            }
            else if (wkStart == WeekStart2)
            {
                Wk2 = Wk2 + (cConvert.ToDecimal(pData.Quantity));
            }
            else if (wkStart == WeekStart3)
            {
                Wk3 = Wk3 + (cConvert.ToDecimal(pData.Quantity));
            }
            else if (wkStart == WeekStart4)
            {
                Wk4 = Wk4 + (cConvert.ToDecimal(pData.Quantity));
            }
            else
            {
                Wk4 = Wk4 + cConvert.ToDecimal(pData.Quantity);
            }

            // SoldQty and Qty receive the same quantity, and OrigPrice sums each line's OrigPrice
            // as stored on the line.
            SoldQty = SoldQty + pData.Quantity;
            ExtPrice = ExtPrice + pData.ExtPrice;
            Qty = Qty + pData.Quantity;
            OrigPrice = OrigPrice + pData.OrigPrice;
            DiscPerc = pData.DiscPerc;

            //Sold Since Markdown
            retVal = new cMarkDownSubData(pData);
            // Every line is kept, even one dated before the markdown, because SetQtySinceMarkdown
            // applies the LastMD filter only once all lines are in.
            SinceMD.Add(retVal);
        }

        /// <summary>
        /// Same folding as the ReceiptDetail overload, for the receipts view: the date is read
        /// directly from the row, and ExtPriceAdj is added to ExtPrice.
        /// </summary>
        public void Update(Model._viewReceiptsView pData)
        {
            if (cConvert.ToDateTime(LastMD) < cConvert.ToDateTime(pData.ReceiptDateTime))
            {
                LastReceiptDate = pData.ReceiptDateTime;
            }

            DateTime wkStart = cDateTime.StartOfWeek(pData.ReceiptDateTime.Value);
            cMarkDownSubData retVal;
            if (wkStart == WeekStart1)
            {
                Wk1 = Wk1 + (cConvert.ToDecimal(pData.Quantity));
            }
            else if (wkStart == WeekStart2)
            {
                Wk2 = Wk2 + (cConvert.ToDecimal(pData.Quantity));
            }
            else if (wkStart == WeekStart3)
            {
                Wk3 = Wk3 + (cConvert.ToDecimal(pData.Quantity));
            }
            else if (wkStart == WeekStart4)
            {
                Wk4 = Wk4 + (cConvert.ToDecimal(pData.Quantity));
            }
            else
            {
                Wk4 = Wk4 + cConvert.ToDecimal(pData.Quantity);
            }

            SoldQty = SoldQty + pData.Quantity;
            ExtPrice = ExtPrice + pData.ExtPriceAdj;
            Qty = Qty + pData.Quantity;
            OrigPrice = OrigPrice + pData.OrigPrice;
            DiscPerc = pData.DiscPerc;

            //Sold Since Markdown
            retVal = new cMarkDownSubData(pData);
            SinceMD.Add(retVal);
        }

        /// <summary>
        /// Same folding, for the ReceiptsView helper, adding its ExtPrice.
        /// </summary>
        public void Update(Helper_Classes.ReceiptsView pData)
        {
            if (cConvert.ToDateTime(LastMD) < cConvert.ToDateTime(pData.ReceiptDateTime))
            {
                LastReceiptDate = pData.ReceiptDateTime;
            }

            DateTime wkStart = cDateTime.StartOfWeek(pData.ReceiptDateTime.Value);
            cMarkDownSubData retVal;
            if (wkStart == WeekStart1)
            {
                Wk1 = Wk1 + (cConvert.ToDecimal(pData.Quantity));
            }
            else if (wkStart == WeekStart2)
            {
                Wk2 = Wk2 + (cConvert.ToDecimal(pData.Quantity));
            }
            else if (wkStart == WeekStart3)
            {
                Wk3 = Wk3 + (cConvert.ToDecimal(pData.Quantity));
            }
            else if (wkStart == WeekStart4)
            {
                Wk4 = Wk4 + (cConvert.ToDecimal(pData.Quantity));
            }
            else
            {
                Wk4 = Wk4 + cConvert.ToDecimal(pData.Quantity);
            }

            SoldQty = SoldQty + pData.Quantity;
            ExtPrice = ExtPrice + pData.ExtPrice;
            Qty = Qty + pData.Quantity;
            OrigPrice = OrigPrice + pData.OrigPrice;
            DiscPerc = pData.DiscPerc;

            //Sold Since Markdown
            retVal = new cMarkDownSubData(pData);
            SinceMD.Add(retVal);
        }

        /// <summary>
        /// Same folding, for sales-order helper rows, using OrderDate for both LastReceiptDate and
        /// the week.
        /// </summary>
        public void Update(Helper_Classes.SalesOrderView pData)
        {
            if (cConvert.ToDateTime(LastMD) < cConvert.ToDateTime(pData.OrderDate))
            {
                LastReceiptDate = pData.OrderDate;
            }

            DateTime wkStart = cDateTime.StartOfWeek(pData.OrderDate.Value);
            cMarkDownSubData retVal;
            if (wkStart == WeekStart1)
            {
                Wk1 = Wk1 + (cConvert.ToDecimal(pData.Quantity));
            }
            else if (wkStart == WeekStart2)
            {
                Wk2 = Wk2 + (cConvert.ToDecimal(pData.Quantity));
            }
            else if (wkStart == WeekStart3)
            {
                Wk3 = Wk3 + (cConvert.ToDecimal(pData.Quantity));
            }
            else if (wkStart == WeekStart4)
            {
                Wk4 = Wk4 + (cConvert.ToDecimal(pData.Quantity));
            }
            else
            {
                Wk4 = Wk4 + cConvert.ToDecimal(pData.Quantity);
            }

            SoldQty = SoldQty + pData.Quantity;
            ExtPrice = ExtPrice + pData.ExtPrice;
            Qty = Qty + pData.Quantity;
            OrigPrice = OrigPrice + pData.OrigPrice;
            DiscPerc = pData.DiscPerc;

            //Sold Since Markdown
            retVal = new cMarkDownSubData(pData);
            SinceMD.Add(retVal);
        }

        /// <summary>
        /// Sales-order detail version; SOHeader.OrderDate drives both the week and LastReceiptDate.
        /// </summary>
        public void Update(Model.SODetail pData)
        {
            if (cConvert.ToDateTime(LastMD) < cConvert.ToDateTime(pData.SOHeader.OrderDate))
            {
                LastReceiptDate = pData.SOHeader.OrderDate;
            }

            DateTime wkStart = cDateTime.StartOfWeek(pData.SOHeader.OrderDate.Value);
            cMarkDownSubData retVal;
            if (wkStart == WeekStart1)
            {
                // Quantity is turned into decimal? before cConvert.ToDecimal, so a missing
                // quantity reaches the converter as null.
                Wk1 = Wk1 + (cConvert.ToDecimal(pData.Quantity.HasValue ? (decimal?)pData.Quantity.GetValueOrDefault() : null));
            }
            else if (wkStart == WeekStart2)
            {
                Wk2 = Wk2 + (cConvert.ToDecimal(pData.Quantity.HasValue ? (decimal?)pData.Quantity.GetValueOrDefault() : null));
            }
            else if (wkStart == WeekStart3)
            {
                Wk3 = Wk3 + (cConvert.ToDecimal(pData.Quantity.HasValue ? (decimal?)pData.Quantity.GetValueOrDefault() : null));
            }
            else if (wkStart == WeekStart4)
            {
                Wk4 = Wk4 + (cConvert.ToDecimal(pData.Quantity.HasValue ? (decimal?)pData.Quantity.GetValueOrDefault() : null));
            }
            else
            {
                Wk4 = Wk4 + cConvert.ToDecimal(pData.Quantity.HasValue ? (decimal?)pData.Quantity.GetValueOrDefault() : null);
            }

            SoldQty = SoldQty + pData.Quantity;
            ExtPrice = ExtPrice + pData.ExtPrice;
            Qty = Qty + pData.Quantity;
            OrigPrice = OrigPrice + pData.OrigPrice;
            DiscPerc = pData.DiscPerc;

            //Sold Since Markdown
            retVal = new cMarkDownSubData(pData);
            SinceMD.Add(retVal);
        }

        /// <summary>
        /// Service lines use ServiceHeader.CompleteDate, which must have a value, for the week, and
        /// they never update LastReceiptDate.
        /// </summary>
        public void Update(Model.ServiceDetail pData)
        {
            DateTime wkStart = cDateTime.StartOfWeek(pData.ServiceHeader.CompleteDate.Value);
            cMarkDownSubData retVal;
            if (wkStart == WeekStart1)
            {
                Wk1 = Wk1 + cConvert.ToDecimal(pData.Quantity.HasValue ? (decimal?)pData.Quantity.GetValueOrDefault() : null);
            }
            else if (wkStart == WeekStart2)
            {
                Wk2 = Wk2 + cConvert.ToDecimal(pData.Quantity.HasValue ? (decimal?)pData.Quantity.GetValueOrDefault() : null);
            }
            else if (wkStart == WeekStart3)
            {
                Wk3 = Wk3 + cConvert.ToDecimal(pData.Quantity.HasValue ? (decimal?)pData.Quantity.GetValueOrDefault() : null);
            }
            else if (wkStart == WeekStart4)
            {
                Wk4 = Wk4 + cConvert.ToDecimal(pData.Quantity.HasValue ? (decimal?)pData.Quantity.GetValueOrDefault() : null);
            }
            else
            {
                Wk4 = Wk4 + cConvert.ToDecimal(pData.Quantity.HasValue ? (decimal?)pData.Quantity.GetValueOrDefault() : null);
            }

            // The quantity is turned into decimal? so it can be added to SoldQty; a null quantity
            // makes SoldQty and Qty null through lifted addition.
            SoldQty = SoldQty + (pData.Quantity.HasValue ? (decimal?)pData.Quantity.GetValueOrDefault() : null);
            ExtPrice = ExtPrice + pData.ExtPrice;
            Qty = Qty + (pData.Quantity.HasValue ? (decimal?)pData.Quantity.GetValueOrDefault() : null);
            // Service lines add PriceOriginal to the OrigPrice total.
            OrigPrice = OrigPrice + pData.PriceOriginal;
            DiscPerc = pData.DiscPerc;

            //Sold Since Markdown
            retVal = new cMarkDownSubData(pData);
            SinceMD.Add(retVal);
        }

        /// <summary>
        /// Replaces OldVal and NewVal with this entry's values and recomputes LastMD through
        /// CheckForMD.
        /// </summary>
        public void Update(Model.InvChangeHistory pData)
        {
            OldVal = cConvert.ToDecimal(pData.OldValue);
            NewVal = cConvert.ToDecimal(pData.NewValue);
            LastMD = CheckForMD(pData);
            IsInChangeHist = true;
        }

        /// <summary>
        /// Same as above, for the helper change-history type.
        /// </summary>
        public void Update(Helper_Classes.InvChangeHistoryWithoutIdeaBlade pData)
        {
            OldVal = cConvert.ToDecimal(pData.OldValue);
            NewVal = cConvert.ToDecimal(pData.NewValue);
            LastMD = CheckForMD(pData);
            IsInChangeHist = true;
        }

        /// <summary>
        /// Records one receiving line: FirstRcvd keeps the earliest dated receipt, and the quantity
        /// is added to Rcvd.
        /// </summary>
        public void Update(Model.ReceivingDetail pData)
        {
            //Get First Received Date
            if (pData.ReceiveDateTime != null)
            {
                // Dates arriving as day 5, day 2 and then day 9 leave FirstRcvd at day 2; a line
                // with no date leaves it unchanged.
                if(FirstRcvd != null)
                {
                    if(pData.ReceiveDateTime < FirstRcvd)
                    {
                        FirstRcvd = pData.ReceiveDateTime;
                    }
                }
                else
                {
                    FirstRcvd = pData.ReceiveDateTime;
                }
            }
           
            // Rcvd grows even for lines without a date, since only FirstRcvd depends on
            // ReceiveDateTime.
            Rcvd = Rcvd + cConvert.ToDecimal(pData.Quantity);

            // Also appends the line's Id as text to the shared Form1.tempList, which lives outside
            // this object.
            Form1.tempList.Add(pData.Id.ToString());
        }

        /// <summary>
        /// Same as the ReceivingDetail overload, for the helper summary row.
        /// </summary>
        public void Update(Helper_Classes.ReceivingViewInvSumm pData)
        {
            if (pData.ReceiveDateTime != null)
            {
                if (FirstRcvd != null)
                {
                    if (pData.ReceiveDateTime < FirstRcvd)
                    {
                        FirstRcvd = pData.ReceiveDateTime;
                    }
                }
                else
                {
                    FirstRcvd = pData.ReceiveDateTime;
                }
            }

            Rcvd = Rcvd + cConvert.ToDecimal(pData.Quantity);

            // Appends to the same shared Form1.tempList.
            Form1.tempList.Add(pData.Id.ToString());
        }

        /// <summary>
        /// Adds the quantity of each SinceMD line dated after LastMD to SoldSinceMkdn, so call it
        /// after all sales lines and change-history updates. It adds onto the existing value
        /// without resetting it, so a second call counts the same lines again.
        /// </summary>
        public void SetQtySinceMarkdown()
        {
            Predicate<cMarkDownSubData> isGreaterThanLastMD = delegate (cMarkDownSubData pData) {
                // When LastMD is null, every line matches. The comparison is strict, so a line
                // dated exactly on LastMD does not match. For example, LastMD day 10, with lines
                // on day 9 (qty 2) and day 12 (qty 3), adds 3.
                if ((cConvert.ToDateTime(pData.Date) > cConvert.ToDateTime(LastMD)))
                    return true;
                else if (LastMD == null)
                {
                    return true;
                }
                return false;};

            var foundItems = SinceMD.FindAll(isGreaterThanLastMD);
            foreach (cMarkDownSubData item in foundItems)
            {
                SoldSinceMkdn = SoldSinceMkdn + item.Quantity;
            }
        }
    }
}
