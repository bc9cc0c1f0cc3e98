/*
 * Holds one category as bound from JSON, each property under the key of the same name. It carries
 * text and search fields, a picture model, a breadcrumb flag and a list of subcategory entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;


namespace NOP_Commerce.Models
{
    [JsonObject]
    public class Category
    {
        [JsonProperty("Id")]
        public int Id {get;set;}
        [JsonProperty("Name")]
        public string Name {get;set;}
       [JsonProperty("Description")]
        public string Description {get;set;}
        [JsonProperty("MetaKeywords")]
        public string MetaKeywords {get;set;}
        [JsonProperty("MetaDescription")]
        public string MetaDescription {get;set;}
        [JsonProperty("SeName")]
        public string SeName{get;set;}
        [JsonProperty("PictureModel")]
        public Structural.PictureModel PictureModel{get;set;}
        [JsonProperty("DisplayCategoryBreadcrumb")]
        public bool DisplayCategoryBreadcrumb {get;set;}
        /// <summary>
        /// Typed object, so any JSON shape the breadcrumb has binds here untyped.
        /// </summary>
        [JsonProperty("CategoryBreadCrumb")]
        public object CategoryBreadCrumb {get;set;}
        [JsonProperty("AvailableSubCategories")]
        public List<Structural.NOP_AvailableSubCategories> AvailableSubCategories { get; set; }
    }
}
