using System;
using IdeaBlade.Persistence;

namespace WindowsApplication2
{
    /// <summary>
    /// An entity list that tells before and after a row is removed, and that refuses removals
    /// while lockRemove is set (the inventory list keeps its rows while the grid is edited; the
    /// lock is lowered only to refill the list).
    /// </summary>
    public class cMyEntityList<T> : EntityList<T> where T : Entity
    {
        public delegate void RemoveHandler(T item);

        public event RemoveHandler BeforeRemove;
        public event RemoveHandler AfterRemove;

        public bool lockRemove { get; set; }

        protected override void RemoveItem(int index)
        {
            T item = this[index];
            if (lockRemove)
            {
                Helper_Classes.cDebug.log_InvList(String.Format("Removal of a {0} refused while the list is locked", typeof(T).Name));
                return;
            }
            BeforeRemove?.Invoke(item);
            base.RemoveItem(index);
            AfterRemove?.Invoke(item);
        }

        protected override void ClearItems()
        {
            if (lockRemove) return;
            base.ClearItems();
        }
    }
}
