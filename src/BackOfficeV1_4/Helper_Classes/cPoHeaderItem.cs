/*
 * Wraps a purchase order header entity in a flat row object for display, copying vendor, store,
 * dates, status, total and ship-to address into plain properties. The three constructors differ in
 * where store and vendor data come from: the header's own location, a supplied InvGroup, or a
 * vendor list item. BuildList and BuildList2 turn an entity list into rows, the second sorting by
 * location so each location's InvGroup is read once per run. The VendorCode setter writes through
 * to the wrapped header, so header must be assigned before it, and Update re-reads the header
 * after it changes.
 */
using Model;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cPoHeaderItem
    {
        /// <summary>
        /// Store name and number fall back to an empty string if reading them from CompanyLocation
        /// throws.
        /// </summary>
        public cPoHeaderItem(POHeader pItem)
        {
            header = pItem;
            this.Vendor = pItem.Vendor;
            try { this.StoreName = pItem.CompanyLocation.StoreName; } catch { this.StoreName = ""; }
            try { this.WkstName = pItem.CompanyLocation.StoreNum; } catch { this.WkstName = ""; }
            this.PONum = pItem.PONum;
            this.ShipByDate = pItem.ShipByDate;
            this.OrderDateTime = pItem.OrderDateTime;
            this.CancelDate = pItem.CancelDate;
            this.Status = pItem.Status;
            // This goes through the VendorCode setter, which also writes the code back to header
            // and replaces Vendor with header.Vendor.
            this.VendorCode = pItem.VendorCode;
            // VendorName is only set when the vendor is not a null entity; otherwise it stays
            // unset.
            if (!cVendor.isNullEntity(Vendor)) this.VendorName = Vendor.Company;
            this.Total = pItem.Total;

            this.Address1 = pItem.CompanyLocation.Address1;
            this.Address2 = pItem.CompanyLocation.Address2;
            this.City = pItem.CompanyLocation.City;
            this.State = pItem.CompanyLocation.State;
            this.Zip = pItem.CompanyLocation.Zip;
        }

        /// <summary>
        /// Store name and address come from the given InvGroup and the workstation name from the
        /// caller, so CompanyLocation is not read here; BuildList2 uses this to share one InvGroup
        /// across headers of the same location.
        /// </summary>
        public cPoHeaderItem(POHeader pItem, InvGroup pStore, string wkstName)
        {
            header = pItem;
            this.Vendor = pItem.Vendor;
            this.StoreName = pStore.DisplayName;
            this.WkstName = wkstName;
            this.PONum = pItem.PONum;
            this.ShipByDate = pItem.ShipByDate;
            this.OrderDateTime = pItem.OrderDateTime;
            this.CancelDate = pItem.CancelDate;
            this.Status = pItem.Status;
            this.VendorCode = pItem.VendorCode;
            if (!cVendor.isNullEntity(Vendor)) this.VendorName = Vendor.Company;
            this.Total = pItem.Total;

            this.Address1 = pStore.Address1;
            this.Address2 = pStore.Address2;
            this.City = pStore.City;
            this.State = pStore.State;
            this.Zip = pStore.Zip;
        }

        public cPoHeaderItem(POHeader pItem, cVendListItem vendListItem, InvGroup pStore, string wkstName)
        {
            header = pItem;
            this.Vendor = vendListItem.Vendor;
            this.StoreName = pStore.DisplayName;
            this.WkstName = wkstName;
            this.PONum = pItem.PONum;
            this.ShipByDate = pItem.ShipByDate;
            this.OrderDateTime = pItem.OrderDateTime;
            this.CancelDate = pItem.CancelDate;
            this.Status = pItem.Status;
            // The setter replaces the Vendor taken from vendListItem with header.Vendor, while
            // VendorName below still comes from vendListItem.
            this.VendorCode = pItem.VendorCode;
            this.VendorName = vendListItem.Company;
            this.Total = pItem.Total;

            this.Address1 = pStore.Address1;
            this.Address2 = pStore.Address2;
            this.City = pStore.City;
            this.State = pStore.State;
            this.Zip = pStore.Zip;
        }

        /// <summary>
        /// Backing field for VendorCode; its setter needs header to be non-null.
        /// </summary>
        private string vendorCode;

        public POHeader header { get; set; }
        public Vendor Vendor { get; set; }
        public string StoreName { get; set; }
        public string WkstName { get; set; }
        public long PONum { get; set; }
        public DateTime? ShipByDate { get; set; }
        public DateTime? OrderDateTime { get; set; }
        public DateTime? CancelDate { get; set; }
        public string Status { get; set; }
        public string VendorCode
        {
            get { return vendorCode; }
            // Assigning a code updates the wrapped header and re-reads its Vendor, so the row and
            // the entity stay in step; VendorName keeps its old value when the new vendor is a
            // null entity.
            set
            {
                vendorCode = value;
                header.VendorCode = value;
                Vendor = header.Vendor;
                if (!cVendor.isNullEntity(Vendor)) this.VendorName = Vendor.Company;
            }
        }
        public string VendorName { get; set; }
        public decimal? Total { get; set; }

        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }

        /// <summary>
        /// Builds one row per header with the single-argument constructor, reading CompanyLocation
        /// for each header, and passes the start time to cDebug.log_General.
        /// </summary>
        public static List<cPoHeaderItem> BuildList(IdeaBlade.Persistence.EntityList<POHeader> pList)
        {
            var startTime = DateTime.Now;
            List<cPoHeaderItem> list = new List<cPoHeaderItem>();
            foreach (POHeader pItem in pList)
            {
                list.Add(new cPoHeaderItem(pItem));
            }
            cDebug.log_General("Build PO List", startTime);
            return list;
        }

        public static List<cPoHeaderItem> BuildList2(IdeaBlade.Persistence.EntityList<POHeader> pList)
        {
            var startTime = DateTime.Now;
            // Sorting by LocationId puts headers of the same location next to each other, so the
            // check below refetches InvGroup only when the location changes; for locations A, A, B
            // it reads InvGroup twice for three rows.
            pList.ApplySort("LocationId", System.ComponentModel.ListSortDirection.Ascending, false);
            CompanyLocation compLoc = null;
            InvGroup storeInfo = null;
            List<cPoHeaderItem> list = new List<cPoHeaderItem>();
            foreach (POHeader pItem in pList)
            {
                // This is a reference comparison against the last location seen; the first header
                // always differs from the initial null.
                if ((object)compLoc != (object)pItem.CompanyLocation)
                {
                    compLoc = pItem.CompanyLocation;
                    storeInfo = compLoc.InvGroup;
                }
                list.Add(new cPoHeaderItem(pItem, storeInfo, compLoc.StoreNum));
            }
            cDebug.log_General("Build PO List", startTime);
            return list;
        }

        public string CityStateZip
        {
            get
            {
                string s = "";
                try
                {
                    // Null parts concatenate as empty strings: City "Reno", State null, Zip
                    // "89501" gives "Reno,  89501".
                    s = City + ", " + State + " " + Zip;
                }
                catch { }
                return s;
            }
        }

        /// <summary>
        /// The result has three lines separated by Environment.NewLine; an empty Address2 leaves a
        /// blank middle line.
        /// </summary>
        public string ShipAddress_Disp()
        {
            string s = Address1;
            s += Environment.NewLine + Address2;
            s += Environment.NewLine + CityStateZip;
            return s;
        }

        /// <summary>
        /// Re-copies the header's current values into the row after the entity is edited;
        /// ShipByDate and the address fields are not refreshed here.
        /// </summary>
        public void Update()
        {
            this.Vendor = header.Vendor;
            try { this.StoreName = header.CompanyLocation.StoreName; } catch { this.StoreName = ""; }
            try { this.WkstName = header.CompanyLocation.StoreNum; } catch { this.WkstName = ""; }
            this.PONum = header.PONum;
            this.OrderDateTime = header.OrderDateTime;
            this.CancelDate = header.CancelDate;
            this.Status = header.Status;
            // Setting VendorCode here also writes the same code back to header through the setter.
            this.VendorCode = header.VendorCode;
            if (!cVendor.isNullEntity(Vendor)) this.VendorName = Vendor.Company;
            this.Total = header.Total;
        }
    }
}
