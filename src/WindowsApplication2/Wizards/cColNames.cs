// The store back-office program's copy of the head-office program's class of the same name (src/BackOfficeV1_4), which its import wizards list their column choices with.
namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Wraps one column name; the constant is a fixed column key whose value equals its own name.
    /// </summary>
    public class cColNames
    {
        private string colname;

        public cColNames()
        {
            colname = "";
        }

        public cColNames(string colname) {
            this.colname = colname;
        }

        public const string StyleParentSku = "StyleParentSku";

        public string ColName {
            get { return colname; }
            set { colname = value; }
        }
    }

    public class cColNamesCustomer {
        public cColNamesCustomer() {
        }

        public const string ParentCustomerId = "ParentCustomerId";
    }
}
