/*
 * Builds one summary row per item for a sales summary report by merging records from several
 * sources: store inventory quantities, sales receipts, purchase order lines and receiving lines.
 * Each constructor seeds a row from one record of a given type. It fills only the measures that
 * source supplies and sets the rest to 0, so a row seeded from a PO line starts with no sales. The
 * Update overloads fold further records into the row: they add quantities and revenue to the
 * running totals and overwrite cost and price with the latest line. The derived columns are
 * computed from the stored fields on each read. These are Dep_Cat_Sub, BeginOH, AUR, SellThruPerc,
 * Turn, and StyleDesc when no value has been set for it.
 */
using DevExpress.XtraPivotGrid;
using System;

using BackOfficeV1_4.Helper_Classes;
using Model;


namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// Measures are nullable decimals, so lifted arithmetic applies: once a total becomes null,
    /// every later addition to it also yields null.
    /// </summary>
    public class cSalesSummaryData
    {
        #region private
        /// <summary>
        /// Stays null unless Update(InvStoreQuantity) runs; after that it holds the Id of the last
        /// quantity record passed in.
        /// </summary>
        private long? _invqtyid = null;
        /// <summary>
        /// Holds a value set from outside; while it is null or empty, StyleDesc builds its text
        /// from the description fields instead.
        /// </summary>
        private string _styledesc;
        #endregion

        #region constructors
        /// <summary>
        /// Seeds a row from a store quantity record: descriptive fields come from the record and
        /// its Inventory, sales measures start at 0, and on-hand and on-order carry the record's
        /// own quantities.
        /// </summary>
        public cSalesSummaryData(InvStoreQuantity pData)
        {
            StoreName = pData.StoreName;
            ItemNum = pData.ItemNum;
            Sku = pData.Barcode != null ? pData.Barcode.Trim() : string.Empty;
            Description = pData.Description;
            Description2 = pData.Description2;
            Description3 = pData.Description3;
            Description4 = pData.Description4;
            DeptCode = pData.Inventory.DepartmentCode;
            DeptName = pData.Inventory.DepartmentName;
            CatgName = pData.Inventory.CategoryName;
            CatgCode = pData.Inventory.CategoryCode;
            VendCode = pData.Inventory.VendorCode;
            VendName = pData.Inventory.VendorName;
            SubCatgId = pData.Inventory.SubCategory.Id;
            SubCatgName = pData.Inventory.SubCategory.Description;
            Attribute = pData.Attribute;
            Attribute2 = pData.Inventory.Attribute2;
            Size = pData.Inventory.Size;
            UDF1 = pData.Inventory.Udf1;
            UDF2 = pData.Inventory.Udf2;
            UDF3 = pData.Inventory.Udf3;
            UDF4 = pData.Inventory.Udf4;
            UDF5 = pData.Inventory.Udf5;

            SalesQty = 0;
            SalesRev = 0;
            // A null quantity is kept as null rather than turned into 0, so later Update calls
            // that add to it also give null.
            OnHand = (pData.LocationOHQty == null) ? null : (decimal?)pData.LocationOHQty;
            OnOrder = (pData.OnOrderQty == null) ? null : (decimal?)pData.OnOrderQty;
            Cost = 0;
            Price = 0;
            QtyReceived = 0;
            LastRcvd = "";

            // For a null group id, Convert.ToInt64 yields 0 rather than throwing.
            InvGroupId = Convert.ToInt64(pData.InvGroupId);
        }

        /// <summary>
        /// Seeds a row from an inventory view row, which already carries flat department, category,
        /// vendor and subcategory names, so no navigation properties are read.
        /// </summary>
        public cSalesSummaryData(InvView pData)
        {
            StoreName = pData.DisplayName;
            ItemNum = pData.ItemNum;
            Sku = pData.Sku.Trim();
            Description = pData.Description;
            Description2 = pData.Description2;
            Description3 = pData.Description3;
            Description4 = pData.Description4;
            DeptCode = pData.DeptCode;
            DeptName = pData.Department;
            CatgName = pData.Category;
            CatgCode = pData.CategoryCode;
            VendCode = pData.VendorCode;
            VendName = pData.Vendor;
            SubCatgId = pData.SubCategoryId;
            SubCatgName = pData.SubCategory;
            Attribute = pData.Attribute;
            Attribute2 = pData.Attribute2;
            Size = pData.Size;
            UDF1 = pData.UDF1;
            UDF2 = pData.UDF2;
            UDF3 = pData.UDF3;
            UDF4 = pData.UDF4;
            UDF5 = pData.UDF5;

            OnHand = pData.LocationOHQty;
            OnOrder = pData.OnOrderQty;
            SalesQty = 0;
            SalesRev = 0;
            Cost = 0;
            Price = 0;
            QtyReceived = 0;
            LastRcvd = "";

            InvGroupId = Convert.ToInt64(pData.InvGroupId);
        }

        /// <summary>
        /// Seeds a row from a receipt line: the line's quantity and adjusted extended price open
        /// the sales totals, while on-hand and on-order start at 0.
        /// </summary>
        public cSalesSummaryData(ReceiptDetail pData)
        {
            // The store name is reached through header, location and group; each of these must be
            // non-null or the constructor throws.
            StoreName = pData.ReceiptHeader.CompanyLocation.InvGroup.DisplayName;
            InvGroupId = Convert.ToInt64(pData.InvGroupId);
            ItemNum = pData.ItemNum;
            Sku = pData.Barcode != null ? pData.Barcode.Trim() : string.Empty;
            Description = pData.Description;
            Description2 = pData.Description2;
            Description3 = pData.Description3;
            Description4 = pData.Description4;
            Attribute = pData.Attribute;
            Attribute2 = pData.Inventory.Attribute2;
            Size = pData.Size;
            DeptCode = pData.Inventory.DepartmentCode;
            DeptName = pData.Inventory.Departments.Description;
            CatgCode = pData.CategoryCode;
            CatgName = pData.Inventory.Categories.Description;
            VendCode = pData.Inventory.VendorCode;
            VendName = pData.Inventory.Vendor.Company;
            SubCatgId = pData.Inventory.SubCategory.Id;
            SubCatgName = pData.Inventory.SubCategory.Description;
            SalesQty = pData.Quantity;
            // Update(ReceiptDetail) also adds ExtPriceAdj, so the first line and later lines feed
            // revenue from the same field.
            SalesRev = pData.ExtPriceAdj;
            OnHand = 0;
            OnOrder = 0;
            Cost = pData.Cost;
            Price = pData.Price;
            QtyReceived = 0;
            LastRcvd = "";
        }

        /// <summary>
        /// Same mapping as the receipt-line constructor, but reading a flat receipts view, where
        /// the description and cost come from RecDesc and RecCost.
        /// </summary>
        public cSalesSummaryData(_viewReceiptsView pData)
        {
            StoreName = pData.StoreName;
            InvGroupId = Convert.ToInt64(pData.InvGroupId);
            ItemNum = pData.ItemNum;
            Sku = pData.Sku != null ? pData.Sku.Trim() : string.Empty;
            Description = pData.RecDesc;
            Description2 = pData.Description2;
            Description3 = pData.Description3;
            Description4 = pData.Description4;
            Attribute = pData.Attribute;
            Attribute2 = pData.Attribute2;
            Size = pData.Size;
            DeptCode = pData.DepartmentCode;
            DeptName = pData.Department;
            CatgCode = pData.CategoryCode;
            CatgName = pData.Category;
            VendCode = pData.VendorCode;
            VendName = pData.Vendor;
            SubCatgId = pData.SubCatgId;
            SubCatgName = pData.SubCategory;
            SalesQty = pData.Quantity;
            SalesRev = pData.ExtPriceAdj;
            OnHand = 0;
            OnOrder = 0;
            Cost = pData.RecCost;
            Price = pData.Price;
            QtyReceived = 0;
            LastRcvd = "";
        }

        /// <summary>
        /// Like the previous constructor, with the view's Quantity, RecCost and Price cast to
        /// decimal.
        /// </summary>
        public cSalesSummaryData(ReceiptsView pData)
        {
            StoreName = pData.StoreName;
            InvGroupId = Convert.ToInt64(pData.InvGroupId);
            ItemNum = pData.ItemNum;
            Sku = pData.Barcode != null ? pData.Barcode.Trim() : string.Empty;
            Description = pData.RecDesc;
            Description2 = pData.Description2;
            Description3 = pData.Description3;
            Description4 = pData.Description4;
            Attribute = pData.Attribute;
            Attribute2 = pData.Attribute2;
            Size = pData.Size;
            DeptCode = pData.DepartmentCode;
            DeptName = pData.Department;
            CatgCode = pData.CategoryCode;
            CatgName = pData.Category;
            VendCode = pData.VendorCode;
            VendName = pData.Vendor;
            SubCatgId = pData.SubCatgId;
            SubCatgName = pData.SubCategory;
            SalesQty = (decimal)pData.Quantity;
            SalesRev = pData.ExtPriceAdj;
            OnHand = 0;
            OnOrder = 0;
            Cost = (decimal)pData.RecCost;
            Price = (decimal)pData.Price;
            QtyReceived = 0;
            LastRcvd = "";
        }

        /// <summary>
        /// Seeds a row from a purchase order line: its quantity becomes OnOrder and its cost
        /// becomes Cost, while sales, price and on-hand start at 0.
        /// </summary>
        public cSalesSummaryData(PODetail pData)
        {
            StoreName = pData.POHeader.CompanyLocation.InvGroup.DisplayName;
            InvGroupId = Convert.ToInt64(pData.InvGroupId);
            ItemNum = pData.ItemNum;
            Sku = pData.Inventory?.Sku.Trim() ?? string.Empty;
            Description = pData.Description;
            Description2 = pData.Description2;
            Description3 = pData.Inventory?.Description3;
            Description4 = pData.Inventory?.Description4;
            Attribute = pData.Inventory?.Attribute;
            Attribute2 = pData.Inventory.Attribute2;
            Size = pData.Inventory?.Size;
            DeptCode = pData.Inventory.DepartmentCode;
            DeptName = pData.Inventory.Departments.Description;
            CatgCode = pData.Inventory?.CategoryCode;
            CatgName = pData.Inventory.Categories.Description;
            VendCode = pData.Inventory.VendorCode;
            VendName = pData.Inventory.Vendor.Company;
            SubCatgId = pData.Inventory.SubCategory.Id;
            SubCatgName = pData.Inventory.SubCategory.Description;
            SalesQty = 0;
            SalesRev = 0;
            OnHand = 0;
            OnOrder = pData.Quantity;
            Cost = pData.Cost;
            Price = 0;
            QtyReceived = 0;
            LastRcvd = "";
        }

        /// <summary>
        /// Seeds a row from a receiving line: its quantity opens QtyReceived and every other
        /// measure is 0. DeptCode, CatgCode, VendCode and SubCatgId are not set here and stay null.
        /// LastRcvd starts empty; only an Update call records a receive date.
        /// </summary>
        public cSalesSummaryData(ReceivingDetail pData)
        {
            ItemNum = pData.ItemNum;
            StoreName = pData.ReceivingHeader.StoreName;
            Sku = pData.Inventory.Sku != null ? pData.Inventory.Sku.Trim() : string.Empty;
            Description = pData.Description;
            Description2 = pData.Description2;
            Description3 = pData.Inventory.Description3;
            Description4 = pData.Inventory.Description4;
            Attribute = pData.Attribute;
            Attribute2 = pData.Inventory.Attribute2;
            Size = pData.Inventory.Size;
            // Each name is read in its own try block with an empty catch. A failure such as a
            // missing subcategory leaves just that field null, and the remaining fields still
            // fill.
            try
            {
                DeptName = pData.Inventory.DepartmentName;
            }
            catch { }
            try
            {
                CatgName = pData.Inventory.CategoryName;
            }
            catch { }
            try
            {
                SubCatgName = pData.Inventory.SubCategory.Description;
            }
            catch { }
            try
            {
                VendName = pData.Inventory.VendorName;
            }
            catch { }
            SalesQty = 0;
            SalesRev = 0;
            OnHand = 0;
            OnOrder = 0;
            Cost = 0;
            Price = 0;
            QtyReceived = pData.Quantity;
            LastRcvd = "";
            InvGroupId = Convert.ToInt64(pData.InvGroupId);
        }

        /// <summary>
        /// Same as the receiving-line constructor but reading the flat receiving summary view; the
        /// codes and ids are likewise left null.
        /// </summary>
        public cSalesSummaryData(ReceivingViewInvSumm pData)
        {
            ItemNum = pData.ItemNum;
            StoreName = pData.StoreName;
            Sku = pData.Sku != null ? pData.Sku.Trim() : string.Empty;
            Description = pData.Description;
            Description2 = pData.Description2;
            Description3 = pData.Description3;
            Description4 = pData.Description4;
            Attribute = pData.Attribute;
            Attribute2 = pData.Attribute2;
            Size = pData.Size;
            try
            {
                DeptName = pData.Department;
            }
            catch { }
            try
            {
                CatgName = pData.Category;
            }
            catch { }
            try
            {
                SubCatgName = pData.SubCategory;
            }
            catch { }
            try
            {
                VendName = pData.Vendor;
            }
            catch { }
            SalesQty = 0;
            SalesRev = 0;
            OnHand = 0;
            OnOrder = 0;
            Cost = 0;
            Price = 0;
            QtyReceived = pData.Quantity;
            LastRcvd = "";
            InvGroupId = Convert.ToInt64(pData.InvGroupId);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Adds another store quantity into the totals; a null on either side makes the sum null,
        /// e.g. OnHand 5 plus a null quantity gives null. It also records the record's Id, so
        /// InvQtyId ends as the Id of the last record passed.
        /// </summary>
        public void Update(InvStoreQuantity pData)
        {
            OnHand = OnHand + ((pData.LocationOHQty == null) ? null : (decimal?)pData.LocationOHQty);
            OnOrder = OnOrder + ((pData.OnOrderQty == null) ? null : (decimal?)pData.OnOrderQty);
            InvQtyId = pData.Id;
        }

        /// <summary>
        /// Adds the inventory view's quantities to the running on-hand and on-order totals.
        /// </summary>
        public void Update(InvView pData)
        {
            OnHand = OnHand + (decimal)pData.LocationOHQty;
            OnOrder = OnOrder + (decimal)pData.OnOrderQty;
        }

        /// <summary>
        /// Sums quantity and adjusted extended price into the sales totals, e.g. lines with
        /// quantities 2 and 3 and ExtPriceAdj 60 and 84 give SalesQty 5 and SalesRev 144. Cost and
        /// Price are replaced, so they end as the last line's values.
        /// </summary>
        public void Update(ReceiptDetail pData)
        {
            SalesQty = SalesQty + pData.Quantity;
            SalesRev = SalesRev + pData.ExtPriceAdj;
            Cost = pData.Cost;
            Price = pData.Price;
        }

        /// <summary>
        /// Adds the PO line's quantity to OnOrder and replaces Cost with this line's cost.
        /// </summary>
        public void Update(PODetail pData)
        {
            OnOrder = OnOrder + pData.Quantity;
            Cost = pData.Cost;
        }

        /// <summary>
        /// Same accumulation as Update(ReceiptDetail), for the flat receipts view.
        /// </summary>
        public void Update(_viewReceiptsView pData)
        {
            SalesQty = SalesQty + pData.Quantity;
            SalesRev = SalesRev + pData.ExtPriceAdj;
            Cost = pData.Cost;
            Price = pData.Price;
        }

        /// <summary>
        /// Same accumulation again, for the other receipts view type.
        /// </summary>
        public void Update(ReceiptsView pData)
        {
            SalesQty = SalesQty + pData.Quantity;
            SalesRev = SalesRev + pData.ExtPriceAdj;
            Cost = pData.Cost;
            Price = pData.Price;
        }

        /// <summary>
        /// Keeps the latest receive date seen. Both dates go through cConvert.ToDateTime, and the
        /// later one is stored back as short date text, so each call compares against the stored
        /// text. Quantities are summed whatever the date.
        /// </summary>
        public void Update(ReceivingDetail pData)
        {
            if (cConvert.ToDateTime(pData.ReceiveDateTime) > cConvert.ToDateTime(this.LastRcvd)) { this.LastRcvd = cConvert.ToShortDateString(pData.ReceiveDateTime); }
            QtyReceived = QtyReceived + pData.Quantity;
        }

        /// <summary>
        /// Same as Update(ReceivingDetail), for the receiving summary view, whose Quantity is cast
        /// to decimal.
        /// </summary>
        public void Update(ReceivingViewInvSumm pData)
        {
            if (cConvert.ToDateTime(pData.ReceiveDateTime) > cConvert.ToDateTime(this.LastRcvd)) { this.LastRcvd = cConvert.ToShortDateString(pData.ReceiveDateTime); }
            QtyReceived = QtyReceived + (decimal)pData.Quantity;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Set by every constructor through Convert.ToInt64.
        /// </summary>
        public long InvGroupId { get; set; }

        public long? InvQtyId { get { return this._invqtyid; } set { this._invqtyid = value; } }

        public Nullable<long> ItemNum { get; set; }

        public string StoreName { get; set; }

        /// <summary>
        /// Trimmed of surrounding whitespace; most constructors store an empty string when the
        /// source barcode or sku is null.
        /// </summary>
        public string Sku { get; set; }

        public string Description { get; set; }

        public string Description2 { get; set; }

        public string Description3 { get; set; }

        public string Description4 { get; set; }

        public string Attribute { get; set; }

        public string Attribute2 { get; set; }

        /// <summary>
        /// UDF1 to UDF5 are set only by the store quantity and inventory view constructors; rows
        /// seeded from other sources leave them null.
        /// </summary>
        public string UDF1 { get; set; }

        public string UDF2 { get; set; }

        public string UDF3 { get; set; }

        public string UDF4 { get; set; }

        public string UDF5 { get; set; }

        public string Size { get; set; }

        public Nullable<long> DeptCode { get; set; }

        public string DeptName { get; set; }

        public string CatgCode { get; set; }

        public string CatgName { get; set; }

        public string VendCode { get; set; }

        public string VendName { get; set; }

        public Nullable<long> SubCatgId { get; set; }

        public string SubCatgName { get; set; }

        /// <summary>
        /// Unless a non-empty value was set, the getter builds the text on each read. It trims the
        /// four descriptions and joins them with no separator, then adds a space and Dep_Cat_Sub,
        /// then a space and VendName. E.g. Description "Polo", Description2 "Blue", Dep_Cat_Sub
        /// "Men-Tops" and VendName "North" give "PoloBlue Men-Tops North". The built text is not
        /// stored in _styledesc.
        /// </summary>
        public string StyleDesc
        {
            get
            {
                if (_styledesc == null || _styledesc == string.Empty)
                {
                    string _desc = "";
                    try
                    {
                        if (Description != null && Description != "") { _desc = _desc + Description.Trim(); }
                        if (Description2 != null && Description2 != "") { _desc = _desc + Description2.Trim(); }
                        if (Description3 != null && Description3 != "") { _desc = _desc + Description3.Trim(); }
                        if (Description4 != null && Description4 != "") { _desc = _desc + Description4.Trim(); }
                        // An empty department path or vendor name makes the whole description null
                        // rather than a partial string.
                        if (Dep_Cat_Sub != null && Dep_Cat_Sub != "") { _desc = _desc + " " + Dep_Cat_Sub.Trim(); } else { return null; }
                        if (VendName != null && VendName != "") { _desc = _desc + " " + VendName.Trim(); } else { return null; }
                    }
                    catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
                    return _desc;
                }
                else
                {
                    return _styledesc;
                }
            }

            set
            {
                _styledesc = value;
            }
        }

        /// <summary>
        /// Joins trimmed department, category and subcategory names with hyphens, skipping only
        /// null names. A null department still leaves the hyphens of later parts, so CatgName
        /// "Tops" and SubCatgName "Knit" alone give "-Tops-Knit". An empty-string name is not
        /// skipped and adds an empty segment. All three null gives an empty string, never null.
        /// </summary>
        public string Dep_Cat_Sub
        {
            get
            {
                string _dcs = "";

                try
                {
                    if (this.DeptName != null) { _dcs = _dcs + this.DeptName.Trim(); }
                    if (this.CatgName != null) { _dcs = _dcs + "-" + this.CatgName.Trim(); }
                    if (this.SubCatgName != null) { _dcs = _dcs + "-" + this.SubCatgName.Trim(); }
                }
                catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }

                return _dcs;
            }
        }

        /// <summary>
        /// SalesQty and SalesRev sum receipt lines; rows seeded from other sources start them at 0.
        /// </summary>
        public Nullable<decimal> SalesQty { get; set; }

        public Nullable<decimal> SalesRev { get; set; }

        /// <summary>
        /// Sums inventory quantities; once any added quantity is null, it stays null.
        /// </summary>
        public Nullable<decimal> OnHand { get; set; }

        /// <summary>
        /// Adds units sold back to the current on-hand, e.g. OnHand 40 and SalesQty 10 give 50. If
        /// either is null, the sum is null before cConvert.ToDecimal sees it. An exception is
        /// logged at low severity and 0 is returned.
        /// </summary>
        public Nullable<decimal> BeginOH
        {
            get
            {
                decimal _decimal = new decimal();
                try
                {
                    _decimal = cConvert.ToDecimal(this.OnHand + this.SalesQty);
                }
                catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
                return _decimal;
            }
        }

        /// <summary>
        /// Cost and Price hold the latest line's values, not totals, because each Update overwrites
        /// them.
        /// </summary>
        public Nullable<decimal> Cost { get; set; }

        public Nullable<decimal> Price { get; set; }

        /// <summary>
        /// Returns 0 when SalesQty is 0. A null SalesQty passes the check, because null != 0 is
        /// true, and the quotient becomes null.
        /// </summary>
        public Nullable<decimal> AUR
        {
            get
            {
                decimal _decimal = new decimal();
                try
                {
                    if (this.SalesQty != 0)
                    {
                        // E.g. SalesRev 250 over SalesQty 10 gives 25.
                        _decimal = cConvert.ToDecimal(this.SalesRev / this.SalesQty);
                    }
                }
                catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
                return _decimal;
            }
        }

        /// <summary>
        /// Ratio of units sold to BeginOH, not scaled by 100: SalesQty 10 with BeginOH 50 gives
        /// 0.2. BeginOH always holds a value, so the guard only screens zero, which returns 0.
        /// </summary>
        public decimal SellThruPerc
        {
            get
            {
                decimal _decimal = new decimal();
                try
                {
                    if (this.BeginOH != 0)
                    {
                        _decimal = cConvert.ToDecimal(this.SalesQty / this.BeginOH);
                    }
                }
                catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
                return _decimal;
            }
        }

        public Nullable<decimal> OnOrder { get; set; }

        /// <summary>
        /// Short date text of the latest receive date; stays empty until an Update from a receiving
        /// record sets it.
        /// </summary>
        public string LastRcvd { get; set; }

        /// <summary>
        /// Divides Cost by SalesRev, e.g. Cost 12 and SalesRev 240 give 0.05. A SalesRev of 0
        /// returns 0; a null SalesRev passes the check, and the quotient is null before conversion.
        /// </summary>
        public Nullable<decimal> Turn
        {
            get
            {
                decimal _decimal = new decimal();
                try
                {
                    if (this.SalesRev != 0)
                    {
                        _decimal = cConvert.ToDecimal(this.Cost / this.SalesRev);
                    }
                }
                catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
                return _decimal;
            }
        }

        /// <summary>
        /// Sums receiving quantities; rows seeded from other sources start at 0.
        /// </summary>
        public Nullable<decimal> QtyReceived { get; set; }
        #endregion
    }
}
