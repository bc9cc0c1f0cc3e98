using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>Receipt lines: the store, department and kind of a line, and the lines of customers' sales.</summary>
    public static class cReceiptDetail
    {
        /// <summary>The store a receipt line was sold at: the line's own store, else its receipt's; 0 when neither is known.</summary>
        public static long InvGroupId(ReceiptDetail pDetail)
        {
            if (pDetail == null) return 0;
            if (pDetail.InvGroupId.HasValue) return pDetail.InvGroupId.Value;
            ReceiptHeader header = pDetail.ReceiptHeader;
            if (header != null && !header.IsNullEntity && header.InvGroupId.HasValue) return header.InvGroupId.Value;
            return 0;
        }

        /// <summary>The line's department name, else its item's department name; "" when neither is known.</summary>
        public static string DepartmentName(ReceiptDetail pDetail)
        {
            if (pDetail == null) return "";
            if (!string.IsNullOrWhiteSpace(pDetail.DepartmentName)) return pDetail.DepartmentName.Trim();
            Inventory item = pDetail.Inventory;
            if (item != null && !item.IsNullEntity) return cString.Trim(item.DepartmentName);
            return "";
        }

        /// <summary>The line's store name, else its receipt's; "" when neither is known.</summary>
        public static string StoreName(ReceiptDetail pDetail)
        {
            if (pDetail == null) return "";
            if (!string.IsNullOrWhiteSpace(pDetail.StoreName)) return pDetail.StoreName.Trim();
            ReceiptHeader header = pDetail.ReceiptHeader;
            if (header != null && !header.IsNullEntity) return cString.Trim(header.StoreName);
            return "";
        }

        /// <summary>True for a gift card line: a gift card activation or a gift card item.</summary>
        public static bool isGiftCard(ReceiptDetail pDetail)
        {
            return pDetail != null && (pDetail.IsGCActivation || pDetail.IsGiftItem);
        }

        /// <summary>The company's sale and return lines in the range whose receipt has a customer.</summary>
        public static EntityList<ReceiptDetail> getList_Customer(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, QueryStrategy pStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetailDataRow.SaleDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddClause(cPersistenceHelper.ReceiptTypeClause);
            RdbSubquery headers = query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            headers.AddClause(ReceiptHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.NE, null);
            return pPersMgr.GetEntities<ReceiptDetail>(query, pStrategy);
        }
    }
}
