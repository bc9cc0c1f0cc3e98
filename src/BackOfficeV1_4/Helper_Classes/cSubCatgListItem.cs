/*
 * Wraps SubCategory entities in simple list rows that carry a copied Description. BuildList
 * creates one row per entity in the list's order, and Update refreshes the copy from the entity.
 */
using System.Collections.Generic;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cSubCatgListItem
    {
        #region Constructors
        public cSubCatgListItem()
        {
            this.SubCategory = null;

            Description = "";
            // The empty constructor is the only path that sets Inactive; rows built from an entity
            // leave it null.
            Inactive = false;
        }

        public cSubCatgListItem(Model.SubCategory pItem)
        {
            // pItem must not be null, because its Description is read immediately.
            SubCategory = pItem;
            Description = pItem.Description;
        }
        #endregion

        #region Properties
        public Model.SubCategory SubCategory { get; set; }
        public string Description { get; set; }
        public bool? Inactive { get; set; }
        #endregion

        #region Static Functions
        public static List<cSubCatgListItem> BuildList(EntityList<Model.SubCategory> pList)
        {
            List<cSubCatgListItem> tReturn = new List<cSubCatgListItem>();
            foreach (Model.SubCategory tItem in pList)
            {
                tReturn.Add(new cSubCatgListItem(tItem));
            }
            return tReturn;
        }
        #endregion

        #region Public Functions
        public void Update()
        {
            // This throws if SubCategory is null, as it is after the empty constructor.
            Description = SubCategory.Description;
        }
        #endregion

    }

}
