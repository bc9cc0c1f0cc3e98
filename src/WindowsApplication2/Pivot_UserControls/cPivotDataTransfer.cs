/*
 * Flattens one transfer line into a row for the transfer pivot. It copies quantities, costs and
 * stores from the line, status and dates from its header, and descriptive fields from its
 * inventory record. Usernames and regions are looked up by primary key through the line's
 * persistence manager. Every lookup degrades to null when a record or the manager is missing, so a
 * row is always built.
 */
using System;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One row of the transfer pivot: a transfer line with its transfer's stores, dates, people and
    /// status, and its item's department, category, vendor and other descriptions.
    /// </summary>
    public class cPivotDataTransfer
    {
        public cPivotDataTransfer(TransferDetail pDetail)
        {
            Sku = pDetail.Sku;
            Description = pDetail.Description;
            Size = pDetail.Size;
            Attribute = pDetail.Attribute;
            // Quantity and OrigQuantity both feed QtyVar below.
            Quantity = cConvert.ToDecimal(pDetail.Quantity);
            OrigQuantity = cConvert.ToDecimal(pDetail.OrigQuantity);
            Cost = cConvert.ToDecimal(pDetail.Cost);
            Price = pDetail.Price;
            // Cost 3 and Quantity 5 give ExtCost 15. ExtPrice uses Price the same way.
            ExtCost = Cost * Quantity;
            ExtPrice = Price * Quantity;
            TransferNum = pDetail.TransferNum;
            StoreNameSource = pDetail.StoreNameSource;
            StoreNameDestination = pDetail.StoreNameDestination;

            // Request date, status flags and lookups are filled only for a real header. Otherwise
            // they keep their defaults of null and false.
            TransferHeader header = pDetail.TransferHeader;
            if (header != null && !header.IsNullEntity)
            {
                RequestDate = header.TransferDateTime;
                IsShipped = header.IsShipped;
                IsReceived = header.IsReceived;
                IsCanceled = header.IsCanceled;
                // A transfer not yet shipped or received has no ship or receive time.
                if (header.IsShipped) ShipDate = header.ShipTimeStamp;
                if (header.IsReceived) ReceiveDate = header.ReceiveTimeStamp;
                // The lookups need the line's persistence manager. Without one, ShippedBy,
                // ReceivedBy and both region names stay null.
                PersistenceManager pm = pDetail.PersistenceManager;
                if (pm != null)
                {
                    ShippedBy = UserName(pm, header.ShipUser);
                    ReceivedBy = UserName(pm, header.ReceiveUser);
                    // Source and destination regions come from separate group ids, so a row can
                    // compare the two.
                    RegionNameSource = RegionName(pm, header.InvGroupIdSource);
                    RegionNameDestination = RegionName(pm, header.InvGroupIdDest);
                }
            }

            Inventory item = pDetail.Inventory;
            if (item != null && !item.IsNullEntity)
            {
                Description2 = item.Description2;
                Description3 = item.Description3;
                Description4 = item.Description4;
                Attribute2 = item.Attribute2;
                Department = item.DepartmentName;
                Category = item.CategoryName;
                Subcategory = item.SubCategoryName;
                Vendor = item.VendorName;
                Brand = item.Brand;
                StyleDescription = item.StyleDescription;
                MarkupCost = cConvert.ToDecimal(item.MarkupCost);
                UDF1 = item.Udf1; UDF2 = item.Udf2; UDF3 = item.Udf3; UDF4 = item.Udf4; UDF5 = item.Udf5;
            }
            // Built even without an item: Sku "A100" and Description "Red Mug" give "A100 - Red
            // Mug". With no item, Dept_Cat_SubCat comes out as " /  / ".
            SkuDescription = Sku + " - " + Description;
            Dept_Cat_SubCat = Department + " / " + Category + " / " + Subcategory;
        }

        /// <summary>
        /// An id of null or 0 returns null without a lookup, and so does an id that resolves to no
        /// employee.
        /// </summary>
        static string UserName(PersistenceManager pm, long? employeeId)
        {
            if (employeeId == null || employeeId == 0) return null;
            Employee employee = pm.GetEntity<Employee>(new PrimaryKey(typeof(Employee), employeeId.Value));
            return employee == null || employee.IsNullEntity ? null : employee.UserName;
        }

        static string RegionName(PersistenceManager pm, long? invGroupId)
        {
            // Only null skips the lookup here, so a group id of 0 is still looked up. A missing
            // group gives null.
            if (invGroupId == null) return null;
            InvGroup group = pm.GetEntity<InvGroup>(new PrimaryKey(typeof(InvGroup), invGroupId.Value));
            return group == null || group.IsNullEntity ? null : group.RegionName;
        }

        public string TransferNum { get; set; }
        public string StoreNameSource { get; set; }
        public string StoreNameDestination { get; set; }
        public string RegionNameSource { get; set; }
        public string RegionNameDestination { get; set; }
        public DateTime? RequestDate { get; set; }
        public DateTime? ShipDate { get; set; }
        public DateTime? ReceiveDate { get; set; }
        public string ShippedBy { get; set; }
        public string ReceivedBy { get; set; }
        public bool IsShipped { get; set; }
        public bool IsReceived { get; set; }
        public bool IsCanceled { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string SkuDescription { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        public string Department { get; set; }
        public string Category { get; set; }
        public string Subcategory { get; set; }
        public string Dept_Cat_SubCat { get; set; }
        public string Vendor { get; set; }
        public string Brand { get; set; }
        public string StyleDescription { get; set; }
        public string UDF1 { get; set; }
        public string UDF2 { get; set; }
        public string UDF3 { get; set; }
        public string UDF4 { get; set; }
        public string UDF5 { get; set; }
        public decimal Quantity { get; set; }
        public decimal OrigQuantity { get; set; }
        /// <summary>What the transfer lost on the way: quantity sent less the quantity first asked for.</summary>
        public decimal QtyVar { get { return Quantity - OrigQuantity; } }
        public decimal Cost { get; set; }
        public decimal Price { get; set; }
        public decimal ExtCost { get; set; }
        public decimal ExtPrice { get; set; }
        /// <summary>The item's marked-up cost (from the item record).</summary>
        public decimal MarkupCost { get; set; }
        /// <summary>
        /// MarkupCost 2.50 times Quantity 4 gives 10.
        /// </summary>
        public decimal ExtMarkupCost { get { return MarkupCost * Quantity; } }
    }
}
