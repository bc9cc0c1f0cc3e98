/*
 * Defines the JSON envelopes, connection settings and nested shapes used with these calls.
 * ResultWrapper and RootObject carry a Status, a ResponseMessage and an untyped Data payload;
 * CompanyResultWrapper narrows Data to a list of orders, and Pagination describes paged results.
 * Connections keeps a base URL, a list of Endpoint definitions and the currently selected one.
 * Each Endpoint bundles a path, parameters, a type, a body, a token and a model name as strings.
 * The other classes are picture, category, request and header shapes nested inside those payloads.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace NOP_Commerce.Structural
{
    [JsonObject]
    public class NOP_AvailableSubCategories
    {
        [JsonProperty("Id")]
        public int Id { get; set; }
        [JsonProperty("Name")]
        public string Name { get; set; }
        [JsonProperty("SeName")]
        public string SeName { get; set; }
        [JsonProperty("Description")]
        public string Description { get; set; }
        [JsonProperty("PictureModel")]
        public PictureModel PictureModel { get; set; }
    }

    /// <summary>
    /// The List-typed Data hides the base Object Data rather than overriding it, so the two are
    /// separate storage. Code that holds the object as a ResultWrapper reads the base property and
    /// does not see the order list.
    /// </summary>
    [JsonObject]
    public class CompanyResultWrapper: ResultWrapper
    {
        [JsonProperty("Data")]
        public List<NOP_Commerce.Models.Order> Data { get; set; }
    }
    /// <summary>
    /// These properties have no JsonProperty attributes, so they map by their own names.
    /// selectedEndpoint is an independent reference; nothing checks that it is one of the items in
    /// endpoints.
    /// </summary>
    public class Connections
    {
        public string baseUrl { get; set; }
        public Endpoint selectedEndpoint { get; set; }
        public List<Endpoint> endpoints { get; set; }
    }

    /// <summary>
    /// Description and ImageStr are typed object, so they take whatever JSON token arrives,
    /// including null.
    /// </summary>
    public class Data
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public object Description { get; set; }
        public int TemplateId { get; set; }
        public int PictureId { get; set; }
        public bool IsPublished { get; set; }
        public bool IsDeleted { get; set; }
        public object ImageStr { get; set; }
        public bool AllowCustomerToSelectPageSize { get; set; }
        public PictureModel PictureModel { get; set; }
    }

    public class Endpoint
    {
        /// <summary>
        /// The parameter order differs from the assignment order (type, body, token, model), so
        /// positional callers must follow the parameter list. objectTpye is not set here and stays
        /// null until it is assigned. Because there is no parameterless constructor, Json.NET
        /// deserializes through this one and matches JSON keys to parameter names.
        /// </summary>
        public Endpoint(int id, string displayName, string path, string parameters, string type, string body, string token, string model)
        {
            this.id = id;
            this.displayName = displayName;
            this.path = path;
            this.parameters = parameters;
            this.type = type;
            this.model = model;
            this.body = body;
            this.token = token;
        }

        public int id { get; set; }
        public string displayName { get; set; }
        public string path { get; set; }
        public string parameters { get; set; }
        public string type { get; set; }
        public string model { get; set; }
        public string body { get; set; }
        public string token { get; set; }
        public Type objectTpye { get; set; }
    }

    [JsonObject]
    public class Header
    {
        [JsonProperty("Attributes")]
        public Dictionary<string, string> Attributes { get; set; }
    }

    /// <summary>
    /// The four ints are independent values; nothing here derives totalPages from totalCount and
    /// pageSize. previousPage and nextPage are kept as raw strings.
    /// </summary>
    [JsonObject("Pagination")]
    public class Pagination
    {
        [JsonProperty("totalCount")]
        public int totalCount { get; set; }

        [JsonProperty("pageSize")]
        public int pageSize { get; set; }

        [JsonProperty("currentPage")]
        public int currentPage { get; set; }

        [JsonProperty("totalPages")]
        public int totalPages { get; set; }

        [JsonProperty("previousPage")]
        public string previousPage { get; set; }

        [JsonProperty("nextPage")]
        public string nextPage { get; set; }
    }

    [JsonObject]
    public class PictureModel
    {
        [JsonProperty("ImageUrl")]
        public string ImageUrl { get; set; }
        /// <summary>
        /// Typed object rather than string, unlike ImageUrl and FullSizeImageUrl, so it can hold
        /// any JSON token.
        /// </summary>
        [JsonProperty("ThumbImageUrl")]
        public object ThumbImageUrl { get; set; }
        [JsonProperty("FullSizeImageUrl")]
        public string FullSizeImageUrl { get; set; }
        [JsonProperty("Title")]
        public string Title { get; set; }
        [JsonProperty("AlternateText")]
        public string AlternateText { get; set; }
        [JsonProperty("CustomProperties")]
        public NOP_Commerce.Models.CustomProperties CustomProperties { get; set; }
    }

    [JsonObject]
    public class Request
    {
        [JsonProperty("method")]
        public string method { get; set; }

        /// <summary>
        /// Each header is a Models.Attributes key/value/type triple kept in a list, so duplicate
        /// keys and their order are preserved.
        /// </summary>
        [JsonProperty("header")] 
        public List<NOP_Commerce.Models.Attributes> header { get; set; }

        [JsonProperty("url")]
        public string url { get; set; }
    }

    [JsonObject("ResultWrapper")]
    public class ResultWrapper
    {
        [JsonProperty("Status")]
        public int Status { get; set; }

        [JsonProperty("ResponseMessage")]
        public string ResponseMessage { get; set; }

        /// <summary>
        /// Object-typed, so Json.NET leaves the payload as a JObject, a JArray or a primitive.
        /// Callers must convert it to a concrete type, such as the order list that
        /// CompanyResultWrapper declares.
        /// </summary>
        [JsonProperty("Data")]
        public Object Data { get; set; }

        private Pagination _pagination;
    }

    /// <summary>
    /// Carries the same Status/ResponseMessage/Data envelope as ResultWrapper, plus a public
    /// Pagination. With no JsonProperty attributes, keys map by property name, which Json.NET
    /// matches case-insensitively when reading.
    /// </summary>
    [JsonObject]
    public class RootObject
    {
        public int Status { get; set; }
        public string ResponseMessage { get; set; }
        public Object Data { get; set; }
        public Pagination Pagination { get; set; }
    }
}
