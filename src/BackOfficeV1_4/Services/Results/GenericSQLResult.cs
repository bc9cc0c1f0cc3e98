/*
 * Result objects that implement IRTModelDbResult to report whether a database save worked. Each
 * carries a message, a success flag, an optional exception and the entity involved. In every class
 * the three-argument constructor chains to, or repeats, the two-argument one, so Ex stays null
 * unless an exception is passed. Several classes also offer BuildResult, which returns a fresh
 * object of the same class from the same arguments without reading the current object's state.
 */
using RTModels.Interface;
using System;

namespace BackOfficeV1_4.Services.Results
{
    /// <summary>
    /// TransactionEntity is set by neither constructor and stays null until a caller assigns it.
    /// </summary>
    public class GenericSQLResult : IRTModelDbResult
    {
        /// <summary>
        /// The saved argument becomes Successful, so false marks a failed save even when the
        /// message is empty.
        /// </summary>
        public GenericSQLResult(string message, bool saved) { Message = message; Successful = saved; }

        public GenericSQLResult(string message, bool saved, Exception ex) : this(message, saved) { Ex = ex; }

        public string Message { get; set; }

        public bool Successful { get; set; }

        public Exception Ex { get; set; }
        public IRTModel TransactionEntity { get; set; }

        /// <summary>
        /// Returns a new GenericSQLResult rather than updating this one, so the object it is called
        /// on is left unchanged.
        /// </summary>
        public IRTModelDbResult BuildResult(string message, bool saved)
        {
            return new GenericSQLResult(message, saved);
        }

        public IRTModelDbResult BuildResult(string message, bool saved, Exception ex)
        {
            return new GenericSQLResult(message, saved, ex);
        }
    }

    /// <summary>
    /// These constructors assign the properties directly instead of chaining, with the same
    /// outcome: Ex stays null in the two-argument form.
    /// </summary>
    public class LayawayPaymentSaveResult : IRTModelDbResult
    {
        public LayawayPaymentSaveResult(string message, bool successful)
        {
            Message = message;
            this.Successful = successful;
        }

        public LayawayPaymentSaveResult(string message, bool successful, Exception ex)
        {
            Message = message;
            this.Successful = successful;
            this.Ex = ex;
        }

        public string Message { get; set; }

        public bool Successful { get; set; }

        public Exception Ex { get; set; }
        public IRTModel TransactionEntity { get; set; }

        public IRTModelDbResult BuildResult(string message, bool successful)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult BuildResult(string message, bool successful, Exception ex)
        {
            throw new NotImplementedException();
        }
    }

    public class SerialNumberSaveResult : IRTModelDbResult
    {
        public SerialNumberSaveResult(string message, bool saved) { Message = message; Successful = saved; }

        public SerialNumberSaveResult(string message, bool saved, Exception ex) : this(message, saved) { Ex = ex; }

        public string Message { get; set; }

        public bool Successful { get; set; }

        public Exception Ex { get; set; }
        public IRTModel TransactionEntity { get; set; }

        /// <summary>
        /// Returns a new SerialNumberSaveResult; the receiver's Ex and TransactionEntity are not
        /// copied into it.
        /// </summary>
        public IRTModelDbResult BuildResult(string message, bool saved)
        {
            return new SerialNumberSaveResult(message, saved);
        }

        public IRTModelDbResult BuildResult(string message, bool saved, Exception ex)
        {
            return new SerialNumberSaveResult(message, saved, ex);
        }
    }

    public class TransferItemDetailSaveResult : IRTModelDbResult
    {
        public TransferItemDetailSaveResult(string message, bool saved) { Message = message; Successful = saved; }

        /// <summary>
        /// Chains to the two-argument constructor first, so Message and Successful are set before
        /// Ex.
        /// </summary>
        public TransferItemDetailSaveResult(string message, bool saved, Exception ex) : this(message, saved) { Ex = ex; }

        public string Message { get; set; }

        public bool Successful { get; set; }

        public Exception Ex { get; set; }
        public IRTModel TransactionEntity { get; set; }

        public IRTModelDbResult BuildResult(string message, bool saved)
        {
            return new TransferItemDetailSaveResult(message, saved);
        }

        public IRTModelDbResult BuildResult(string message, bool saved, Exception ex)
        {
            return new TransferItemDetailSaveResult(message, saved, ex);
        }
    }

    public class TransferSaveResult : IRTModelDbResult
    {
        public TransferSaveResult(string message, bool saved) { Message = message; Successful = saved; }

        /// <summary>
        /// Successful depends only on saved, so a result can carry an exception and still report
        /// success if the caller passes true.
        /// </summary>
        public TransferSaveResult(string message, bool saved, Exception ex) : this(message, saved) { Ex = ex; }

        public string Message { get; set; }

        public bool Successful { get; set; }

        public Exception Ex { get; set; }
        public IRTModel TransactionEntity { get; set; }

        public IRTModelDbResult BuildResult(string message, bool saved)
        {
            return new TransferSaveResult(message, saved);
        }

        public IRTModelDbResult BuildResult(string message, bool saved, Exception ex)
        {
            return new TransferSaveResult(message, saved, ex);
        }
    }

    /// <summary>
    /// VoucherDocManagementService.Save creates this class directly through its constructor when a
    /// save throws, then sets TransactionEntity on it.
    /// </summary>
    public class VoucherDocSaveResult : IRTModelDbResult
    {
        public VoucherDocSaveResult(string message, bool saved) { Message = message; Successful = saved; }

        public VoucherDocSaveResult(string message, bool saved, Exception ex) : this(message, saved) { Ex = ex; }

        public string Message { get; set; }

        public bool Successful { get; set; }

        public Exception Ex { get; set; }
        public IRTModel TransactionEntity { get; set; }

        public IRTModelDbResult BuildResult(string message, bool successful)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult BuildResult(string message, bool successful, Exception ex)
        {
            throw new NotImplementedException();
        }
    }

}
