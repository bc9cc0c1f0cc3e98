/*
 * Loads a debug log file written as XML, reshapes the text so XmlSerializer can read it, and shows
 * the entries in xDebugLogView. The static ViewDebugLog creates an instance and calls
 * ReadDebuglog. ReadDebuglog reads the whole file, strips a stylesheet instruction, and wraps bare
 * entries in an XML declaration and a log root. LogObject then deserializes the text, and its
 * entry items are copied into logEntries and handed to the form. The form opens only when there is
 * at least one entry, and the only error shown is a file-in-use message.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace WindowsApplication2.Technician
{
    class cDebugLog
    {
        /// <summary>
        /// Rebuilt on every read and passed to the viewer form.
        /// </summary>
        List<logEntry> logEntries;

        public static void ViewDebugLog(string fileName)
        {
            cDebugLog debLog = new cDebugLog();
            debLog.ReadDebuglog(fileName);
        }
        //Reads debug log from fileName. 
        private void ReadDebuglog(string fileName)
        {
            try
            {
                // Read the contents of the file using a new StreamReader
                System.IO.FileStream stream = new System.IO.FileStream(fileName, System.IO.FileMode.Open
                    , System.IO.FileAccess.Read);
                System.IO.StreamReader streamReader = new System.IO.StreamReader(stream);
                string xmlString = streamReader.ReadToEnd();
                streamReader.Close();

                // Remove the stylesheet instruction
                if (xmlString.Contains("<?xml:stylesheet href=\"DebugLog.xsl\" type=\"text/xsl\"?>"))
                {
                    // Only this exact spelling of the instruction is removed; any variant in
                    // quoting or spacing stays in the text.
                    xmlString = xmlString.Replace("<?xml:stylesheet href=\"DebugLog.xsl\" type=\"text/xsl\"?>", "");
                }

                // Construct the header and the root element when the file lacks them.
                if (!xmlString.StartsWith("<?xml version=\"1.0\"?>"))
                {
                    // Wraps a fragment of entries in a root, e.g. "<entry/>" becomes the
                    // declaration, a newline, "<log>", a newline, "<entry/></log>".
                    string header = "<?xml version=\"1.0\"?>" + Environment.NewLine;
                            header += "<log>" + Environment.NewLine;
                            header += xmlString;
                            header += "</log>";

                    xmlString = header;
                }

                // Deserialize the text into a log object
                log log = LogObject(xmlString);

                logEntries = new List<logEntry>();
                foreach (var tempLog in log.entry)
                {
                    logEntries.Add(tempLog);
                }
                // An empty log shows nothing rather than an empty form.
                if (logEntries.Count > 0)
                {
                    xDebugLogView.ShowForm(logEntries);
                }

            }
            catch (Exception ex)
            {
                // Recognizes the sharing violation by its message text. Every other exception is
                // dropped without feedback, including a failed parse where LogObject returns null
                // and log.entry is then read.
                if (ex.Message.StartsWith("The process cannot access the file"))
                    if (ex.Message.Contains("because it is being used by another process."))
                    {
                        string message = "File is currently in use and cannot be accessed.";
                        XtraMessageBox.Show(message);
                    }
            }


        }

        /// <summary>
        /// Deserializes the whole text into a log with XmlSerializer. Any exception yields null,
        /// and both readers are closed in finally whether or not parsing succeeded.
        /// </summary>
        private log LogObject(string xml)
        {
            System.IO.StringReader stringReader = null;
            System.Xml.XmlTextReader textReader = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(log));
                stringReader = new System.IO.StringReader(xml);
                textReader = new System.Xml.XmlTextReader(stringReader);
                // With no resolver, external references in the text are not fetched while reading.
                textReader.XmlResolver = null;
                return (log)serializer.Deserialize(textReader);
            }
            catch (Exception ex)
            {
                string errorMsg = ex.Message;
                return null;
            }
            finally
            {
                if (stringReader != null)
                    stringReader.Close();
                if (textReader != null)
                    textReader.Close();
            }
        }
    }
}
