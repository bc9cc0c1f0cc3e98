/*
 * Provides static helpers over CompanyLocation entities and a mapping accessor for the addresses
 * table. getLocIds queries locations limited by the shared company code clause and one inventory
 * group id. Its list overload runs that query once per id and joins the results. Each
 * address-style helper first rejects a location that is null, deleted, detached, a null entity or
 * missing its company code. For a rejected location it returns an empty string; otherwise it
 * passes the location's InvGroup to the cInvGroup method of the same name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    public class cCompanyLocation
    {
        /// <summary>
        /// Any null group id is handled by cConvert.ToInt64, and the result is whatever that method
        /// returns.
        /// </summary>
        public static Int64 InvGroupId(CompanyLocation pItem) { return cConvert.ToInt64(pItem.InvGroupId); }

        public static List<String> getLocIds(PersistenceManager pPersMgr, Int64 invGroupId)
        {

            List<String> retVal = new List<String>();
            // Two clauses are added: the shared company code clause from cPersistenceHelper, and
            // an equality test on the given group id.
            RdbQuery oQuery = new RdbQuery(typeof(CompanyLocation));
            oQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            oQuery.AddClause(CompanyLocationDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);
            EntityList<CompanyLocation> CompairLocEntityList = new EntityList<CompanyLocation>();
            CompairLocEntityList.ReplaceRange(pPersMgr.GetEntities<CompanyLocation>(oQuery, QueryStrategy.Normal));

            foreach (CompanyLocation oItem in CompairLocEntityList)
            {
                // Ids are added in the order of the query results, without removing duplicates.
                retVal.Add(oItem.LocationId);
            }

            return retVal;
        }

        /// <summary>
        /// Runs one query per group id. An empty list returns an empty result without querying, and
        /// an id given twice adds its locations twice.
        /// </summary>
        public static List<String> getLocIds(PersistenceManager pPersMgr, List<Int64> invGroupIds)
        {

            List<String> retVal = new List<String>();

            foreach (Int64 InvGroupId in invGroupIds)
            {
                retVal.AddRange(getLocIds(pPersMgr, InvGroupId));
            }
            return retVal;
        }

        public static string StoreName(CompanyLocation companyLocation)
        {

            // A rejected location gives an empty string rather than null. Any handling of a
            // missing InvGroup is left to cInvGroup.
            if (isNullEntity(companyLocation)) return "";
            return cInvGroup.StoreName(companyLocation.InvGroup);
        }
        public static string Address1(CompanyLocation companyLocation)
        {
            if (isNullEntity(companyLocation)) return "";
            return cInvGroup.Address1(companyLocation.InvGroup);
        }
        public static string Address2(CompanyLocation companyLocation)
        {
            if (isNullEntity(companyLocation)) return "";
            return cInvGroup.Address2(companyLocation.InvGroup);
        }
        public static string City(CompanyLocation companyLocation)
        {
            if (isNullEntity(companyLocation)) return "";
            return cInvGroup.City(companyLocation.InvGroup);
        }
        public static string State(CompanyLocation companyLocation)
        {
            if (isNullEntity(companyLocation)) return "";
            return cInvGroup.State(companyLocation.InvGroup);
        }
        public static string Zip(CompanyLocation companyLocation)
        {
            if (isNullEntity(companyLocation)) return "";
            return cInvGroup.Zip(companyLocation.InvGroup);
        }
        public static string Phone(CompanyLocation companyLocation)
        {
            if (isNullEntity(companyLocation)) return "";
            // Phone is the only helper here that calls a differently named cInvGroup method,
            // PhoneFormatted.
            return cInvGroup.PhoneFormatted(companyLocation.InvGroup);
        }


        /// <summary>
        /// The null test runs first, so the later checks never read members of a null reference. A
        /// location without a company code counts as absent just like a deleted or detached row.
        /// </summary>
        private static bool isNullEntity(CompanyLocation item)
        {
            if (item == null) return true;
            if (item.RowState == System.Data.DataRowState.Deleted) return true;
            if (item.RowState == System.Data.DataRowState.Detached) return true;
            if (item.IsNullEntity) return true;
            if (!item.CompanyCode.HasValue) return true;
            return false;
        }
    }

    public class AddressesDT : AddressesDataTable
    {

        public static TableMappingInfo GetMapping()
        {
            AddressesDT AddressDataTable = new AddressesDT();
            return AddressDataTable.CreateTableMappingInfo();
        }
    }

}
