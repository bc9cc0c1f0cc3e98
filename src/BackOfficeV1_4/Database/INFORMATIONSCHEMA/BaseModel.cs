/*
 * Holds the catalog, schema and table name strings that DbMemo inherits.
 */
namespace BackOfficeV1_4.Database.INFORMATIONSCHEMA
{
    public class BaseModel
    {
        public string Table_Catalog { get; set; }
        public string Table_Schema { get; set; }
        public string Table_Name { get; set; }
    }
}
