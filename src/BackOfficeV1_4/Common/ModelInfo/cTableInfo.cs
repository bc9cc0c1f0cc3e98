/*
 * Gathers a mapped table's source table name and one cTableColumn for each of its column mappings.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Collections.Generic;

namespace BackOfficeV1_4.Common.ModelInfo
{
    public class cTableInfo
    {
        public List<cTableColumn> ColumnMappings = new List<cTableColumn>();

        public string SourceTableName { get; set; }

        public cTableInfo(TableMappingInfo mappingInfo)
        {
            // The source table name and column mappings are read only through the relational (Rdb)
            // mapping info type.
            RdbTableMappingInfo mappingInfo01 = mappingInfo as RdbTableMappingInfo;
            
            SourceTableName = mappingInfo01.SourceTableName;

            var columnMappings = mappingInfo01.TableMapping.ColumnMappings;
            foreach (System.Data.Common.DataColumnMapping item in columnMappings)
            {
                ColumnMappings.Add(new cTableColumn(item));
            }
        }
    }
}
