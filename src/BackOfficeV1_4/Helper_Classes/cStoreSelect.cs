/*
 * Builds selectable store rows from InvGroup entities. Each row keeps the group's id, its display
 * name and the entity itself, and starts unselected with an empty LocationIds list.
 */
using Model;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace BackOfficeV1_4.Helper_Classes
{
    [Serializable()]
    public sealed class cStoreSelect
    {
        public cStoreSelect(InvGroup pStore)
        {
            isSelected = false;
            InvGroupId = pStore.InvGroupId;
            LocationIds = new List<string>();
            StoreName = pStore.DisplayName;

            InvGroup = pStore;
        }


        public bool isSelected { get; set; }
        public long InvGroupId { get; set; }
        public List<string> LocationIds { get; set; }
        public string StoreName { get; set; }
        public InvGroup InvGroup { get; set; }

        public static List<cStoreSelect> buildList()
        {
            IdeaBlade.Persistence.EntityList<InvGroup> invGroups = new IdeaBlade.Persistence.EntityList<InvGroup>();
            // The parameterless overload loads whatever cInvGroup.getActive(true) returns and
            // hands it to the list overload.
            invGroups.ReplaceRange(cInvGroup.getActive(true));

            return buildList(invGroups);
        }

        /// <summary>
        /// Produces one row per group in input order, and an empty list gives an empty result.
        /// </summary>
        public static List<cStoreSelect> buildList(IdeaBlade.Persistence.EntityList<InvGroup> invGroups)
        {
            List<cStoreSelect> rtnValue = new List<cStoreSelect>();
            foreach (var invGroup in invGroups)
            {
                rtnValue.Add(new cStoreSelect(invGroup));
            }
            return rtnValue;
        }
    }
}
