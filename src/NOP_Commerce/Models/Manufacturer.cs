/*
 * Holds one manufacturer as bound from JSON. It uses framework type names such as Int32, String
 * and Boolean, which are the same types as int, string and bool.
 */
using System;
using Newtonsoft.Json;

namespace NOP_Commerce.Models
{
    [JsonObject]
    public class Manufacturer 
    {
        [JsonProperty("Id")]
        public Int32 Id { get; set; }
        [JsonProperty("ManufacturerName")]
        public String ManufacturerName { get; set; }
        [JsonProperty("Description")]
        public String Description { get; set; }
        /// <summary>
        /// Held as a String, while PictureId is an Int32, so this template id binds as text.
        /// </summary>
        [JsonProperty("ManufacturerTemplateId")]
        public String ManufacturerTemplateId { get; set; }
        [JsonProperty("PictureId")]
        public Int32 PictureId { get; set; }
        [JsonProperty("IsPublished")]
        public Boolean IsPublished { get; set; }
        [JsonProperty("IsDeleted")]
        public Boolean IsDeleted { get; set; }
        [JsonProperty("ImageStr")]
        public String ImageStr { get; set; }
        [JsonProperty("AllowCustomerToSelectPageSize")]
        public Boolean AllowCustomerToSelectPageSize { get; set; }
        /// <summary>
        /// A nested picture model of the same type that Category uses.
        /// </summary>
        [JsonProperty("PictureModel")]
        public Structural.PictureModel PictureModel { get; set; }
    }
}
