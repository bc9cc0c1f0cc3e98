/*
 * Saves a layaway payment to the remote database first and then to local storage, and reports the
 * remote outcome. Save calls SaveRemote through the shared Instance and runs SaveLocal only after
 * a successful remote save. SaveRemote looks up the payment's Id remotely to choose between an
 * INSERT and an UPDATE script, runs that script, and wraps the outcome in a result object.
 * Exceptions in either method become failed results instead of propagating.
 */
using BackOfficeV1_4.Services.Interfaces;
using IdeaBlade.Persistence;
using RTModels;
using RTModels.Interface;
using System;

namespace BackOfficeV1_4.Services
{
    public partial class LayawayPaymentManagementService : IManagementService<LayawayPayment>
    {
        /// <summary>
        /// The single shared instance, built on first access by the lazy field below; Save and
        /// SaveRemote both call through it.
        /// </summary>
        public static LayawayPaymentManagementService Instance
        {
            get
            {
                return lazy.Value;
            }
        }

        public IRTModelDbResult Save(LayawayPayment type)
        {
            try
            {
                var remoteSave = LayawayPaymentManagementService.Instance.SaveRemote(type);
                // A remote failure skips the local save entirely, so local data changes only after
                // the remote write succeeded.
                if (remoteSave.Successful)
                {
                    var localSave = LayawayPaymentManagementService.Instance.SaveLocal(type);
                    if (!localSave.Successful)
                    {
                    }
                }
                else
                {
                }
                // The caller gets the remote result even when the local save failed.
                return remoteSave;
            }
            catch (Exception ex)
            {
                return new Results.LayawayPaymentSaveResult(ex.Message, false, ex)
                {
                    TransactionEntity = type
                };
            }
        }

        public IRTModelDbResult SaveRemote(LayawayPayment type)
        {
            try
            {
                var itemRemote = LayawayPaymentManagementService.Instance.GetRemoteBy_Id(type.Id);
                string sqlQuery = string.Empty;
                // A null lookup means no remote row has this Id, so an insert script is built;
                // otherwise the existing row is updated.
                if (itemRemote == null)
                {
                    sqlQuery = LayawayPaymentManagementService.Instance.INSERT(type);
                }
                else
                {
                    sqlQuery = LayawayPaymentManagementService.Instance.UPDATE(type);
                }
                // An empty or whitespace script returns a failed result without touching the
                // database.
                if (string.IsNullOrWhiteSpace(sqlQuery))
                    return new Results.SerialNumberSaveResult("There was an issue building the insert script", false)
                    {
                        TransactionEntity = type
                    };
                // The returned entities are not inspected: reaching the next line counts as
                // success, and any failure surfaces as an exception caught below.
                EntityList<DynamicEntity> results = Common.cSqlConnection.JustRunSQlRemote(sqlQuery);
                return new Results.LayawayPaymentSaveResult("Transfer Saved Remotely!", true)
                {
                    TransactionEntity = type
                };
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return new Results.LayawayPaymentSaveResult(ex.Message, false, ex);
            }
        }

        /// <summary>
        /// Lazy&lt;T&gt; with its default mode creates the instance once, thread-safely, on the
        /// first read of Instance.
        /// </summary>
        private static readonly Lazy<LayawayPaymentManagementService> lazy =
            new Lazy<LayawayPaymentManagementService>(() => new LayawayPaymentManagementService());
    }
}
