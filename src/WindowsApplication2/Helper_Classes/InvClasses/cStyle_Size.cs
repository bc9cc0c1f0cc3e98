/*
 * Plain copy of a style size record. It can be built empty, copied from a StyleSize entity, or
 * started from an item number and description.
 */
using IdeaBlade.Persistence;
using Model;
using System;

namespace WindowsApplication2.Helper_Classes.InvClasses
{
    public class cStyle_Size
    {
        public cStyle_Size()
        {
            Id = 0;
            StyleId = null;
            Description = "";
            ItemNum = null;
            CreateDate = null;
            ModifyDate = null;
        }

        /// <summary>
        /// Copies each entity field one to one; a null item would throw on the first read.
        /// </summary>
        public cStyle_Size(StyleSize item)
        {
            Id = item.Id;
            StyleId = item.StyleId;
            Description = item.Description;
            ItemNum = item.ItemNum;
            CreateDate = item.CreateDate;
            ModifyDate = item.ModifyDate;
        }
        /// <summary>
        /// Sets only the description and item number. Id stays 0 and the style id and both dates
        /// stay null, as in the empty constructor.
        /// </summary>
        public cStyle_Size(PersistenceManager pPersMgr,Int64? pItemNum,string pDescription)
        {
            Id = 0;
            StyleId = null;
            Description = pDescription;
            ItemNum = pItemNum;
            CreateDate = null;
            ModifyDate = null;
        }
        public Int64 Id { get; set; }
        public Int64? StyleId { get; set; }
        public string Description { get; set; }
        public Int64? ItemNum { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? ModifyDate { get; set; }
    }
}
