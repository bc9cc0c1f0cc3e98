/*
 * Gives LayawayPaymentManagementService the remote and local list and lookup members, local save
 * and remove, the merge and copy helpers, the SQL text builders, the table-upkeep call and the
 * cache accessor. Every one of these members throws NotImplementedException as soon as it is
 * called, without touching any store or returning data. Unlike the settings and tender services,
 * this file declares no Save or SaveRemote.
 */
using BackOfficeV1_4.Services.Interfaces;
using IdeaBlade.Persistence;
using RTModels.Interface;
using RTModels;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Services
{
    /// <summary>The rest of the management-service members, in the style of the neighbouring services: members that nothing here calls throw NotImplementedException.</summary>
    public partial class LayawayPaymentManagementService
    {
        /// <summary>
        /// Throws on every call whatever the company code, so no remote list can be fetched through
        /// this member.
        /// </summary>
        public IList<LayawayPayment> RemoteToList(long companyCode)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws before lastUpdateTicks is used, so a delta sync through this member cannot return
        /// any rows.
        /// </summary>
        public IList<LayawayPayment> RemoteDeltaToList(long companyCode, long lastUpdateTicks)
        {
            throw new NotImplementedException();
        }

        public IList<LayawayPayment> LocalToList()
        {
            throw new NotImplementedException();
        }

        public LayawayPayment GetBy_Id(long id)
        {
            throw new NotImplementedException();
        }

        public LayawayPayment GetRemoteBy_Id(long id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws without writing anything, so a caller gets the exception instead of an
        /// IRTModelDbResult.
        /// </summary>
        public IRTModelDbResult SaveLocal(LayawayPayment type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult RemoveLocal(LayawayPayment type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult RemoveRemote(LayawayPayment type)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws instead of choosing between the two payments, whether or not either of them is
        /// null.
        /// </summary>
        public LayawayPayment TakeLatest(LayawayPayment type1, LayawayPayment type2)
        {
            throw new NotImplementedException();
        }

        public LayawayPayment Copy(LayawayPayment type1)
        {
            throw new NotImplementedException();
        }

        public LayawayPayment GetLatestLocal()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws instead of returning SQL text, so callers that run the result never reach their
        /// database.
        /// </summary>
        public string CREATE_TABLE()
        {
            throw new NotImplementedException();
        }

        public string DROP_TABLE()
        {
            throw new NotImplementedException();
        }

        public string SELECT_ALL()
        {
            throw new NotImplementedException();
        }

        public string SELECT_ALL_BY_COMPANY_ID(long id)
        {
            throw new NotImplementedException();
        }

        public string INSERT(LayawayPayment type)
        {
            throw new NotImplementedException();
        }

        public string UPDATE(LayawayPayment type)
        {
            throw new NotImplementedException();
        }

        public string REMOVE(LayawayPayment type)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws instead of returning true or false, so a caller cannot treat this as a failed
        /// table update.
        /// </summary>
        public bool UpdateManagedTables()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws instead of returning a dictionary, empty or otherwise, keyed by string.
        /// </summary>
        public Dictionary<string, LayawayPayment> GetCacheSafely()
        {
            throw new NotImplementedException();
        }
    }
}
