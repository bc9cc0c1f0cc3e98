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

        /// <summary>
        /// An address of the company on file with the same lines, city, state, zip and country
        /// (compared without case or surrounding spaces), else null.
        /// </summary>
        public static Addresses FindAddress(string pAddress1, string pAddress2, string pCity, string pState, string pZip, string pCountry)
        {
            RdbQuery query = new RdbQuery(typeof(Addresses));
            query.AddClause(AddressesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(AddressesDataRow.Address1EntityColumn, EntityQueryOp.EQ, cString.Trim(pAddress1));
            query.AddClause(AddressesDataRow.ZipEntityColumn, EntityQueryOp.EQ, cString.Trim(pZip));
            foreach (Addresses address in xMainForm.mPersMgr.GetEntities<Addresses>(query, cCompany.StrategyVar(xMainForm.mPersMgr)))
            {
                AddressesDataRow row = address;
                if (Same(row.Address2, pAddress2) && Same(row.City, pCity) && Same(row.State, pState) && Same(row.Country, pCountry))
                    return address;
            }
            return null;
        }

        private static bool Same(string a, string b)
        {
            return string.Equals(cString.Trim(a), cString.Trim(b), System.StringComparison.OrdinalIgnoreCase);
        }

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
