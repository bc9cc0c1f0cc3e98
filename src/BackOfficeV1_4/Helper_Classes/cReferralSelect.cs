/*
 * Wraps a ReferalType as a selectable row holding its id and name, always starting unselected.
 */
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cReferralSelect
    {
        public cReferralSelect(ReferalType pData)
        {
            ReferralCode = pData.Id;
            ReferralName = pData.ReferalName;
            isSelected = false;
        }

        public long? ReferralCode { get; set; }
        public string ReferralName { get; set; }
        public bool isSelected { get; set; }
    }
}
