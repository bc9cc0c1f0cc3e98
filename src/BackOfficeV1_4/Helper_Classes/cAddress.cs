/*
 * Formats address entities as text and looks them up with IdeaBlade RdbQuery objects built on the
 * Addresses columns. The formatting helpers build a one-line city, state and zip string or a
 * multi-line block. The lookups run through the shared cPersMgr manager, and isNullEntity lets
 * them return a plain null both for a missing reference and for the library's null entity.
 * FindAddressIds reuses FindAddresses to turn a filter into a list of ids.
 */
using IdeaBlade.Persistence;
using BackOfficeV1_4.Common.Filters;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cAddress
    {
        #region functions
        /// <summary>
        /// Builds "City, State Zip" from the trimmed parts, e.g. City "Aa ", State "BB", Zip " 123"
        /// gives "Aa, BB 123". A null or null-entity address gives an empty string. If a part is
        /// null, Trim throws, the exception is logged at low severity and the empty string is still
        /// returned, because the assignment never completes.
        /// </summary>
        public static string CityStateZip(Model.Addresses pAddress)
        {
            string lStr = "";
            try
            {
                if (!isNullEntity(pAddress))
                    lStr = pAddress.City.Trim() + ", " + pAddress.State.Trim() + " " + pAddress.Zip.Trim();
            }
            catch(System.Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }

            return lStr;
        }
        /// <summary>
        /// These overloads read the item's Addresses property before any try block, so the item
        /// itself must not be null; a missing address is handled by the main overload.
        /// </summary>
        public static string CityStateZip(Model.Customer pItem) { return CityStateZip(pItem.Addresses); }
        public static string CityStateZip(Model.POHeader pItem) { return CityStateZip(pItem.Addresses); }
        public static string CityStateZip(Model.Vendor pVendor) { return CityStateZip(pVendor.Addresses); }
        public static string CityStateZip(Model.InvGroup pItem) { return CityStateZip(pItem.Addresses); }
        /// <summary>
        /// Joins Address1, an optional Address2 and the entity's own CityStateZip property with
        /// Environment.NewLine, giving two or three lines. Only the Address2 test is inside the
        /// try, so a null pItem throws to the caller.
        /// </summary>
        public static string getAddressInfo(Model.Addresses pItem)
        {
            string lStr = "";

            lStr += pItem.Address1;
            try
            {
                if (pItem.Address2 != null & pItem.Address2 != "")
                    lStr += System.Environment.NewLine + pItem.Address2;
            }
            catch (System.Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
            lStr += System.Environment.NewLine + pItem.CityStateZip;


            return lStr;
        }
        /// <summary>
        /// Wraps the id query in a paged query of page size 1 and runs it with
        /// cCompany.StrategyVar. It returns null instead of a null entity, so callers need to check
        /// only for null.
        /// </summary>
        public static Model.Addresses getSingle(System.Nullable<long> addressId)
        {
            //find the address
            IdeaBlade.Persistence.Rdb.RdbQuery query = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.Addresses));
            query.AddClause(Model.AddressesDataRow.AddressIdEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, addressId);
            IdeaBlade.Persistence.Rdb.PagedRdbQuery paged = new IdeaBlade.Persistence.Rdb.PagedRdbQuery(query)
            {
                PageSize = 1,
                PagesShouldOverlap = false
            };

            //run the query
            Model.Addresses address = cPersMgr.mPersMgr.GetEntity<Model.Addresses>(paged, cCompany.StrategyVar);
            //return the values
            if (isNullEntity(address))
                return null;
            else
                return address;

        }
        /// <summary>
        /// Exact-match lookup on every part: empty strings are compared as values, not skipped,
        /// except that an empty country leaves the country column unconstrained. Unlike
        /// FindAddresses, it adds no company-code clause. It returns null when nothing matches.
        /// </summary>
        public static Model.Addresses FindAddress(string address1, string address2, string city, string state, string zip, string country)
        {
            IdeaBlade.Persistence.Rdb.RdbQuery query = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.Addresses));
            query.AddClause(Model.AddressesDataRow.Address1EntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, address1);
            query.AddClause(Model.AddressesDataRow.Address2EntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, address2);
            query.AddClause(Model.AddressesDataRow.CityEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, city);
            query.AddClause(Model.AddressesDataRow.StateEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, state);
            query.AddClause(Model.AddressesDataRow.ZipEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, zip);
            if (country != "")
                query.AddClause(Model.AddressesDataRow.CountryEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, country);
            
            Model.Addresses adds = cPersMgr.mPersMgr.GetEntity<Model.Addresses>(query, cCompany.DefaultStrategy);
            if (!isNullEntity(adds))
                return adds;
            else
                return null;
        }

        /// <summary>
        /// A filter field adds a clause only when its _Check flag is set, using the operator that
        /// getOpType maps from its _Type value. A filter with nothing checked adds only the
        /// company-code clauses.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<Model.Addresses> FindAddresses(cAddressFilter pFilter)
        {
            IdeaBlade.Persistence.EntityList<Model.Addresses> addList = new IdeaBlade.Persistence.EntityList<Model.Addresses>();

            IdeaBlade.Persistence.Rdb.RdbQuery query = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.Addresses));
            if (pFilter.Address1_Check)
            {
                IdeaBlade.Persistence.EntityQueryOp opType = InvForms.cInvBuildFilterTypes.getOpType(pFilter.Address1_Type);
                query.AddClause(Model.AddressesDataRow.Address1EntityColumn, opType, pFilter.Address1);
            }
            if (pFilter.Address2_Check)
            {
                IdeaBlade.Persistence.EntityQueryOp opType = InvForms.cInvBuildFilterTypes.getOpType(pFilter.Address2_Type);
                query.AddClause(Model.AddressesDataRow.Address2EntityColumn, opType, pFilter.Address2);
            }
            if (pFilter.City_Check)
            {
                IdeaBlade.Persistence.EntityQueryOp opType = InvForms.cInvBuildFilterTypes.getOpType(pFilter.City_Type);
                query.AddClause(Model.AddressesDataRow.CityEntityColumn, opType, pFilter.City);
            }
            if (pFilter.State_Check)
            {
                IdeaBlade.Persistence.EntityQueryOp opType = InvForms.cInvBuildFilterTypes.getOpType(pFilter.State_Type);
                query.AddClause(Model.AddressesDataRow.StateEntityColumn, opType, pFilter.State);
            }
            if (pFilter.Zip_Check)
            {
                IdeaBlade.Persistence.EntityQueryOp opType = InvForms.cInvBuildFilterTypes.getOpType(pFilter.Zip_Type);
                query.AddClause(Model.AddressesDataRow.ZipEntityColumn, opType, pFilter.Zip);
            }
            if (pFilter.Country_Check)
            {
                IdeaBlade.Persistence.EntityQueryOp opType = InvForms.cInvBuildFilterTypes.getOpType(pFilter.Country_Type);
                query.AddClause(Model.AddressesDataRow.CountryEntityColumn, opType, pFilter.Country);
            }
            query.AddClause(Model.AddressesDataRow.CompanyCodeEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(Model.AddressesDataRow.CompanyCodeEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, null);
            // The Or operator is added right after the two company-code clauses, so that pair
            // forms one condition: the current company code or a null company code.
            query.AddOperator(IdeaBlade.Persistence.EntityBooleanOp.Or);
            addList.ReplaceRange(cPersMgr.GetEntities<Model.Addresses>(query, cCompany.DefaultStrategy));

            return addList;
        }
        /// <summary>
        /// Collects each AddressId from FindAddresses, in result order, into an untyped ArrayList;
        /// no matches give an empty list.
        /// </summary>
        public static System.Collections.ArrayList FindAddressIds(cAddressFilter pFilter)
        {
            IdeaBlade.Persistence.EntityList<Model.Addresses> addList = new IdeaBlade.Persistence.EntityList<Model.Addresses>();
            addList.ReplaceRange(FindAddresses(pFilter));

            System.Collections.ArrayList lList = new System.Collections.ArrayList();
            foreach(Model.Addresses add in addList)
            {
                lList.Add(add.AddressId);
            }
            return lList;
        }
        #endregion functions

        #region tester
        /// <summary>
        /// True for a null reference or for the library's null entity, which reports itself through
        /// IsNullEntity.
        /// </summary>
        public static bool isNullEntity(Model.Addresses pItem)
        {
            if (pItem == null)
                return true;
            else if (pItem.IsNullEntity)
                return true;
            else
                return false;
        }
        #endregion tester
    }
}
