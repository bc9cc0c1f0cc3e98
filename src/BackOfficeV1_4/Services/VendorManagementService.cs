/*
 * Turns the vendors returned by cVendor.getActive(false) into VendorLookup objects, one for each
 * vendor and in the order returned. The list is built new on each call, so callers may change it
 * freely.
 */
using System.Collections.Generic;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using Model.UnmappedModels.Lookups;

namespace BackOfficeV1_4.Services
{
    public static class VendorManagementService
    {
        public static List<VendorLookup> GetVendors()
        {
            List<VendorLookup> vendors = new List<VendorLookup>();
            EntityList<Vendor> list = cVendor.getActive(false);
            foreach(Vendor v in list)
            {
               vendors.Add(new VendorLookup(v));
            }          
            return vendors;
        }
    }
}
