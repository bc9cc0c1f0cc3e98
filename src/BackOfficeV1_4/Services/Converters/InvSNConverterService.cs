/*
 * Turns persisted InvSN and TransferDetail entities, read through an IdeaBlade PersistenceManager,
 * into RTModels SerialNumber and TransferItemDetail objects. Each entity type has a full read
 * ordered by modify date and a delta read that returns only rows above a caller-supplied id. Both
 * reads hand every row to a static Convert. Convert copies columns across, puts 0, false or the
 * current time in place of nulls, and builds a dotted DocKey. It logs and returns null on failure,
 * and the readers drop those nulls, so one bad row does not abort a batch. All four readers filter
 * by cCompany.CompanyCode.
 */
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using RTModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace BackOfficeV1_4.Services.Converters
{
    /// <summary>
    /// Static reader and converter for serial-number rows; it keeps no fields, so its methods can
    /// be called in any order.
    /// </summary>
    public static class InvSNConverterService
    {
        /// <summary>
        ///     Gets all InvSN rows of the current company, ordered by modify date, as serial numbers
        /// </summary>
        public static List<RTModels.SerialNumber> GetAllRemoteSerialNumbers(PersistenceManager persistenceManager, long companyCode)
        {
            var serialNumberList = new List<RTModels.SerialNumber>();

            RdbQuery query = new RdbQuery(typeof(InvSN));
            // Only rows of the company held in cCompany.CompanyCode are read; a null company code
            // becomes 0, so the query then matches rows stored with company 0.
            query.AddClause(InvSNDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode ?? 0);
            // Ascending modify date puts the oldest change first, so applying the list in order
            // ends with the newest state of each row.
            query.AddOrderBy(InvSNDataRow.ModifyDateEntityColumn, ListSortDirection.Ascending);

            persistenceManager.GetEntitiesAsync<InvSN>(query, QueryStrategy.DataSourceOnly, Guid.NewGuid());

            // Unlike the delta read, the strategy here is fixed at QueryStrategy.Normal rather
            // than chosen by the caller.
            var invSNlist = persistenceManager.GetEntities<InvSN>(query, QueryStrategy.Normal)?.ToList();
            foreach (var invSN in invSNlist)
            {
                // The try keeps one failing row from ending the loop: the exception is logged and
                // the next row is converted.
                try
                {
                    var serialNumber = Convert(invSN);
                    // Convert returns null both for null input and for a failed mapping, and those
                    // rows are left out, so the list can be shorter than the query result, or
                    // empty.
                    if (serialNumber != null)
                    {
                        serialNumberList.Add(serialNumber);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
            return serialNumberList;
        }

        /// <summary>
        ///     Gets the InvSN rows of the current company with an id above lastId as serial numbers
        /// </summary>
        /// <param name="strategy">Pass in relevant query strategy i.e. Go&Get Global (DataSourceOnly) to go to datasource first don't hit the cache </param>
        public static List<RTModels.SerialNumber> GetLatestInvSNAndCreateSerialNumber(PersistenceManager persistenceManager, IdeaBlade.Persistence.QueryStrategy strategy, long companyCode, long lastId)
        {
            var serialNumberList = new List<RTModels.SerialNumber>();

            RdbQuery query = new RdbQuery(typeof(InvSN));
            query.AddClause(InvSNDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode ?? 0);
            // GT makes the bound exclusive: with lastId 100 the row with InvSNId 100 is skipped
            // and 101 onward are returned, so passing the highest id already held fetches only
            // newer rows; lastId 0 returns every positive id.
            query.AddClause(InvSNDataRow.InvSNIdEntityColumn, EntityQueryOp.GT, lastId);

            // No ordering clause is added here, so rows come back in whatever order the cache or
            // data source yields.
            var invSNlist = persistenceManager.GetEntities<InvSN>(query, strategy)?.ToList();
            foreach (var invSN in invSNlist)
            {
                try
                {
                    var serialNumber = Convert(invSN);
                    if (serialNumber != null)
                    {
                        serialNumberList.Add(serialNumber);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
            return serialNumberList;
        }

        /// <summary>
        /// Maps one InvSN onto a SerialNumber; null in gives null out, and any exception during
        /// mapping is logged and also yields null, so callers need only a null check.
        /// </summary>
        public static RTModels.SerialNumber Convert(InvSN invSN)
        {
            if (invSN == null) { return null; }
            try
            {
                // A row with no recorded modify date is stamped with the conversion time, so
                // LastUpdate is never empty.
                DateTime modDate = (((InvSNDataRow)invSN).ModifyDate ?? DateTime.Now);
                // CreatedOn is always the conversion time, not a stored value; the key strings,
                // Description and Location_Id start blank or 0, nullable ids map to 0 and flags to
                // false, while PIVerifyDate and Sn pass through unchanged, nulls included.
                var serialNumber = new RTModels.SerialNumber
                {
                    Company_Key = string.Empty,
                    DocKey = BuildKey(invSN),
                    Company_Id = ((InvSNDataRow)invSN).CompanyCode ?? 0,
                    CreatedOn = DateTime.Now,
                    LastUpdate = modDate,
                    CreatedBy = 0,
                    UpdatedBy = 0,

                    InvGroup_Key = string.Empty,
                    Id = ((InvSNDataRow)invSN).InvSNId,
                    InvGroup_Id = ((InvSNDataRow)invSN).InvGroupId ?? 0,
                    ItemNum = ((InvSNDataRow)invSN).ItemNum ?? 0,
                    Location_Key = string.Empty,
                    Location_Id = 0,
                    Customer_Key = string.Empty,
                    Customer_Id = ((InvSNDataRow)invSN).CustomerCode ?? 0,
                    Description = string.Empty,
                    InTransit = ((InvSNDataRow)invSN).InTransit ?? false,
                    InvQty_Key = string.Empty,
                    InvQty_Id = ((InvSNDataRow)invSN).InvQtyId ?? 0,
                    IsSold = ((InvSNDataRow)invSN).IsSold ?? false,
                    PIVerifyDate = ((InvSNDataRow)invSN).PIVerifyDate,
                    ReceiptDetailIdReturn = ((InvSNDataRow)invSN).ReceiptDetailIdReturn ?? 0,
                    ReceiptDetail_Id = ((InvSNDataRow)invSN).ReceiptDetailId ?? 0,
                    ReceiveDetail_Id = ((InvSNDataRow)invSN).ReceiveDetailId ?? 0,
                    SalesOrderDetail_Id = ((InvSNDataRow)invSN).SODetailId ?? 0,
                    ServiceObject_Id = ((InvSNDataRow)invSN).ServiceObjectId ?? 0,
                    SN = ((InvSNDataRow)invSN).Sn,
                    TransferItemDetail_Id = ((InvSNDataRow)invSN).TransferDetailId ?? 0,
                };
                return serialNumber;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return null;
            }
        }

        /// <summary>
        /// DocKey is company, inventory group and row id joined by dots: company 5, group 2, id 77
        /// gives "5.2.77"; a null group interpolates as empty text, giving "5..77".
        /// </summary>
        private static string BuildKey(InvSN invSN) => $"{((InvSNDataRow)invSN).CompanyCode}.{((InvSNDataRow)invSN).InvGroupId}.{((InvSNDataRow)invSN).InvSNId}";


    }

    /// <summary>
    ///     Singleton to convert TransferDetail to TransferItemDetail
    /// </summary>
    public sealed class TransferDetailConverterService
    {
        /// <summary>
        /// Lazy&lt;T&gt; builds the instance on the first read of Instance, and its default mode
        /// lets only one thread run the factory.
        /// </summary>
        private static readonly Lazy<TransferDetailConverterService> lazy =
            new Lazy<TransferDetailConverterService>(() => new TransferDetailConverterService());
        /// <summary>
        /// Every caller shares this one object; the class holds no fields besides the Lazy, so
        /// sharing it carries no per-call state.
        /// </summary>
        public static TransferDetailConverterService Instance { get { return lazy.Value; } }

        /// <summary>
        ///     Gets all TransferDetail rows of the current company, ordered by modify date, as transfer item details
        /// </summary>
        public List<RTModels.TransferItemDetail> GetAllRemoteTransferDetails(PersistenceManager persistenceManager, long companyCode)
        {
            var transferItemDetailList = new List<RTModels.TransferItemDetail>();

            RdbQuery query = new RdbQuery(typeof(TransferDetail));
            query.AddClause(TransferDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode ?? 0);
            // Same oldest-first modify-date order as the serial-number full read.
            query.AddOrderBy(TransferDetailDataRow.ModifyDateEntityColumn, ListSortDirection.Ascending);

            // Each row goes through the static Convert below; null or failed conversions are
            // skipped and logged exactly as in the serial-number reader.
            var transferDetailList = persistenceManager.GetEntities<TransferDetail>(query, QueryStrategy.Normal)?.ToList();
            foreach (var transferDetail in transferDetailList)
            {
                try
                {
                    var transferItemDetail = Convert(transferDetail);
                    if (transferItemDetail != null)
                    {
                        transferItemDetailList.Add(transferItemDetail);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
            return transferItemDetailList;
        }

        /// <summary>
        ///     Gets the TransferDetail rows of the current company with a transfer id above lastId as transfer item details
        /// </summary>
        /// <param name="strategy">Pass in relevant query strategy i.e. Go&Get Global (DataSourceOnly) to go to datasource first don't hit the cache </param>
        public List<RTModels.TransferItemDetail> GetGetLatestTransferDetailAndCreateTransferItemDetail(PersistenceManager persistenceManager, IdeaBlade.Persistence.QueryStrategy strategy, long companyCode, long lastId)
        {
            var transferItemDetailList = new List<RTModels.TransferItemDetail>();

            RdbQuery query = new RdbQuery(typeof(TransferDetail));
            query.AddClause(TransferDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode ?? 0);
            // The delta bound is the parent TransferId, not the detail's own Id: with lastId 40,
            // every detail of transfer 41 or later is returned and all details of transfer 40 are
            // left out, whatever their Ids.
            query.AddClause(TransferDetailDataRow.TransferIdEntityColumn, EntityQueryOp.GT, lastId);

            // No ordering is added, and the caller's strategy decides between cache and data
            // source.
            var transferDetailList = persistenceManager.GetEntities<TransferDetail>(query, strategy)?.ToList();
            foreach (var transferDetail in transferDetailList)
            {
                try
                {
                    var transferItemDetail = Convert(transferDetail);
                    if (transferItemDetail != null)
                    {
                        transferItemDetailList.Add(transferItemDetail);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
            return transferItemDetailList;
        }


        /// <summary>
        /// Static, so it works without the singleton; like the InvSN Convert it returns null for
        /// null input or, after logging, for any mapping exception.
        /// </summary>
        public static RTModels.TransferItemDetail Convert(TransferDetail transferDetail)
        {
            if (transferDetail == null) { return null; }
            try
            {
                var transferItemDetail = new RTModels.TransferItemDetail
                {
                    Company_Key = string.Empty,
                    Cost = ((TransferDetailDataRow)transferDetail).Cost ?? 0,
                    DocKey = BuildKey(transferDetail),
                    Company_Id = ((TransferDetailDataRow)transferDetail).CompanyCode ?? 0,
                    CreatedOn = ((TransferDetailDataRow)transferDetail).CreateDate ?? DateTime.Now,
                    LastUpdate = ((TransferDetailDataRow)transferDetail).ModifyDate ?? DateTime.Now,
                    CreatedBy = 0,
                    UpdatedBy = BackOfficeV1_4.Helper_Classes.cEmployee.currentUser?.EmployeeId ?? 0,
                    InvGroup_Key = string.Empty,
                    Id = ((TransferDetailDataRow)transferDetail).Id,
                    InvGroup_Id = 0,
                    ItemDimensions = string.Empty,
                    ItemNum = ((TransferDetailDataRow)transferDetail).ItemNum ?? 0,
                    Location_Key = string.Empty,
                    Location_Id = 0,
                    OriginalQuantity = int.Parse(((TransferDetailDataRow)transferDetail).OrigQuantity.ToString()),
                    Quantity = int.Parse(((TransferDetailDataRow)transferDetail).Quantity.ToString()),
                    ReservedQuantity = decimal.ToInt32(((TransferDetailDataRow)transferDetail).RsvdQty ?? 0),
                    StyleMainItemHandled = ((TransferDetailDataRow)transferDetail).StyleMainItemHandled ?? false,
                    DocType = typeof(RTModels.TransferItemDetail).Name,
                    ItemWeight = 0,
                    Transfer_Id = ((TransferDetailDataRow)transferDetail).TransferId ?? 0
                };
                return transferItemDetail;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return null;
            }
        }

        /// <summary>
        /// DocKey joins company, transfer id and detail id with dots: company 5, transfer 41,
        /// detail 900 gives "5.41.900"; a null transfer id leaves an empty segment, "5..900".
        /// </summary>
        private static string BuildKey(TransferDetail transferDetail) => $"{((TransferDetailDataRow)transferDetail).CompanyCode}.{((TransferDetailDataRow)transferDetail).TransferId}.{((TransferDetailDataRow)transferDetail).Id}";

    }
}
