/*
 * Wraps a Departments entity as a list row holding its description and inactive flag, builds rows
 * from an entity list, and refreshes a row from the entity it already holds.
 */
using Model;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Helper_Classes {
    public class cDeptListItem {
        /// <summary>
        /// Leaves Departments null, so Update throws NullReferenceException until Departments is
        /// assigned.
        /// </summary>
        public cDeptListItem() {
            Departments = null;
            Description = "";
            Inactive = false;
        }

        public cDeptListItem(Departments pItem) {
            this.Departments = pItem;
            Description = pItem.Description;
            // Copied as it stands, so a null Inactive on the entity stays null here.
            Inactive = pItem.Inactive;
        }
        
        public Departments Departments { get; set; }
        public String Description { get; set; }
        public Boolean? Inactive { get; set; }

        public static List<cDeptListItem> BuildList(IdeaBlade.Persistence.EntityList<Departments> pList) {
            List<cDeptListItem> lItems = new List<cDeptListItem>();
            foreach (Departments c in pList) {
                lItems.Add(new cDeptListItem(c));
            }
            return lItems;
        }

        /// <summary>
        /// Re-reads from the held entity rather than taking a new one.
        /// </summary>
        public void Update() {
            Description = Departments.Description;
            Inactive = Departments.Inactive;
        }


    }
}
