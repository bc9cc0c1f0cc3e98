using System;
using System.Collections.Generic;
using RestSharp;

namespace BackOfficeV1_4.Web_Order.Api2Cart
{
    /// <summary>
    /// Sends one cart-service call: the method name and its parameters go to
    /// {url}{method}.{format} together with the account's api_key and store_key, and the reply
    /// text comes back for the caller to deserialize.
    /// </summary>
    public class a2cSimpleConnector
    {
        private readonly string urlField;
        private readonly string apiKeyField;
        private readonly string storeKeyField;
        private readonly string dataFormatField;

        public a2cSimpleConnector(string url, string apiKey, string storeKey, string dataFormat)
        {
            this.urlField = url.EndsWith("/") ? url : url + "/";
            this.apiKeyField = apiKey;
            this.storeKeyField = storeKey;
            this.dataFormatField = dataFormat;
        }

        /// <summary>
        /// Reply format the requests ask for ("json" or "xml").
        /// </summary>
        public string getDataFormat
        {
            get { return this.dataFormatField; }
        }

        /// <summary>
        /// Calls the method with the given parameters and returns the reply body. A transport
        /// failure throws, so the caller sees it.
        /// </summary>
        public object initRequest(string method, Dictionary<string, string> parameters)
        {
            RestClient client = new RestClient(this.urlField);
            RestRequest request = new RestRequest(method + "." + this.dataFormatField, Method.GET);
            request.AddQueryParameter("api_key", this.apiKeyField);
            request.AddQueryParameter("store_key", this.storeKeyField);
            if (parameters != null)
            {
                foreach (KeyValuePair<string, string> p in parameters)
                {
                    if (p.Value != null)
                    {
                        request.AddQueryParameter(p.Key, p.Value);
                    }
                }
            }
            IRestResponse response = client.Execute(request);
            if (response.ErrorException != null)
            {
                throw new Exception(method + ": " + response.ErrorMessage, response.ErrorException);
            }
            return response.Content;
        }

        /// <summary>
        /// Writes the outcome of the last call to the web-order log.
        /// </summary>
        public void writeLog(int code, string message)
        {
            cDebug.log_True(string.Format("Api2Cart {0}: {1}", code, message));
        }
    }
}
