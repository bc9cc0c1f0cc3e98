using System;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>The date range a background load works on.</summary>
    public class cDateFilter
    {
        public cDateFilter(DateTime pStart, DateTime pEnd)
        {
            dateStart = pStart;
            dateEnd = pEnd;
        }

        public DateTime dateStart;
        public DateTime dateEnd;
    }
}
