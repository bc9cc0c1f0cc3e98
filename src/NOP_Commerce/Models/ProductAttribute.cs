/*
 * Describes one product attribute from JSON: its name, description, control type as text and a
 * list of value models. The list binds to the camel-case key productAttributeValueModel, unlike
 * the other keys.
 */
using System.Collections.Generic;

namespace NOP_Commerce.Models
{
    public class ProductAttribute
    {       
        [Newtonsoft.Json.JsonProperty("Name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("Description")]
        public string Description { get; set; }

        [Newtonsoft.Json.JsonProperty("AttributeControlType")]
        public string AttributeControlType { get; set; }

        [Newtonsoft.Json.JsonProperty("productAttributeValueModel")]
        public List<AttributeValueModel> ProductAttributeValueModel { get; set; }
    }
}
