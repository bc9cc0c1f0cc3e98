/*
 * Every public method ends in write, most of them after checking their area's switch in
 * DebugSettings, and the timed overloads first turn a start time or span into text through timed.
 * write stamps the entry with UserName and the current time, adds it to the bounded buffer under
 * bufferLock, sends it to Trace, then appends an XML fragment to the log file under fileLock. The
 * two locks are taken one after the other, never nested, so a slow disk write does not hold up
 * SafelyGetBuffer. Several areas share the General switch, and log_ImportCounts follows the
 * InvImport switch.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security;
using BackOfficeV1_4.Settings;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// One line of the debug log: where it came from, who was logged in, the text and when.
    /// </summary>
    public class logEntry
    {
        /// <summary>
        /// The area name passed to write, such as "Exception" or "LocalDB", not the calling method.
        /// </summary>
        public string source { get; set; }
        public string username { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// Kept as preformatted text with milliseconds, so entries written within the same second
        /// can still be ordered.
        /// </summary>
        public string timestamp { get; set; }
    }

    /// <summary>
    /// The program's debug log. Each area has its own switch in DebugSettings (exceptions and
    /// forced entries always log). An entry goes to the trace listeners, to the Debuglog.xml file
    /// in the log folder that Program.Main rotates, and to a short in-memory buffer that the error
    /// reporter attaches to its report. The overloads that take a start time add the time taken
    /// and return the current time, so a caller can time the next step from it.
    /// </summary>
    public class cDebug
    {
        public enum LogSeverity
        {
            Low,
            Medium,
            High
        }

        /// <summary>
        /// The most entries the in-memory buffer holds; older ones are dropped first.
        /// </summary>
        private const int BufferSize = 500;
        private static readonly List<logEntry> buffer = new List<logEntry>();
        private static readonly object bufferLock = new object();
        private static readonly object fileLock = new object();

        #region Core
        /// <summary>Logs pComment when pTrigger is true.</summary>
        public static void log(bool pTrigger, string pComment)
        {
            if (pTrigger) write("General", pComment);
        }

        /// <summary>Always logs, whatever the switches say.</summary>
        public static void log_True(string pComment)
        {
            write("General", pComment);
        }

        /// <summary>Always logs, with the time taken since pStart.</summary>
        public static DateTime log_True(string pComment, DateTime pStart)
        {
            // The span is measured here, before the write, so the logged time leaves out the cost
            // of logging itself.
            return log_True(pComment, DateTime.Now - pStart);
        }

        /// <summary>Always logs, with the time taken.</summary>
        public static DateTime log_True(string pComment, TimeSpan pSpan)
        {
            write("General", timed(pComment, pSpan));
            // Returned after the write, so a caller that times its next step from this value
            // leaves out the logging time.
            return DateTime.Now;
        }

        /// <summary>
        /// A copy of the buffered entries, taken under the lock so that logging on another thread
        /// cannot change the list while the caller reads it.
        /// </summary>
        public static List<logEntry> SafelyGetBuffer()
        {
            lock (bufferLock)
            {
                return new List<logEntry>(buffer);
            }
        }

        /// <summary>The logged-in user's name, stamped on each entry; the login sets it.</summary>
        public static string UserName { get; set; } = "";

        /// <summary>
        /// Appends the span as formatted by cConvert.ToTimeDuration, for example "Load stock Time:
        /// " followed by that text.
        /// </summary>
        private static string timed(string pComment, TimeSpan pSpan)
        {
            return string.Format("{0} Time: {1}", pComment, cConvert.ToTimeDuration(pSpan));
        }

        private static void write(string pSource, string pComment)
        {
            // The setter accepts null, so null is turned into an empty string here.
            string user = UserName ?? "";
            logEntry entry = new logEntry
            {
                source = pSource,
                username = user,
                Value = pComment,
                timestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")
            };
            lock (bufferLock)
            {
                buffer.Add(entry);
                // With 500 entries buffered, the 501st add removes the oldest at index 0, so the
                // count returns to 500.
                if (buffer.Count > BufferSize) buffer.RemoveAt(0);
            }
            Trace.WriteLine(pSource + " - " + pComment);
            try
            {
                lock (fileLock)
                {
                    // Does nothing when the folder exists, and recreates it if it was deleted
                    // while the program runs.
                    Directory.CreateDirectory(cFolder.LogFolder);
                    // Each entry is appended as a separate entry element with no enclosing root,
                    // so the file is a run of XML fragments. The text fields are escaped so that
                    // characters like < or & cannot break the element; the timestamp's format
                    // contains none of these characters.
                    File.AppendAllText(Path.Combine(cFolder.LogFolder, "Debuglog.xml"),
                        string.Format("<entry><source>{0}</source><username>{1}</username><Value>{2}</Value><timestamp>{3}</timestamp></entry>{4}",
                            SecurityElement.Escape(entry.source), SecurityElement.Escape(entry.username),
                            SecurityElement.Escape(entry.Value), entry.timestamp, Environment.NewLine));
                }
            }
            catch
            {
                // Logging must never take the program down.
            }
        }
        #endregion

        #region Exceptions
        public static void log_Exception(Exception ex)
        {
            log_Exception(ex, "");
        }

        public static void log_Exception(Exception ex, string pSource)
        {
            if (ex == null) return;
            // Writes the source, the message and the stack trace on separate lines. With an empty
            // source, as from the one-argument overload, the first line is blank.
            write("Exception", string.Format("{0}{1}{2}{1}{3}", pSource, Environment.NewLine, ex.Message, ex.StackTrace));
        }

        public static void log_ExMessage(Exception ex, string pSource)
        {
            if (ex == null) return;
            // An exception that was created but never thrown has no stack trace, so the current
            // call stack is logged in its place.
            string stackTrace = string.IsNullOrEmpty(ex.StackTrace) ? Environment.StackTrace : ex.StackTrace;
            write("Exception", string.Format("{0}{1}Message: {2}{1}StackTrace: {3}", pSource, Environment.NewLine, ex.Message, stackTrace));
        }

        public static void DefaultExceptionLogging(Exception ex)
        {
            DefaultExceptionLogging(ex, "", LogSeverity.Low);
        }

        public static void DefaultExceptionLogging(Exception ex, LogSeverity pSeverity)
        {
            DefaultExceptionLogging(ex, "", pSeverity);
        }

        /// <summary>
        /// Low-severity exceptions log only when the Exceptions switch is on; medium and high ones
        /// always log.
        /// </summary>
        public static void DefaultExceptionLogging(Exception ex, string pMessage, LogSeverity pSeverity)
        {
            // The Exceptions switch only gates the low severity.
            if (pSeverity == LogSeverity.Low && !DebugSettings.Default.Exceptions) return;
            // The severity tag goes before the message, so a high-severity entry's source reads as
            // "[High] " followed by pMessage.
            log_Exception(ex, string.Format("[{0}] {1}", pSeverity, pMessage));
        }
        #endregion

        #region Areas
        public static void log_General(string pComment) { if (DebugSettings.Default.General) write("General", pComment); }
        /// <summary>
        /// The timed text is built even when the General switch is off, and the current time is
        /// returned either way, so a timing chain stays intact.
        /// </summary>
        public static DateTime log_General(string pComment, DateTime pStart) { log_General(timed(pComment, DateTime.Now - pStart)); return DateTime.Now; }
        public static DateTime log_General(string pComment, TimeSpan pSpan) { log_General(timed(pComment, pSpan)); return DateTime.Now; }

        public static void log_Connection(string pComment) { if (DebugSettings.Default.Connection) write("Connection", pComment); }

        public static void log_AsyncQueries(string pComment) { if (DebugSettings.Default.AsyncQueries) write("AsyncQueries", pComment); }

        public static void log_Reports(string pComment) { if (DebugSettings.Default.Reports) write("Reports", pComment); }
        public static DateTime log_Reports(string pComment, DateTime pStart) { log_Reports(timed(pComment, DateTime.Now - pStart)); return DateTime.Now; }
        public static DateTime log_Reports(string pComment, TimeSpan pSpan) { log_Reports(timed(pComment, pSpan)); return DateTime.Now; }

        public static void log_WebOrder(string pComment) { if (DebugSettings.Default.WebOrder) write("WebOrder", pComment); }
        public static DateTime log_WebOrder(string pComment, DateTime pStart) { log_WebOrder(timed(pComment, DateTime.Now - pStart)); return DateTime.Now; }
        public static DateTime log_WebOrder(string pComment, TimeSpan pSpan) { log_WebOrder(timed(pComment, pSpan)); return DateTime.Now; }

        public static void log_Transfer(string pComment) { if (DebugSettings.Default.Transfer) write("Transfer", pComment); }

        public static void log_SavingDebug(string pComment) { if (DebugSettings.Default.SavingDebug) write("Saving", pComment); }

        public static void log_InvImport(string pComment) { if (DebugSettings.Default.InvImport) write("InvImport", pComment); }
        public static DateTime log_InvImport(string pComment, DateTime pStart) { log_InvImport(timed(pComment, DateTime.Now - pStart)); return DateTime.Now; }

        /// <summary>
        /// Switched separately from log_InvImport but written under the same "InvImport" source, so
        /// the two cannot be told apart in the log.
        /// </summary>
        public static void log_InvImportFull(string pComment) { if (DebugSettings.Default.InvImportFull) write("InvImport", pComment); }

        public static void log_ImportCounts(string pComment) { if (DebugSettings.Default.InvImport) write("ImportCounts", pComment); }
        public static DateTime log_ImportCounts(string pComment, DateTime pStart) { log_ImportCounts(timed(pComment, DateTime.Now - pStart)); return DateTime.Now; }
        public static DateTime log_ImportCounts(string pComment, TimeSpan pSpan) { log_ImportCounts(timed(pComment, pSpan)); return DateTime.Now; }

        /// <summary>
        /// pMethod is put before the comment, giving text like "LoadList - 120 rows".
        /// </summary>
        public static void log_InvList(string pComment, string pMethod) { if (DebugSettings.Default.General) write("InvList", pMethod + " - " + pComment); }
        public static DateTime log_InvList(string pComment, DateTime pStart, string pMethod) { log_InvList(timed(pComment, DateTime.Now - pStart), pMethod); return DateTime.Now; }

        public static void log_InvSelectList(string pComment) { if (DebugSettings.Default.General) write("InvSelectList", pComment); }
        public static DateTime log_InvSelectList(string pComment, DateTime pStart) { log_InvSelectList(timed(pComment, DateTime.Now - pStart)); return DateTime.Now; }
        public static DateTime log_InvSelectList(string pComment, TimeSpan pSpan) { log_InvSelectList(timed(pComment, pSpan)); return DateTime.Now; }

        public static void log_InvPMargin(string pComment) { if (DebugSettings.Default.General) write("InvPMargin", pComment); }

        public static void log_SaleCoupon(string pComment) { if (DebugSettings.Default.General) write("SaleCoupon", pComment); }
        public static DateTime log_SaleCoupon(string pComment, DateTime pStart) { log_SaleCoupon(timed(pComment, DateTime.Now - pStart)); return DateTime.Now; }

        public static void log_Performance(string pComment) { if (DebugSettings.Default.General) write("Performance", pComment); }
        public static DateTime log_Performance(string pComment, DateTime pStart) { log_Performance(timed(pComment, DateTime.Now - pStart)); return DateTime.Now; }

        public static void log_LocalDB(string pComment) { if (DebugSettings.Default.General) write("LocalDB", pComment); }

        /// <summary>
        /// Unlike the other timed overloads, this one builds the timed text only when the General
        /// switch is on.
        /// </summary>
        public static DateTime log_SqlEntityUpdate(string pComment, TimeSpan pSpan) { if (DebugSettings.Default.General) write("SqlEntityUpdate", timed(pComment, pSpan)); return DateTime.Now; }
        /// <summary>
        /// Measures the span from pStart and delegates to the overload above, which returns the
        /// current time.
        /// </summary>
        public static DateTime log_SqlEntityUpdate(string pComment, DateTime pStart) { return log_SqlEntityUpdate(pComment, DateTime.Now - pStart); }
        #endregion
    }
}
