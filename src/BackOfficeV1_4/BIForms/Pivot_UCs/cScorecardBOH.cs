/*
 * Holds one begin-of-month on-hand row, read by position as Id, ItemNum, InvGroupId and QtyOld,
 * with 0 for any missing column.
 */
using System;
using System.Linq;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.BIForms.Pivot_UCs
{
    public class cScorecardBOH
    {
        public cScorecardBOH(Object[] itemArray)
        {
            Id = itemArray.Count() > 0 ? cConvert.ToInt64(itemArray[0]) : 0;
            ItemNum = itemArray.Count() > 1 ? cConvert.ToInt64(itemArray[1]) : 0;
            InvGroupId = itemArray.Count()>2 ? cConvert.ToInt64(itemArray[2]) : 0;
            QtyOld= itemArray.Count() > 3 ? cConvert.ToInt64(itemArray[3]) : 0;

        }

        public long Id { get; set; }
        public long InvGroupId { get; set; }
        public long ItemNum { get; set; }

        /// <summary>
        /// Same "ItemNum-InvGroupId" form as cScorecardData.key, e.g. "1001-3", so the two match.
        /// </summary>
        public string key
        {
            get
            {
                string skey = string.Format("{0}-{1}", ItemNum, InvGroupId);
                return skey;
            }
        }

        public long QtyOld { get; set; }
    }
}
