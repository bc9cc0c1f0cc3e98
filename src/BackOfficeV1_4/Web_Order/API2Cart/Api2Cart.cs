using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using RestSharp;
using BackOfficeV1_4.Web_Order.Api2Cart.Json;





namespace BackOfficeV1_4.Web_Order.Api2Cart
{
    class A2CProductVariant
    {
        public static string Add(a2cSimpleConnector api, a2cProductUpdate pItem)
        {
            string result = "";
            if (pItem.id == null)
            {
                return "";
            }
            Dictionary<string, string> parameters = new Dictionary<string, string>
                    {

                        {"product_id", pItem.id}, //Product ID
                        {"model",  pItem.model}
                    };
            if (pItem.quantity != null) { parameters.Add("quantity", pItem.quantity.ToString()); }

            string attributes = "";
            try
            {
            }
            catch
            {

            }

            parameters.Add("attributes", attributes);
            string responseText = api.initRequest("product.variant.add", parameters).ToString();

            try
            {
                Json.response updateResult = a2cInterface.Deserialize<Json.response>(responseText, api);
                if (updateResult != null)
                {
                    if (updateResult.result != null)
                    {
                        if (updateResult.result.product_variant_id != null)
                        {
                            result = updateResult.result.product_variant_id;
                        }
                    }
                    if (updateResult.return_message.Contains("not supported"))
                    {
                        result = "invalid";
                    }
                }
            }
            catch (Exception e)
            {
                string msg = @"Exception: {0}" + Environment.NewLine + "Stack Trace: {1}";
                result = string.Format(msg, e.Message, e.StackTrace);
                cDebug.log_WebOrder(result);
            }
            return result;
        }

        public static string Update(a2cSimpleConnector api, a2cProductUpdate pItem)
        {
            string result = "";
            if (pItem.id == null)
            {
                return "";
            }

            Dictionary<string, string> parameters = new Dictionary<string, string>
                    {
                        {"id", pItem.id},
                        {"name",  pItem.name}
                    };

            if (pItem.quantity != null) { parameters.Add("quantity", pItem.quantity.ToString()); }
            string responseText = api.initRequest("product.variant.update", parameters).ToString();
            try
            {
                Json.response updateResult = a2cInterface.Deserialize<Json.response>(responseText, api);
                if (updateResult != null)
                {
                    if (updateResult.result != null)
                    {
                        if (updateResult.result.updated_items != null)
                        {
                            result = string.Format("product_variant_id: {0}", updateResult.result.product_variant_id);
                            Console.WriteLine(string.Format("product_variant_id: {0}", updateResult.result.product_variant_id));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                string msg = @"Exception: {0}" + Environment.NewLine + "Stack Trace: {1}";
                result = string.Format(msg, e.Message, e.StackTrace);
                cDebug.log_WebOrder(result);
            }
            return result;
        }

    }
}

namespace BackOfficeV1_4.Web_Order.Api2Cart.Xml
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public partial class response
	{
		
		private int return_codeField;
		
		private string return_messageField;
		
		private Result resultField;
		
		public int return_code {
			get {
				return this.return_codeField;
			}
			set {
				this.return_codeField = value;
			}
		}
		
		public string return_message {
			get {
				return this.return_messageField;
			}
			set {
				this.return_messageField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("result")]
		public Result result {
			get {
				return this.resultField;
			}
			set {
				this.resultField = value;
			}
		}

		public Product product { get; set; }
	}
}

namespace BackOfficeV1_4.Web_Order.Api2Cart.Xml
{
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public partial class Result
	{
		
		private int products_countField;
		
		private Product[] prodcutField;

		public int orders_count { get; set; }
		[System.Xml.Serialization.XmlElementAttribute("order")]
		public Order[] order { get; set; }
		
		public int products_count {
			get {
				return this.products_countField;
			}
			set {
				this.products_countField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("product")]
		public Product[] product {
			get {
				return this.prodcutField;
			}
			set {
				this.prodcutField = value;
			}
		}

		public string updated_items { get; set; }
		public string product_id { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
	public partial class Product
	{

		public string id { get; set; }
		public string type { get; set; }
		public string u_model { get; set; }
		public string u_sku { get; set; }
		public string name { get; set; }
		public string description { get; set; }
		public string short_description { get; set; }
		public decimal price { get; set; }
		public string quantity { get; set; }
		public string u_brand { get; set; }
		public string categories_ids { get; set; }
		public string stores_ids { get; set; }
		public string url { get; set; }
		public string seo_url { get; set; }
		public string meta_title { get; set; }
		public string meta_keywords { get; set; }
		public string meta_description { get; set; }
		public string avail_sale { get; set; }
		public string avail_view { get; set; }
		public string weight { get; set; }
		public string weight_unit { get; set; }
		public string sort_order { get; set; }
		public string backorders { get; set; }
		public string manage_stock { get; set; }
		public string create_at { get; set; }
		public string modified_at { get; set; }
		public string tax_class_id { get; set; }
		public Special_Price special_price { get; set; }
		public string tier_price { get; set; }
		public string group_price { get; set; }
		public Images images { get; set; }
		public string product_options { get; set; }
		public string product_variants { get; set; }
		public Stores_Info stores_info { get; set; }
		public string u_upc { get; set; }
		public string u_mpn { get; set; }
		public string categories { get; set; }
		public string related_products_ids { get; set; }
		public string dimensions_unit { get; set; }
		public string width { get; set; }
		public string height { get; set; }
		public string length { get; set; }
		public string discounts { get; set; }
		public string qty_increments { get; set; }
		public string in_stock { get; set; }
		public string use_config_manage_stock { get; set; }
		public string visibility { get; set; }
		public string country_of_manufacture { get; set; }
		public string price_type { get; set; }
		public string sku_type { get; set; }
		public string weight_type { get; set; }
		public string enable_googleco { get; set; }
		public Tax_Class tax_class { get; set; }

	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public partial class ImagesItem
	{
		
		public string id { get; set; }
		public string http_path { get; set; }

	    
	    public string type { get; set; }
	    
	    [System.Xml.Serialization.XmlElementAttribute("mime-type")]
		public string mime_type { get; set; }
		
	    public string alt { get; set; }
	    
	    public string avail { get; set; }
	    
	    public string file_name { get; set; }
	    
	    public string create_at { get; set; }
	    
	    public string modified_at { get; set; }
	    
	    public string size { get; set; }
	    
	    public string sort_order { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
	public partial class Order
	{

		public int id { get; set; }
		public int order_id { get; set; }
		public OrderCustomer customer { get; set; }
		public string create_at { get; set; }
		public OrderCurrency currency { get; set; }
		public Shipping_Address shipping_address { get; set; }
		public Shipping_Address billing_address { get; set; }
		public payment_method payment_method { get; set; }
		public payment_method shipping_method { get; set; }
		public OrderStatus status { get; set; }
		public OrderTotals totals { get; set; }
		public OrderTotal total { get; set; }
		public string discounts { get; set; }
		public OrderProducts order_products { get; set; }
		public string modified_at { get; set; }
		public string finished_time { get; set; }
		public string comment { get; set; }
	    public string store_id { get; set; }
	    public string store_Key { get; set; }
	}

}
