/*
 * Turns a failed service call into a timestamped log line. An exception becomes return code -1
 * with its message, while a JSON or XML response supplies its own code and message. The
 * RecordError overloads build the entry and write its ToString text through the web-order debug
 * log. They skip responses whose code is 0 and swallow any error raised while logging, so callers
 * never receive an exception from them.
 */
#region using
using BackOfficeV1_4.Web_Order.Api2Cart.Json;
using System;

#endregion

namespace BackOfficeV1_4.Web_Order.Api2Cart
{
    public class a2cError
    {
        public a2cError(Exception ex)
        {
            this.return_code = -1;
            this.return_message = ex.Message;
            this.timeStamp = DateTime.Now;
        }

        public a2cError(response response)
        {
            this.return_code = response.return_code;
            this.return_message = response.return_message;
            this.timeStamp = DateTime.Now;
        }

        public a2cError(Xml.response response)
        {
            this.return_code = response.return_code;
            this.return_message = response.return_message;
            this.timeStamp = DateTime.Now;
        }

        public static void RecordError(Exception ex)
        {
            try
            {
                a2cError err = new a2cError(ex);
                Helper_Classes.cDebug.log_WebOrder(err.ToString(), DateTime.Now);
            }
            catch
            { }
        }

        public static void RecordError(response response)
        {
            try
            {
                // A null response throws here and the empty catch drops it, so nothing is logged.
                if (response.return_code != 0)
                {
                    a2cError err = new a2cError(response);
                    Helper_Classes.cDebug.log_WebOrder(err.ToString(), DateTime.Now);
                }
            }
            catch
            { }
        }

        public static void RecordError(Xml.response response)
        {
            try
            {
                if (response.return_code != 0)
                {
                    a2cError err = new a2cError(response);
                    Helper_Classes.cDebug.log_WebOrder(err.ToString(), DateTime.Now);
                }
            }
            catch
            { }
        }

        public override string ToString()
        {
            // Example: an exception with message "timeout" gives "Response Code: -1; Repsonse
            // Message: timeout; TimeStamp: " followed by the local time at construction.
            return String.Format("Response Code: {0}; Repsonse Message: {1}; TimeStamp: {2}", this.return_code, this.return_message, this.timeStamp.ToString());
        }

        public int return_code { get; set; }
        public String return_message { get; set; }
        public DateTime timeStamp { get; set; }
    }
}
