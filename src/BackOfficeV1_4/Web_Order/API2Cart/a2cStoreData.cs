/*
 * Lists each web-store connection configured for the active inventory groups. The parameterless
 * buildList gets the active groups, calls the per-group overload for each one, and joins the
 * results. The per-group overload loads that group's stored connection records and wraps each with
 * the group's id and display name, so a group with no records adds nothing.
 */
#region using
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Web_Order.Api2Cart;
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;
#endregion

namespace BackOfficeV1_4.Web_Order.API2Cart
{
    public class a2cStoreData
    {
        /// <summary>
        /// SiteName comes from the record's storeName, while StoreName is the inventory group's
        /// DisplayName, so these two similar names hold values from different sources.
        /// </summary>
        public a2cStoreData(InvGroup invGroup, a2cProductId siteInfo)
        {
            this.InvGroupId = invGroup.InvGroupId;
            this.isEnabled = siteInfo.isEnabled;
            this.SiteName = siteInfo.storeName;
            this.storeKey = siteInfo.store_key;
            this.StoreName = invGroup.DisplayName;
        }

        public static List<a2cStoreData> buildList()
        {
            List<a2cStoreData> list = new List<a2cStoreData>();

            EntityList<InvGroup> invGroupList = new EntityList<InvGroup>();
            invGroupList.ReplaceRange(cInvGroup.getActive(true));

            foreach (InvGroup invGroup in invGroupList)
            {
                List<a2cStoreData> list2 = buildList(invGroup);

                if (list2.Count > 0) list.AddRange(list2);
            }

            return list;
        }

        public static List<a2cStoreData> buildList(InvGroup invGroup)
        {
            List<a2cStoreData> list = new List<a2cStoreData>();
            List<a2cProductId> idList = cInvWebField.Api2CartData_load(invGroup);
            foreach (a2cProductId id in idList)
            {
                list.Add(new a2cStoreData(invGroup, id));
            }
            return list;
        }

        public Nullable<Int64> InvGroupId { get; set; }
        public Boolean isenabled { get; set; }
        /// <summary>
        /// Reads and writes isenabled, so both properties always hold the same value.
        /// </summary>
        public Boolean isEnabled { get { return this.isenabled; } set { this.isenabled = value; } }
        /// <summary>
        /// Byte view of the same flag, with reads and writes converted through cConvert.
        /// </summary>
        public Byte isEnabled_byte { get { return cConvert.ToByte(isEnabled); } set { this.isEnabled = cConvert.ToBool(value); } }
        public String SiteName { get; set; }
        public String storeKey { get; set; }
        public String StoreName { get; set; }
    }
}
