using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>Address helpers: the "City, ST Zip" line and checks for missing address rows.</summary>
    public static class cAddress
    {
        /// <summary>The address as "City, ST Zip", each part trimmed; "" for a missing address.</summary>
        public static string CityStateZip(Addresses pAddress)
        {
            if (isNullEntity(pAddress)) return "";
            AddressesDataRow row = pAddress;
            return cString.Trim(row.City) + ", " + cString.Trim(row.State) + " " + cString.Trim(row.Zip);
        }

        public static string CityStateZip(Customer pItem) { return pItem == null ? "" : CityStateZip(pItem.Addresses); }
        public static string CityStateZip(POHeader pItem) { return pItem == null ? "" : CityStateZip(pItem.Addresses); }
        public static string CityStateZip(Vendor pItem) { return pItem == null ? "" : CityStateZip(pItem.Addresses); }
        public static string CityStateZip(InvGroup pItem) { return pItem == null ? "" : CityStateZip(pItem.Addresses); }

        public static bool isNullEntity(Addresses pItem)
        {
            return pItem == null || pItem.IsNullEntity;
        }

        /// <summary>True when an address with this id is on the data server (or in the cache when offline).</summary>
        public static bool checkAddressIdExists(PersistenceManager pPersMgr, long? pAddressId)
        {
            if (pAddressId == null) return false;
            RdbQuery query = new RdbQuery(typeof(Addresses));
            query.AddClause(AddressesDataRow.AddressIdEntityColumn, EntityQueryOp.EQ, pAddressId);
            return !isNullEntity(pPersMgr.GetEntity<Addresses>(query, cCompany.StrategyVar(pPersMgr)));
        }
    }
}
