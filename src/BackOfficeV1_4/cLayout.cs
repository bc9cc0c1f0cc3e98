/*
 * Names two print layouts. getList builds a new list on each call, with 40Col first and Letter
 * second.
 */
namespace BackOfficeV1_4
{
	using System.Collections.Generic;

    public class cLayout
    {
        public const string Letter = "Letter";
        public const string n40Col = "40Col";

        public static List<string> getList()
        {
            List<string> vList = new List<string>();
            vList.Add(n40Col);
            vList.Add(Letter);
            return vList;
        }
    }
}
