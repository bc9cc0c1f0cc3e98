/*
 * Reads display values from a store entity for printed headers, and lists the company's stores for
 * the store-choice grids. Every text accessor passes through isNullEntity first, so a missing
 * store yields empty strings instead of an exception, and it trims the column through
 * cString.Trim. PhoneFormatted adds ten-digit formatting on top of the same read, and
 * ReceiptDisName picks either the store or the company name for a purchase order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>Store (inventory group) helpers for printed headers and store choices.</summary>
    public static class cInvGroup
    {
        public static bool isNullEntity(InvGroup pItem)
        {
            // Covers both a plain null reference and the persistence layer's null-entity object.
            return pItem == null || pItem.IsNullEntity;
        }

        /// <summary>
        /// The entity is cast to its data-row type to reach the column; the same pattern holds for
        /// every accessor below.
        /// </summary>
        public static string StoreName(InvGroup pItem) { return isNullEntity(pItem) ? "" : cString.Trim(((InvGroupDataRow)pItem).DisplayName); }
        public static string Address1(InvGroup pItem) { return isNullEntity(pItem) ? "" : cString.Trim(((InvGroupDataRow)pItem).Address1); }
        public static string Address2(InvGroup pItem) { return isNullEntity(pItem) ? "" : cString.Trim(((InvGroupDataRow)pItem).Address2); }
        public static string City(InvGroup pItem) { return isNullEntity(pItem) ? "" : cString.Trim(((InvGroupDataRow)pItem).City); }
        public static string State(InvGroup pItem) { return isNullEntity(pItem) ? "" : cString.Trim(((InvGroupDataRow)pItem).State); }
        public static string Zip(InvGroup pItem) { return isNullEntity(pItem) ? "" : cString.Trim(((InvGroupDataRow)pItem).Zip); }

        /// <summary>The store's phone as (999) 999-9999 when it has ten digits, else as entered.</summary>
        public static string PhoneFormatted(InvGroup pItem)
        {
            if (isNullEntity(pItem)) return "";
            string phone = cString.Trim(((InvGroupDataRow)pItem).Phone);
            // Example: "555.010.1234" strips to "5550101234", which has ten digits and prints as
            // (555) 010-1234. "1-555-010-1234" strips to eleven digits and is returned trimmed but
            // otherwise as entered.
            string digits = cString.RemoveNonNumeric(phone);
            if (digits.Length == 10) return String.Format("({0}) {1}-{2}", digits.Substring(0, 3), digits.Substring(3, 3), digits.Substring(6));
            return phone;
        }

        /// <summary>The name that heads the ship-to block of a purchase order: the store it goes to.</summary>
        public static string ReceiptDisName(POHeader pHeader)
        {
            // A purchase order without a location, or with the null-entity location, is headed
            // with the company name instead of a store name.
            if (pHeader == null || pHeader.CompanyLocation == null || pHeader.CompanyLocation.IsNullEntity) return cCompany.CompanyName;
            return StoreName(pHeader.CompanyLocation.InvGroup);
        }

        /// <summary>The company's stores, by name, for the store-choice grids.</summary>
        public static List<cStoreSelect> getFilterItems()
        {
            RdbQuery query = new RdbQuery(typeof(InvGroup));
            // Only the current company's stores are read, sorted by display name, through the main
            // form's manager with the company's query strategy. Each one is wrapped in a
            // cStoreSelect row.
            query.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddOrderBy(InvGroupDataRow.DisplayNameEntityColumn, ListSortDirection.Ascending);
            List<cStoreSelect> items = new List<cStoreSelect>();
            foreach (InvGroup store in xMainForm.mPersMgr.GetEntities<InvGroup>(query, cCompany.StrategyVar(xMainForm.mPersMgr)))
            {
                items.Add(new cStoreSelect(store));
            }
            return items;
        }
    }
}
