/*
 * Carries a start date and an end date together as one parameter object.
 */
using System;

namespace WindowsApplication2.Common
{
    public class SalesBiParams
    {
        public DateTime StartDate;
        public DateTime EndDate;
    }
}
