/*
 * Holds a selectable snapshot of one inventory group's id, display name, first address line and
 * city/state/zip. All values are copied once in the constructor, and only Selected can change
 * afterwards; it starts false.
 */
using Model;

namespace BackOfficeV1_4.InvForms.Transfers
{
    public class cInvGroupSelector
    {
        private bool selected;
        private long invgroupid;
        private string storename;
        private string address1;
        private string citystatezip;

        public cInvGroupSelector(InvGroup pGroup)
        {
            selected = false;
            invgroupid = (long)pGroup.InvGroupId;
            storename = pGroup.DisplayName;
            address1 = pGroup.Address1;
            // City, state and zip come as one string from the address helper, not from separate
            // fields of the group.
            citystatezip = Helper_Classes.cAddress.CityStateZip(pGroup);
        }

        public bool Selected { get { return selected; } set { selected = value; } }
        public long InvGroupId { get { return invgroupid; } }
        public string StoreName { get { return storename; } }
        public string Address1 { get { return address1; } }
        public string CityStateZip { get { return citystatezip; } }
    }
}
