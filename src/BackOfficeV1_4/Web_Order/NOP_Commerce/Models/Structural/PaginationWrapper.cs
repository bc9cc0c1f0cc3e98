/*
 * Extends the inherited result wrapper with paging details, which Json.NET reads and writes under
 * the key "Pagination".
 */
using Newtonsoft.Json;
using NOP_Commerce.Structural;

namespace BackOfficeV1_4.Web_Order.NOP_Commerce.Models.Structural
{
    /// <summary>
	/// Represents a pagination wrapper
	/// </summary>
	[JsonObject("PaginationWrapper")]
    public class PaginationWrapper : global::NOP_Commerce.Structural.ResultWrapper
    {
        /// <summary>
        /// The global:: prefix is needed because, inside this namespace, NOP_Commerce would resolve
        /// to the enclosing BackOfficeV1_4.Web_Order.NOP_Commerce namespace.
        /// </summary>
        [JsonProperty("Pagination")]
        public global::NOP_Commerce.Structural.Pagination Pagination { get; set; }
    }
}
