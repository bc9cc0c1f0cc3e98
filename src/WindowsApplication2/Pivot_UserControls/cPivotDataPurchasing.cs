/*
 * Flattens purchasing data into pivot rows of three kinds: ordered lines, received lines, and a
 * receiving's freight. Each constructor fills its own quantities and costs. It then calls the
 * shared setters: SetItem for item descriptions and price, and SetOrder or SetReceiving for header
 * data, which in turn call SetEmployee. The order matters because the header setters fill Vendor
 * and VendorAbvName only when SetItem left them empty. Order-side and receive-side amounts sit in
 * separate columns, so the pivot can total both kinds of row together.
 */
using System;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One row of the purchasing pivot: a purchase-order line (ordered, received so far and still
    /// due), a receiving line (what came in), or a receiving's freight; each with its order or
    /// receiving, store and item.
    /// </summary>
    public class cPivotDataPurchasing
    {
        /// <summary>An ordered line: its quantities and what is still due, at the order's cost and the item's price.</summary>
        public cPivotDataPurchasing(PODetail pDetail)
        {
            // SetItem runs first. Price, taken here from the item, is then overwritten by the
            // line's RetailPrice, and the item's UDFs are replaced by the line's UDFs below.
            SetItem(pDetail.Inventory, pDetail.ItemNumber, pDetail.Description, pDetail.ItemSize, pDetail.ItemAttribute);
            VendorItemNum = pDetail.VendorItemNumber;
            Quantity = cConvert.ToDecimal(pDetail.Quantity);
            QtyDue = cConvert.ToDecimal(pDetail.QtyDue);
            QtyFullfiled = cConvert.ToDecimal(pDetail.QtyFullfiled);
            Cost = cConvert.ToDecimal(pDetail.Cost);
            Price = pDetail.RetailPrice;
            // Cost 4.50, Quantity 10 and QtyDue 4 give ExtCost 45 and ReceiveDueExtCost 18. The
            // price columns scale the same way.
            ExtCost = Cost * Quantity;
            ExtPrice = Price * Quantity;
            ReceiveDueExtCost = Cost * QtyDue;
            ReceiveDueExtPrice = Price * QtyDue;
            UDF1 = pDetail.Udf1; UDF2 = pDetail.Udf2; UDF3 = pDetail.Udf3; UDF4 = pDetail.Udf4; UDF5 = pDetail.Udf5;
            SetOrder(pDetail.POHeader);
        }

        /// <summary>A received line under its purchase order.</summary>
        public cPivotDataPurchasing(ReceivingDetail pDetail) : this(pDetail, pDetail.ReceivingHeader) { }

        /// <summary>A received line of the receiving given: what came in, at the cost it came in at.</summary>
        public cPivotDataPurchasing(ReceivingDetail pDetail, ReceivingHeader pHeader)
        {
            // Price comes only from the item record here. Without an item it stays 0, and so does
            // ReceiveExtPrice.
            SetItem(pDetail.Inventory, pDetail.ItemNumber, pDetail.Description, pDetail.Size, pDetail.Attribute);
            VendorItemNum = pDetail.VendorItemNumber;
            QtyFullfiled = cConvert.ToDecimal(pDetail.Quantity);
            ReceiveCost = cConvert.ToDecimal(pDetail.Cost);
            ReceiveExtCost = ReceiveCost * QtyFullfiled;
            ReceiveExtPrice = Price * QtyFullfiled;
            SetReceiving(pHeader);
        }

        /// <summary>A receiving's freight, as a row of its own with the freight as received cost.</summary>
        public cPivotDataPurchasing(ReceivingHeader pHeader)
        {
            // A freight row has no item and no quantity. TotalFreight 25 gives ReceiveCost 25 and
            // ReceiveExtCost 25, so freight adds to received cost totals only.
            Description = "Freight";
            ReceiveCost = cConvert.ToDecimal(pHeader.TotalFreight);
            ReceiveExtCost = ReceiveCost;
            SetReceiving(pHeader);
        }

        /// <summary>
        /// Line-level values are kept as they are when there is no inventory record. Item fields,
        /// price, UDFs and SkuDescription are filled only when the record resolves.
        /// </summary>
        void SetItem(Inventory pItem, string itemNumber, string description, string size, string attribute)
        {
            Sku = itemNumber;
            Description = description;
            Size = size;
            Attribute = attribute;
            if (pItem == null || pItem.IsNullEntity) return;
            // The item's Sku wins, falling back to the line's item number when the item has none.
            Sku = pItem.Sku ?? itemNumber;
            Description2 = pItem.Description2; Description3 = pItem.Description3; Description4 = pItem.Description4;
            Attribute2 = pItem.Attribute2;
            Department = pItem.DepartmentName; Category = pItem.CategoryName; Subcategory = pItem.SubCategoryName;
            // Null parts join as empty, so department "Shoes" alone gives "Shoes /  / ".
            Dept_Cat_SubCat = Department + " / " + Category + " / " + Subcategory;
            Vendor = pItem.VendorName; VendorAbvName = pItem.VendorAbvName;
            Brand = pItem.Brand; StyleDescription = pItem.StyleDescription;
            Price = cConvert.ToDecimal(pItem.Price);
            MarkupCost = cConvert.ToDecimal(pItem.MarkupCost);
            UDF1 = pItem.Udf1; UDF2 = pItem.Udf2; UDF3 = pItem.Udf3; UDF4 = pItem.Udf4; UDF5 = pItem.Udf5;
            SkuDescription = Sku + " - " + Description;
        }

        void SetOrder(POHeader pHeader)
        {
            if (pHeader == null || pHeader.IsNullEntity) return;
            PoNum = pHeader.PONum;
            PoNumFull = pHeader.PoNumFull;
            PoDate = pHeader.OrderDateTime;
            PoCancelDate = pHeader.CancelDate;
            // Status is stored trimmed. IsCompleted is true only when the header status equals
            // cPoHelper.Status_Closed.
            Status = pHeader.Status == null ? null : pHeader.Status.Trim();
            IsCompleted = pHeader.Status == cPoHelper.Status_Closed;
            StoreName = pHeader.StoreName;
            WkstName = pHeader.StationName;
            // Keeps the item's vendor when SetItem found one.
            if (string.IsNullOrEmpty(Vendor)) Vendor = pHeader.VendorName;
            SetEmployee(pHeader.Employee);
        }

        void SetReceiving(ReceivingHeader pHeader)
        {
            if (pHeader == null || pHeader.IsNullEntity) return;
            ReceiveNum = pHeader.ReceivingNum;
            // Workstation "W2" with receiving 105 gives "W2-105".
            ReceiveNumFull = pHeader.WkstName + "-" + pHeader.ReceivingNum;
            ReceiveDate = pHeader.ReceiveDateTime;
            ReceiveStoreName = pHeader.StoreName;
            ReceiveWkstName = pHeader.WkstName;
            // Received lines carry the purchase order number from the receiving header, so they
            // can be grouped with ordered lines by PoNum.
            PoNum = pHeader.PONum;
            PoNumFull = pHeader.PoNumFull;
            if (string.IsNullOrEmpty(Vendor)) Vendor = pHeader.VendorName;
            if (string.IsNullOrEmpty(VendorAbvName)) VendorAbvName = pHeader.VendorAbvName;
            SetEmployee(pHeader.Employee);
        }

        void SetEmployee(Employee pEmployee)
        {
            if (pEmployee == null || pEmployee.IsNullEntity) return;
            EmployeeUsername = pEmployee.UserName;
            // Trimmed so that a single missing name part leaves no stray space.
            EmployeeName = ((pEmployee.FirstName ?? "") + " " + (pEmployee.LastName ?? "")).Trim();
        }

        public long PoNum { get; set; }
        public string PoNumFull { get; set; }
        public DateTime? PoDate { get; set; }
        public DateTime? PoCancelDate { get; set; }
        public string Status { get; set; }
        public bool IsCompleted { get; set; }
        public string StoreName { get; set; }
        public string RegionName { get; set; }
        public string WkstName { get; set; }
        public string EmployeeName { get; set; }
        public string EmployeeUsername { get; set; }
        public long ReceiveNum { get; set; }
        public string ReceiveNumFull { get; set; }
        public DateTime? ReceiveDate { get; set; }
        public string ReceiveStoreName { get; set; }
        public string ReceiveRegionName { get; set; }
        public string ReceiveWkstName { get; set; }
        public string Sku { get; set; }
        public string SkuDescription { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        public string Department { get; set; }
        public string Category { get; set; }
        public string Subcategory { get; set; }
        public string Dept_Cat_SubCat { get; set; }
        public string Vendor { get; set; }
        public string VendorAbvName { get; set; }
        public string VendorItemNum { get; set; }
        public string Brand { get; set; }
        public string StyleDescription { get; set; }
        public string UDF1 { get; set; }
        public string UDF2 { get; set; }
        public string UDF3 { get; set; }
        public string UDF4 { get; set; }
        public string UDF5 { get; set; }
        public decimal Quantity { get; set; }
        public decimal QtyDue { get; set; }
        public decimal QtyFullfiled { get; set; }
        public decimal Cost { get; set; }
        public decimal Price { get; set; }
        public decimal MarkupCost { get; set; }
        public decimal ExtCost { get; set; }
        public decimal ExtPrice { get; set; }
        /// <summary>
        /// Uses the ordered Quantity, which receiving and freight rows never set, so for those rows
        /// it is 0.
        /// </summary>
        public decimal ExtMarkupCost { get { return MarkupCost * Quantity; } }
        public decimal ReceiveCost { get; set; }
        public decimal ReceiveExtCost { get; set; }
        public decimal ReceiveExtPrice { get; set; }
        public decimal ReceiveDueExtCost { get; set; }
        public decimal ReceiveDueExtPrice { get; set; }
    }
}
