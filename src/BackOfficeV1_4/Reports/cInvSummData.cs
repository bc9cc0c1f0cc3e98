/*
 * Builds one row of an inventory summary report. For a single item it holds descriptive fields and
 * three figures (quantity, extended cost, extended price) in each of five buckets: on hand, sold,
 * received, on order and back order. Each constructor takes one kind of source record, copies the
 * item and grouping fields from it, fills only the buckets that record feeds, and zeroes the rest.
 * The Update overload for the same record kind adds later records into those buckets. A row is
 * therefore built by constructing it from the first record and calling Update for each later one.
 * Dep_Cat_Sub and StyleDesc rebuild their text from the stored fields on every read.
 */
using System;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// No Update overload touches the identifying or naming fields. ItemNum, StoreName, Sku and the
    /// department, category and vendor fields keep the values from the record the row was
    /// constructed with. Nothing here checks that a record passed to Update belongs to the same
    /// row; the caller must group records correctly.
    /// </summary>
    public class cInvSummData
    {
        /// <summary>
        /// Seeds the row from a sales record. CostSold is unit cost times quantity, so 4 sold at
        /// 2.50 gives 10.00. PriceSold comes from ExtPriceAdj, as in the ReceiptsView constructor.
        /// </summary>
        public cInvSummData(_viewReceiptsView pData)
        {
            ItemNum = pData.ItemNum;
            StoreName = pData.StoreName;
            Sku = pData.Barcode;
            Description = pData.RecDesc;
            Attribute = pData.Attribute;
            Size = pData.Size;
            SubCategoryId = pData.SubCatgId;
            SubCategoryName = pData.SubCategory;
            // A sales record feeds only the sold bucket, so every on-hand, received, on-order and
            // back-order figure starts at zero.
            QtyOnHand = 0;
            QtySold = pData.Quantity;
            QtyRcvd = 0;
            QtyOnOrder = 0;
            QtyBackOrder = 0;
            CostOnHand = 0;
            CostSold = pData.Cost * cConvert.ToDecimal(pData.Quantity);
            CostRcvd = 0;
            CostOnOrder = 0;
            CostBackOrder = 0;
            PriceOnHand = 0;
            PriceSold = pData.ExtPriceAdj;
            DeptCode = pData.DepartmentCode;
            CatgCode = pData.CategoryCode;
            VendCode = pData.VendorCode;
            DeptName = pData.Department;
            CatgName = pData.Category;
            VendName = pData.Vendor;
        }
        /// <summary>
        /// Seeds the row from the second sales view. PriceSold comes from ExtPriceAdj.
        /// </summary>
        public cInvSummData(ReceiptsView pData)
        {
            ItemNum = pData.ItemNum;
            StoreName = pData.StoreName;
            Sku = pData.Barcode;
            Description = pData.RecDesc;
            Attribute = pData.Attribute;
            Size = pData.Size;
            SubCategoryId = pData.SubCatgId;
            SubCategoryName = pData.SubCategory;
            QtyOnHand = 0;
            QtySold = pData.Quantity;
            QtyRcvd = 0;
            QtyOnOrder = 0;
            QtyBackOrder = 0;
            CostOnHand = 0;
            CostSold = pData.Cost * cConvert.ToDecimal(pData.Quantity);
            CostRcvd = 0;
            CostOnOrder = 0;
            CostBackOrder = 0;
            PriceOnHand = 0;
            PriceSold = pData.ExtPriceAdj;
            DeptCode = pData.DepartmentCode;
            CatgCode = pData.CategoryCode;
            VendCode = pData.VendorCode;
            DeptName = pData.Department;
            CatgName = pData.Category;
            VendName = pData.Vendor;
        }
        /// <summary>
        /// Seeds the on-hand and on-order buckets from a store quantity record. Cost, price and the
        /// grouping fields are read through pData.Inventory, and the subcategory name through
        /// Inventory.SubCategory, with no null check on either link.
        /// </summary>
        public cInvSummData(InvStoreQuantity pData)
        {
            ItemNum = pData.ItemNum;
            StoreName = pData.StoreName;
            Sku = pData.Barcode;
            Description = pData.Description;
            Attribute = pData.Attribute;
            SubCategoryId = pData.Inventory.SubCategoryId;
            SubCategoryName = pData.Inventory.SubCategory.Description;
            Size = pData.Size;
            QtyOnHand = pData.LocationOHQty;
            QtyOnOrder = pData.OnOrderQty;
            // Each extended value is a count times the item's unit cost: 3 on hand and 2 on order
            // at cost 4.00 give CostOnHand 12.00 and CostOnOrder 8.00. PriceOnHand multiplies
            // Inventory.Price by the on-hand count in the same way.
            CostOnHand = pData.Inventory.Cost * cConvert.ToDecimal(pData.LocationOHQty);
            CostOnOrder = cConvert.ToDecimal(pData.Inventory.Cost) * cConvert.ToDecimal(pData.OnOrderQty);
            PriceOnHand = pData.Inventory.Price * pData.LocationOHQty;
            DeptCode = pData.Inventory.DepartmentCode;
            CatgCode = pData.Inventory.CategoryCode;
            VendCode = pData.Inventory.VendorCode;
            DeptName = pData.Inventory.DepartmentName;
            CatgName = pData.Inventory.CategoryName;
            VendName = pData.Inventory.VendorName;

            QtySold = 0;
            QtyRcvd = 0;
            QtyBackOrder = 0;
            CostSold = 0;
            CostRcvd = 0;
            CostBackOrder = 0;
            PriceSold = 0;
        }
        /// <summary>
        /// Fills the same buckets as the store quantity constructor, but cost, price and grouping
        /// names come straight from the view row.
        /// </summary>
        public cInvSummData(InvView pData)
        {
            ItemNum = pData.ItemNum;
            // StoreName is taken from DisplayName for this row type.
            StoreName = pData.DisplayName;
            Sku = pData.Sku;
            Description = pData.Description;
            Attribute = pData.Attribute;
            SubCategoryId = pData.SubCategoryId;
            SubCategoryName = pData.SubCategory;
            Size = pData.Size;
            QtyOnHand = pData.LocationOHQty;
            QtyOnOrder = pData.OnOrderQty;
            CostOnHand = pData.Cost * cConvert.ToDecimal(pData.LocationOHQty);
            CostOnOrder = cConvert.ToDecimal(pData.Cost) * cConvert.ToDecimal(pData.OnOrderQty);
            PriceOnHand = pData.Price * pData.LocationOHQty;
            DeptCode = pData.DeptCode;
            CatgCode = pData.CategoryCode;
            VendCode = pData.VendorCode;
            DeptName = pData.Department;
            CatgName = pData.Category;
            VendName = pData.Vendor;

            QtySold = 0;
            QtyRcvd = 0;
            QtyBackOrder = 0;
            CostSold = 0;
            CostRcvd = 0;
            CostBackOrder = 0;
            PriceSold = 0;
        }
        /// <summary>
        /// Mirrors the InvView constructor field for field, reading the same member names from
        /// _viewInventory.
        /// </summary>
        public cInvSummData(_viewInventory pData)
        {
            ItemNum = pData.ItemNum;
            StoreName = pData.DisplayName;
            Sku = pData.Sku;
            Description = pData.Description;
            Attribute = pData.Attribute;
            SubCategoryId = pData.SubCategoryId;
            SubCategoryName = pData.SubCategory;
            Size = pData.Size;
            QtyOnHand = pData.LocationOHQty;
            QtyOnOrder = pData.OnOrderQty;
            CostOnHand = pData.Cost * cConvert.ToDecimal(pData.LocationOHQty);
            CostOnOrder = cConvert.ToDecimal(pData.Cost) * cConvert.ToDecimal(pData.OnOrderQty);
            PriceOnHand = pData.Price * pData.LocationOHQty;
            DeptCode = pData.DeptCode;
            CatgCode = pData.CategoryCode;
            VendCode = pData.VendorCode;
            DeptName = pData.Department;
            CatgName = pData.Category;
            VendName = pData.Vendor;

            QtySold = 0;
            QtyRcvd = 0;
            QtyBackOrder = 0;
            CostSold = 0;
            CostRcvd = 0;
            CostBackOrder = 0;
            PriceSold = 0;
        }
        /// <summary>
        /// Seeds only the received bucket. StoreName comes from ReceivingHeader, and Sku and the
        /// grouping fields come from the linked Inventory record.
        /// </summary>
        public cInvSummData(ReceivingDetail pData)
        {
            ItemNum = pData.ItemNum;
            StoreName = pData.ReceivingHeader.StoreName;
            Sku = pData.Inventory.Sku;
            Description = pData.Description;
            Attribute = pData.Attribute;
            Size = pData.Size;
            // CostRcvd uses the cost on the receiving line, not Inventory.Cost, so 6 received at
            // 1.25 gives 7.50 whatever the item's current cost is.
            CostRcvd = pData.Cost * cConvert.ToDecimal(pData.Quantity);
            SubCategoryId = pData.Inventory.SubCategoryId;
            SubCategoryName = pData.Inventory.SubCategory.Description;
            DeptCode = pData.Inventory.DepartmentCode;
            CatgCode = pData.Inventory.CategoryCode;
            VendCode = pData.Inventory.VendorCode;
            DeptName = pData.Inventory.DepartmentName;
            CatgName = pData.Inventory.CategoryName;
            VendName = pData.Inventory.VendorName;
    
            QtyOnHand = 0;
            QtySold = 0;
            QtyRcvd = pData.Quantity;
            QtyOnOrder = 0;
            QtyBackOrder = 0;
            CostOnHand = 0;
            CostSold = 0;
            CostOnOrder = 0;
            CostBackOrder = 0;
            PriceOnHand = 0;
            PriceSold = 0;
        }
        /// <summary>
        /// Flat-view form of the ReceivingDetail constructor: every value comes straight from the
        /// row, with no header or Inventory navigation.
        /// </summary>
        public cInvSummData(ReceivingViewInvSumm pData)
        {
            ItemNum = pData.ItemNum;
            StoreName = pData.StoreName;
            Sku = pData.Sku;
            Description = pData.Description;
            Attribute = pData.Attribute;
            Size = pData.Size;
            CostRcvd = pData.Cost * cConvert.ToDecimal(pData.Quantity);
            SubCategoryId = pData.SubCategoryId;
            SubCategoryName = pData.SubCategory;
            DeptCode = pData.DepartmentCode;
            CatgCode = pData.CategoryCode;
            VendCode = pData.VendorCode;
            DeptName = pData.Department;
            CatgName = pData.Category;
            VendName = pData.Vendor;

            QtyOnHand = 0;
            QtySold = 0;
            QtyRcvd = pData.Quantity;
            QtyOnOrder = 0;
            QtyBackOrder = 0;
            CostOnHand = 0;
            CostSold = 0;
            CostOnOrder = 0;
            CostBackOrder = 0;
            PriceOnHand = 0;
            PriceSold = 0;
        }
        /// <summary>
        /// Seeds only the back-order bucket from a purchase order line, using QtyDue as the
        /// quantity. QtyOnOrder stays zero here; the on-order figures come only from the inventory
        /// sources. StoreName comes from POHeader.
        /// </summary>
        public cInvSummData(PODetail pData)
        {
            ItemNum = pData.ItemNum;
            StoreName = pData.POHeader.StoreName;
            Sku = pData.Inventory.Sku;
            Description = pData.Description;
            // Attribute and Size come from the linked Inventory record rather than from the order
            // line.
            Attribute = pData.Inventory.Attribute;
            Size = pData.Inventory.Size;
            SubCategoryId = pData.Inventory.SubCategoryId;
            SubCategoryName = pData.Inventory.SubCategory.Description;
            // Cost comes from the order line, so 10 due at 3.00 gives CostBackOrder 30.00.
            CostBackOrder = pData.Cost * cConvert.ToDecimal(pData.QtyDue);
            DeptCode = pData.Inventory.DepartmentCode;
            CatgCode = pData.Inventory.CategoryCode;
            VendCode = pData.Inventory.VendorCode;
            DeptName = pData.Inventory.DepartmentName;
            CatgName = pData.Inventory.CategoryName;
            VendName = pData.Inventory.VendorName;
    
            QtyOnHand = 0;
            QtySold = 0;
            QtyRcvd = 0;
            QtyOnOrder = 0;
            QtyBackOrder = pData.QtyDue;
            CostOnHand = 0;
            CostSold = 0;
            CostRcvd = 0;
            CostOnOrder = 0;
            PriceOnHand = 0;
            PriceSold = 0;
        }
        /// <summary>
        /// Flat-view form of the PODetail constructor; StoreName is read from DisplayName.
        /// </summary>
        public cInvSummData(PurchasingInvSumm pData)
        {
            ItemNum = pData.ItemNum;
            StoreName = pData.DisplayName;
            Sku = pData.Sku;
            Description = pData.Description;
            Attribute = pData.Attribute;
            Size = pData.Size;
            SubCategoryId = pData.SubCategoryId;
            SubCategoryName = pData.SubCategory;
            CostBackOrder = pData.Cost * cConvert.ToDecimal(pData.QtyDue);
            DeptCode = pData.DepartmentCode;
            CatgCode = pData.CategoryCode;
            VendCode = pData.VendorCode;
            DeptName = pData.Department;
            CatgName = pData.Category;
            VendName = pData.Vendor;
    
            QtyOnHand = 0;
            QtySold = 0;
            QtyRcvd = 0;
            QtyOnOrder = 0;
            QtyBackOrder = pData.QtyDue;
            CostOnHand = 0;
            CostSold = 0;
            CostRcvd = 0;
            CostOnOrder = 0;
            PriceOnHand = 0;
            PriceSold = 0;
        }
        /// <summary>
        /// Adds another store's counts into the on-hand and on-order buckets, valued at that
        /// record's Inventory cost and price. Example: a row seeded with 3 on hand at cost 2.00
        /// (CostOnHand 6.00) plus a store with 5 on hand at 2.00 gives QtyOnHand 8 and CostOnHand
        /// 16.00. Because the totals are decimal?, a total that is already null stays null after
        /// the addition.
        /// </summary>
        public void Update(InvStoreQuantity vItem)
        {
            QtyOnHand = QtyOnHand + vItem.LocationOHQty;
            QtyOnOrder = QtyOnOrder + vItem.OnOrderQty;
            CostOnHand = CostOnHand + cConvert.ToDecimal(vItem.LocationOHQty) * cConvert.ToDecimal(vItem.Inventory.Cost);
            PriceOnHand = PriceOnHand + cConvert.ToDecimal(vItem.Inventory.Price) * cConvert.ToDecimal(vItem.LocationOHQty);
            CostOnOrder = CostOnOrder + cConvert.ToDecimal(vItem.OnOrderQty) * cConvert.ToDecimal(vItem.Inventory.Cost);
        }
        /// <summary>
        /// Same sums as the InvStoreQuantity overload, but cost and price are read directly from
        /// the view row.
        /// </summary>
        public void Update(InvView vItem)
        {
            QtyOnHand = QtyOnHand + vItem.LocationOHQty;
            QtyOnOrder = QtyOnOrder + vItem.OnOrderQty;
            CostOnHand = CostOnHand + cConvert.ToDecimal(vItem.LocationOHQty) * cConvert.ToDecimal(vItem.Cost);
            PriceOnHand = PriceOnHand + cConvert.ToDecimal(vItem.Price) * cConvert.ToDecimal(vItem.LocationOHQty);
            CostOnOrder = CostOnOrder + cConvert.ToDecimal(vItem.OnOrderQty) * cConvert.ToDecimal(vItem.Cost);
        }
        /// <summary>
        /// Identical to the InvView overload, applied to the _viewInventory row type.
        /// </summary>
        public void Update(_viewInventory vItem)
        {
            QtyOnHand = QtyOnHand + vItem.LocationOHQty;
            QtyOnOrder = QtyOnOrder + vItem.OnOrderQty;
            CostOnHand = CostOnHand + cConvert.ToDecimal(vItem.LocationOHQty) * cConvert.ToDecimal(vItem.Cost);
            PriceOnHand = PriceOnHand + cConvert.ToDecimal(vItem.Price) * cConvert.ToDecimal(vItem.LocationOHQty);
            CostOnOrder = CostOnOrder + cConvert.ToDecimal(vItem.OnOrderQty) * cConvert.ToDecimal(vItem.Cost);
        }
        /// <summary>
        /// Adds another sales record: its cost times its quantity, as the constructor does.
        /// PriceSold always uses ExtPriceAdj here.
        /// </summary>
        public void Update(_viewReceiptsView vItem)
        {
            CostSold = CostSold + vItem.Cost * cConvert.ToDecimal(vItem.Quantity);
            QtySold = QtySold + vItem.Quantity;
            PriceSold = PriceSold + vItem.ExtPriceAdj;
        }
        /// <summary>
        /// Uses ExtPriceAdj, as the ReceiptsView constructor does.
        /// </summary>
        public void Update(ReceiptsView vItem)
        {
            CostSold = CostSold + vItem.Cost * cConvert.ToDecimal(vItem.Quantity);
            QtySold = QtySold + vItem.Quantity;
            PriceSold = PriceSold + vItem.ExtPriceAdj;
        }
        /// <summary>
        /// Adds another receiving line: its cost times its quantity, as the constructor does.
        /// </summary>
        public void Update(ReceivingDetail vItem)
        {
            QtyRcvd = QtyRcvd + vItem.Quantity;
            CostRcvd = CostRcvd + vItem.Cost * cConvert.ToDecimal(vItem.Quantity);
        }
        /// <summary>
        /// Flat-view counterpart of the ReceivingDetail overload, with the same quantity and cost
        /// sums.
        /// </summary>
        public void Update(ReceivingViewInvSumm vItem)
        {
            QtyRcvd = QtyRcvd + vItem.Quantity;
            CostRcvd = CostRcvd + vItem.Cost * cConvert.ToDecimal(vItem.Quantity);
        }
        /// <summary>
        /// Adds the line's outstanding QtyDue to the back-order bucket; 4 more due at 2.50 raises
        /// QtyBackOrder by 4 and CostBackOrder by 10.00.
        /// </summary>
        public void Update(PODetail vItem)
        {
            QtyBackOrder = QtyBackOrder + vItem.QtyDue;
            // Cost and QtyDue are multiplied directly here, without the cConvert.ToDecimal call
            // the PODetail constructor makes on QtyDue.
            CostBackOrder = CostBackOrder + (vItem.Cost * vItem.QtyDue);
        }
        /// <summary>
        /// Flat-view counterpart of the PODetail overload.
        /// </summary>
        public void Update(PurchasingInvSumm vItem)
        {
            QtyBackOrder = QtyBackOrder + vItem.QtyDue;
            CostBackOrder = CostBackOrder + (vItem.Cost * vItem.QtyDue);
        }

        public long? ItemNum { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// No constructor or Update here sets Description2 to Description4. StyleDesc appends them
        /// only when other code has assigned a non-empty value.
        /// </summary>
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }

        public long? SubCategoryId { get; set; }
        public string SubCategoryName { get; set; }
        /// <summary>
        /// Joins the trimmed department and category names with a hyphen, then appends the
        /// subcategory name when SubCategoryId is set. Example: DeptName "Shoes ", CatgName "
        /// Boots", SubCategoryId 7 and SubCategoryName "Hiking" give "Shoes-Boots-Hiking"; with
        /// SubCategoryId null the result is "Shoes-Boots".
        /// </summary>
        public string Dep_Cat_Sub
        {
            get
            {
                string ReturnValue = "";

                try
                {
                    // A null DeptName becomes an empty string, so the result then starts with the
                    // hyphen, as in "-Boots".
                    ReturnValue += (DeptName?.Trim() ?? string.Empty);
                    // The hyphen is always added. A null CatgName makes the null-conditional Trim
                    // yield null, and concatenating null adds nothing, giving "Shoes-".
                    ReturnValue += "-" + CatgName?.Trim();
                    // The test is on the id, not the name: a set id with a null SubCategoryName
                    // still adds a trailing hyphen.
                    if (SubCategoryId != null)
                    {
                        ReturnValue += "-" + SubCategoryName?.Trim();
                    }
                }
                catch (Exception ex)
                {
                    // The exception is passed to cDebug logging at Low severity, and the partly
                    // built string is still returned.
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }

                return ReturnValue;
            }
        }
        /// <summary>
        /// VendorName is a separate property from VendName. The constructors fill only VendName,
        /// and StyleDesc reads VendName.
        /// </summary>
        public string VendorName { get; set; }
        /// <summary>
        /// Builds one display string from the trimmed Description, followed by each non-empty extra
        /// description, Dep_Cat_Sub and VendName, separated by single spaces. For example, "Trail
        /// Boot Shoes-Boots-Hiking Outdoor".
        /// </summary>
        public string StyleDesc
        {
            get
            {
                string ReturnValue = "";

                try
                {
                    ReturnValue = Description?.Trim() ?? string.Empty;
                    // Only null and empty values are skipped. A value made only of spaces passes
                    // the test, trims to nothing, and leaves an extra space in the result.
                    if (Description2 != null && Description2 != "") ReturnValue += " " + Description2.Trim();
                    if (Description3 != null && Description3 != "") ReturnValue += " " + Description3.Trim();
                    if (Description4 != null && Description4 != "") ReturnValue += " " + Description4.Trim();
                    // Dep_Cat_Sub is recomputed by this read, so its own trimming and hyphen rules
                    // apply here too.
                    if (Dep_Cat_Sub != null && Dep_Cat_Sub != "") ReturnValue += " " + Dep_Cat_Sub.Trim();
                    if (VendName != null && VendName != "") ReturnValue += " " + VendName.Trim();
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }

                return ReturnValue;
            }
        }
        public string Attribute { get; set; }
        public string Size { get; set; }
        /// <summary>
        /// Every constructor sets each quantity and extended amount, using zero for the buckets its
        /// source record does not feed. A null comes through only when the source value itself is
        /// null.
        /// </summary>
        public decimal? QtyOnHand { get; set; }
        public decimal? QtySold { get; set; }
        public decimal? QtyRcvd { get; set; }
        public decimal? QtyOnOrder { get; set; }
        public decimal? QtyBackOrder { get; set; }
        public decimal? CostOnHand { get; set; }
        public decimal? CostSold { get; set; }
        public decimal? CostRcvd { get; set; }
        public decimal? CostOnOrder { get; set; }
        public decimal? CostBackOrder { get; set; }
        public decimal? PriceOnHand { get; set; }
        public decimal? PriceSold { get; set; }
        /// <summary>
        /// DeptCode is numeric, while CatgCode and VendCode are strings; each is copied as the
        /// source record holds it.
        /// </summary>
        public long? DeptCode { get; set; }
        public string CatgCode { get; set; }
        public string VendCode { get; set; }
        public string DeptName { get; set; }
        public string CatgName { get; set; }
        public string VendName { get; set; }
        public string StoreName { get; set; }
    }
}
