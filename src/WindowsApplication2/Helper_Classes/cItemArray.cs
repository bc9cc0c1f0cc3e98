/*
 * Reads one column value from a row's item array, turning database nulls and indexes past the end
 * into plain null. The entity overload checks the entity and its array for null, then hands off to
 * the array overload.
 */
using System;
using DevExpress.LookAndFeel;
using DevExpress.XtraPrinting;
using DevExpress.Data;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid;
using Model;
using DevExpress.XtraEditors;
using DevExpress.PivotGrid.OLAP.Mdx;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.Office;

namespace WindowsApplication2.Helper_Classes
{
    public class cItemArray
    {

        #region "Item Array"
        public static object getItem(IdeaBlade.Persistence.DynamicEntity entity, int index)
        {
            object val = null;
            if (entity != null)
                if (entity.ItemArray != null)
                    val = getItem(entity.ItemArray, index);
            
            return val;
        }

        public static object getItem(object[] itemArray, int index)
        {
            object val;
            // Only the upper bound is checked, so with a three-element array, index 3 returns
            // null.
            if (itemArray.Length > index)
            {
                val = itemArray[index];
                // DBNull becomes null, so callers test for a single empty value.
                if (val == DBNull.Value)
                    return null;
                else
                    return val;
            }
            else
                return null;
        }

        #endregion
    }
}
