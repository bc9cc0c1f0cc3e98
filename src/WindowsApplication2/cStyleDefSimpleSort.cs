/*
 * Orders cStyleDefSimple objects by StyleDescription in descending order, because the second
 * argument is compared against the first.
 */
using System.Collections.Generic;
using Model;

namespace WindowsApplication2
{
    public class cStyleDefSimpleSort : IComparer<cStyleDefSimple>
    {
        public int Compare(cStyleDefSimple pDetail1, cStyleDefSimple pDetail2)
        {
            var vReturn = string.Compare(pDetail2.StyleDescription, pDetail1.StyleDescription);
            return vReturn;
        }
    }
}
