/*
 * Builds the XML request documents that the back office sends to the import service called WSI.
 * Each public Build method creates a fresh XmlDocument and most start from the import root made by
 * MakeHeaderElem. Under that root go either Get/GetProduct queries or a Transaction element
 * holding Product, Entity or Set commands, and the document is serialized through XmlToString. The
 * private Make and BuildAdd helpers create elements in the caller's document and return them for
 * the caller to append. The product update helpers and MakeExtendedPriceBaseElem read change flags
 * on InvWebField and InvWebPriceLevel and clear each one as they emit it, so building a request
 * changes the entities passed in.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
 
using Model;
using RTModels;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using BackOfficeV1_4.Web_Order;
namespace BackOfficeV1_4.Helper_Classes
{
	/// <summary>
	/// Holds no fields, so one instance can build any number of documents. Every helper creates its
	/// nodes through the XmlDocument it is given, because XmlDocument rejects appending a node
	/// created by another document.
	/// </summary>
	class cWsiXmlBuilder
	{
		public cWsiXmlBuilder(){}

		/// <summary>
		/// Builds one GetProduct query per id in the list, each with IncludeVariants="true", all
		/// under a single root. The foreach casts every ArrayList entry to String, so a non-string
		/// entry throws InvalidCastException. An empty list yields a root with no children.
		/// Example: ids "12" and "40" give two GetProduct elements with ID="12" and ID="40".
		/// </summary>
		public string BuildGetProductNewWebItemXml(ArrayList mNewWebItemIds)
		{
			String outXML = "";
			XmlDocument xml = new XmlDocument();

			// Create the root element (expected by WSI).
			XmlElement nElResponse = this.MakeHeaderElem(xml);
			// The root is appended to the document first and every query goes under nElResponse,
			// since an XmlDocument holds only one document element.
			xml.AppendChild(nElResponse);

			foreach (String item in mNewWebItemIds)
			{
				nElResponse.AppendChild(this.MakeGetProductIdElem(xml, item, "true"));
			}

			outXML = XmlToString(xml);
			return outXML;
		}
		/// <summary>
		/// Requests the whole product table through a single Get element with Table="Product" and
		/// Name="allProducts". Passing only a string selects the table-wide MakeGetProductIdElem
		/// overload rather than the id-based one.
		/// </summary>
		public string BuildGetProductXml_All()
		{
			string outXML = "";
			XmlDocument xml = new XmlDocument();

			// Create the root element (expected by WSI).
			XmlElement nElResponse = this.MakeHeaderElem(xml);
			xml.AppendChild(nElResponse);

			nElResponse.AppendChild(this.MakeGetProductIdElem(xml, "true"));

			outXML = XmlToString(xml);
			return outXML;
		}
		/// <summary>
		/// Shorthand for the two-argument overload with variants requested.
		/// </summary>
		public string BuildGetProductNewWebItemXml(string webId)
		{
			return this.BuildGetProductNewWebItemXml(webId, "true");
		}
		/// <summary>
		/// Builds a single GetProduct query for webId. includeVariants must be exactly the
		/// lowercase "true" for the IncludeVariants attribute to be written; "True", "false" or any
		/// other value leaves it out.
		/// </summary>
		public string BuildGetProductNewWebItemXml(string webId, string includeVariants)
		{
			string outXML = "";
			XmlDocument xml = new XmlDocument();

			// Create the root element (expected by WSI).
			XmlElement nElResponse = this.MakeHeaderElem(xml);
			xml.AppendChild(nElResponse);

			nElResponse.AppendChild(this.MakeGetProductIdElem(xml, webId, includeVariants));

			outXML = XmlToString(xml);
			return outXML;
		}
		/// <summary>
		/// Queries by category rather than by product id: MakeGetProductIdElem copies
		/// vField.WebCategoryId into a ForEntityType attribute and writes no ID attribute.
		/// </summary>
		public string BuildGetProductVerifyWebItem(InvWebField vField, string includeVariants)
		{
			// ONLY FOR PRODUCTS THAT HAVE BEEN LOADED
            // THIS FUNCTION CHECKS TO SEE IF A PRODUCT EXISTS IN THE WEBSITE
            // IT IS INTENDED TO END USERS WHO FIND THEMSELVES WITH LOCAL WEB ATTACHMENTS THAT ARE NOT SYNCHRONIZATED
			
            
			string outXML = "";
			XmlDocument xml = new XmlDocument();

			// Create the root element (expected by WSI).
			XmlElement nElResponse = this.MakeHeaderElem(xml);
			xml.AppendChild(nElResponse);

			nElResponse.AppendChild(this.MakeGetProductIdElem(xml, vField, includeVariants));

			outXML = XmlToString(xml);
			return outXML;
        }
		/// <summary>
		/// Asks for the CustomerLevel table alone, with GetCustLevel as the Name attribute and no
		/// criteria; the same Get also appears as the last query in BuildGetTableXml.
		/// </summary>
		public string BuildGetCustomerLevelXml()
		{
			// Returns A Get Customer Table
			string outXML = "";
			XmlDocument xml = new XmlDocument();

			// Create the root element (expected by WSI).
			XmlElement nElResponse = this.MakeHeaderElem(xml);

			xml.AppendChild(nElResponse);
			nElResponse.AppendChild(this.MakeGetTableElem(xml, "CustomerLevel", "GetCustLevel"));
			outXML = XmlToString(xml);

			return outXML;
		}
		/// <summary>
		/// Collects five Get queries in one request, in this order: Manufacturer, ShippingMethod,
		/// Category, Section and CustomerLevel.
		/// </summary>
		public string BuildGetTableXml()
		{
			// Returns A Get Manufacturer Table
			string outXML = "";
			XmlDocument xml = new XmlDocument();

			// Create the root element (expected by WSI).
			XmlElement nElResponse = this.MakeHeaderElem(xml);

			xml.AppendChild(nElResponse);
			nElResponse.AppendChild(this.MakeGetTableElem(xml, "Manufacturer", "getManufacturer"));
			nElResponse.AppendChild(this.MakeGetTableElem(xml, "ShippingMethod", "getShipMethod"));
			// Category and Section get a Criteria child with Deleted="0", so only rows with that
			// value are requested; the other three queries carry no criteria.
			nElResponse.AppendChild(this.MakeGetTableElem(xml, "Category", "getCategory", "Deleted", "0"));
			nElResponse.AppendChild(this.MakeGetTableElem(xml, "Section", "getSection", "Deleted", "0"));
			nElResponse.AppendChild(this.MakeGetTableElem(xml, "CustomerLevel", "GetCustLevel"));

			outXML = XmlToString(xml);

			return outXML;
		}
		/// <summary>
		/// Chooses between updating and adding by WebId. A non-empty WebId gives a Product with
		/// Action="Update" carrying only changed fields, and an empty WebId gives a full Product
		/// with Action="Add". The update path clears the item's change flags as it reads them, so
		/// building twice for the same item gives a shorter second document.
		/// </summary>
		public string BuildProductUpdateXml(InvWebField wField)
		{
			string outXML = "";
			XmlDocument xml = new XmlDocument();
			XmlElement nElResponse = this.MakeHeaderElem(xml);
			// Product commands go inside a Transaction element, while the Get queries of the other
			// builders sit directly under the root.
			XmlElement nElTransaction = xml.CreateElement("Transaction");
			nElResponse.AppendChild(nElTransaction);
			xml.AppendChild(nElResponse);

            // A null WebId also passes this test, because null != "" is true, and takes the update
            // path.
            if (wField.WebId != "")
                nElTransaction.AppendChild(this.MakeProductUpdateElem(xml, wField));
			else
                nElTransaction.AppendChild(this.BuildAddProductElem(xml, wField));

			outXML = XmlToString(xml);
			return outXML;
		}
		/// <summary>
		/// Same Add/Update choice as the single-argument overload, but the price levels are passed
		/// through so that customer-level mappings and ExtendedPrices can be emitted. The levels'
		/// NameChanged and PriceChanged flags decide how much appears, and
		/// MakeExtendedPriceBaseElem clears them.
		/// </summary>
		public string BuildProductUpdateXml(InvWebField wField, EntityList<InvWebPriceLevel> priceLevels)
		{
			string outXML = "";
			XmlDocument xml = new XmlDocument();
			XmlElement nElResponse = MakeHeaderElem(xml);
			XmlElement nElTransaction = xml.CreateElement("Transaction");
			nElResponse.AppendChild(nElTransaction);
			xml.AppendChild(nElResponse);

            if (wField.WebId != "")
                nElTransaction.AppendChild(this.MakeProductUpdateElem(xml, wField, priceLevels));
			else
                nElTransaction.AppendChild(this.BuildAddProductElem(xml, wField, priceLevels));

			outXML = XmlToString(xml);
			return outXML;
		}
		/// <summary>
		/// With a mapping list, the update path writes the full mapping set with
		/// AutoCleanup="true", and the add path writes every non-deleted mapping instead of the
		/// item's three id fields.
		/// </summary>
		public string BuildProductUpdateXml(InvWebField wField, EntityList<InvWebPriceLevel> priceLevels, EntityList<InvWebMapping> mappingList)
		{
			string outXML = "";
			XmlDocument xml = new XmlDocument();
			XmlElement nElResponse = this.MakeHeaderElem(xml);
			XmlElement nElTransaction = xml.CreateElement("Transaction");

			nElResponse.AppendChild(nElTransaction);
			xml.AppendChild(nElResponse);

            if (wField.WebId != "")
                nElTransaction.AppendChild(this.MakeProductUpdateElem(xml, wField, priceLevels, mappingList));
			else
                nElTransaction.AppendChild(this.BuildAddProductElem(xml, wField, priceLevels, mappingList));

			outXML = XmlToString(xml);
			return outXML;
		}
		/// <summary>
		/// On the update path, images are sent as base64 strings with a fixed jpeg extension, and
		/// an empty string skips that size. The add path calls the single-argument
		/// BuildAddProductElem, so a new product gets no Images element from this overload.
		/// </summary>
		public string BuildProductUpdateXml(InvWebField wField, string imageBase64Icon, string imageBase64Medium, string imageBase64Large)
		{
			string outXML = "";

			XmlDocument xml = new XmlDocument();
			XmlElement nElResponse = this.MakeHeaderElem(xml);

			XmlElement nElTransaction = xml.CreateElement("Transaction");
			nElResponse.AppendChild(nElTransaction);
			xml.AppendChild(nElResponse);

            if (wField.WebId != "")
                nElTransaction.AppendChild(this.MakeProductUpdateElem(xml, wField, imageBase64Icon, imageBase64Medium, imageBase64Large));
			else
                nElTransaction.AppendChild(this.BuildAddProductElem(xml, wField));

			outXML = XmlToString(xml);
			return outXML;
		}
		/// <summary>
		/// Same as the string overload, except that each image is a cImageName carrying its own
		/// extension and ImageChanged flag, and a null object skips that size. As with the string
		/// overload, the add path sends no images.
		/// </summary>
		public string BuildProductUpdateXml(InvWebField wField, cImageName imageIcon, cImageName imageMedium, cImageName imageLarge)
		{
			string outXML = "";

			XmlDocument xml = new XmlDocument();
			XmlElement nElResponse = this.MakeHeaderElem(xml);

			XmlElement nElTransaction = xml.CreateElement("Transaction");
			nElResponse.AppendChild(nElTransaction);
			xml.AppendChild(nElResponse);

            if (wField.WebId != "")
                nElTransaction.AppendChild(this.MakeProductUpdateElem(xml, wField, imageIcon, imageMedium, imageLarge));
			else
                nElTransaction.AppendChild(this.BuildAddProductElem(xml, wField));

			outXML = XmlToString(xml);
			return outXML;
		}
		/// <summary>
		/// Combines cImageName images with price levels on the update path. On the add path only
		/// the price levels are passed on, to the three-argument BuildAddProductElem.
		/// </summary>
		public string BuildProductUpdateXml(InvWebField wField, cImageName imageIcon, cImageName imageMedium, cImageName imageLarge, EntityList<InvWebPriceLevel> priceLevels)
		{
			string outXML = "";

			XmlDocument xml = new XmlDocument();
			XmlElement nElResponse = this.MakeHeaderElem(xml);

			XmlElement nElTransaction = xml.CreateElement("Transaction");
			nElResponse.AppendChild(nElTransaction);
			xml.AppendChild(nElResponse);

            if (wField.WebId != "")
                nElTransaction.AppendChild(this.MakeProductUpdateElem(xml, wField, imageIcon, imageMedium, imageLarge, priceLevels));
			else
                nElTransaction.AppendChild(this.BuildAddProductElem(xml, wField, priceLevels));

			outXML = XmlToString(xml);
			return outXML;
		}
		/// <summary>
		/// Both paths receive images, price levels and mappings, which makes this the only public
		/// overload whose add path can also send an Images element.
		/// </summary>
		public string BuildProductUpdateXml(InvWebField wField, cImageName imageIcon, cImageName imageMedium, cImageName imageLarge, EntityList<InvWebPriceLevel> priceLevels, EntityList<InvWebMapping> mappingList)
		{
			string outXML = "";

			XmlDocument xml = new XmlDocument();
			XmlElement nElResponse = this.MakeHeaderElem(xml);

			XmlElement nElTransaction = xml.CreateElement("Transaction");
			nElResponse.AppendChild(nElTransaction);
			xml.AppendChild(nElResponse);

            if (wField.WebId != "")
                nElTransaction.AppendChild(this.MakeProductUpdateElem(xml, wField, imageIcon, imageMedium, imageLarge, priceLevels, mappingList));
			else
                nElTransaction.AppendChild(this.BuildAddProductElem(xml, wField, imageIcon, imageMedium, imageLarge, priceLevels, mappingList));

			outXML = XmlToString(xml);
			return outXML;
		}
		/// <summary>
		/// Builds one Transaction of Product updates, one per item that has a VariantId. For each
		/// item it loads that item's non-deleted price levels and mappings for the current company.
		/// It then writes the name, price, full mapping set and every customer-level price,
		/// whatever the change flags say. Items without a VariantId are logged and skipped.
		/// </summary>
		public string BuildProductUpdateMultiXml(PersistenceManager pPersMgr, EntityList<InvWebField> webFieldItems)
		{
			// This Function is called to Sync Mapping and Pricing
			string outXML = "";

			XmlDocument xml = new XmlDocument();
			XmlElement nElResponse = this.MakeHeaderElem(xml);

			XmlElement nElTransaction = xml.CreateElement("Transaction");
			nElResponse.AppendChild(nElTransaction);
			xml.AppendChild(nElResponse);

			// An exception for one item is caught and logged inside the loop, so the remaining
			// items are still processed and the result may cover only part of the list.
			foreach (InvWebField wItem in webFieldItems)
			{
				try
				{
					// & evaluates both sides without harm: a null VariantId makes the left side
					// false, and null != "" is simply true, so null and empty both land in the
					// else branch.
					if (wItem.VariantId != null & wItem.VariantId != "")
					{
						EntityList<InvWebPriceLevel> priceLevels = new EntityList<InvWebPriceLevel>();
						// Get All priceLevels
						RdbQuery priceLevel_query = new RdbQuery(typeof(InvWebPriceLevel));
						// The three clauses restrict the result to the company in
						// cCompany.CompanyCode, to rows belonging to this item's Id, and to rows
						// whose Deleted column is false.
						priceLevel_query.AddClause(InvWebPriceLevel.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
						priceLevel_query.AddClause(InvWebPriceLevel.InvWebFieldIdEntityColumn, EntityQueryOp.EQ, wItem.Id);
						priceLevel_query.AddClause(InvWebPriceLevel.DeletedEntityColumn, EntityQueryOp.EQ, false);
						// ReplaceRange fills the fresh list with the query result. Price levels
						// are fetched with QueryStrategy.Normal, while the mapping query below
						// uses CacheOnly.
						priceLevels.ReplaceRange(pPersMgr.GetEntities<InvWebPriceLevel>(priceLevel_query, QueryStrategy.Normal));

						EntityList<InvWebMapping> mappingList = new EntityList<InvWebMapping>();

						RdbQuery query = new RdbQuery(typeof(InvWebMapping));
						query.AddClause(InvWebMapping.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
						query.AddClause(InvWebMapping.InvWebFieldIdEntityColumn, EntityQueryOp.EQ, wItem.Id);
						query.AddClause(InvWebMapping.DeletedEntityColumn, EntityQueryOp.EQ, false);
						// With QueryStrategy.CacheOnly, only mappings already held by pPersMgr are
						// returned. An item whose mappings were never loaded therefore gets an
						// empty list, and its Mappings element, if any, holds customer levels
						// only.
						mappingList.ReplaceRange(pPersMgr.GetEntities<InvWebMapping>(query, QueryStrategy.CacheOnly));

						// The Product element is appended only after it is fully built, so an item
						// that throws inside the try adds nothing to the Transaction.
						nElTransaction.AppendChild(this.MakeProductUpdateElemMulti(xml, wItem, priceLevels, mappingList));
					}
					else
					{
						cDebug.log(true, "No Variant Set On This Item. WebSKU: " + wItem.WebSku);
					}
				}
				catch (Exception errr)
				{
					cDebug.log(true, "Exception adding Item to WSI request. Message: " + errr.Message);
				}
			}

			outXML = XmlToString(xml);
			return outXML;
		}
		/// <summary>
		/// Sends one Entity command of type Category inside a Transaction, addressed by the
		/// category GUID, with pAction copied as the Action attribute. A ResetCache element is then
		/// appended to the root after the Transaction, not inside it.
		/// </summary>
		public string BuildCategoryAddUpdate(cWebCategory pCategory, string pAction)
		{
			// Function to Add or Update a Category in DotNet Store Front
			string outXML = "";
			XmlDocument xml = new XmlDocument();
			XmlElement nElResponse = this.MakeHeaderElem(xml);
			XmlElement nElTransaction = xml.CreateElement("Transaction");

			nElResponse.AppendChild(nElTransaction);
			xml.AppendChild(nElResponse);

			nElTransaction.AppendChild(this.MakeEntityCategoryElem(xml, "Category", pCategory.GUID, pCategory.Name, pAction));
			nElResponse.AppendChild(this.MakeResetCacheElem(xml));

			outXML = XmlToString(xml);
			return outXML;
		}
		/// <summary>
		/// Same shape as BuildCategoryAddUpdate but with EntityType Section; the GUID and Name of
		/// the cWebSection passed as pCategory fill the Entity.
		/// </summary>
		public string BuildSectionAddUpdate(cWebSection pCategory, string pAction)
		{
			// Function to Add or Update a Section in DotNet Store Front
			string outXML = "";
			XmlDocument xml = new XmlDocument();
			XmlElement nElResponse = this.MakeHeaderElem(xml);
			XmlElement nElTransaction = xml.CreateElement("Transaction");

			nElResponse.AppendChild(nElTransaction);
			xml.AppendChild(nElResponse);

			nElTransaction.AppendChild(this.MakeEntityCategoryElem(xml, "Section", pCategory.GUID, pCategory.Name, pAction));
			nElResponse.AppendChild(this.MakeResetCacheElem(xml));

			outXML = XmlToString(xml);
			return outXML;
		}
		/// <summary>
		/// Builds inventory-only updates: each field becomes a Product and Variant Update carrying
		/// only an Inventory quantity taken from TempQty. No change flags are read or cleared, and
		/// an empty list yields an empty Transaction.
		/// </summary>
		public string BuildProductInvUpdateXml(EntityList<InvWebField> wFields)
		{
			string outXML = "";

			XmlDocument xml = new XmlDocument();
			XmlElement nElResponse = this.MakeHeaderElem(xml);

			XmlElement nElTransaction = xml.CreateElement("Transaction");
			nElResponse.AppendChild(nElTransaction);
			xml.AppendChild(nElResponse);

			foreach (InvWebField wField in wFields)
			{
					nElTransaction.AppendChild(this.MakeProductInvUpdateElem(xml, wField));
			}

			outXML = XmlToString(xml);
			return outXML;
		}
		/// <summary>
		/// Produces one Set element per order header, all in a single Transaction, each targeting
		/// the Orders table by OrderNumber and setting IsNew to False.
		/// </summary>
		public string BuildOrderIsNewUpdateXml(EntityList<WebOrderHeader> pHeaders)
		{
			// Force Print Order Marker to FALSE
			string outXML = "";

			XmlDocument xml = new XmlDocument();
			XmlElement nElResponse = this.MakeHeaderElem(xml);
			XmlElement nElTransaction = xml.CreateElement("Transaction");

			nElResponse.AppendChild(nElTransaction);
			xml.AppendChild(nElResponse);

			foreach (WebOrderHeader pHeader in pHeaders)
			{
				nElTransaction.AppendChild(this.MakeOrderIsNewUpdateElem(xml, pHeader));
			}

			outXML = XmlToString(xml);
			return outXML;
		}
		/// <summary>
		/// Ship notices are not wrapped in a Transaction: the OrderManagement element from
		/// MakeOrderShipElem goes directly under the root.
		/// </summary>
		public string BuildOrderShippingUpdateXml(WebOrderHeader pHeader)
		{
			string outXML = "";

			XmlDocument xml = new XmlDocument();
			XmlElement nElResponse = this.MakeHeaderElem(xml);

			xml.AppendChild(nElResponse);

			nElResponse.AppendChild(this.MakeOrderShipElem(xml, pHeader));

			outXML = XmlToString(xml);

			return outXML;
		}
		/// <summary>
		/// Batch form of the single-header overload: one OrderManagement element per header, in
		/// list order, all under one root. An empty list returns a root with no children.
		/// </summary>
		public string BuildOrderShippingUpdateXml(EntityList<WebOrderHeader> pHeaders)
		{
			string outXML = "";

			XmlDocument xml = new XmlDocument();
			XmlElement nElResponse = this.MakeHeaderElem(xml);

			xml.AppendChild(nElResponse);

			foreach (WebOrderHeader pHeader in pHeaders)
			{
				nElResponse.AppendChild(this.MakeOrderShipElem(xml, pHeader));
			}

			outXML = XmlToString(xml);
			return outXML;
		}
		/// <summary>
		/// Unlike the other builders, uses its own root named cWebShippingMethod instead of the
		/// import header and adds an XML declaration. Each method becomes a Method element with
		/// Name, Id and GUID children.
		/// </summary>
		public string BuildWebShippingMethodXml(System.Collections.Generic.List<cWebShippingMethod> pMethods)
		{
			// XML Input For Web Shipping Methods
			string outXML = "";
			XmlDocument xml = new XmlDocument();
			XmlDeclaration xmldecl = xml.CreateXmlDeclaration("1.0", "UTF-8", string.Empty);
			XmlElement xmlroot = xml.CreateElement("cWebShippingMethod");

			foreach (cWebShippingMethod method in pMethods)
			{
				xmlroot.AppendChild(this.MakeWebShippingMethodElem(xml, method));
			}

			// The declaration is appended before the root because XmlDocument only accepts an XML
			// declaration as its first node.
			xml.AppendChild(xmldecl);
			xml.AppendChild(xmlroot);
			outXML = XmlToString(xml);
			return outXML;
		}


		/// <summary>
		/// Serializes the whole document through an XmlTextWriter over a StringWriter with Indented
		/// formatting, so each element starts on its own line with its children indented below it.
		/// Every public builder that returns a string ends with this call.
		/// </summary>
		private String XmlToString(XmlDocument xml)
		{
			string outXML = "";

			System.IO.StringWriter stringWriter = new System.IO.StringWriter();
			System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(stringWriter);
			xmlWriter.Formatting = System.Xml.Formatting.Indented;
			xml.WriteTo(xmlWriter);
			
			outXML = stringWriter.ToString();
			return outXML;
		}  // Used
		/// <summary>
		/// Creates the root element that every import request shares, with Verbose always "false",
		/// but does not append it. The caller appends it to the document exactly once.
		/// </summary>
		private XmlElement MakeHeaderElem(XmlDocument doc)
		{
			XmlElement nEl = doc.CreateElement("AspDotNetStorefrontImport");
			XmlAttribute nAt = doc.CreateAttribute("Verbose");
			nAt.InnerText = "false";
			nEl.Attributes.Append(nAt);

			return nEl;
		} // Used
		/// <summary>
		/// InnerText escapes markup characters, so a value such as "A &amp; B" is written as "A
		/// &amp;amp; B"; values that must keep raw markup go through MakeCDataElem instead.
		/// </summary>
		private XmlElement MakeSimpleElem(XmlDocument doc, String tagName, String tagVal)
		{
			XmlElement nEl = doc.CreateElement(tagName);
			nEl.InnerText = tagVal;

			return nEl;
		}  // Used
		/// <summary>
		/// Trims the value before storing it. A null value makes Trim throw, and the catch turns
		/// that into an empty attribute, so null input yields tagName="" instead of an exception.
		/// Example: "  12 " is stored as "12".
		/// </summary>
		private static XmlAttribute MakeXmlAttribute(XmlDocument doc, String tagName, String tagVal)
		{
			XmlAttribute nAt = doc.CreateAttribute(tagName);
			try
			{
				nAt.InnerText = tagVal.Trim(); // Trim as it could be a string or not.
			}
			catch
			{
				nAt.InnerText = "";
			}

			return nAt;
		} // Used
		/// <summary>
		/// Wraps the value in a CDATA section so that HTML in summaries and descriptions is sent
		/// unescaped. XmlTextWriter refuses to write CDATA text containing "]]&gt;", so such a
		/// value makes XmlToString throw.
		/// </summary>
		private XmlElement MakeCDataElem(XmlDocument doc, String tagName, String tagVal)
		{
			XmlElement nEl = doc.CreateElement(tagName);
			XmlCDataSection nCData = doc.CreateCDataSection(tagVal);

			nEl.AppendChild(nCData);
			return nEl;
		} // Used
		/// <summary>
		/// Produces an element with only an Action attribute and no ID; the Add builders use it
		/// because a new product or variant has no site id yet.
		/// </summary>
		private XmlElement MakeComplexElem(XmlDocument doc, String tagName, String pAction)
		{
			XmlElement nEl = doc.CreateElement(tagName);
			XmlAttribute nAt = doc.CreateAttribute("Action");
			nAt.InnerText = pAction;
			nEl.Attributes.Append(nAt);

			return nEl;
		} // Used
		/// <summary>
		/// Adds an ID attribute after Action; used for Update commands, where the ID is the
		/// product's WebId or the variant's VariantId. Values are stored untrimmed, unlike in the
		/// five-argument overload, which goes through MakeXmlAttribute.
		/// </summary>
		private XmlElement MakeComplexElem(XmlDocument doc, String tagName, String pAction, String pId)
		{
			XmlElement nEl = doc.CreateElement(tagName);
			XmlAttribute nAt = doc.CreateAttribute("Action");
			nAt.InnerText = pAction;
			nEl.Attributes.Append(nAt);

			XmlAttribute idAt = doc.CreateAttribute("ID");
			idAt.InnerText = pId;
			nEl.Attributes.Append(idAt);

			return nEl;
		} // Used
		/// <summary>
		/// Writes the attributes in the order Action, optional GUID, then ID, all trimmed by
		/// MakeXmlAttribute. GUID is left out only for an exact empty string; a null pGuid passes
		/// the test and becomes GUID="" through MakeXmlAttribute's catch.
		/// </summary>
		private XmlElement MakeComplexElem(XmlDocument doc, String tagName, String pAction, String pGuid, String pId)
		{
			XmlElement nEl = doc.CreateElement(tagName);
			nEl.Attributes.Append(MakeXmlAttribute(doc, "Action", pAction));
			if (pGuid != "") nEl.Attributes.Append(MakeXmlAttribute(doc, "GUID", pGuid));
			nEl.Attributes.Append(MakeXmlAttribute(doc, "ID", pId));
			

			return nEl;
		}
		/// <summary>
		/// Builds a Set element with Table and ID attributes, a generic row update used here for
		/// orders; the caller adds the column elements as children.
		/// </summary>
		private XmlElement MakeSetElem(XmlDocument doc, String tableName, String pId)
		{
			XmlElement nEl = doc.CreateElement("Set");
			XmlAttribute nAt = doc.CreateAttribute("Table");
			nAt.InnerText = tableName;
			nEl.Attributes.Append(nAt);

			XmlAttribute idAt = doc.CreateAttribute("ID");
			idAt.InnerText = pId;
			nEl.Attributes.Append(idAt);

			return nEl;
		} // Used
		/// <summary>
		/// Builds an element with Name and ID attributes, used for fixed lookups such as
		/// ProductType "Generic Product" with ID 1.
		/// </summary>
		private XmlElement MakeNameIdElem(XmlDocument doc, String tagName, String pName, String pId)
		{
			XmlElement nEl = doc.CreateElement(tagName);
			XmlAttribute nAt = doc.CreateAttribute("Name");
			nAt.InnerText = pName;
			nEl.Attributes.Append(nAt);

			XmlAttribute idAt = doc.CreateAttribute("ID");
			idAt.InnerText = pId;
			nEl.Attributes.Append(idAt);

			return nEl;
		} // Used
		/// <summary>
		/// Builds a mapping entry that links a product to an entity of the given type, such as
		/// Manufacturer, Category, Section or any MappingType from InvWebMapping, by its site ID.
		/// </summary>
		private XmlElement MakeEntityElem(XmlDocument doc, String entityType, String pId)
		{
			XmlElement nEl = doc.CreateElement("Entity");
			XmlAttribute nAt = doc.CreateAttribute("EntityType");
			nAt.InnerText = entityType;
			nEl.Attributes.Append(nAt);

			XmlAttribute idAt = doc.CreateAttribute("ID");
			idAt.InnerText = pId;
			nEl.Attributes.Append(idAt);

			return nEl;
		} // Used
		/// <summary>
		/// Builds a mapping entry addressed by Name and XPath instead of by ID.
		/// </summary>
		private XmlElement MakeEntityElem(XmlDocument doc, String entityType, String pName, String xPath)
		{
			XmlElement nEl = doc.CreateElement("Entity");
			XmlAttribute nAt = doc.CreateAttribute("EntityType");
			nAt.InnerText = entityType;
			nEl.Attributes.Append(nAt);

			XmlAttribute idAt = doc.CreateAttribute("Name");
			idAt.InnerText = pName;
			nEl.Attributes.Append(idAt);

			XmlAttribute idxP = doc.CreateAttribute("XPath");
			idxP.InnerText = xPath;
			nEl.Attributes.Append(idxP);

			return nEl;
		}
		/// <summary>
		/// Unlike the mapping entries, the category entity is addressed by GUID, carries Action on
		/// the Entity itself, and holds the name as a Name child element rather than as an
		/// attribute.
		/// </summary>
		private XmlElement MakeEntityCategoryElem(XmlDocument doc, String entityType, String pGUID, String pName, String pAction)
		{
			// Used for Syncing Add/Update Categories

			XmlElement nEl = doc.CreateElement("Entity");
			XmlAttribute nAt = doc.CreateAttribute("EntityType");
			nAt.InnerText = entityType;
			nEl.Attributes.Append(nAt);

			XmlAttribute acAt = doc.CreateAttribute("Action");
			acAt.InnerText = pAction;
			nEl.Attributes.Append(acAt);

			XmlAttribute idAt = doc.CreateAttribute("GUID");
			idAt.InnerText = pGUID;
			nEl.Attributes.Append(idAt);

			XmlElement nNm = doc.CreateElement("Name");
			nNm.InnerText = pName;
			nEl.AppendChild(nNm);

			return nEl;
		}
		/// <summary>
		/// Builds an image element whose tag is the size (Icon, Medium or Large) and whose text is
		/// the base64 image data. Every caller in this class passes "false" for Delete.
		/// </summary>
		private XmlElement MakeEntityElemImage(XmlDocument doc, String imageType, String extensionType, String deleteType, String imageBase64)
		{
			XmlElement nEl = doc.CreateElement(imageType);
			XmlAttribute nAt = doc.CreateAttribute("Extension");
			nAt.InnerText = extensionType;
			nEl.Attributes.Append(nAt);

			XmlAttribute dAt = doc.CreateAttribute("Delete");
			dAt.InnerText = deleteType;
			nEl.Attributes.Append(dAt);

			nEl.InnerText = imageBase64;

			return nEl;
		} // Used
		/// <summary>
		/// Table-wide query: a Get with Table="Product" and Name="allProducts" and no criteria.
		/// </summary>
		private XmlElement MakeGetProductIdElem(XmlDocument doc, String includeVariants)
		{
			XmlElement nEl = doc.CreateElement("Get");
			nEl.Attributes.Append(MakeXmlAttribute(doc, "Table", "Product"));
			nEl.Attributes.Append(MakeXmlAttribute(doc, "Name", "allProducts"));

			return nEl;
		}
		/// <summary>
		/// The ID is stored untrimmed, and the IncludeVariants attribute is written only for the
		/// exact lowercase "true".
		/// </summary>
		private XmlElement MakeGetProductIdElem(XmlDocument doc, String productId, String includeVariants)
		{
			XmlElement nEl = doc.CreateElement("GetProduct");
			XmlAttribute nAt = doc.CreateAttribute("ID");
			nAt.InnerText = productId;
			nEl.Attributes.Append(nAt);

			if (includeVariants == "true")
			{
				XmlAttribute varAt = doc.CreateAttribute("IncludeVariants");
				varAt.InnerText = includeVariants;
				nEl.Attributes.Append(varAt);
			}

			return nEl;
		} // USed
		/// <summary>
		/// Uses the same element name as the id query but is keyed by ForEntityType, filled through
		/// MakeXmlAttribute, so a null category id gives an empty attribute.
		/// </summary>
		private XmlElement MakeGetProductIdElem(XmlDocument doc, InvWebField vField, String includeVariants)
		{
			XmlElement nEl = doc.CreateElement("GetProduct");
			nEl.Attributes.Append(MakeXmlAttribute(doc, "ForEntityType", vField.WebCategoryId));

			if (includeVariants == "true")
				nEl.Attributes.Append(MakeXmlAttribute(doc, "IncludeVariants", includeVariants));

			return nEl;
		} // USed
		/// <summary>
		/// Table names the source table and Name the query. Example: ("Manufacturer",
		/// "getManufacturer") gives a Get with Table="Manufacturer" and Name="getManufacturer".
		/// </summary>
		private XmlElement MakeGetTableElem(XmlDocument doc, String tableName, String queryName)
		{
			XmlElement nEl = doc.CreateElement("Get");
			nEl.Attributes.Append(MakeXmlAttribute(doc, "Table", tableName));
			nEl.Attributes.Append(MakeXmlAttribute(doc, "Name", queryName));

			return nEl;
		} // Used
		/// <summary>
		/// The criterion becomes an attribute, named by criteriaName, on a Criteria child.
		/// ("Category", "getCategory", "Deleted", "0") yields a Get holding a Criteria element with
		/// Deleted="0". Each call can give only one criterion.
		/// </summary>
		private XmlElement MakeGetTableElem(XmlDocument doc, String tableName, String queryName, String criteriaName, String criteriaValue)
		{
			XmlElement nEl = doc.CreateElement("Get");
			nEl.Attributes.Append(MakeXmlAttribute(doc, "Table", tableName));
			nEl.Attributes.Append(MakeXmlAttribute(doc, "Name", queryName));

			XmlElement nCollection = doc.CreateElement("Criteria");
			nEl.AppendChild(nCollection);

			nCollection.Attributes.Append(MakeXmlAttribute(doc, criteriaName, criteriaValue)); // Example  allActive="1"

			return nEl;
		} // Used
		/// <summary>
		/// Splits a comma-separated list into one child element per entry, each with empty
		/// SKUModifier and PriceDelta attributes.
		/// </summary>
		private XmlElement MakeVariantSizesElem(XmlDocument doc, String wSize, String elemName, String elemSubName)
		{
			// Example:  MakeVariantSizesElem(doc, nwSizes, "Size", "Descript");
			XmlElement nEl = doc.CreateElement(elemName);
			ArrayList wSizeParts = new ArrayList();

			// Consumes one part per pass until the string is empty. Example "S, M,L": the comma at
			// 1 gives "S" and leaves "M,L" after Trim, the next pass gives "M" and leaves "L", and
			// with no comma left "L" is taken whole and wSize becomes empty.
			while (wSize.Length > 0)
			{
				string nStr = "";
				int nPos = wSize.IndexOf(",", 0);
				// Only a comma after position 0 splits. A comma at position 0 falls to the else
				// branch, which takes the rest of the string as one part. Text before a comma is
				// not trimmed, so "S ,M" yields "S " and "M".
				if (nPos > 0)
				{
					nStr = wSize.Substring(0, nPos);
					wSize = wSize.Remove(0, nPos + 1);
					wSize = wSize.Trim();
					wSizeParts.Add(nStr);
				}
				else
				{
					// Last part: it is trimmed, and clearing wSize ends the loop, so a trailing
					// comma as in "S," produces no empty part.
					nStr = wSize.Trim();
					wSize = "";
					wSizeParts.Add(nStr);
				}
			}

			foreach (string nStr in wSizeParts)
			{
				XmlElement nSubEl = doc.CreateElement(elemSubName);
				nEl.AppendChild(nSubEl);
				nSubEl.InnerText = nStr;

				XmlAttribute nSKUAt = doc.CreateAttribute("SKUModifier");
				nSKUAt.InnerText = "";
				nSubEl.Attributes.Append(nSKUAt);

				XmlAttribute nPrcDltAt = doc.CreateAttribute("PriceDelta");
				nPrcDltAt.InnerText = "";
				nSubEl.Attributes.Append(nPrcDltAt);
			}

			return nEl;
		} // Used
		/// <summary>
		/// Maps the product to one customer level: XPath is "/" followed by the level name, and
		/// DisplayOrder is the 1-based position counted by the caller, so three levels come out as
		/// 1, 2 and 3 in list order.
		/// </summary>
		private XmlElement MakeMappingCustomerLevel(XmlDocument doc, InvWebPriceLevel priceLevel, int displayOrder)
		{
			XmlElement nEl = doc.CreateElement("Entity");
			nEl.Attributes.Append(MakeXmlAttribute(doc, "EntityType", "CustomerLevel"));
			nEl.Attributes.Append(MakeXmlAttribute(doc, "Name", priceLevel.Name));
			nEl.Attributes.Append(MakeXmlAttribute(doc, "XPath", "/" + priceLevel.Name));
			nEl.Attributes.Append(MakeXmlAttribute(doc, "ID", priceLevel.WebId.ToString()));
			nEl.Attributes.Append(MakeXmlAttribute(doc, "GUID", priceLevel.WebGUID));
            nEl.Attributes.Append(MakeXmlAttribute(doc, "DisplayOrder", displayOrder.ToString()));
			
			return nEl;
		} // Used
		/// <summary>
		/// Wraps per-level prices in ExtendedPrices. With autoCleanup false, only levels with
		/// NameChanged or PriceChanged set are listed; with true, every level is listed.
		/// bool.ToString writes "True" or "False" for the AutoCleanup attribute.
		/// </summary>
		private XmlElement MakeExtendedPriceBaseElem(XmlDocument doc, bool autoCleanup, string variantId, string variantGuid, EntityList<InvWebPriceLevel> priceLevels)
		{
			XmlElement nEl = doc.CreateElement("ExtendedPrices");
			nEl.Attributes.Append(MakeXmlAttribute(doc, "AutoCleanup", autoCleanup.ToString()));

			foreach (InvWebPriceLevel priceLevel in priceLevels)
			{
				if (priceLevel.NameChanged | priceLevel.PriceChanged | autoCleanup)
				{
					// Both flags are reset as soon as a level is listed, so a second call with
					// autoCleanup false lists nothing for the same levels.
					priceLevel.NameChanged = false;
					priceLevel.PriceChanged = false;
					// GetValueOrDefault turns a missing WebId or Price into 0, so a level without
					// a price is sent with Price="0".
					nEl.AppendChild(this.MakeExtendedPriceElem(doc, priceLevel.WebId.GetValueOrDefault().ToString(), priceLevel.WebGUID, priceLevel.Price.GetValueOrDefault().ToString()));
				}
			}

			return nEl;

		} // Used
		/// <summary>
		/// Builds one CustomerLevel price entry identified by ID and GUID; the values pass through
		/// MakeXmlAttribute and are trimmed.
		/// </summary>
		private XmlElement MakeExtendedPriceElem(XmlDocument doc, String pId, String pGUID, String pPrice)
		{
			XmlElement nEl = doc.CreateElement("CustomerLevel");
			nEl.Attributes.Append(MakeXmlAttribute(doc, "ID", pId));
			nEl.Attributes.Append(MakeXmlAttribute(doc, "GUID", pGUID));
			nEl.Attributes.Append(MakeXmlAttribute(doc, "Price", pPrice));

			return nEl;
		} // Used
		/// <summary>
		/// Builds ResetCache with Confirm="true"; the category and section builders append it after
		/// their Transaction.
		/// </summary>
		private XmlElement MakeResetCacheElem(XmlDocument doc)
		{
			XmlElement nEl = doc.CreateElement("ResetCache");
			XmlAttribute nAt = doc.CreateAttribute("Confirm");
			nAt.InnerText = "true";
			nEl.Attributes.Append(nAt);

			return nEl;
		} // Used
		/// <summary>
		/// Builds a fixed two-product update document without using any input. Product 1, variant
		/// 1, gets Price 42.9900, and product 999, variant 430, gets Price 14.44 and SalePrice
		/// 10.44. It returns the XmlDocument itself rather than a serialized string.
		/// </summary>
		public XmlDocument BuildBasicXml()
		{
			XmlDocument xml = new XmlDocument();

			XmlElement aspEl = xml.CreateElement("AspDotNetStorefrontImport");
			XmlAttribute verboseAt = xml.CreateAttribute("Verbose");
			verboseAt.InnerText = "false";
			aspEl.Attributes.Append(verboseAt);
			xml.AppendChild(aspEl);

			XmlElement tranEl = xml.CreateElement("Transaction");
			aspEl.AppendChild(tranEl);

			XmlElement prodEl = MakeComplexElem(xml, "Product", "Update", "1");
			tranEl.AppendChild(prodEl);

			//<Variants>	
			XmlElement varsEl = xml.CreateElement("Variants");

			//<Variant Action="Update">	
			XmlElement varEl = MakeComplexElem(xml, "Variant", "Update", "1");
			varsEl.AppendChild(varEl);

			varEl.AppendChild(MakeSimpleElem(xml, "Price", "42.9900"));

			// Variants is attached after its Variant child is filled; the order of these appends
			// does not change the resulting tree.
			prodEl.AppendChild(varsEl);


			XmlElement prodEl2 = MakeComplexElem(xml, "Product", "Update", "999");
			tranEl.AppendChild(prodEl2);
			//<Variants>	
			XmlElement varsEl2 = xml.CreateElement("Variants");

			//<Variant Action="Update">	
			XmlElement varEl2 = MakeComplexElem(xml, "Variant", "Update", "430");
			varsEl2.AppendChild(varEl2);

			varEl2.AppendChild(MakeSimpleElem(xml, "Price", "14.44"));

			varEl2.AppendChild(MakeSimpleElem(xml, "SalePrice", "10.44"));

			prodEl2.AppendChild(varsEl2);

			return xml;
		}
		/// <summary>
		/// Builds a full Product for an Add command. Every product field is written, with fixed
		/// values for settings that have no field on the item, followed by one Variant Add carrying
		/// price and shipping. The change flags decide only whether Mappings appears, and they are
		/// not cleared here.
		/// </summary>
		private XmlElement BuildAddProductElem(XmlDocument doc, InvWebField wItem)
		{
			// Add Product, not IE: Update
			XmlElement eProd = this.MakeComplexElem(doc, "Product", "Add");

			eProd.AppendChild(this.MakeSimpleElem(doc, "Name", wItem.WebName));

			eProd.AppendChild(this.MakeCDataElem(doc, "Summary", wItem.Summary));
			eProd.AppendChild(this.MakeCDataElem(doc, "Description", wItem.WebDescription));

			eProd.AppendChild(this.MakeSimpleElem(doc, "SKU", wItem.WebSku));
			eProd.AppendChild(this.MakeNameIdElem(doc, "ProductType", "Generic Product", "1"));

			eProd.AppendChild(this.MakeNameIdElem(doc, "SalesPrompt", "On Sale For", "1"));
			eProd.AppendChild(this.MakeSimpleElem(doc, "SpecsInline", "False"));

			var eDisplay = doc.CreateElement("Display");
			eProd.AppendChild(eDisplay);
            eDisplay.AppendChild(this.MakeSimpleElem(doc, "XmlPackage", "product.simpleproduct.xml.config"));

			var eInv = doc.CreateElement("InventoryType");
			eProd.AppendChild(eInv);
            eInv.AppendChild(this.MakeSimpleElem(doc, "TrackInventoryBySizeAndColor", "False"));
			// WarehouseLocation is written as an empty element.
			eInv.AppendChild(doc.CreateElement("WarehouseLocation"));

			// IsFeatured, Published and RequiresRegistration come from the item through
			// cConvert.ToString_UC; the other product settings are fixed strings.
			eProd.AppendChild(this.MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));

			eProd.AppendChild(this.MakeSimpleElem(doc, "IsAKit", "False"));
			eProd.AppendChild(this.MakeSimpleElem(doc, "IsAPack", "False"));

			eProd.AppendChild(this.MakeSimpleElem(doc, "ShowInProductBrowser", "True"));
			eProd.AppendChild(this.MakeSimpleElem(doc, "ShowBuyButton", "True"));
            eProd.AppendChild(this.MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));

            eProd.AppendChild(this.MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));

            eProd.AppendChild(this.MakeSimpleElem(doc, "HidePriceUntilCart", "false"));
            eProd.AppendChild(this.MakeSimpleElem(doc, "IsCallToOrder", "False"));
            eProd.AppendChild(this.MakeSimpleElem(doc, "ExcludeFromPriceFeeds", "False"));
			eProd.AppendChild(this.MakeSimpleElem(doc, "GoogleCheckoutAllowed", "True"));
            eProd.AppendChild(this.MakeSimpleElem(doc, "RequiresTextOption", "False"));

			// All three mapping entries are written together when any one of the three flags is
			// set; with no flag set, the new product is added without Mappings.
			if (wItem.ManufacturerChanged | wItem.WebCategoryIdChanged | wItem.WebDepartmentIdChanged)
			{
				XmlElement eMap = doc.CreateElement("Mappings");
				eProd.AppendChild(eMap);
				eMap.AppendChild(this.MakeEntityElem(doc, "Manufacturer", wItem.ManufacturerId));
				eMap.AppendChild(this.MakeEntityElem(doc, "Category", wItem.WebCategoryId));
				eMap.AppendChild(this.MakeEntityElem(doc, "Section", wItem.WebDepartmentId));
			}

			XmlElement eVt = doc.CreateElement("Variants");
			eProd.AppendChild(eVt);
			// The variant is created together with the product, so it needs no ID.
			XmlElement eV = this.MakeComplexElem(doc, "Variant", "Add");
			eVt.AppendChild(eV);

			eV.AppendChild(this.MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
			eV.AppendChild(this.MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));

			// Test for Size and Color
			if (wItem.WebSize.Length > 0)
				eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));

			// Colors are split the same way as sizes, into Color children under Colors; an empty
			// WebColor adds no element.
			if (wItem.WebColor.Length > 0)
				eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));

			return eProd;
		} // Used
		/// <summary>
		/// Same as the basic Add but with price levels. Customer-level entries are added only
		/// inside the flag-gated Mappings block, while ExtendedPrices is added whenever any levels
		/// exist.
		/// </summary>
		private XmlElement BuildAddProductElem(XmlDocument doc, InvWebField wItem, EntityList<InvWebPriceLevel> priceLevels)
		{
			// Add Product, not IE: Update
			XmlElement eProd = this.MakeComplexElem(doc, "Product", "Add");

			eProd.AppendChild(this.MakeSimpleElem(doc, "Name", wItem.WebName));

			eProd.AppendChild(this.MakeCDataElem(doc, "Summary", wItem.Summary));
			eProd.AppendChild(this.MakeCDataElem(doc, "Description", wItem.WebDescription));

			eProd.AppendChild(this.MakeSimpleElem(doc, "SKU", wItem.WebSku));
			eProd.AppendChild(this.MakeNameIdElem(doc, "ProductType", "Generic Product", "1"));

			eProd.AppendChild(this.MakeNameIdElem(doc, "SalesPrompt", "On Sale For", "1"));
			eProd.AppendChild(this.MakeSimpleElem(doc, "SpecsInline", "False"));

			XmlElement eDisplay = doc.CreateElement("Display");
			eProd.AppendChild(eDisplay);
            eDisplay.AppendChild(this.MakeSimpleElem(doc, "XmlPackage", "product.simpleproduct.xml.config"));

			var eInv = doc.CreateElement("InventoryType");
			eProd.AppendChild(eInv);
            eInv.AppendChild(this.MakeSimpleElem(doc, "TrackInventoryBySizeAndColor", "False"));
			eInv.AppendChild(doc.CreateElement("WarehouseLocation"));

			eProd.AppendChild(this.MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));

			eProd.AppendChild(this.MakeSimpleElem(doc, "IsAKit", "False"));
			eProd.AppendChild(this.MakeSimpleElem(doc, "IsAPack", "False"));

			eProd.AppendChild(this.MakeSimpleElem(doc, "ShowInProductBrowser", "True"));
			eProd.AppendChild(this.MakeSimpleElem(doc, "ShowBuyButton", "True"));
			eProd.AppendChild(this.MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));

			eProd.AppendChild(this.MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));

            eProd.AppendChild(this.MakeSimpleElem(doc, "HidePriceUntilCart", "false"));
            eProd.AppendChild(this.MakeSimpleElem(doc, "IsCallToOrder", "False"));
            eProd.AppendChild(this.MakeSimpleElem(doc, "ExcludeFromPriceFeeds", "False"));
            eProd.AppendChild(this.MakeSimpleElem(doc, "GoogleCheckoutAllowed", "True"));
            eProd.AppendChild(this.MakeSimpleElem(doc, "RequiresTextOption", "False"));

			if (wItem.ManufacturerChanged | wItem.WebCategoryIdChanged | wItem.WebDepartmentIdChanged)
			{ // Create Node if a Change has Occurred
				XmlElement eMap = doc.CreateElement("Mappings");
				eProd.AppendChild(eMap);
				eMap.AppendChild(this.MakeEntityElem(doc, "Manufacturer", wItem.ManufacturerId));
				eMap.AppendChild(this.MakeEntityElem(doc, "Category", wItem.WebCategoryId));
				eMap.AppendChild(this.MakeEntityElem(doc, "Section", wItem.WebDepartmentId));

				// Levels are numbered from 1 in list order for DisplayOrder.
				if (priceLevels.Count > 0)
				{
					int priceOrder = 1;
					foreach (InvWebPriceLevel priceLevel in priceLevels)
					{
						eMap.AppendChild(this.MakeMappingCustomerLevel(doc, priceLevel, priceOrder));
                        priceOrder++;
					}
				}
			}

			XmlElement eVt = doc.CreateElement("Variants");
			eProd.AppendChild(eVt);
			XmlElement eV = this.MakeComplexElem(doc, "Variant", "Add");
			eVt.AppendChild(eV);

			eV.AppendChild(this.MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
			eV.AppendChild(this.MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));

			// With autoCleanup false, only levels with NameChanged or PriceChanged set are listed,
			// and those flags are cleared. Unflagged levels are left out of ExtendedPrices.
			if (priceLevels.Count > 0)
				eV.AppendChild(this.MakeExtendedPriceBaseElem(doc, false, wItem.VariantId, "", priceLevels));

			// Test for Size and Color
			if (wItem.WebSize.Length > 0)
				eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));

			if (wItem.WebColor.Length > 0)
				eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));

			return eProd;
		} // Used
		/// <summary>
		/// With a mapping list, Mappings is always written, even when empty, and comes from the
		/// InvWebMapping rows rather than the item's three id fields. Customer-level entries follow
		/// the mappings.
		/// </summary>
		private XmlElement BuildAddProductElem(XmlDocument doc, InvWebField wItem, EntityList<InvWebPriceLevel> priceLevels, EntityList<InvWebMapping> mappingList)
		{
			// Add Product, not IE: Update
			XmlElement eProd = this.MakeComplexElem(doc, "Product", "Add");

			eProd.AppendChild(this.MakeSimpleElem(doc, "Name", wItem.WebName));

			eProd.AppendChild(this.MakeCDataElem(doc, "Summary", wItem.Summary));
			eProd.AppendChild(this.MakeCDataElem(doc, "Description", wItem.WebDescription));

			eProd.AppendChild(this.MakeSimpleElem(doc, "SKU", wItem.WebSku));
			eProd.AppendChild(this.MakeNameIdElem(doc, "ProductType", "Generic Product", "1"));

			eProd.AppendChild(this.MakeNameIdElem(doc, "SalesPrompt", "On Sale For", "1"));
			eProd.AppendChild(this.MakeSimpleElem(doc, "SpecsInline", "False"));

			XmlElement eDisplay = doc.CreateElement("Display");
			eProd.AppendChild(eDisplay);
            eDisplay.AppendChild(this.MakeSimpleElem(doc, "XmlPackage", "product.simpleproduct.xml.config"));

			var eInv = doc.CreateElement("InventoryType");
			eProd.AppendChild(eInv);
            eInv.AppendChild(this.MakeSimpleElem(doc, "TrackInventoryBySizeAndColor", "False"));
			eInv.AppendChild(doc.CreateElement("WarehouseLocation"));

			eProd.AppendChild(this.MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));

			eProd.AppendChild(this.MakeSimpleElem(doc, "IsAKit", "False"));
			eProd.AppendChild(this.MakeSimpleElem(doc, "IsAPack", "False"));

			eProd.AppendChild(this.MakeSimpleElem(doc, "ShowInProductBrowser", "True"));
			eProd.AppendChild(this.MakeSimpleElem(doc, "ShowBuyButton", "True"));
			eProd.AppendChild(this.MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));
			eProd.AppendChild(this.MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));

            eProd.AppendChild(this.MakeSimpleElem(doc, "HidePriceUntilCart", "false"));
            eProd.AppendChild(this.MakeSimpleElem(doc, "IsCallToOrder", "False"));
            eProd.AppendChild(this.MakeSimpleElem(doc, "ExcludeFromPriceFeeds", "False"));
            eProd.AppendChild(this.MakeSimpleElem(doc, "GoogleCheckoutAllowed", "True"));
            eProd.AppendChild(this.MakeSimpleElem(doc, "RequiresTextOption", "False"));

			XmlElement eMap = doc.CreateElement("Mappings");
			eProd.AppendChild(eMap);

			foreach (InvWebMapping mapping in mappingList)
			{
				// Rows with Deleted set are skipped, and each remaining MappingType becomes the
				// EntityType, so the list decides which kinds of entity are linked.
				if (mapping.Deleted == false)
				{
					eMap.AppendChild(this.MakeEntityElem(doc, mapping.MappingType, mapping.WebId.ToString()));
				}
			}
			if (priceLevels.Count > 0)
			{
				int priceOrder = 1;
				foreach (InvWebPriceLevel priceLevel in priceLevels)
				{
					eMap.AppendChild(this.MakeMappingCustomerLevel(doc, priceLevel, priceOrder));
                    priceOrder++;
				}
			}

			XmlElement eVt = doc.CreateElement("Variants");
			eProd.AppendChild(eVt);
			XmlElement eV = this.MakeComplexElem(doc, "Variant", "Add");

			eVt.AppendChild(eV);
			eV.AppendChild(this.MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
			eV.AppendChild(this.MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));

			if (priceLevels.Count > 0)
				eV.AppendChild(this.MakeExtendedPriceBaseElem(doc, false, wItem.VariantId, "", priceLevels));

			// Test for Size and Color
			if (wItem.WebSize.Length > 0)
				eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));

			if (wItem.WebColor.Length > 0)
				eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));

			return eProd;
		} // Used
		/// <summary>
		/// Same body as the mapping-list Add, plus an Images block for the three cImageName sizes.
		/// </summary>
		private XmlElement BuildAddProductElem(XmlDocument doc, InvWebField wItem, cImageName imageIcon, cImageName imageMedium, cImageName imageLarge, EntityList<InvWebPriceLevel> priceLevels, EntityList<InvWebMapping> mappingList)
		{
			// Add Product, not IE: Update
			XmlElement eProd = this.MakeComplexElem(doc, "Product", "Add");

			eProd.AppendChild(this.MakeSimpleElem(doc, "Name", wItem.WebName));

			eProd.AppendChild(this.MakeCDataElem(doc, "Summary", wItem.Summary));
			eProd.AppendChild(this.MakeCDataElem(doc, "Description", wItem.WebDescription));

			eProd.AppendChild(this.MakeSimpleElem(doc, "SKU", wItem.WebSku));
			eProd.AppendChild(this.MakeNameIdElem(doc, "ProductType", "Generic Product", "1"));

			eProd.AppendChild(this.MakeNameIdElem(doc, "SalesPrompt", "On Sale For", "1"));
			eProd.AppendChild(this.MakeSimpleElem(doc, "SpecsInline", "False"));

			XmlElement eDisplay = doc.CreateElement("Display");
			eProd.AppendChild(eDisplay);
            eDisplay.AppendChild(this.MakeSimpleElem(doc, "XmlPackage", "product.simpleproduct.xml.config"));

			var eInv = doc.CreateElement("InventoryType");
			eProd.AppendChild(eInv);
            eInv.AppendChild(this.MakeSimpleElem(doc, "TrackInventoryBySizeAndColor", "False"));
			eInv.AppendChild(doc.CreateElement("WarehouseLocation"));

			eProd.AppendChild(this.MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));

			eProd.AppendChild(this.MakeSimpleElem(doc, "IsAKit", "False"));
			eProd.AppendChild(this.MakeSimpleElem(doc, "IsAPack", "False"));

			eProd.AppendChild(this.MakeSimpleElem(doc, "ShowInProductBrowser", "True"));
			eProd.AppendChild(this.MakeSimpleElem(doc, "ShowBuyButton", "True"));
			eProd.AppendChild(this.MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));
			eProd.AppendChild(this.MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));

            eProd.AppendChild(this.MakeSimpleElem(doc, "HidePriceUntilCart", "false"));
            eProd.AppendChild(this.MakeSimpleElem(doc, "IsCallToOrder", "False"));
            eProd.AppendChild(this.MakeSimpleElem(doc, "ExcludeFromPriceFeeds", "False"));
            eProd.AppendChild(this.MakeSimpleElem(doc, "GoogleCheckoutAllowed", "True"));
            eProd.AppendChild(this.MakeSimpleElem(doc, "RequiresTextOption", "False"));

			XmlElement eMap = doc.CreateElement("Mappings");
			eProd.AppendChild(eMap);

			foreach (InvWebMapping mapping in mappingList)
			{
				if (mapping.Deleted == false)
				{
					eMap.AppendChild(this.MakeEntityElem(doc, mapping.MappingType, mapping.WebId.ToString()));
				}
			}
			if (priceLevels.Count > 0)
			{
				int priceOrder = 1;
				foreach (InvWebPriceLevel priceLevel in priceLevels)
				{
					eMap.AppendChild(this.MakeMappingCustomerLevel(doc, priceLevel, priceOrder));
					priceOrder++;
				}
			}

			XmlElement eVt = doc.CreateElement("Variants");
			eProd.AppendChild(eVt);
			XmlElement eV = this.MakeComplexElem(doc, "Variant", "Add");

			eVt.AppendChild(eV);
			eV.AppendChild(this.MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
			eV.AppendChild(this.MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));

			if (priceLevels.Count > 0)
				eV.AppendChild(this.MakeExtendedPriceBaseElem(doc, false, wItem.VariantId, "", priceLevels));

			// Test for Size and Color
			if (wItem.WebSize.Length > 0)
				eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));

			if (wItem.WebColor.Length > 0)
				eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));

			// | runs all three null checks. Images is created when at least one object is present,
			// but a size is written only when its ImageChanged flag is set, so Images can end up
			// with no children.
			if (imageIcon != null | imageMedium != null | imageLarge != null)
			{
				XmlElement subEl = doc.CreateElement("Images");
				eProd.AppendChild(subEl);
				if (imageIcon != null) if (imageIcon.ImageChanged) subEl.AppendChild(this.MakeEntityElemImage(doc, "Icon", imageIcon.ImageExt, "false", imageIcon.ImageBase64));
				if (imageMedium != null) if (imageMedium.ImageChanged) subEl.AppendChild(this.MakeEntityElemImage(doc, "Medium", imageMedium.ImageExt, "false", imageMedium.ImageBase64));
				if (imageLarge != null) if (imageLarge.ImageChanged) subEl.AppendChild(this.MakeEntityElemImage(doc, "Large", imageLarge.ImageExt, "false", imageLarge.ImageBase64));
			}

			return eProd;
		} // Used
		/// <summary>
		/// Base64 form of the image Add: each non-empty string becomes an image with Extension
		/// "jpeg", and the Mappings block uses the flag-gated three-id form.
		/// </summary>
		private XmlElement BuildAddProductElem(XmlDocument doc, InvWebField wItem, String imageBase64Icon, String imageBase64Medium, String imageBase64Large)
		{
			// Add Product, not IE: Update
			XmlElement eProd = this.MakeComplexElem(doc, "Product", "Add");

			eProd.AppendChild(this.MakeSimpleElem(doc, "Name", wItem.WebName));

			eProd.AppendChild(this.MakeCDataElem(doc, "Summary", wItem.Summary));
			eProd.AppendChild(this.MakeCDataElem(doc, "Description", wItem.WebDescription));

			eProd.AppendChild(this.MakeSimpleElem(doc, "SKU", wItem.WebSku));
			eProd.AppendChild(this.MakeNameIdElem(doc, "ProductType", "Generic Product", "1"));

			eProd.AppendChild(this.MakeNameIdElem(doc, "SalesPrompt", "On Sale For", "1"));
			eProd.AppendChild(this.MakeSimpleElem(doc, "SpecsInline", "False"));

			XmlElement eDisplay = doc.CreateElement("Display");
			eProd.AppendChild(eDisplay);
            eDisplay.AppendChild(this.MakeSimpleElem(doc, "XmlPackage", "product.simpleproduct.xml.config"));

			var eInv = doc.CreateElement("InventoryType");
			eProd.AppendChild(eInv);
            eInv.AppendChild(this.MakeSimpleElem(doc, "TrackInventoryBySizeAndColor", "False"));
			eInv.AppendChild(doc.CreateElement("WarehouseLocation"));

			eProd.AppendChild(this.MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));

			eProd.AppendChild(this.MakeSimpleElem(doc, "IsAKit", "False"));
			eProd.AppendChild(this.MakeSimpleElem(doc, "IsAPack", "False"));

			eProd.AppendChild(this.MakeSimpleElem(doc, "ShowInProductBrowser", "True"));
			eProd.AppendChild(this.MakeSimpleElem(doc, "ShowBuyButton", "True"));
			eProd.AppendChild(this.MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));
			eProd.AppendChild(this.MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));

            eProd.AppendChild(this.MakeSimpleElem(doc, "HidePriceUntilCart", "false"));
            eProd.AppendChild(this.MakeSimpleElem(doc, "IsCallToOrder", "False"));
            eProd.AppendChild(this.MakeSimpleElem(doc, "ExcludeFromPriceFeeds", "False"));
            eProd.AppendChild(this.MakeSimpleElem(doc, "GoogleCheckoutAllowed", "True"));
            eProd.AppendChild(this.MakeSimpleElem(doc, "RequiresTextOption", "False"));

			if (wItem.ManufacturerChanged | wItem.WebCategoryIdChanged | wItem.WebDepartmentIdChanged)
			{
				XmlElement eMap = doc.CreateElement("Mappings");
				eProd.AppendChild(eMap);
				eMap.AppendChild(this.MakeEntityElem(doc, "Manufacturer", wItem.ManufacturerId));
				eMap.AppendChild(this.MakeEntityElem(doc, "Category", wItem.WebCategoryId));
				eMap.AppendChild(this.MakeEntityElem(doc, "Section", wItem.WebDepartmentId));
			}

			XmlElement eVt = doc.CreateElement("Variants");
			eProd.AppendChild(eVt);
			XmlElement eV = this.MakeComplexElem(doc, "Variant", "Add");
			eVt.AppendChild(eV);

			eV.AppendChild(this.MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
			eV.AppendChild(this.MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));

			// Test for Size and Color
			if (wItem.WebSize.Length > 0)
				eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));

			if (wItem.WebColor.Length > 0)
				eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));

			// An empty string means no image for that size; if all three are empty, no Images
			// element is written.
			if (imageBase64Icon != "" | imageBase64Medium != "" | imageBase64Large != "")
			{
				XmlElement subEl = doc.CreateElement("Images");
				eProd.AppendChild(subEl);

				if (imageBase64Icon != "") subEl.AppendChild(this.MakeEntityElemImage(doc, "Icon", "jpeg", "false", imageBase64Icon));
				if (imageBase64Medium != "") subEl.AppendChild(this.MakeEntityElemImage(doc, "Medium", "jpeg", "false", imageBase64Medium));
				if (imageBase64Large != "") subEl.AppendChild(this.MakeEntityElemImage(doc, "Large", "jpeg", "false", imageBase64Large));
			}

			return eProd;
		}
		/// <summary>
		/// Writes a Product Update addressed by WebId that carries only the fields whose change
		/// flag is set, clearing each flag as the field is emitted. With no flag set, the result is
		/// a bare Product with only Action and ID. Because flags are cleared at build time, each
		/// change appears in exactly one built request.
		/// </summary>
		private XmlElement MakeProductUpdateElem(XmlDocument doc, InvWebField wItem)
		{
			XmlElement eProd = this.MakeComplexElem(doc, "Product", "Update", wItem.WebId);

			if (wItem.WebNameChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "Name", wItem.WebName));
				wItem.WebNameChanged = false;
			}

			if (wItem.SummaryChanged)
			{
				eProd.AppendChild(this.MakeCDataElem(doc, "Summary", wItem.Summary));
				wItem.SummaryChanged = false;
			}

			if (wItem.WebDescriptionChanged)
			{
				eProd.AppendChild(this.MakeCDataElem(doc, "Description", wItem.WebDescription));
				wItem.WebDescriptionChanged = false;
			}

			if (wItem.WebSkuChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "SKU", wItem.WebSku));
				wItem.WebSkuChanged = false;
			}

			if (wItem.IsFeaturedChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));
				wItem.IsFeaturedChanged = false;
			}

			if (wItem.IsPublishedChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));
				wItem.IsPublishedChanged = false;
			}

			if (wItem.RequiresRegistrationChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));
				wItem.RequiresRegistrationChanged = false;
			}

			// The Mappings wrapper is created when any of the three flags is set, but inside it
			// each entity is written only for its own flag, so changing only the category sends
			// only the Category entry.
			if (wItem.ManufacturerChanged | wItem.WebCategoryIdChanged | wItem.WebDepartmentIdChanged)
			{ // Create Node if a Change has Occurred 
				XmlElement eMap = doc.CreateElement("Mappings");
				eProd.AppendChild(eMap);

				if (wItem.ManufacturerChanged)
				{
					eMap.AppendChild(this.MakeEntityElem(doc, "Manufacturer", wItem.ManufacturerId));
					wItem.ManufacturerChanged = false;
				}
				if (wItem.WebCategoryIdChanged)
				{
					eMap.AppendChild(this.MakeEntityElem(doc, "Category", wItem.WebCategoryId));
					wItem.WebCategoryIdChanged = false;
				}
				if (wItem.WebDepartmentIdChanged)
				{
					eMap.AppendChild(this.MakeEntityElem(doc, "Section", wItem.WebDepartmentId));
					wItem.WebDepartmentIdChanged = false;
				}

			}

			// VariantChanged gates the whole Variants block: a price, size or color flag set
			// without VariantChanged is neither sent nor cleared here.
			if (wItem.VariantChanged)
			{
				XmlElement eVt = doc.CreateElement("Variants");
				eProd.AppendChild(eVt);

				// The variant is addressed by VariantId here.
				XmlElement eV = this.MakeComplexElem(doc, "Variant", "Update", wItem.VariantId);
				eVt.AppendChild(eV);
				if (wItem.WebPriceChanged)
				{
					eV.AppendChild(this.MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
					wItem.WebPriceChanged = false;
				}

				if (wItem.IsShipSeperatelyChanged)
				{
					eV.AppendChild(this.MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));
					wItem.IsShipSeperatelyChanged = false;
				}

				if (wItem.WebSizeChanged)
				{
					eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));
					wItem.WebSizeChanged = false;
				}

				if (wItem.WebColorChanged)
				{
					eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));
					wItem.WebColorChanged = false;
				}
			}

			return eProd;
		} // Used
		/// <summary>
		/// Adds price-level handling to the flag-driven update. If any level has NameChanged or
		/// PriceChanged set, the complete list of levels is sent, both in Mappings and in an
		/// AutoCleanup ExtendedPrices, together with the variant's current price.
		/// </summary>
		private XmlElement MakeProductUpdateElem(XmlDocument doc, InvWebField wItem, EntityList<InvWebPriceLevel> priceLevels)
		{
			XmlElement eProd = this.MakeComplexElem(doc, "Product", "Update", wItem.WebId);

			if (wItem.WebNameChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "Name", wItem.WebName));
				wItem.WebNameChanged = false;
			}

			if (wItem.SummaryChanged)
			{
				eProd.AppendChild(this.MakeCDataElem(doc, "Summary", wItem.Summary));
				wItem.SummaryChanged = false;
			}

			if (wItem.WebDescriptionChanged)
			{
				eProd.AppendChild(this.MakeCDataElem(doc, "Description", wItem.WebDescription));
				wItem.WebDescriptionChanged = false;
			}

			if (wItem.WebSkuChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "SKU", wItem.WebSku));
				wItem.WebSkuChanged = false;
			}

			if (wItem.IsFeaturedChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));
				wItem.IsFeaturedChanged = false;
			}

			if (wItem.IsPublishedChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));
				wItem.IsPublishedChanged = false;
			}

			if (wItem.RequiresRegistrationChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));
				wItem.RequiresRegistrationChanged = false;
			}

			// This scan must run before MakeExtendedPriceBaseElem, which clears the same level
			// flags it would read.
			bool priceChange = false;
			foreach (InvWebPriceLevel priceLevel in priceLevels)
			{ // Test if Any Pricelevel Changes Occurred
				if (priceLevel.NameChanged | priceLevel.PriceChanged)
					priceChange = true;
			}

			// priceChange alone is enough to open Mappings, in which case only the customer-level
			// entries are written.
			if (wItem.ManufacturerChanged | wItem.WebCategoryIdChanged | wItem.WebDepartmentIdChanged | priceChange)
			{ // Create Node if a Change has Occurred 
				XmlElement eMap = doc.CreateElement("Mappings");
				eProd.AppendChild(eMap);

				if (wItem.ManufacturerChanged)
				{
					eMap.AppendChild(this.MakeEntityElem(doc, "Manufacturer", wItem.ManufacturerId));
					wItem.ManufacturerChanged = false;
				}
				if (wItem.WebCategoryIdChanged)
				{
					eMap.AppendChild(this.MakeEntityElem(doc, "Category", wItem.WebCategoryId));
					wItem.WebCategoryIdChanged = false;
				}
				if (wItem.WebDepartmentIdChanged)
				{
					eMap.AppendChild(this.MakeEntityElem(doc, "Section", wItem.WebDepartmentId));
					wItem.WebDepartmentIdChanged = false;
				}

				// Every level is listed, not only the changed ones, numbered from 1 for
				// DisplayOrder.
				if (priceChange)
				{ // Change, or add a price level mapping
					int priceOrder = 1;
					foreach (InvWebPriceLevel priceLevel in priceLevels)
					{
						eMap.AppendChild(this.MakeMappingCustomerLevel(doc, priceLevel, priceOrder));
                        priceOrder++;
					}
				}
			}

			// A level change alone opens Variants, so a price-level edit also sends the variant's
			// Price and any flagged size or color.
			if (wItem.VariantChanged | priceChange)
			{ // Update Price and Price for each Level
				XmlElement eVt = doc.CreateElement("Variants");
				eProd.AppendChild(eVt);

				// The Variant element carries the item's VariantId as its ID attribute.
				XmlElement eV = this.MakeComplexElem(doc, "Variant", "Update", wItem.VariantId);
				eVt.AppendChild(eV);

				// Price is written unconditionally here, even when only a level changed, and
				// WebPriceChanged is cleared either way.
				eV.AppendChild(this.MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
				wItem.WebPriceChanged = false;

				if (wItem.IsShipSeperatelyChanged)
				{
					eV.AppendChild(this.MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));
					wItem.IsShipSeperatelyChanged = false;
				}

				if (wItem.WebSizeChanged)
				{
					eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));
					wItem.WebSizeChanged = false;
				}

				if (wItem.WebColorChanged)
				{
					eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));
					wItem.WebColorChanged = false;
				}

				// With autoCleanup true, MakeExtendedPriceBaseElem lists every level and clears
				// all their flags.
				if (priceChange)
					eV.AppendChild(this.MakeExtendedPriceBaseElem(doc, true, wItem.VariantId, "", priceLevels));
			}

			return eProd;
		} // Used
		/// <summary>
		/// Mapping-list form of the price-level update. Whenever either list has entries, Mappings
		/// with AutoCleanup="true" is sent, listing every non-deleted mapping and every level
		/// regardless of change flags. A price-level change is judged from RowState rather than
		/// from the NameChanged and PriceChanged flags.
		/// </summary>
		private XmlElement MakeProductUpdateElem(XmlDocument doc, InvWebField wItem, EntityList<InvWebPriceLevel> priceLevels, EntityList<InvWebMapping> mappingList)
		{
			XmlElement eProd = this.MakeComplexElem(doc, "Product", "Update", wItem.WebId);

			if (wItem.WebNameChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "Name", wItem.WebName));
				wItem.WebNameChanged = false;
			}

			if (wItem.SummaryChanged)
			{
				eProd.AppendChild(this.MakeCDataElem(doc, "Summary", wItem.Summary));
				wItem.SummaryChanged = false;
			}

			if (wItem.WebDescriptionChanged)
			{
				eProd.AppendChild(this.MakeCDataElem(doc, "Description", wItem.WebDescription));
				wItem.WebDescriptionChanged = false;
			}

			if (wItem.WebSkuChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "SKU", wItem.WebSku));
				wItem.WebSkuChanged = false;
			}

			if (wItem.IsFeaturedChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));
				wItem.IsFeaturedChanged = false;
			}

			if (wItem.IsPublishedChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));
				wItem.IsPublishedChanged = false;
			}

			if (wItem.RequiresRegistrationChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));
				wItem.RequiresRegistrationChanged = false;
			}

            // The condition looks only at list sizes, so the full mapping set is resent on every
            // call that has mappings or levels.
            if (mappingList.Count > 0 | priceLevels.Count > 0)
            { // Create Node if a Change has Occurred 
                XmlElement eMap = doc.CreateElement("Mappings");
                eMap.Attributes.Append(MakeXmlAttribute(doc, "AutoCleanup", "true"));
                eProd.AppendChild(eMap);

                foreach (InvWebMapping webMap in mappingList)
                {
                    if (webMap.Deleted == false)
                        eMap.AppendChild(this.MakeEntityElem(doc, webMap.MappingType, webMap.WebId.ToString()));
                }

                int priceOrder = 1;
                foreach (InvWebPriceLevel priceLevel in priceLevels)
                {
                    eMap.AppendChild(this.MakeMappingCustomerLevel(doc, priceLevel, priceOrder));
                    priceOrder++;
                }
            }

            bool priceChange = false;
			foreach (InvWebPriceLevel priceLevel in priceLevels)
			{ // Test if Any Pricelevel Changes Occurred
				// Only rows in the Modified state count; a level in the Added state does not by
				// itself open the Variants block.
				if (priceLevel.RowState == System.Data.DataRowState.Modified) priceChange = true;
			}

			if (wItem.VariantChanged | priceChange)
			{ // Update Price and Price for each Level
				XmlElement eVt = doc.CreateElement("Variants");
				eProd.AppendChild(eVt);
				XmlElement eV = this.MakeComplexElem(doc, "Variant", "Update", wItem.VariantId);
				eVt.AppendChild(eV);

				eV.AppendChild(this.MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
				wItem.WebPriceChanged = false;

				if (wItem.IsShipSeperatelyChanged)
				{
					eV.AppendChild(this.MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));
					wItem.IsShipSeperatelyChanged = false;
				}

				if (wItem.WebSizeChanged)
				{
					eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));
					wItem.WebSizeChanged = false;
				}

				if (wItem.WebColorChanged)
				{
					eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));
					wItem.WebColorChanged = false;
				}


				// Inside this block, every level is listed with AutoCleanup true whenever any
				// levels exist, not only when priceChange is set.
				if (priceLevels.Count > 0)
					eV.AppendChild(this.MakeExtendedPriceBaseElem(doc, true, wItem.VariantId, "", priceLevels));
			}

			return eProd;
		} // Used
		/// <summary>
		/// Flag-driven update plus base64 images: an empty string leaves that size out, and any
		/// non-empty string is sent with Extension "jpeg" and Delete "false".
		/// </summary>
		private XmlElement MakeProductUpdateElem(XmlDocument doc, InvWebField wItem, String imageBase64Icon, String imageBase64Medium, String imageBase64Large)
		{
			XmlElement eProd = this.MakeComplexElem(doc, "Product", "Update", wItem.WebId);

			if (wItem.WebNameChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "Name", wItem.WebName));
				wItem.WebNameChanged = false;
			}

			if (wItem.SummaryChanged)
			{
				eProd.AppendChild(this.MakeCDataElem(doc, "Summary", wItem.Summary));
				wItem.SummaryChanged = false;
			}

			if (wItem.WebDescriptionChanged)
			{
				eProd.AppendChild(this.MakeCDataElem(doc, "Description", wItem.WebDescription));
				wItem.WebDescriptionChanged = false;
			}

			if (wItem.WebSkuChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "SKU", wItem.WebSku));
				wItem.WebSkuChanged = false;
			}

			if (wItem.IsFeaturedChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));
				wItem.IsFeaturedChanged = false;
			}

			if (wItem.IsPublishedChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));
				wItem.IsPublishedChanged = false;
			}

			if (wItem.RequiresRegistrationChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));
				wItem.RequiresRegistrationChanged = false;
			}

			if (wItem.ManufacturerChanged | wItem.WebCategoryIdChanged | wItem.WebDepartmentIdChanged)
			{ // Create Node if a Change has Occurred 
				XmlElement eMap = doc.CreateElement("Mappings");
				eProd.AppendChild(eMap);

				if (wItem.ManufacturerChanged)
				{
					eMap.AppendChild(this.MakeEntityElem(doc, "Manufacturer", wItem.ManufacturerId));
					wItem.ManufacturerChanged = false;
				}
				if (wItem.WebCategoryIdChanged)
				{
					eMap.AppendChild(this.MakeEntityElem(doc, "Category", wItem.WebCategoryId));
					wItem.WebCategoryIdChanged = false;
				}
				if (wItem.WebDepartmentIdChanged)
				{
					eMap.AppendChild(this.MakeEntityElem(doc, "Section", wItem.WebDepartmentId));
					wItem.WebDepartmentIdChanged = false;
				}

			}

			if (wItem.VariantChanged)
			{
				XmlElement eVt = doc.CreateElement("Variants");
				eProd.AppendChild(eVt);

				XmlElement eV = this.MakeComplexElem(doc, "Variant", "Update", wItem.VariantId);
				eVt.AppendChild(eV);
				if (wItem.WebPriceChanged)
				{
					eV.AppendChild(this.MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
					wItem.WebPriceChanged = false;
				}

				if (wItem.IsShipSeperatelyChanged)
				{
					eV.AppendChild(this.MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));
					wItem.IsShipSeperatelyChanged = false;
				}

				if (wItem.WebSizeChanged)
				{
					eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));
					wItem.WebSizeChanged = false;
				}

				if (wItem.WebColorChanged)
				{
					eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));
					wItem.WebColorChanged = false;
				}			
			}

			// The image strings carry no change flag, so every non-empty string is sent on each
			// call.
			if (imageBase64Icon != "" | imageBase64Medium != "" | imageBase64Large != "")
			{
				XmlElement subEl = doc.CreateElement("Images");
				eProd.AppendChild(subEl);
				if (imageBase64Icon != "") subEl.AppendChild(this.MakeEntityElemImage(doc, "Icon", "jpeg", "false", imageBase64Icon));
				if (imageBase64Medium != "") subEl.AppendChild(this.MakeEntityElemImage(doc, "Medium", "jpeg", "false", imageBase64Medium));
				if (imageBase64Large != "") subEl.AppendChild(this.MakeEntityElemImage(doc, "Large", "jpeg", "false", imageBase64Large));
			}

			return eProd;
		} // Used
		/// <summary>
		/// Flag-driven update plus cImageName images. Unlike the string form, a present image is
		/// sent only when its ImageChanged flag is set, and that flag is read but not cleared here.
		/// </summary>
		private XmlElement MakeProductUpdateElem(XmlDocument doc, InvWebField wItem, cImageName imageIcon, cImageName imageMedium, cImageName imageLarge)
		{
			XmlElement eProd = this.MakeComplexElem(doc, "Product", "Update", wItem.WebId);

			if (wItem.WebNameChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "Name", wItem.WebName));
				wItem.WebNameChanged = false;
			}

			if (wItem.SummaryChanged)
			{
				eProd.AppendChild(this.MakeCDataElem(doc, "Summary", wItem.Summary));
				wItem.SummaryChanged = false;
			}

			if (wItem.WebDescriptionChanged)
			{
				eProd.AppendChild(this.MakeCDataElem(doc, "Description", wItem.WebDescription));
				wItem.WebDescriptionChanged = false;
			}

			if (wItem.WebSkuChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "SKU", wItem.WebSku));
				wItem.WebSkuChanged = false;
			}

			if (wItem.IsFeaturedChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));
				wItem.IsFeaturedChanged = false;
			}

			if (wItem.IsPublishedChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));
				wItem.IsPublishedChanged = false;
			}

			if (wItem.RequiresRegistrationChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));
				wItem.RequiresRegistrationChanged = false;
			}

			if (wItem.ManufacturerChanged | wItem.WebCategoryIdChanged | wItem.WebDepartmentIdChanged)
			{ // Create Node if a Change has Occurred 
				XmlElement eMap = doc.CreateElement("Mappings");
				eProd.AppendChild(eMap);

				if (wItem.ManufacturerChanged)
				{
					eMap.AppendChild(this.MakeEntityElem(doc, "Manufacturer", wItem.ManufacturerId));
					wItem.ManufacturerChanged = false;
				}
				if (wItem.WebCategoryIdChanged)
				{
					eMap.AppendChild(this.MakeEntityElem(doc, "Category", wItem.WebCategoryId));
					wItem.WebCategoryIdChanged = false;
				}
				if (wItem.WebDepartmentIdChanged)
				{
					eMap.AppendChild(this.MakeEntityElem(doc, "Section", wItem.WebDepartmentId));
					wItem.WebDepartmentIdChanged = false;
				}

			}

			if (wItem.VariantChanged)
			{
				XmlElement eVt = doc.CreateElement("Variants");
				eProd.AppendChild(eVt);

				XmlElement eV = this.MakeComplexElem(doc, "Variant", "Update", wItem.VariantId);
				eVt.AppendChild(eV);
				if (wItem.WebPriceChanged)
				{
					eV.AppendChild(this.MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
					wItem.WebPriceChanged = false;
				}

				if (wItem.IsShipSeperatelyChanged)
				{
					eV.AppendChild(this.MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));
					wItem.IsShipSeperatelyChanged = false;
				}

				if (wItem.WebSizeChanged)
				{
					eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));
					wItem.WebSizeChanged = false;
				}

				if (wItem.WebColorChanged)
				{
					eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));
					wItem.WebColorChanged = false;
				}		
			}

			if (imageIcon != null | imageMedium != null | imageLarge != null)
			{
				XmlElement subEl = doc.CreateElement("Images");
				eProd.AppendChild(subEl);

				if (imageIcon != null) if (imageIcon.ImageChanged) subEl.AppendChild(this.MakeEntityElemImage(doc, "Icon", imageIcon.ImageExt, "false", imageIcon.ImageBase64));
				if (imageMedium != null) if (imageMedium.ImageChanged) subEl.AppendChild(this.MakeEntityElemImage(doc, "Medium", imageMedium.ImageExt, "false", imageMedium.ImageBase64));
				if (imageLarge != null) if (imageLarge.ImageChanged) subEl.AppendChild(this.MakeEntityElemImage(doc, "Large", imageLarge.ImageExt, "false", imageLarge.ImageBase64));
			}
			return eProd;
		} // Used
		/// <summary>
		/// Price levels ride on the existing gates. Customer-level mappings are written only when a
		/// manufacturer, category or section flag opened Mappings, and ExtendedPrices only when
		/// VariantChanged opened Variants. With autoCleanup false, ExtendedPrices lists only the
		/// flagged levels.
		/// </summary>
		private XmlElement MakeProductUpdateElem(XmlDocument doc, InvWebField wItem, cImageName imageIcon, cImageName imageMedium, cImageName imageLarge, EntityList<InvWebPriceLevel> priceLevels)
		{
			XmlElement eProd = this.MakeComplexElem(doc, "Product", "Update", wItem.WebId);

			if (wItem.WebNameChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "Name", wItem.WebName));
				wItem.WebNameChanged = false;
			}

			if (wItem.SummaryChanged)
			{
				eProd.AppendChild(this.MakeCDataElem(doc, "Summary", wItem.Summary));
				wItem.SummaryChanged = false;
			}

			if (wItem.WebDescriptionChanged)
			{
				eProd.AppendChild(this.MakeCDataElem(doc, "Description", wItem.WebDescription));
				wItem.WebDescriptionChanged = false;
			}

			if (wItem.WebSkuChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "SKU", wItem.WebSku));
				wItem.WebSkuChanged = false;
			}

			if (wItem.IsFeaturedChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));
				wItem.IsFeaturedChanged = false;
			}

			if (wItem.IsPublishedChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));
				wItem.IsPublishedChanged = false;
			}

			if (wItem.RequiresRegistrationChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));
				wItem.RequiresRegistrationChanged = false;
			}

			if (wItem.ManufacturerChanged | wItem.WebCategoryIdChanged | wItem.WebDepartmentIdChanged)
			{ // Create Node if a Change has Occurred 
				XmlElement eMap = doc.CreateElement("Mappings");
				eProd.AppendChild(eMap);

				if (wItem.ManufacturerChanged)
				{
					eMap.AppendChild(this.MakeEntityElem(doc, "Manufacturer", wItem.ManufacturerId));
					wItem.ManufacturerChanged = false;
				}
				if (wItem.WebCategoryIdChanged)
				{
					eMap.AppendChild(this.MakeEntityElem(doc, "Category", wItem.WebCategoryId));
					wItem.WebCategoryIdChanged = false;
				}
				if (wItem.WebDepartmentIdChanged)
				{
					eMap.AppendChild(this.MakeEntityElem(doc, "Section", wItem.WebDepartmentId));
					wItem.WebDepartmentIdChanged = false;
				}

                // Whenever this block runs, all levels are mapped, not only the changed ones.
                int priceOrder = 1;
                foreach (InvWebPriceLevel priceLevel in priceLevels)
                {
                    eMap.AppendChild(this.MakeMappingCustomerLevel(doc, priceLevel, priceOrder));
                    priceOrder++;
                }
			}

			if (wItem.VariantChanged)
			{
				XmlElement eVt = doc.CreateElement("Variants");
				eProd.AppendChild(eVt);

				XmlElement eV = this.MakeComplexElem(doc, "Variant", "Update", wItem.VariantId);
				eVt.AppendChild(eV);
				if (wItem.WebPriceChanged)
				{
					eV.AppendChild(this.MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
					wItem.WebPriceChanged = false;
				}

				if (wItem.IsShipSeperatelyChanged)
				{
					eV.AppendChild(this.MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));
					wItem.IsShipSeperatelyChanged = false;
				}

				if (wItem.WebSizeChanged)
				{
					eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));
					wItem.WebSizeChanged = false;
				}

				if (wItem.WebColorChanged)
				{
					eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));
					wItem.WebColorChanged = false;
				}

				if (priceLevels.Count > 0)
					eV.AppendChild(this.MakeExtendedPriceBaseElem(doc, false, wItem.VariantId, "", priceLevels));
			}

			if (imageIcon != null | imageMedium != null | imageLarge != null)
			{
				XmlElement subEl = doc.CreateElement("Images");
				eProd.AppendChild(subEl);

				if (imageIcon != null) if (imageIcon.ImageChanged) subEl.AppendChild(this.MakeEntityElemImage(doc, "Icon", imageIcon.ImageExt, "false", imageIcon.ImageBase64));
				if (imageMedium != null) if (imageMedium.ImageChanged) subEl.AppendChild(this.MakeEntityElemImage(doc, "Medium", imageMedium.ImageExt, "false", imageMedium.ImageBase64));
				if (imageLarge != null) if (imageLarge.ImageChanged) subEl.AppendChild(this.MakeEntityElemImage(doc, "Large", imageLarge.ImageExt, "false", imageLarge.ImageBase64));
			}
			return eProd;
		} // Used
		/// <summary>
		/// Fullest update: change-flagged product fields, a complete AutoCleanup Mappings set from
		/// the mapping and level lists, a Variants block opened by VariantChanged or by any flagged
		/// level, and cImageName images.
		/// </summary>
		private XmlElement MakeProductUpdateElem(XmlDocument doc, InvWebField wItem, cImageName imageIcon, cImageName imageMedium, cImageName imageLarge, EntityList<InvWebPriceLevel> priceLevels, EntityList<InvWebMapping> mappingList)
		{
			XmlElement eProd = this.MakeComplexElem(doc, "Product", "Update", wItem.WebId);

			if (wItem.WebNameChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "Name", wItem.WebName));
				wItem.WebNameChanged = false;
			}

			if (wItem.SummaryChanged)
			{
				eProd.AppendChild(this.MakeCDataElem(doc, "Summary", wItem.Summary));
				wItem.SummaryChanged = false;
			}

			if (wItem.WebDescriptionChanged)
			{
				eProd.AppendChild(this.MakeCDataElem(doc, "Description", wItem.WebDescription));
				wItem.WebDescriptionChanged = false;
			}

			if (wItem.WebSkuChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "SKU", wItem.WebSku));
				wItem.WebSkuChanged = false;
			}

			if (wItem.IsFeaturedChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));
				wItem.IsFeaturedChanged = false;
			}

			if (wItem.IsPublishedChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));
				wItem.IsPublishedChanged = false;
			}

			if (wItem.RequiresRegistrationChanged)
			{
				eProd.AppendChild(this.MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));
				wItem.RequiresRegistrationChanged = false;
			}

            bool priceChange = false;
            foreach (InvWebPriceLevel priceLevel in priceLevels)
            { // Test if Any Pricelevel Changes Occurred
                if (priceLevel.NameChanged | priceLevel.PriceChanged)
                    priceChange = true;
            }

            // Same unconditional full Mappings set as the mapping-list update without images.
            if (mappingList.Count > 0 | priceLevels.Count > 0)
            { // Create Node if a Change has Occurred 
                XmlElement eMap = doc.CreateElement("Mappings");
                eMap.Attributes.Append(MakeXmlAttribute(doc, "AutoCleanup", "true"));
                eProd.AppendChild(eMap);

                foreach (InvWebMapping webMap in mappingList)
                {
                    if (webMap.Deleted == false)
                        eMap.AppendChild(this.MakeEntityElem(doc, webMap.MappingType, webMap.WebId.ToString()));
                }

                int priceOrder = 1;
                foreach (InvWebPriceLevel priceLevel in priceLevels)
                {
                    eMap.AppendChild(this.MakeMappingCustomerLevel(doc, priceLevel, priceOrder));
                    priceOrder++;
                }
            }

			// Unlike the price-level-only overload, Price is written here only when
			// WebPriceChanged is set, so a level-only change sends the variant with its
			// ExtendedPrices but without a base Price.
			if (wItem.VariantChanged | priceChange)
			{ // Update Price and Price for each Level
				XmlElement eVt = doc.CreateElement("Variants");
				eProd.AppendChild(eVt);
				XmlElement eV = this.MakeComplexElem(doc, "Variant", "Update", wItem.VariantId);
				eVt.AppendChild(eV);

				if (wItem.WebPriceChanged)
				{
					eV.AppendChild(this.MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
					wItem.WebPriceChanged = false;
				}

				if (wItem.IsShipSeperatelyChanged)
				{
					eV.AppendChild(this.MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));
					wItem.IsShipSeperatelyChanged = false;
				}

				if (wItem.WebSizeChanged)
				{
					eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));
					wItem.WebSizeChanged = false;
				}

				if (wItem.WebColorChanged)
				{
					eV.AppendChild(this.MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));
					wItem.WebColorChanged = false;
				}

				// With autoCleanup false, only levels whose flags are set are listed and then
				// cleared; priceChange guarantees at least one such level.
				if (priceChange)
					eV.AppendChild(this.MakeExtendedPriceBaseElem(doc, false, wItem.VariantId, "", priceLevels));
			}

			if (imageIcon != null | imageMedium != null | imageLarge != null)
			{
				XmlElement subEl = doc.CreateElement("Images");
				eProd.AppendChild(subEl);

				if (imageIcon != null) if (imageIcon.ImageChanged) subEl.AppendChild(this.MakeEntityElemImage(doc, "Icon", imageIcon.ImageExt, "false", imageIcon.ImageBase64));
				if (imageMedium != null) if (imageMedium.ImageChanged) subEl.AppendChild(this.MakeEntityElemImage(doc, "Medium", imageMedium.ImageExt, "false", imageMedium.ImageBase64));
				if (imageLarge != null) if (imageLarge.ImageChanged) subEl.AppendChild(this.MakeEntityElemImage(doc, "Large", imageLarge.ImageExt, "false", imageLarge.ImageBase64));
			}
			return eProd;
		} // Used
		/// <summary>
		/// Unconditional update addressed by both WebGUID and WebId. Name, Price and every
		/// customer-level price are always written. Mappings come from the item's own category,
		/// manufacturer and section ids.
		/// </summary>
		private XmlElement MakeProductUpdateElemMulti(XmlDocument doc, InvWebField wItem, EntityList<InvWebPriceLevel> priceLevels)
		{
			XmlElement eProd = this.MakeComplexElem(doc, "Product", "Update", wItem.WebGUID, wItem.WebId);

			eProd.AppendChild(this.MakeSimpleElem(doc, "Name", wItem.WebName));

			XmlElement eMap = doc.CreateElement("Mappings");
			eMap.Attributes.Append(MakeXmlAttribute(doc, "AutoCleanup", "true")); // Clean Mappings Up!!

			// & evaluates both sides; a null id makes the left side false, so null and empty ids
			// are both skipped.
			if (wItem.WebCategoryId != null & wItem.WebCategoryId != "") eMap.AppendChild(this.MakeEntityElem(doc, "Category", wItem.WebCategoryId));
			if (wItem.ManufacturerId != null & wItem.ManufacturerId != "") eMap.AppendChild(this.MakeEntityElem(doc, "Manufacturer", wItem.ManufacturerId));
			if (wItem.WebDepartmentId != null & wItem.WebDepartmentId != "") eMap.AppendChild(this.MakeEntityElem(doc, "Section", wItem.WebDepartmentId));

			int priceOrder = 1;
			foreach (InvWebPriceLevel priceLevel in priceLevels)
			{
				eMap.AppendChild(this.MakeMappingCustomerLevel(doc, priceLevel, priceOrder));
                priceOrder++;
			}

			// Mappings is attached only when it got at least one child, so an item with no ids and
			// no levels sends no Mappings element and no AutoCleanup attribute.
			if (eMap.ChildNodes.Count > 0) eProd.AppendChild(eMap);

			XmlElement eVt = doc.CreateElement("Variants");
			eProd.AppendChild(eVt);
			XmlElement eV = this.MakeComplexElem(doc, "Variant", "Update", wItem.VariantId);

			eVt.AppendChild(eV);

			eV.AppendChild(this.MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));

			// Passing true lists every level and clears both flags on each.
			if (priceLevels.Count > 0)
				eV.AppendChild(this.MakeExtendedPriceBaseElem(doc, true, "", "", priceLevels));

			return eProd;
		}
		/// <summary>
		/// Update used by BuildProductUpdateMultiXml. Mappings come from the queried InvWebMapping
		/// rows instead of the item's id fields, and no change flag decides what is sent.
		/// </summary>
		private XmlElement MakeProductUpdateElemMulti(XmlDocument doc, InvWebField wItem, EntityList<InvWebPriceLevel> priceLevels, EntityList<InvWebMapping> mappingList)
		{
			XmlElement eProd = this.MakeComplexElem(doc, "Product", "Update", wItem.WebGUID, wItem.WebId);

			eProd.AppendChild(this.MakeSimpleElem(doc, "Name", wItem.WebName));

			if (mappingList.Count > 0 | priceLevels.Count > 0)
			{ // Create Node if a Change has Occurred 
				XmlElement eMap = doc.CreateElement("Mappings");
				eMap.Attributes.Append(MakeXmlAttribute(doc, "AutoCleanup", "true"));

				foreach (InvWebMapping webMap in mappingList)
				{
					if (webMap.Deleted == false)
						eMap.AppendChild(this.MakeEntityElem(doc, webMap.MappingType, webMap.WebId.ToString()));
				}

				int priceOrder = 1;
				foreach (InvWebPriceLevel priceLevel in priceLevels)
				{
					eMap.AppendChild(this.MakeMappingCustomerLevel(doc, priceLevel, priceOrder));
                    priceOrder++;
				}

				// If every mapping is deleted and there are no levels, the element stays empty and
				// is not attached.
				if (eMap.ChildNodes.Count > 0) eProd.AppendChild(eMap);
			}

			XmlElement eVt = doc.CreateElement("Variants");
			eProd.AppendChild(eVt);
			XmlElement eV = this.MakeComplexElem(doc, "Variant", "Update", wItem.VariantId);

			eVt.AppendChild(eV);
			// Price is always written on this path, whatever WebPriceChanged says.
			eV.AppendChild(this.MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));

			if (priceLevels.Count > 0)
				eV.AppendChild(this.MakeExtendedPriceBaseElem(doc, true, "", "", priceLevels));

			return eProd;
		} // Used
		/// <summary>
		/// Inventory-only Product and Variant update: TempQty is written as the Inventory value for
		/// the variant named by VariantId.
		/// </summary>
		private XmlElement MakeProductInvUpdateElem(XmlDocument doc, InvWebField wItem)
		{
			XmlElement eProd = this.MakeComplexElem(doc, "Product", "Update", wItem.WebId);

			XmlElement eVt = doc.CreateElement("Variants");
			eProd.AppendChild(eVt);

			XmlElement eV = this.MakeComplexElem(doc, "Variant", "Update", wItem.VariantId);
			eVt.AppendChild(eV);
			eV.AppendChild(this.MakeSimpleElem(doc, "Inventory", wItem.TempQty.ToString()));


			return eProd;
		} // Used
		private XmlElement MakeProductInvUpdateElem(XmlDocument doc, InvWebField wItem, EntityList<Inventory> invList)
		{
			XmlElement eProd = this.MakeComplexElem(doc, "Product", "Update", wItem.WebId);

			XmlElement eVt = doc.CreateElement("Variants");
			eProd.AppendChild(eVt);

			XmlElement eV = this.MakeComplexElem(doc, "Variant", "Update", wItem.VariantId);
			eVt.AppendChild(eV);
			eV.AppendChild(this.MakeSimpleElem(doc, "Inventory", wItem.TempQty.ToString()));

			XmlElement eI = doc.CreateElement("InventoryBySizeAndColor");
			eI.AppendChild(MakeXmlAttribute(doc, "MatchKey", "SizeColor"));
			eV.AppendChild(eI);

			foreach (Inventory inv in invList)
			{
				XmlElement eIv = doc.CreateElement("Inv");
				eIv.AppendChild(MakeXmlAttribute(doc, "Size", inv.Size));
				eIv.AppendChild(MakeXmlAttribute(doc, "Color", inv.Attribute));
				eIv.AppendChild(MakeXmlAttribute(doc, "Quantity", inv.TempQty.ToString()));
			}

			return eProd;
		} // For Products with Size/Color
		/// <summary>
		/// Single-column Set on the Orders table, keyed by the order number.
		/// </summary>
		private XmlElement MakeOrderIsNewUpdateElem(XmlDocument doc, WebOrderHeader pHeader)
		{
			// Force Print Order Marker to False
			XmlElement nEl = this.MakeSetElem(doc, "Orders", pHeader.OrderNumber);
			nEl.AppendChild(this.MakeSimpleElem(doc, "IsNew", "False"));
			return nEl;
		} // Used
		/// <summary>
		/// Ship update through a Set on Orders. ShippedOn.Value throws when no shipped date is set,
		/// and DateTime.ToString formats the date with the current culture.
		/// </summary>
		private XmlElement MakeOrderShipUpdateElem(XmlDocument doc, WebOrderHeader pHeader)
		{
			// Add Shipping information without Notifying Customer
			XmlElement nEl = this.MakeSetElem(doc, "Orders", pHeader.OrderNumber);		

			nEl.AppendChild(this.MakeSimpleElem(doc, "ShippedOn", pHeader.ShippedOn.Value.ToString()));
			nEl.AppendChild(this.MakeSimpleElem(doc, "ShippedVia", pHeader.ShippedVia));
			nEl.AppendChild(this.MakeSimpleElem(doc, "ShippingTrackingNumber", pHeader.ShippingTrackingNumber));

			return nEl;
		} // Not Used
		/// <summary>
		/// Ship notice as one OrderManagement element with Action="MarkAsShipped". Order number,
		/// tracking number and carrier are attributes, stored untrimmed.
		/// </summary>
		private XmlElement MakeOrderShipElem(XmlDocument doc, WebOrderHeader pHeader)
		{ 
			XmlElement nEl = doc.CreateElement("OrderManagement");
			
			XmlAttribute nAt = doc.CreateAttribute("OrderNumber");
			nAt.InnerText = pHeader.OrderNumber;
			nEl.Attributes.Append(nAt);


			XmlAttribute acAt = doc.CreateAttribute("Action");
			acAt.InnerText = "MarkAsShipped";
			nEl.Attributes.Append(acAt);
			
			XmlAttribute ntAt = doc.CreateAttribute("TrackingNumber");
			ntAt.InnerText = pHeader.ShippingTrackingNumber;
			nEl.Attributes.Append(ntAt);

			XmlAttribute scAt = doc.CreateAttribute("ShippedCarrier");
			scAt.InnerText = pHeader.ShippedVia;
			nEl.Attributes.Append(scAt);


			return nEl;
		} // Used
		/// <summary>
		/// Each field becomes a child element whose value is written as escaped text.
		/// </summary>
		private XmlElement MakeWebShippingMethodElem(XmlDocument doc, cWebShippingMethod vMethod)
		{
			// Returns XML for Sending to Web Shipping Method
			XmlElement nEl = doc.CreateElement("Method");
			nEl.AppendChild(this.MakeSimpleElem(doc, "Name", vMethod.Name));
			nEl.AppendChild(this.MakeSimpleElem(doc, "Id", vMethod.Id));
			nEl.AppendChild(this.MakeSimpleElem(doc, "GUID", vMethod.GUID));

			return nEl;
		} // Used
	}
}
