/*
 * Pairs a price level number with a label and supplies the fixed six levels: 0 for the base price,
 * 1 to 5 for numbered levels.
 */
using System.Collections.Generic;

namespace BackOfficeV1_4.Web_Order.WebItems
{
    public class cPriceLevelId
    {
        public cPriceLevelId(int levelId, string levelName)
        {
            this.Id = levelId; this.Name= levelName;
        }
        /// <summary>
        /// Builds a new list on each call, ordered by Id from 0 to 5.
        /// </summary>
        public static List<cPriceLevelId> getList()
        {
            var lst = new List<cPriceLevelId>();
            lst.Add(new cPriceLevelId(0, "Base Price"));
            lst.Add(new cPriceLevelId(1, "Price Level 1"));
            lst.Add(new cPriceLevelId(2, "Price Level 2"));
            lst.Add(new cPriceLevelId(3, "Price Level 3"));
            lst.Add(new cPriceLevelId(4, "Price Level 4"));
            lst.Add(new cPriceLevelId(5, "Price Level 5"));
            return lst;
        }
        public int Id { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Each read builds a fresh copy of the same six entries, ignoring this instance's Id and
        /// Name.
        /// </summary>
        public List<cPriceLevelId> PriceLevels => new List<cPriceLevelId>
        {
            new cPriceLevelId(0, "Base Price"),
            new cPriceLevelId(1, "Price Level 1"),
            new cPriceLevelId(2, "Price Level 2"),
            new cPriceLevelId(3, "Price Level 3"),
            new cPriceLevelId(4, "Price Level 4"),
            new cPriceLevelId(5, "Price Level 5")
        };
    }
}
