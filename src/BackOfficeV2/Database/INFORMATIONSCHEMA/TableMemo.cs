/*
 * Base schema fields plus the table's type as the catalog reports it.
 */
using System;

namespace BackOfficeV2.Database.INFORMATIONSCHEMA
{
    public class TableMemo : BackOfficeV1_4.Database.INFORMATIONSCHEMA.BaseModel
    {        
        public String Table_Type        {            get;            set;        }
    }
}
