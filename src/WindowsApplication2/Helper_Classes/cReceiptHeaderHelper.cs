using System.Data.SqlClient;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class cReceiptHeaderHelper
    {
        /// <summary>
        /// 
        /// cReceiptHeaderHelper.ReceiptTypeSaleReturn
        /// 
        /// This is a shortcut accessor for building Entity Sql. This is an accessor treated as a field so no method dot-paren is needed.
        /// 
        /// </summary>
        public static EntityQueryClause ReceiptTypeSaleReturn
        {
            get
            {
                // A new list and clause are built on every read, so callers may combine or alter
                // the returned clause without affecting other queries.
                System.Collections.ArrayList receiptTypeSaleReturn = new System.Collections.ArrayList();
                // The values 0 and 1 are the ReceiptType codes this clause matches; rows with any
                // other ReceiptType are excluded.
                receiptTypeSaleReturn.Add(0);
                receiptTypeSaleReturn.Add(1);

                EntityQueryClause returnQuery = new EntityQueryClause("ReceiptType", EntityQueryOp.In, receiptTypeSaleReturn);
                return returnQuery;
            }
        }
    }
}
