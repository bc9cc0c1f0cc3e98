/*
 * Helpers for persistence entities. They build a text summary of changed columns and wrap single
 * entity calls. SqlUpdating clears the shared processedKeys list and then runs each entity type's
 * SqlSave in a fixed order.
 */
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cEntity
    {
        public static List<PrimaryKey> processedKeys { get; set; } = new List<PrimaryKey>();
        /// <summary>
        /// Compares each column's original and current value and lists only those that differ.
        /// Example: a header such as "Type: Model.Customer, RowState: Modified", then one indented
        /// line per changed column, such as "City, OldValue: A, NewValue: B".
        /// </summary>
        public static string ChangedColumns(Entity item)
        {
            var infoString = $"Type: {item.GetType()}, RowState: {item.RowState}";

            // get the current columns that exist on this entity
            var currentColumns = item.Table.Columns;
            foreach (System.Data.DataColumn xCol in currentColumns)
            {
                string xColName = xCol.ColumnName;
                // Any column whose values can't be read is skipped silently, as is one whose
                // original value is null, since Equals is called on it.
                try
                {
                    object oldValue = item[xCol, System.Data.DataRowVersion.Original];
                    object currentValue = item[xCol, System.Data.DataRowVersion.Current];
                    if (!oldValue.Equals(currentValue))
                    {
                        infoString = infoString + Environment.NewLine + $"    {xColName}, OldValue: {oldValue}, NewValue: {currentValue}";
                    }
                }
                catch
                {
                }

            }
            return infoString;
        }

        internal static void Entity_RejectChanges(InvStoreQuantity current)
        {
            current.RejectChanges();
        }

        private static bool isColumnValid<T>(string columnName) where T : Entity
        {
            return false;
        }

        public static void RemoveFromManager_Basic(Entity pItem)
        {
            pItem.RemoveFromManager();
        }

        public static void SqlUpdating()
        {
            // Cleared before the saves, so the list holds only keys from this pass.
            processedKeys.Clear();

            // Saves run in this order: customers, inventory, web fields, PO details, PO headers,
            // transfer details, transfer headers.
            cCustomer.SqlSave();
            cInventory.SqlSave();
            cInvWebField.SqlSave();
            cPoDetail.SqlSave();
            cPOHeader.SqlSave();
            cTransferDetail.SqlSave();
            BackOfficeV1_4.cTransferHeader.SqlSave();
        }
    }
}
