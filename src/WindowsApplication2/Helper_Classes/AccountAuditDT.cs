/*
 * Exposes the account audit table's mapping through a static call that builds a throwaway instance
 * and asks it for its mapping.
 */
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using System.Xml.Serialization;
using System.Windows.Forms;
using System.Deployment;
using System.Deployment.Application;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class AccountAuditDT : AccountAuditDataTable
    {
        public static TableMappingInfo GetMapping()
        {
            AccountAuditDT AccountAuditDataTable = new AccountAuditDT();
            // The new instance exists only to produce the mapping and is not kept.
            return AccountAuditDataTable.CreateTableMappingInfo();
        }
    }
}
