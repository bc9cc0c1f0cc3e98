/*
 * Sends one JSON request through RestSharp and turns the reply into a result wrapper. GetResult
 * screens the HTTP method and passes everything to handleRequest. handleRequest builds the URL,
 * adds the headers and body, and executes the call. It then deserializes the reply by method: GET
 * as a PaginationWrapper, PUT as a ResultWrapper, and POST not at all. A 500 status, an exception
 * or an unsupported method each end in a returned wrapper instead of a thrown error.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using RestSharp;

using BackOfficeV1_4.Web_Order.NOP_Commerce.Models.Structural;

namespace NOP_Commerce.Helpers
{
    public static class HttpRequestBuilder
    {
        public static Structural.ResultWrapper GetResult(string body, string baseUrl, string path, Method method, string token,
            Dictionary<string, string> urlParams = null)
        {
            try
            {
                switch (method)
                {
                    case Method.GET:
                        // The cast sits inside the try, so if it fails the catch below returns an
                        // empty ResultWrapper.
                        return (PaginationWrapper)handleRequest(body, baseUrl, path, method, token, urlParams);
                    case Method.POST:
                        return handleRequest(body, baseUrl, path, method, token, urlParams);
                    case Method.PUT:
                        return handleRequest(body, baseUrl, path, method, token, urlParams);
                    default:
                        // Any other method, such as DELETE, is never sent; the caller gets an
                        // empty wrapper.
                        return new Structural.ResultWrapper();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return new Structural.ResultWrapper();
            }
        }

        private static Structural.ResultWrapper handleRequest(string postBody, string baseUrl, string endpoint, Method method,
            string token, Dictionary<string, string> urlParams)
        {
            var partial = new Structural.ResultWrapper();

            try
            {
                // A null dictionary counts as empty. Each key and value are appended to the path
                // as they are, with no separator or encoding: path "orders" with {"?id=", "5"}
                // becomes "orders?id=5".
                if (urlParams?.Count > 0)
                {
                    foreach (var _param in urlParams)
                    {
                        endpoint = endpoint + _param.Key + _param.Value;
                    }
                }

                var client = new RestClient(baseUrl);

                var request = new RestRequest(endpoint, method, DataFormat.Json);

                // The token goes out verbatim as the header value; no scheme prefix is added here.
                request.AddHeader("Authorization", token);

                request.AddHeader("Content-Type", "application/json");

                if (!string.IsNullOrWhiteSpace(postBody))
                {
                    request.AddJsonBody(postBody);
                }     
               
                var response = client.Execute(request);

                // Only status 500 is handled here, for every method, and its status text is
                // returned; any other error status goes on to deserialization.
                if (response.StatusCode == System.Net.HttpStatusCode.InternalServerError)
                {
                    PaginationWrapper wrapper = new PaginationWrapper
                    {
                        ResponseMessage = response.StatusDescription
                    };
                    return wrapper;
                }

                switch (method)
                {
                    case Method.GET:
                        PaginationWrapper response1 =
                            JsonConvert.DeserializeObject<PaginationWrapper>(response.Content);
                        // An empty reply deserializes to null, which becomes an empty
                        // PaginationWrapper; the PUT branch below has no such fallback.
                        return response1 ?? new PaginationWrapper();
                    case Method.POST:
                        // A POST reply is not read; control falls through to return the empty
                        // wrapper.
                        break;
                    case Method.PUT:
                        Structural.ResultWrapper response3 =
                            JsonConvert.DeserializeObject<Structural.ResultWrapper>(response.Content);
                        return response3;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return partial;
            }

            return partial;
        }
    }
}
