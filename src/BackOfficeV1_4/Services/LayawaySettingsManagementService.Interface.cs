/*
 * Gives LayawaySettingsManagementService the remote and local list and lookup members, save and
 * remove for the local and remote stores along with the general Save, the merge and copy helpers,
 * the SQL text builders, table upkeep and cache access. Every member throws
 * NotImplementedException when called, before reading its arguments, so none of them returns a
 * value or changes any data.
 */
using RTModels.Interface;
using BackOfficeV1_4.Services.Interfaces;
using RTModels;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Services
{
    /// <summary>The rest of the management-service members, in the style of the neighbouring services: members that nothing here calls throw NotImplementedException.</summary>
    public partial class LayawaySettingsManagementService
    {
        /// <summary>
        /// Throws on every call, whatever company code is passed.
        /// </summary>
        public IList<LayawaySettings> RemoteToList(long companyCode)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws before lastUpdateTicks is used, so no changed settings can be returned.
        /// </summary>
        public IList<LayawaySettings> RemoteDeltaToList(long companyCode, long lastUpdateTicks)
        {
            throw new NotImplementedException();
        }

        public IList<LayawaySettings> LocalToList()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws for every id, including ids that do not exist, so the caller never gets null or a
        /// settings object from this member.
        /// </summary>
        public LayawaySettings GetBy_Id(long id)
        {
            throw new NotImplementedException();
        }

        public LayawaySettings GetRemoteBy_Id(long id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Save and SaveRemote throw just like SaveLocal, so settings cannot be stored through any
        /// of the three.
        /// </summary>
        public IRTModelDbResult Save(LayawaySettings type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult SaveLocal(LayawaySettings type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult RemoveLocal(LayawaySettings type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult SaveRemote(LayawaySettings type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult RemoveRemote(LayawaySettings type)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws instead of comparing the two settings objects, so neither one is chosen.
        /// </summary>
        public LayawaySettings TakeLatest(LayawaySettings type1, LayawaySettings type2)
        {
            throw new NotImplementedException();
        }

        public LayawaySettings Copy(LayawaySettings type1)
        {
            throw new NotImplementedException();
        }

        public LayawaySettings GetLatestLocal()
        {
            throw new NotImplementedException();
        }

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

        /// <summary>
        /// Throws for every company id instead of building a query.
        /// </summary>
        public string SELECT_ALL_BY_COMPANY_ID(long id)
        {
            throw new NotImplementedException();
        }

        public string INSERT(LayawaySettings type)
        {
            throw new NotImplementedException();
        }

        public string UPDATE(LayawaySettings type)
        {
            throw new NotImplementedException();
        }

        public string REMOVE(LayawaySettings type)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws instead of reporting success or failure with a bool.
        /// </summary>
        public bool UpdateManagedTables()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws instead of handing out the string-keyed settings cache.
        /// </summary>
        public Dictionary<string, LayawaySettings> GetCacheSafely()
        {
            throw new NotImplementedException();
        }
    }
}
