/*
 * Gives LayawayTenderManagementService the remote and local list and lookup members, save and
 * remove for the local and remote stores along with the general Save, the merge and copy helpers,
 * the SQL text builders, table upkeep and cache access. Each member throws NotImplementedException
 * as soon as it is called, so no tender is read, written or cached through them.
 */
using RTModels.Interface;
using BackOfficeV1_4.Services.Interfaces;
using RTModels;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Services
{
    /// <summary>The rest of the management-service members, in the style of the neighbouring services: members that nothing here calls throw NotImplementedException.</summary>
    public partial class LayawayTenderManagementService
    {
        /// <summary>
        /// Throws on every call, whatever company code is passed.
        /// </summary>
        public IList<LayawayTender> RemoteToList(long companyCode)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws before lastUpdateTicks is used, so no changed tenders can be returned.
        /// </summary>
        public IList<LayawayTender> RemoteDeltaToList(long companyCode, long lastUpdateTicks)
        {
            throw new NotImplementedException();
        }

        public IList<LayawayTender> LocalToList()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws for every id instead of returning a tender or null.
        /// </summary>
        public LayawayTender GetBy_Id(long id)
        {
            throw new NotImplementedException();
        }

        public LayawayTender GetRemoteBy_Id(long id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Save, SaveLocal and SaveRemote all throw, so a tender passed to any of them is not
        /// stored and no IRTModelDbResult comes back.
        /// </summary>
        public IRTModelDbResult Save(LayawayTender type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult SaveLocal(LayawayTender type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult RemoveLocal(LayawayTender type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult SaveRemote(LayawayTender type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult RemoveRemote(LayawayTender type)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws instead of picking between the two tenders, whatever their contents.
        /// </summary>
        public LayawayTender TakeLatest(LayawayTender type1, LayawayTender type2)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws instead of returning a copy, so the tender passed in is left as it is.
        /// </summary>
        public LayawayTender Copy(LayawayTender type1)
        {
            throw new NotImplementedException();
        }

        public LayawayTender GetLatestLocal()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws instead of returning SQL text, as the other builders below do.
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

        public string INSERT(LayawayTender type)
        {
            throw new NotImplementedException();
        }

        public string UPDATE(LayawayTender type)
        {
            throw new NotImplementedException();
        }

        public string REMOVE(LayawayTender type)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws instead of returning a bool.
        /// </summary>
        public bool UpdateManagedTables()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws instead of returning the string-keyed tender cache.
        /// </summary>
        public Dictionary<string, LayawayTender> GetCacheSafely()
        {
            throw new NotImplementedException();
        }
    }
}
