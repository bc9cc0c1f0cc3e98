/*
 * Each member of this part of VoucherStateManagementService does nothing but throw
 * NotImplementedException, whatever its arguments. No list, IRTModelDbResult, SQL string, bool or
 * dictionary ever comes back from it. None of the members touches a field, so no calling order is
 * required and nothing is left partly updated when one of them throws.
 */
using BackOfficeV1_4.Services.Interfaces;
using RTModels.Interface;
using RTModels.SqlScripts.Table;
using RTModels;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Services
{
    /// <summary>The rest of the management-service members, in the style of the neighbouring services: members that nothing here calls throw NotImplementedException.</summary>
    public partial class VoucherStateManagementService
    {
        public IList<VoucherState> RemoteToList(long companyCode)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Neither companyCode nor lastUpdateTicks is read, so a zero or future tick count changes
        /// nothing about the outcome.
        /// </summary>
        public IList<VoucherState> RemoteDeltaToList(long companyCode, long lastUpdateTicks)
        {
            throw new NotImplementedException();
        }

        public IList<VoucherState> LocalToList()
        {
            throw new NotImplementedException();
        }

        public VoucherState GetBy_Id(long id)
        {
            throw new NotImplementedException();
        }

        public VoucherState GetRemoteBy_Id(long id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The state passed in is not checked or stored, and a null one ends in the same exception.
        /// </summary>
        public IRTModelDbResult Save(VoucherState type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult SaveLocal(VoucherState type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult RemoveLocal(VoucherState type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult SaveRemote(VoucherState type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult RemoveRemote(VoucherState type)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// There is no comparison of the two states, so which one would count as later is not
        /// decided here.
        /// </summary>
        public VoucherState TakeLatest(VoucherState type1, VoucherState type2)
        {
            throw new NotImplementedException();
        }

        public VoucherState Copy(VoucherState type1)
        {
            throw new NotImplementedException();
        }

        public VoucherState GetLatestLocal()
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
        /// The id is never placed into any query text; every value, including zero, ends in the
        /// exception.
        /// </summary>
        public string SELECT_ALL_BY_COMPANY_ID(long id)
        {
            throw new NotImplementedException();
        }

        public string INSERT(VoucherState type)
        {
            throw new NotImplementedException();
        }

        public string UPDATE(VoucherState type)
        {
            throw new NotImplementedException();
        }

        public string REMOVE(VoucherState type)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reports neither true nor false, because the exception replaces any result.
        /// </summary>
        public bool UpdateManagedTables()
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, VoucherState> GetCacheSafely()
        {
            throw new NotImplementedException();
        }
    }
}
