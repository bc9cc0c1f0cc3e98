/*
 * Declares an empty class with no members beyond a constructor that does nothing.
 */
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;


namespace WindowsApplication2.Helper_Classes
{ 
    public class cWkstTotalsData
    {
        public cWkstTotalsData()
        {
        }
    }
}
