/*
 * Plain record for one row of the INFORMATION_SCHEMA.VIEWS catalog view, including the view's
 * definition text.
 */
using System;

namespace BackOfficeV2.Database.INFORMATIONSCHEMA
{
    public class ViewMemo
    {
        public ViewMemo()
        {
        }
        public String Table_Catalog        {            get;            set;        }
        public String Table_Schema        {            get;            set;        }
        public String Table_Name        {            get;            set;        }
        public String ViewDefinition        {            get;            set;        }
        public String CheckOption        {            get;            set;        }
        /// <summary>
        /// Kept as a string rather than a bool, so it holds the catalog's text value as given.
        /// </summary>
        public String IsUpdateable        {            get;            set;        }
    }
}
