/*
 * Singleton management service for RTModels VoucherDoc that implements
 * IManagementService<VoucherDoc>. Its Save coordinates a two-step write: the remote save runs
 * first, the local save runs only when the remote one reports success, and the caller gets back
 * the remote result. An exception thrown during either step is caught and reported as a
 * VoucherDocSaveResult with Successful false that carries the exception and the document.
 */
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Services.Interfaces;
using RTModels;
using RTModels.Interface;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Services
{
    public class VoucherDocManagementService : IManagementService<VoucherDoc>
    {
        /// <summary>
        /// The Lazy field creates the shared instance once, on the first read of Instance; Save
        /// also calls through Instance.
        /// </summary>
        private static readonly Lazy<VoucherDocManagementService> lazy =
            new Lazy<VoucherDocManagementService>(() => new VoucherDocManagementService());
        public static VoucherDocManagementService Instance { get { return lazy.Value; } }

        public VoucherDoc Copy(VoucherDoc type1)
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

        public VoucherDoc GetBy_Id(long id)
        {
            throw new NotImplementedException();
        }

        public VoucherDoc GetLatestLocal()
        {
            throw new NotImplementedException();
        }

        public VoucherDoc GetRemoteBy_Id(long id)
        {
            throw new NotImplementedException();
        }

        public String INSERT(VoucherDoc type)
        {
            throw new NotImplementedException();
        }

        public IList<VoucherDoc> LocalToList()
        {
            throw new NotImplementedException();
        }

        public IList<VoucherDoc> RemoteDeltaToList(long companyCode, long lastUpdateTicks)
        {
            throw new NotImplementedException();
        }

        public IList<VoucherDoc> RemoteToList(long companyCode)
        {
            throw new NotImplementedException();
        }

        public String REMOVE(VoucherDoc type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult RemoveLocal(VoucherDoc type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult RemoveRemote(VoucherDoc type)
        {
            throw new NotImplementedException();
        }
        //Check Remote save result if saved proceed to Local save
        public IRTModelDbResult Save(VoucherDoc type)
        {
            // Exceptions from either save, including the local step after a successful remote
            // save, land in the catch below.
            try
            {
                // With the remote save first, a remote failure means SaveLocal is never called, so
                // the local store is not written for a document the remote side rejected.
                var remoteResult = Instance.SaveRemote(type);
                if (remoteResult.Successful)
                {
                    var localSave = Instance.SaveLocal(type);
                    if (!localSave.Successful)
                    {
                    }
                }
                // The returned result is the remote one, so Successful reflects the remote save
                // only, whatever the local save reported.
                return remoteResult;
            }
            catch (Exception ex)
            {
                // The exception message becomes Message and Successful is false; the exception
                // itself is kept in Ex for the caller.
                var result = new BackOfficeV1_4.Services.Results.VoucherDocSaveResult(ex.Message, false, ex);
                // Attaching the document lets the caller see which VoucherDoc failed.
                result.TransactionEntity = type;
                return result;
            }
        }

        public IRTModelDbResult SaveLocal(VoucherDoc type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult SaveRemote(VoucherDoc type)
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

        public VoucherDoc TakeLatest(VoucherDoc type1, VoucherDoc type2)
        {
            throw new NotImplementedException();
        }

        Dictionary<string, VoucherDoc> IManagementService<VoucherDoc>.GetCacheSafely() { throw new NotImplementedException(); }
       

        public String UPDATE(VoucherDoc type)
        {
            throw new NotImplementedException();
        }

        public bool UpdateManagedTables()
        {
            throw new NotImplementedException();
        }
    }
}
