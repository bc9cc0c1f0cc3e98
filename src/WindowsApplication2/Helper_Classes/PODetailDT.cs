/*
 * Exposes the table mapping of the PODetail data table so other code can build table metadata from
 * it.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using IdeaBlade.Util;

namespace WindowsApplication2.Helper_Classes
{
    public class PODetailDT : PODetailDataTable
    {
        public static TableMappingInfo GetMapping()
        {
            var t = new PODetailDT();
            var tMapping = t.CreateTableMappingInfo();
            return tMapping;
        }
    }
}
