using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public partial class cPersistenceHelper
    {
        /// <summary>The address with exactly these lines, city, state, zip and country, read with the normal strategy.</summary>
        public static Addresses GetAddress_Single(PersistenceManager pPersMgr, string address1, string address2, string city, string state, string zip, string country)
        {
            return GetAddress_Single(pPersMgr, address1, address2, city, state, zip, country, QueryStrategy.Normal);
        }
    }
}
