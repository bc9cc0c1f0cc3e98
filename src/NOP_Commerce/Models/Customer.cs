/*
 * Holds one customer record as bound from JSON, each property under the key of the same name, with
 * separate Address values for the general, shipping and billing address.
 */
using System;
using Newtonsoft.Json;

namespace NOP_Commerce.Models
{
    public class Customer
    {
        [JsonProperty("Id")]
        public int Id { get; set; }
        [JsonProperty("Email")]
        public string Email { get; set; }
        [JsonProperty("FirstName")]
        public string FirstName { get; set; }
        [JsonProperty("LastName")]
        public string LastName { get; set; }
        /// <summary>
        /// Typed as int, not a date, so only a JSON whole number binds here; a missing value leaves
        /// 0.
        /// </summary>
        [JsonProperty("DateOfBirth")]
        public int DateOfBirth { get; set; }
        [JsonProperty("Company")]
        public string Company { get; set; }
        [JsonProperty("City")]
        public string City { get; set; }
        [JsonProperty("Phone")]
        public string Phone { get; set; }
        [JsonProperty("RegisteredInStore")]
        public int RegisteredInStore { get; set; }
        [JsonProperty("Active")]
        public bool Active { get; set; }
        /// <summary>
        /// A missing CreatedOn or LastActivityDate leaves DateTime's default value rather than
        /// null.
        /// </summary>
        [JsonProperty("CreatedOn")]
        public DateTime CreatedOn { get; set; }
        [JsonProperty("LastActivityDate")]
        public DateTime LastActivityDate { get; set; }
        [JsonProperty("CustomerRoleNames")]
        public string CustomerRoleNames { get; set; }
        /// <summary>
        /// Text, as a VAT number may carry a country prefix; a missing or null one stays null.
        /// </summary>
        [JsonProperty("VatNumber")]
        public string VatNumber { get; set; }
        [JsonProperty("County")]
        public string County { get; set; }
        [JsonProperty("Fax")]
        public string Fax { get; set; }
        /// <summary>
        /// The JSON key is spelled UploadprofilePic with a lowercase p, and that attribute spelling
        /// is what gets written. Typed object, so any JSON shape binds.
        /// </summary>
        [JsonProperty("UploadprofilePic")]
        public object UploadProfilePic { get; set; }
        [JsonProperty("ProfileImageUrl")]
        public string ProfileImageUrl { get; set; }
        [JsonProperty("Address")]
        public Address Address { get; set; }
        [JsonProperty("ShippingAddress")]
        public Address ShippingAddress { get; set; }
        [JsonProperty("BillingAddress")]
        public Address BillingAddress { get; set; }
        /// <summary>
        /// A plain string here, whereas Category and Manufacturer type PictureModel as
        /// Structural.PictureModel.
        /// </summary>
        [JsonProperty("PictureModel")]
        public string PictureModel { get; set; }
    }
}
