/*
 * Every member in this part of VoucherAuditManagementService consists of a single throw of
 * NotImplementedException, so a call never yields a list, a save result, SQL text, a flag or a
 * cache dictionary. The caller always receives the exception instead. No member reads or writes a
 * field, so the order of calls does not matter and a throwing call leaves no shared state half
 * changed.
 */
using BackOfficeV1_4.Services.Interfaces;
using Model.UnmappedModels.Vouchers;
using RTModels.Interface;
using RTModels.SqlScripts.Table;
using RTModels;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Services
{
    /// <summary>The rest of the management-service members, in the style of the neighbouring services: members that nothing here calls throw NotImplementedException.</summary>
    public partial class VoucherAuditManagementService
    {
        /// <summary>
        /// Throws before companyCode is looked at, so zero, negative and real codes all end the
        /// same way.
        /// </summary>
        public IList<VoucherAudit> RemoteToList(long companyCode)
        {
            throw new NotImplementedException();
        }

        public IList<VoucherAudit> RemoteDeltaToList(long companyCode, long lastUpdateTicks)
        {
            throw new NotImplementedException();
        }

        public IList<VoucherAudit> LocalToList()
        {
            throw new NotImplementedException();
        }

        public VoucherAudit GetBy_Id(long id)
        {
            throw new NotImplementedException();
        }

        public VoucherAudit GetRemoteBy_Id(long id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The VoucherAudit argument is never inspected, so a null argument reaches the same
        /// exception rather than an ArgumentNullException.
        /// </summary>
        public IRTModelDbResult Save(VoucherAudit type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult SaveLocal(VoucherAudit type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult RemoveLocal(VoucherAudit type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult SaveRemote(VoucherAudit type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult RemoveRemote(VoucherAudit type)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Neither argument is compared, so there is no tie rule and no null handling for choosing
        /// between the two audits.
        /// </summary>
        public VoucherAudit TakeLatest(VoucherAudit type1, VoucherAudit type2)
        {
            throw new NotImplementedException();
        }

        public VoucherAudit Copy(VoucherAudit type1)
        {
            throw new NotImplementedException();
        }

        public VoucherAudit GetLatestLocal()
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

        public string SELECT_ALL_BY_COMPANY_ID(long id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// No SQL text is built from the audit, whatever its fields hold.
        /// </summary>
        public string INSERT(VoucherAudit type)
        {
            throw new NotImplementedException();
        }

        public string UPDATE(VoucherAudit type)
        {
            throw new NotImplementedException();
        }

        public string REMOVE(VoucherAudit type)
        {
            throw new NotImplementedException();
        }

        public bool UpdateManagedTables()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Callers get the exception, not an empty dictionary, so no cache state exists here to
        /// read.
        /// </summary>
        public Dictionary<string, VoucherAudit> GetCacheSafely()
        {
            throw new NotImplementedException();
        }
    }
}
