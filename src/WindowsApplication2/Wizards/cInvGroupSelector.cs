/*
 * Wraps an inventory group as a selectable entry. The constructor takes a snapshot of the group's
 * id, display name, first address line and combined city/state/zip. Only the selection flag can
 * change afterwards.
 */
using System;

using Model;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Wizards
{
    public class cInvGroupSelector
    {
        //declare
        private Boolean selected;
        private long invgroupid;
        private string storename;
        private string address1;
        private string citystatezip;

        //Constructor
        public cInvGroupSelector(Model.InvGroup pGroup)
        {
            selected = false; //default to false (not selected).
            // Values are read once here, so later changes to pGroup's properties do not show up in
            // this object.
            invgroupid = pGroup.InvGroupId;
            storename = pGroup.DisplayName;
            address1 = pGroup.Address1;
            citystatezip = cAddress.CityStateZip(pGroup);
        }

        /// <summary>
        /// This is the only writable property, and it starts out false.
        /// </summary>
        public bool Selected
        {
            get { return selected; }
            set { selected = value; }
        }

        public long InvGroupId
        {
            get { return invgroupid; }
        }

        public string StoreName
        {
            get { return storename; }
        }

        public string Address1
        {
            get { return address1; }
        }

        public string CityStateZip
        {
            get { return citystatezip; }
        }
    }
}
