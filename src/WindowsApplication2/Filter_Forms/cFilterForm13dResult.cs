/*
 * Holds two boolean flags, both false by default, as a plain data object.
 */
namespace WindowsApplication2.Filter_Forms
{
    public class cFilterForm13dResult
    {
        // Properties
        public bool isContinue{get;set;}
        public bool showZeroQtySold { get; set; }
    }
}
