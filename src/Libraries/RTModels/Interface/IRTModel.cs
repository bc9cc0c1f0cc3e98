using System;

namespace RTModels.Interface
{
    /// <summary>
    /// A record that the head office keeps both in its local store and in the central database.
    /// </summary>
    public interface IRTModel
    {
        string DocKey { get; set; }
        long Id { get; set; }
        long LastUpdateTicks { get; set; }
    }

    /// <summary>
    /// Outcome of a save or remove against the local store or the central database.
    /// </summary>
    public interface IRTModelDbResult
    {
        string Message { get; set; }
        bool Successful { get; set; }
        Exception Ex { get; set; }
        IRTModel TransactionEntity { get; set; }
        IRTModelDbResult BuildResult(string message, bool saved);
        IRTModelDbResult BuildResult(string message, bool saved, Exception ex);
    }

    /// <summary>
    /// Where the models report a failure (for example a row that cannot be read).
    /// </summary>
    public interface ILoggingService
    {
        void HandleExceptionLogging(Exception ex, bool sendToAPI);
    }
}
