/*
 * Resolves primary-key conflicts for service detail and service header entities held by a
 * PersistenceManager. Each method builds a query that matches every listed field of the given
 * entity, including its Id, and runs it against the local cache only. If more than one cached
 * entity matches, the given one is treated as a duplicate and removed from the manager; otherwise
 * it keeps its data and gets a new key.
 */
using System;
using System.Linq;
using System.Deployment.Application;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;
using AppHelper;
using WindowsApplication2.Settings;


namespace WindowsApplication2.Helper_Classes
{
    public partial class cPersistenceHelper
    {
        /// <summary>
        /// Caller passes the manager that holds serviceDetail; the method only changes the cache,
        /// never the database.
        /// </summary>
        private static void PrimaryKeyViolation_ServiceDetail(PersistenceManager mPersMgr, ServiceDetail serviceDetail)
        {
            // Every clause uses EQ, so a cached row matches only if all eleven fields are equal,
            // not just the Id.
            RdbQuery qry = new RdbQuery(typeof(ServiceDetail));
            qry.AddClause(ServiceDetailDataRow.IdEntityColumn, EntityQueryOp.EQ, serviceDetail.Id);
            qry.AddClause(ServiceDetailDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, serviceDetail.Barcode);
            qry.AddClause(ServiceDetailDataRow.DescriptionEntityColumn, EntityQueryOp.EQ, serviceDetail.Description);
            qry.AddClause(ServiceDetailDataRow.QuantityEntityColumn, EntityQueryOp.EQ, serviceDetail.Quantity);
            qry.AddClause(ServiceDetailDataRow.PriceEntityColumn, EntityQueryOp.EQ, serviceDetail.Price);
            qry.AddClause(ServiceDetailDataRow.ExtPriceEntityColumn, EntityQueryOp.EQ, serviceDetail.ExtPrice);
            qry.AddClause(ServiceDetailDataRow.PriceOriginalEntityColumn, EntityQueryOp.EQ, serviceDetail.PriceOriginal);
            qry.AddClause(ServiceDetailDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, serviceDetail.ServiceHeaderId);
            qry.AddClause(ServiceDetailDataRow.ServiceIntakeIdEntityColumn, EntityQueryOp.EQ, serviceDetail.ServiceIntakeId);
            qry.AddClause(ServiceDetailDataRow.CommentsEntityColumn, EntityQueryOp.EQ, serviceDetail.Comments);
            qry.AddClause(ServiceDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, serviceDetail.CompanyCode);

            EntityList<ServiceDetail> sds = new EntityList<ServiceDetail>();
            // CacheOnly keeps this check local, so rows that exist only in the database are not
            // counted.
            sds.ReplaceRange(mPersMgr.GetEntities<ServiceDetail>(qry, QueryStrategy.CacheOnly));

            // For example, two cached rows with Id 5 and identical other fields give a count of 2,
            // and serviceDetail is dropped from the manager.
            if (sds.Count > 1)
            {
                EntityRemoveFromManager(serviceDetail);
            }
            else
            {
                // With one match or none, a new Id is generated only when the row error names
                // PK_ServiceDetail; any other error leaves the entity unchanged.
                if (serviceDetail.RowError.Contains("PK_ServiceDetail"))
                    mPersMgr.GenerateId(serviceDetail, ServiceDetailDataRow.IdEntityColumn);
            }

        }

        /// <summary>
        /// Follows the same pattern as the detail method, matching on eight header fields.
        /// </summary>
        private static void PrimaryKeyViolation_ServiceHeader(PersistenceManager mPersMgr, ServiceHeader serviceHeader)
        {
            RdbQuery qry = new RdbQuery(typeof(ServiceHeader));
            qry.AddClause(ServiceHeaderDataRow.IdEntityColumn, EntityQueryOp.EQ, serviceHeader.Id);
            qry.AddClause(ServiceHeaderDataRow.ServiceNumEntityColumn, EntityQueryOp.EQ, serviceHeader.ServiceNum);
            qry.AddClause(ServiceHeaderDataRow.ServiceObjectIdEntityColumn, EntityQueryOp.EQ, serviceHeader.ServiceObjectId);
            qry.AddClause(ServiceHeaderDataRow.StartDateEntityColumn, EntityQueryOp.EQ, serviceHeader.StartDate);
            qry.AddClause(ServiceHeaderDataRow.EstCompleteDateEntityColumn, EntityQueryOp.EQ, serviceHeader.EstCompleteDate);
            qry.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.EQ, serviceHeader.CompleteDate);
            qry.AddClause(ServiceHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, serviceHeader.CustomerCode);
            qry.AddClause(ServiceHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, serviceHeader.CompanyCode);

            EntityList<ServiceHeader> serviceHeaders = new EntityList<ServiceHeader>();
            serviceHeaders.ReplaceRange(mPersMgr.GetEntities<ServiceHeader>(qry, QueryStrategy.CacheOnly));

            if (serviceHeaders.Count > 1)
            {
                EntityRemoveFromManager(serviceHeader);
            }
            else
            {
                // Unlike the detail method, this branch does not check RowError before assigning a
                // new key.
                GenPrimaryKey_ServiceHeader(mPersMgr, serviceHeader);
            }
        }
    }
}
