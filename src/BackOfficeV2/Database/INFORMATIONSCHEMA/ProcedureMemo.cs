/*
 * Plain record with one property per column of the INFORMATION_SCHEMA.ROUTINES view, holding what
 * the catalog reports about a stored procedure or function.
 */
using System;

namespace BackOfficeV2.Database.INFORMATIONSCHEMA
{
    public class ProcedureMemo
    {        
        public String SpecificCatalog        {            get;            set;        }
        public String SpecificSchema        {            get;            set;        }
        public String SpecificName        {            get;            set;        }
        public String RoutineCatalog        {            get;            set;        }
        public String RoutineSchema        {            get;            set;        }
        public String RoutineName        {            get;            set;        }
        public String RoutineType        {            get;            set;        }
        public String DataType        {            get;            set;        }
        public String RoutieBody        {            get;            set;        }
        public String SQLDataAccess        {            get;            set;        }
        public String SchemaLevelRoutine        {            get;            set;        }
        /// <summary>
        /// Non-nullable, so a memo whose dates were never filled holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime Created        {            get;            set;        }
        public DateTime LastAltered        {            get;            set;        }
    }
}
