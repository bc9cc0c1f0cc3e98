using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Purchase-order statuses as the data server stores them (fixed width of ten, like
    /// "Shipped   " that the order list filters on), and small purchase-order rules.
    /// </summary>
    public static class cPoHelper
    {
        public const string Status_Open = "Open      ";
        public const string Status_Planned = "Planned   ";
        public const string Status_Shipped = "Shipped   ";
        public const string Status_Closed = "Closed    ";
        public const string Status_Cancelled = "Cancelled ";
        public const string Status_Combined = "Combined  ";

        /// <summary>The statuses of orders still to be received: open, planned and shipped.</summary>
        public static List<string> Status_AllOpen_List
        {
            get { return new List<string> { Status_Open, Status_Planned, Status_Shipped }; }
        }

        /// <summary>A new purchase order of a user who sees only this store is made at this workstation.</summary>
        public static void setNextPoLocationId()
        {
            CompanySettings.Default.mNewPOLocation = CompanySettings.Default.CurrentStoreNum;
        }

        /// <summary>A new purchase order is made at this location (empty: none chosen).</summary>
        public static void setNextPoLocationId(string pLocationId)
        {
            CompanySettings.Default.mNewPOLocation = pLocationId;
        }

        /// <summary>A new purchase order is made at the first location of the store.</summary>
        public static void setNextPoLocationId(PersistenceManager pPersMgr, InvGroup pInvGroup)
        {
            EntityList<CompanyLocation> locations = cPersistenceHelper.GetCompanyLocation(pPersMgr, pInvGroup.InvGroupId);
            setNextPoLocationId(locations.Count > 0 ? ((CompanyLocationDataRow)locations[0]).LocationId : "");
        }

        /// <summary>The store the order is for (the store of its location).</summary>
        public static long? GetInvGroupId(POHeader pHeader)
        {
            if (pHeader == null || pHeader.CompanyLocation == null || pHeader.CompanyLocation.IsNullEntity) return null;
            return ((CompanyLocationDataRow)pHeader.CompanyLocation).InvGroupId;
        }

        /// <summary>True when the order ships straight to the customer of a drop-ship sales order.</summary>
        public static bool DropShipSo(POHeader pHeader)
        {
            if (pHeader == null || ((POHeaderDataRow)pHeader).SOId == null) return false;
            SOHeader order = pHeader.SOHeader;
            return order != null && !order.IsNullEntity && cConvert.ToBool(((SOHeaderDataRow)order).DropShip);
        }
    }
}
