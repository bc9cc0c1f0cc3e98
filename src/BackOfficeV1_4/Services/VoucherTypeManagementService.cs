/*
 * Singleton management service for RTModels VoucherType that implements
 * IManagementService<VoucherType>, with one shared instance created lazily on the first read of
 * Instance.
 */
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Services.Interfaces;
using BackOfficeV1_4.Services.Results;
using Model.UnmappedModels.Vouchers;
using RTModels;
using RTModels.Interface;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Services
{
    public class VoucherTypeManagementService : IManagementService<VoucherType>
    {
        /// <summary>
        /// Lazy&lt;T&gt; defaults to thread-safe creation, so concurrent first reads of Instance
        /// still see one object.
        /// </summary>
        private static readonly Lazy<VoucherTypeManagementService> lazy =
            new Lazy<VoucherTypeManagementService>(() => new VoucherTypeManagementService());
        public static VoucherTypeManagementService Instance { get { return lazy.Value; } }

        public VoucherType Copy(VoucherType type1)
        {
            throw new NotImplementedException();
        }

        public String CREATE_TABLE()
        {
            throw new NotImplementedException();
        }

        public String DROP_TABLE()
        {
            throw new NotImplementedException();
        }

        public VoucherType GetBy_Id(long id)
        {
            throw new NotImplementedException();
        }
   /// <summary>
   /// This public GetCacheSafely is keyed by Guid and is the member that a call on the concrete
   /// VoucherTypeManagementService type resolves to.
   /// </summary>
   public Dictionary<Guid, VoucherType> GetCacheSafely()
        {
            throw new NotImplementedException();
        }
        public VoucherType GetLatestLocal()
        {
            throw new NotImplementedException();
        }

        public VoucherType GetRemoteBy_Id(long id)
        {
            throw new NotImplementedException();
        }

        public String INSERT(VoucherType type)
        {
            throw new NotImplementedException();
        }

        public IList<VoucherType> LocalToList()
        {
            throw new NotImplementedException();
        }

        public IList<VoucherType> RemoteDeltaToList(long companyCode, long lastUpdateTicks)
        {
            throw new NotImplementedException();
        }

        public IList<VoucherType> RemoteToList(long companyCode)
        {
            throw new NotImplementedException();
        }

        public String REMOVE(VoucherType type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult RemoveLocal(VoucherType type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult RemoveRemote(VoucherType type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult Save(VoucherType type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult SaveLocal(VoucherType type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult SaveRemote(VoucherType type)
        {
            throw new NotImplementedException();
        }

        public String SELECT_ALL()
        {
            throw new NotImplementedException();
        }

        public String SELECT_ALL_BY_COMPANY_ID(long id)
        {
            throw new NotImplementedException();
        }

        public VoucherType TakeLatest(VoucherType type1, VoucherType type2)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The interface's string-keyed GetCacheSafely is implemented explicitly, so a call through
        /// an IManagementService&lt;VoucherType&gt; reference reaches this member and not the
        /// Guid-keyed public one; the two share only the name.
        /// </summary>
        Dictionary<string, VoucherType> IManagementService<VoucherType>.GetCacheSafely() { throw new NotImplementedException(); }

        public String UPDATE(VoucherType type)
        {
            throw new NotImplementedException();
        }

        public bool UpdateManagedTables()
        {
            throw new NotImplementedException();
        }
    }
}
