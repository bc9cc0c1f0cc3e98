/*
 * Defines JSON data contracts that Json.NET reads and writes, and none of them holds logic. One is
 * a postal address with Enabled/Required flags beside its fields, one a generic key/value/type
 * triple, and one a product attribute value with price, weight and cost adjustments. Every
 * JsonProperty string equals its C# property name, so a property can be renamed in C# without
 * changing its JSON key only if the attribute string is kept.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NOP_Commerce.Models
{
    /// <summary>
    /// Optional fields come with matching booleans; for example, City has CityEnabled and
    /// CityRequired. The flags are plain data, and nothing in the class checks that a required
    /// field is filled.
    /// </summary>
    [JsonObject]
    public class Address
    {
        [JsonProperty("FirstName")]
        public string FirstName { get; set; }
        [JsonProperty("LastName")]
        public string LastName { get; set; }
        [JsonProperty("Email")]
        public string Email { get; set; }
        [JsonProperty("CompanyEnabled")]
        public bool CompanyEnabled { get; set; }
        [JsonProperty("CompanyRequired")]
        public bool CompanyRequired { get; set; }
        [JsonProperty("Company")]
        public string Company { get; set; }
        [JsonProperty("CountryId")]
        public string CountryId { get; set; }
        [JsonProperty("CountryName")]
        public string CountryName { get; set; }
        /// <summary>
        /// The key is spelled StateProvice here and on StateProviceId, while StateProvinceName uses
        /// the full word. Incoming JSON must use these exact spellings, or the values stay at their
        /// defaults.
        /// </summary>
        [JsonProperty("StateProviceEnabled")]
        public bool StateProviceEnabled { get; set; }
        [JsonProperty("StateProviceId")]
        public string StateProviceId { get; set; }
        [JsonProperty("StateProvinceName")]
        public string StateProvinceName { get; set; }
        [JsonProperty("CountyEnabled")]
        public bool CountyEnabled { get; set; }
        [JsonProperty("CountyRequired")]
        public bool CountyRequired { get; set; }
        [JsonProperty("County")]
        public string County { get; set; }
        [JsonProperty("CityEnabled")]
        public bool CityEnabled { get; set; }
        [JsonProperty("CityRequired")]
        public bool CityRequired { get; set; }
        [JsonProperty("City")]
        public string City { get; set; }
        [JsonProperty("StreetAddressEnabled")]
        public bool StreetAddressEnabled { get; set; }
        [JsonProperty("StreetAddressRequired")]
        public bool StreetAddressRequired { get; set; }
        [JsonProperty("Address1")]
        public string Address1 { get; set; }
        [JsonProperty("Address2")]
        public string Address2 { get; set; }
        [JsonProperty("ZipPostalCodeEnabled")]
        public bool ZipPostalCodeEnabled { get; set; }
        [JsonProperty("ZipPostalCodeRequired")]
        public bool ZipPostalCodeRequired { get; set; }
        [JsonProperty("ZipPostalCode")]
        public string ZipPostalCode { get; set; }
        [JsonProperty("PhoneEnabled")]
        public bool PhoneEnabled { get; set; }
        [JsonProperty("PhoneRequired")]
        public bool PhoneRequired { get; set; }
        [JsonProperty("PhoneNumber")]
        public string PhoneNumber { get; set; }
        [JsonProperty("FaxEnabled")]
        public bool FaxEnabled { get; set; }
        [JsonProperty("FaxRequired")]
        public bool FaxRequired { get; set; }
        [JsonProperty("FaxNumber")]
        public string FaxNumber { get; set; }
        /// <summary>
        /// Typed as List&lt;object&gt;, so Json.NET fills each element with a JObject or a
        /// primitive rather than a typed model, and callers have to inspect the tokens themselves.
        /// </summary>
        [JsonProperty("AvailableCountries")]
        public List<object> AvailableCountries { get; set; }
        [JsonProperty("AvailableStates")]
        public List<object> AvailableStates { get; set; }
        [JsonProperty("FormattedCustomAttributes")]
        public string FormattedCustomAttributes { get; set; }
        [JsonProperty("CustomAddressAttributes")]
        public List<CustomAttributes> CustomAddressAttributes { get; set; }
        /// <summary>
        /// A non-nullable int, so a missing key leaves 0, while an explicit JSON null makes
        /// Json.NET's default deserialization throw.
        /// </summary>
        [JsonProperty("Id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// A generic triple kept entirely as text. Request in NOP_Commerce.Structural uses a list of
    /// these as its header entries.
    /// </summary>
    [JsonObject]
    public class Attributes
    {
        [JsonProperty("key")]
        public string key { get; set; }
        [JsonProperty("value")]
        public string value { get; set; }
        [JsonProperty("type")]
        public string type { get; set; }
    }

    /// <summary>
    /// The string given to JsonObject only sets the contract id; it does not wrap or rename the
    /// object in the JSON text.
    /// </summary>
    [JsonObject("productAttributeValue")]
    public class AttributeValueModel
    {
        [JsonProperty("Id")]
        public string Id { get; set; }
        [JsonProperty("Name")]
        public string Name { get; set; }
        /// <summary>
        /// The nullable int? and bool? members tell an absent or null value (null) apart from 0 or
        /// false. The non-nullable decimals, such as PriceAdjustment, instead default to 0 and
        /// reject a JSON null.
        /// </summary>
        [JsonProperty("PriceAdjustmentMappingId")]
        public int? PriceAdjustmentMappingId { get; set; }
        [JsonProperty("PriceAdjustment")]
        public decimal PriceAdjustment { get; set; }
        [JsonProperty("PriceAdjustmentUsePercentage")]
        public bool? PriceAdjustmentUsePercentage { get; set; }
        [JsonProperty("ColorSquaresRgb")]
        public string ColorSquaresRgb { get; set; }
        [JsonProperty("ImageSquaresPictureId")]
        public int ImageSquaresPictureId { get; set; }
        [JsonProperty("WeightAdjustment")]
        public decimal WeightAdjustment { get; set; }
        [JsonProperty("Cost")]
        public decimal? Cost { get; set; }
        [JsonProperty("IsPreSelected")]
        public bool IsPreSelected { get; set; }
        [JsonProperty("DisplayOrder")]
        public int DisplayOrder { get; set; }
        [JsonProperty("CustomProperties")]
        public Dictionary<string,string> CustomProperties { get; set; }
    }
}
