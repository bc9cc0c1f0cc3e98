/*
 * Fetches one page of a product's attributes from the cart service, and also holds a simple type,
 * value and price triple. list_json sends a "product.attribute.list" request keyed by the product
 * id and paging values, then deserializes the reply. It passes the reply to a2cError.RecordError
 * so that a nonzero return code is logged, and copies any returned attributes into a new list.
 */
#region using
using BackOfficeV1_4.Web_Order.Api2Cart.Json;
using System;
using System.Collections.Generic;

#endregion

namespace BackOfficeV1_4.Web_Order.Api2Cart
{
    public class a2cAttribute
    {
        /// <summary>
        /// Empty strings and a price of "0.0" keep every property non-null.
        /// </summary>
        public a2cAttribute()
        {
            type = "";
            value = "";
            price = "0.0";
        }
        public a2cAttribute(String pType, String pValue)
        {
            type = pType;
            value = pValue;

            price = "0.0";
        }

        public String type { get; set; }
        public String value { get; set; }
        public String price { get; set; }
 
        /// <summary>
        /// start and count are sent unchanged as the request's paging values. If reading the reply
        /// fails, the error is logged and the list built so far is returned, so an empty list can
        /// mean either no attributes or a failed call.
        /// </summary>
        public static List<Attributes> list_json(a2cSimpleConnector api, a2cProductUpdate pItem, int start, int count)
        {
            List<Attributes> attributes = new List<Attributes>();
            Dictionary<String, String> dict = new Dictionary<string, string>();
            dict["params"] = "force_all";
            dict["product_id"] = pItem.id;
            dict["start"] = start.ToString();
            dict["count"] = count.ToString();
            // This runs outside the try block, so an exception raised while sending the request
            // reaches the caller instead of being logged here.
            String text = api.initRequest("product.attribute.list", dict).ToString();
            try
            {
                response response = a2cInterface.Deserialize<response>(text, api);

                if (response != null)
                {
                    a2cError.RecordError(response);

                    if (response.result != null)
                    {
                        if (response.result.attribute != null)
                        {
                            if (response.result.attribute.Length > 0)
                            {
                                foreach (Attributes attribute in response.result.attribute)
                                {
                                    attributes.Add(attribute);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                a2cError.RecordError(ex);
            }

            return attributes;
        }
    }
}
