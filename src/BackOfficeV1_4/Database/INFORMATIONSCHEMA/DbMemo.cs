/*
 * Groups table, procedure and view memo lists alongside the inherited catalog, schema and name
 * strings.
 */
using System.Collections.Generic;
using BackOfficeV2.Database.INFORMATIONSCHEMA;

namespace BackOfficeV1_4.Database.INFORMATIONSCHEMA
{
    public class DbMemo : BaseModel
    {
        public DbMemo()
        {
            // Each list starts empty rather than null, so callers can add or loop at once, though
            // the public setters can still replace them.
            Tables = new List<TableMemo>();           
            Procedures = new List<ProcedureMemo>();
            Views = new List<ViewMemo>();
        }

        public List<TableMemo> Tables { get; set; }
       
        public List<ProcedureMemo> Procedures { get; set; }
        
        public List<ViewMemo> Views { get; set; }
    }

   
}
