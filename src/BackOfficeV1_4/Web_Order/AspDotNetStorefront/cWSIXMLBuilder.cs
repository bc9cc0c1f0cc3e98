/*
 * Builds the XML request documents for the web store's import service and returns most of them as
 * indented strings. The documents cover product reads, product adds and updates, inventory counts,
 * category and section entities, order flag and shipment updates, lookup tables and a
 * shipping-method list. Most public Build methods create their own XmlDocument and put the
 * AspDotNetStorefrontImport root from MakeHeaderElem on it. Many wrap their requests in a
 * Transaction element, fill it through the private Make helpers and serialise the result with
 * XmlToString. The class keeps no state of its own, but the product builders read and then reset
 * change flags on the InvWebField and InvWebPriceLevel objects they are given. Building a document
 * therefore also records those changes as sent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Linq;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;


using BackOfficeV1_4.Helper_Classes;
using Model;

namespace BackOfficeV1_4.Web_Order.AspDotNetStorefront
{
    /// <summary>
    /// Has no fields, so one instance can build any number of documents in any order. The output
    /// depends only on the arguments and on the entity objects passed in, and several of those
    /// objects are changed as a side effect by the product update helpers.
    /// </summary>
    class cWsiXmlBuilder
    {
        public cWsiXmlBuilder()
        {

        }

        #region " Build Tags - Attributes "

        /// <summary>
        /// Serialises a single mapping as a document whose root is the bare Attribute element. It
        /// has no import header and no ProductFilter wrapper, unlike the list overload below.
        /// </summary>
        public string BuildAttributeXml(cMapping mapping)
        {
            string result = "";
            XmlDocument doc = new XmlDocument();

            doc.AppendChild(BuildAttributeXml(doc, mapping));

            result = XmlToString(doc);

            return result;
        }

        /// <summary>
        /// Wraps any number of mappings in one import request. The helper builds the root, a
        /// ProductFilter with Action Add, and an Attributes list holding one Attribute per mapping
        /// in list order. An empty list still yields the full wrapper with an empty Attributes
        /// element.
        /// </summary>
        public string BuildAttributeXml(List<cMapping> mappings)
        {
            string result = "";
            XmlDocument doc = new XmlDocument();

            // The helper has already appended the root to doc. Appending the same node again makes
            // XmlDocument remove it from its old place and re-add it, so the document still ends
            // up with exactly one root.
            doc.AppendChild(BuildAttributeXml(doc, mappings));

            result = XmlToString(doc);

            return result;
        }

        /// <summary>
        /// Builds one Attribute element with three text children taken straight from the mapping:
        /// Mapping becomes Name, templateName becomes ParentAttributeName and webProductId becomes
        /// ProductID. The element is created by doc but not attached; the caller decides where it
        /// goes.
        /// </summary>
        public XmlElement BuildAttributeXml(XmlDocument doc, cMapping mapping)
        {
            XmlElement result = doc.CreateElement("Attribute");

            result.AppendChild(MakeSimpleElem(doc, "Name", mapping.Mapping));
            result.AppendChild(MakeSimpleElem(doc, "ParentAttributeName", mapping.templateName));
            result.AppendChild(MakeSimpleElem(doc, "ProductID", mapping.webProductId));

            return result;
        }

        /// <summary>
        /// Unlike the other element helpers, this overload attaches its root to doc itself. It must
        /// therefore receive a document that has no root yet, because XmlDocument accepts only one
        /// document element and throws on a second.
        /// </summary>
        public XmlElement BuildAttributeXml(XmlDocument doc, List<cMapping> mappings)
        {
            XmlElement root = doc.CreateElement("AspDotNetStorefrontImport");
            doc.AppendChild(root);
            XmlElement pFilter = doc.CreateElement("ProductFilter");
            pFilter.Attributes.Append(MakeXmlAttribute(doc, "Action", "Add"));
            root.AppendChild(pFilter);
            XmlElement attributes = doc.CreateElement("Attributes");
            pFilter.AppendChild(attributes);
            foreach (cMapping mapping in mappings)
            {
                attributes.AppendChild(BuildAttributeXml(doc, mapping));
            }
            return root;
        }

        #endregion

        #region " Build Tags - Products "
        /// <summary>
        /// Returns XML Tags Based on the InvWebFields list provided
        /// </summary>
        /// <param name="NewWebItemIds"></param>
        /// <returns></returns>
        public string BuildGetProductNewWebItemXml(ArrayList mNewWebItemIds)
        {
            // Puts one GetProduct request per id under the header, each asking for variants too,
            // so several products are fetched in one call. The foreach casts every ArrayList
            // element to string, so a non-string entry throws InvalidCastException. An empty list
            // gives a header with no requests.
            string result = "";
            XmlDocument doc = new XmlDocument();

            XmlElement eh = MakeHeaderElem(doc);
            doc.AppendChild(eh);

            foreach (string webId in mNewWebItemIds)
            {
                eh.AppendChild(MakeGetProductIdElem(doc, webId, "true"));
            }
            result = XmlToString(doc);

            return result;
        }

        /// <summary>
        /// Requests the whole product table with a single Get element named allProducts instead of
        /// per-id GetProduct elements. The two-argument helper it calls writes only the Table and
        /// Name attributes.
        /// </summary>
        public string BuildGetProductXml_All()
        {
            string result = "";
            XmlDocument doc = new XmlDocument();

            XmlElement eh = MakeHeaderElem(doc);
            doc.AppendChild(eh);

            eh.AppendChild(MakeGetProductIdElem(doc, "true"));

            result = XmlToString(doc);

            return result;
        }

        /// <summary>
        /// Returns XML Tags Based on the InvWebFields list provided using default includeVariants of "True"
        /// </summary>
        /// <param name="webId"></param>
        /// <returns></returns>
        public string BuildGetProductNewWebItemXml(string webId)
        {
            return BuildGetProductNewWebItemXml(webId, "true");
        }

        /// <summary>
        /// Returns XML Tags Based on the InvWebFields list provided using defined includeVariants setting option
        /// </summary>
        /// <param name="webId"></param>
        /// <param name="includeVariants"></param>
        /// <returns></returns>
        public string BuildGetProductNewWebItemXml(string webId, string includeVariants)
        {
            // Gives the same document shape as the list overload, but for one id. The
            // IncludeVariants attribute appears only when includeVariants is exactly "true", so
            // "True" and "false" both leave it out.
            string result = "";
            XmlDocument doc = new XmlDocument();

            XmlElement eh = MakeHeaderElem(doc);
            doc.AppendChild(eh);

            eh.AppendChild(MakeGetProductIdElem(doc, webId, includeVariants));

            result = XmlToString(doc);

            return result;
        }
        /// <summary>
        /// Asks for products by entity instead of by id. The GetProduct element carries
        /// ForEntityType set to the field's WebCategoryId, has no ID attribute, and adds
        /// IncludeVariants under the same exact-"true" rule. A null WebCategoryId becomes an empty
        /// attribute through MakeXmlAttribute.
        /// </summary>
        public string BuildGetProductVerifyWebItem(InvWebField vField, string includeVariants)
        {
            string result = "";
            XmlDocument doc = new XmlDocument();

            XmlElement eh = MakeHeaderElem(doc);
            doc.AppendChild(eh);

            eh.AppendChild(MakeGetProductIdElem(doc, vField, includeVariants));

            result = XmlToString(doc);

            return result;
        }

        #endregion

        #region " Build Tags - Misc Functions "
        /// <summary>
        /// Returns Xml Elements used to obtain the Price Level data from the web site
        /// </summary>
        /// <returns></returns>
        public string BuildGetCustomerLevelXml()
        {
            // Sends one Get against the CustomerLevel table under the GetCustLevel query name. The
            // same request is also the last of the five in BuildGetTableXml; this method fetches
            // only that one table.
            string result = "";
            XmlDocument doc = new XmlDocument();

            XmlElement eh = MakeHeaderElem(doc);
            doc.AppendChild(eh);

            eh.AppendChild(MakeGetTableElem(doc, "CustomerLevel", "GetCustLevel"));

            result = XmlToString(doc);

            return result;
        }
        /// <summary>
        /// Returns Xml Elements used to obtain Table Data from web site
        /// </summary>
        /// <returns></returns>
        public string BuildGetTableXml()
        {
            // Batches five lookup reads in one document in a fixed order: Manufacturer,
            // ShippingMethod, Category, Section, then CustomerLevel. Category and Section go
            // through the five-argument helper, which adds a Criteria child carrying a Deleted
            // attribute of 0.
            string result = "";
            XmlDocument doc = new XmlDocument();

            XmlElement eh = MakeHeaderElem(doc);
            doc.AppendChild(eh);

            eh.AppendChild(MakeGetTableElem(doc, "Manufacturer", "getManufacturer"));
            eh.AppendChild(MakeGetTableElem(doc, "ShippingMethod", "getShipMethod"));
            //only return category that have not been deleted - ie{Deleted ==0}
            eh.AppendChild(MakeGetTableElem(doc, "Category", "getCategory", "Deleted", "0"));   //120211 - added require that Category not be Deleted - ie. Deleted=0
            //only return section that have not been deleted - ie{Deleted ==0}
            eh.AppendChild(MakeGetTableElem(doc, "Section", "getSection", "Deleted", "0"));     //120211 - added require that Section not be Deleted - ie. Deleted=0
            eh.AppendChild(MakeGetTableElem(doc, "CustomerLevel", "GetCustLevel"));

            result = XmlToString(doc);

            return result;
        }
        #endregion

        #region " Build Tags - Product Add / Update "

        /// <summary>
        /// Handles a plain product sync with no price levels, mappings or images. The update branch
        /// sends only the fields whose change flags are set and clears those flags. The add branch
        /// sends the whole product with fixed defaults.
        /// </summary>
        public string BuildProductUpdateXml(InvWebField wField)
        {
            string result = "";
            XmlDocument doc = new XmlDocument();

            XmlElement eh = MakeHeaderElem(doc);
            XmlElement trans = doc.CreateElement("Transaction");
            eh.AppendChild(trans);
            doc.AppendChild(eh);

            // Only an empty WebId selects the add branch. Any other value, null included because
            // null is not equal to the empty string, builds an Update keyed by that WebId.
            if (wField.WebId != "")
                trans.AppendChild(MakeProductUpdateElem(doc, wField));
            else
                trans.AppendChild(BuildAddProductElem(doc, wField));

            result = XmlToString(doc);

            return result;
        }

        /// <summary>
        /// Makes the same add-or-update choice, but price levels travel with the product. In both
        /// branches a level can appear as a CustomerLevel mapping entity and in the variant's
        /// ExtendedPrices list. Each level written to ExtendedPrices has its change flags reset.
        /// </summary>
        public string BuildProductUpdateXml(InvWebField wField, EntityList<InvWebPriceLevel> priceLevels)
        {
            string result = "";
            XmlDocument doc = new XmlDocument();

            XmlElement eh = MakeHeaderElem(doc);
            XmlElement trans = doc.CreateElement("Transaction");
            eh.AppendChild(trans);
            doc.AppendChild(eh);

            if (wField.WebId != "")
                trans.AppendChild(MakeProductUpdateElem(doc, wField, priceLevels));
            else
                trans.AppendChild(BuildAddProductElem(doc, wField, priceLevels));

            result = XmlToString(doc);

            return result;
        }

        /// <summary>
        /// Adds the stored InvWebMapping rows to the price-level case. Non-deleted mappings are
        /// written as Entity elements named by their MappingType and WebId. On update, the Mappings
        /// list carries AutoCleanup true and is rebuilt in full.
        /// </summary>
        public string BuildProductUpdateXml(InvWebField wField, EntityList<InvWebPriceLevel> priceLevels, EntityList<InvWebMapping> mappingList)
        {
            string result = "";
            XmlDocument doc = new XmlDocument();

            XmlElement eh = MakeHeaderElem(doc);
            XmlElement trans = doc.CreateElement("Transaction");
            eh.AppendChild(trans);
            doc.AppendChild(eh);

            if (wField.WebId != "")
                trans.AppendChild(MakeProductUpdateElem(doc, wField, priceLevels, mappingList));
            else
                trans.AppendChild(BuildAddProductElem(doc, wField, priceLevels, mappingList));

            result = XmlToString(doc);

            return result;
        }

        /// <summary>
        /// Image overload taking ready-made base64 strings. On update, each non-empty string
        /// becomes an Images child with extension jpeg. The add branch calls the one-field add
        /// helper, which writes no Images element.
        /// </summary>
        public string BuildProductUpdateXml(InvWebField wField, string imageBase64Icon, string imageBase64Medium, string imageBase64Large)
        {
            string result = "";
            XmlDocument doc = new XmlDocument();

            XmlElement eh = MakeHeaderElem(doc);
            XmlElement trans = doc.CreateElement("Transaction");
            eh.AppendChild(trans);
            doc.AppendChild(eh);

            if (wField.WebId != "")
                trans.AppendChild(MakeProductUpdateElem(doc, wField, imageBase64Icon, imageBase64Medium, imageBase64Large));
            else
                trans.AppendChild(BuildAddProductElem(doc, wField));

            result = XmlToString(doc);

            return result;
        }

        /// <summary>
        /// Same as above, but the images come as cImageName objects. On update, an image is written
        /// only if it is non-null and ImageChanged is set, using its own ImageExt. The add branch
        /// again uses the one-field add helper.
        /// </summary>
        public string BuildProductUpdateXml(InvWebField wField, cImageName imageIcon, cImageName imageMedium, cImageName imageLarge)
        {
            string result = "";
            XmlDocument doc = new XmlDocument();

            XmlElement eh = MakeHeaderElem(doc);
            XmlElement trans = doc.CreateElement("Transaction");
            eh.AppendChild(trans);
            doc.AppendChild(eh);

            if (wField.WebId != "")
                trans.AppendChild(MakeProductUpdateElem(doc, wField, imageIcon, imageMedium, imageLarge));
            else
                trans.AppendChild(BuildAddProductElem(doc, wField));

            result = XmlToString(doc);

            return result;
        }

        /// <summary>
        /// Handles images plus price levels. The update goes to the six-argument helper. The add
        /// uses the price-level add helper, which writes no Images element.
        /// </summary>
        public string BuildProductUpdateXml(InvWebField wField, cImageName imageIcon, cImageName imageMedium, cImageName imageLarge, EntityList<InvWebPriceLevel> priceLevels)
        {
            string result = "";
            XmlDocument doc = new XmlDocument();

            XmlElement eh = MakeHeaderElem(doc);
            XmlElement trans = doc.CreateElement("Transaction");
            eh.AppendChild(trans);
            doc.AppendChild(eh);

            if (wField.WebId != "")
                trans.AppendChild(MakeProductUpdateElem(doc, wField, imageIcon, imageMedium, imageLarge, priceLevels));
            else
                trans.AppendChild(BuildAddProductElem(doc, wField, priceLevels));

            result = XmlToString(doc);

            return result;
        }

        /// <summary>
        /// The fullest form: images, price levels and stored mappings are passed to both branches,
        /// so a new product is sent together with its images and mappings.
        /// </summary>
        public string BuildProductUpdateXml(InvWebField wField, cImageName imageIcon, cImageName imageMedium, cImageName imageLarge, EntityList<InvWebPriceLevel> priceLevels, EntityList<InvWebMapping> mappingList)
        {
            string result = "";
            XmlDocument doc = new XmlDocument();

            XmlElement eh = MakeHeaderElem(doc);
            XmlElement trans = doc.CreateElement("Transaction");
            eh.AppendChild(trans);
            doc.AppendChild(eh);

            if (wField.WebId != "")
                trans.AppendChild(MakeProductUpdateElem(doc, wField, imageIcon, imageMedium, imageLarge, priceLevels, mappingList));
            else
                trans.AppendChild(BuildAddProductElem(doc, wField, imageIcon, imageMedium, imageLarge, priceLevels, mappingList));

            result = XmlToString(doc);

            return result;
        }

        #endregion

        #region " Build Tags - Entities "

        /// <summary>
        /// Adds or updates one category. The Entity element carries EntityType Category, the
        /// caller's action string and the GUID, with the name as a child element. A ResetCache
        /// element with Confirm true is appended to the header after the Transaction, so it follows
        /// the Transaction in document order.
        /// </summary>
        public string BuildCategoryAddUpdate(cWebCategory pCategory, string pAction)
        {
            string result = "";
            var doc = new XmlDocument();

            var eh = MakeHeaderElem(doc);
            var trans = doc.CreateElement("Transaction");
            eh.AppendChild(trans);
            doc.AppendChild(eh);

            trans.AppendChild(MakeEntityCategoryElem(doc, "Category", pCategory.GUID, pCategory.Name, pAction));
            eh.AppendChild(MakeResetCacheElem(doc));

            result = XmlToString(doc);

            return result;
        }
        /// <summary>
        /// Same as the category builder, but with EntityType Section. The section's ParentSectionID
        /// is passed on, and MakeEntityCategoryElem adds it as a child after Name only when it is
        /// not the empty string.
        /// </summary>
        public string BuildSectionAddUpdate(cWebSection pCategory, string pAction)
        {
            string result = "";
            var doc = new XmlDocument();

            var eh = MakeHeaderElem(doc);
            var trans = doc.CreateElement("Transaction");
            eh.AppendChild(trans);
            doc.AppendChild(eh);
            var parentId = pCategory.ParentSectionID;

            trans.AppendChild(MakeEntityCategoryElem(doc, "Section", pCategory.GUID, pCategory.Name, pAction, parentId));
            eh.AppendChild(MakeResetCacheElem(doc));

            result = XmlToString(doc);

            return result;
        }
        #endregion

        #region " Build Tags - Product Updates and Inventory Changes "
        /// <summary>
        /// Turns inventory rows into one inventory update per distinct web field. Rows with no
        /// InvWebFieldId are skipped, and searched remembers each key already taken, so a field
        /// shared by several rows is sent once. Example: rows whose field ids are 5, 5, 7 and null
        /// yield two fields, 5 then 7. When no row qualifies, the method returns an empty string
        /// instead of a document with an empty Transaction.
        /// </summary>
        public string BuildProductInvUpdateXml(IEnumerable<Model.Inventory> invItems)
        {
            string result = "";

            var searched = new List<long>();
            var webItems = new EntityList<Model.InvWebField>();
            foreach (Model.Inventory i in invItems)
            {
                var fKey = i.InvWebFieldId;
                if (fKey.HasValue)
                {
                    var key = cConvert.ToInt64(fKey);
                    if (!searched.Contains(key))
                    {
                        searched.Add(key);
                        // The web field comes from the row's navigation property and is kept in
                        // first-seen order, so the output follows the order of invItems.
                        webItems.Add(i.InvWebField);
                    }
                }
            }

            if (webItems.Count > 0)
            {
                result = BuildProductInvUpdateXml(webItems);
            }

            return result;
        }

        /// <summary>
        /// Writes one Product Update per field, each holding a single Variant Update whose
        /// Inventory value is the field's TempQty. The product is addressed by WebId and the
        /// variant by VariantId. An empty list still produces the header and an empty Transaction.
        /// </summary>
        public string BuildProductInvUpdateXml(EntityList<Model.InvWebField> wFields)
        {
            string result = "";
            XmlDocument doc = new XmlDocument();

            XmlElement eh = MakeHeaderElem(doc);
            XmlElement trans = doc.CreateElement("Transaction");
            eh.AppendChild(trans);
            doc.AppendChild(eh);

            foreach (Model.InvWebField wItem in wFields)
            {
                trans.AppendChild(MakeProductInvUpdateElem(doc, wItem));
            }

            result = XmlToString(doc);

            return result;
        }

        /// <summary>
        /// Clears the new-order flag in bulk. Each header becomes a Set element on the Orders table
        /// keyed by OrderNumber with an IsNew child of False, and all of them sit inside one
        /// Transaction in list order.
        /// </summary>
        public string BuildOrderIsNewUpdateXml(EntityList<Model.WebOrderHeader> pHeaders)
        {
            string result = "";
            XmlDocument doc = new XmlDocument();
            XmlElement eh = MakeHeaderElem(doc);
            XmlElement trans = doc.CreateElement("Transaction");
            eh.AppendChild(trans);
            doc.AppendChild(eh);

            foreach (Model.WebOrderHeader oh in pHeaders)
            {
                trans.AppendChild(MakeOrderIsNewUpdateElem(doc, oh));
            }

            result = XmlToString(doc);

            return result;
        }

        /// <summary>
        /// Marks one order as shipped. The OrderManagement element sits directly under the header
        /// with no Transaction wrapper, unlike the product and order-flag requests.
        /// </summary>
        public string BuildOrderShippingUpdateXml(Model.WebOrderHeader pHeader)
        {
            string result = "";
            XmlDocument doc = new XmlDocument();
            XmlElement eh = MakeHeaderElem(doc);
            doc.AppendChild(eh);

            eh.AppendChild(MakeOrderShipElem(doc, pHeader));

            result = XmlToString(doc);

            return result;
        }

        /// <summary>
        /// List form of the shipment update: one OrderManagement element per header in list order,
        /// again without a Transaction. An empty list gives just the header element.
        /// </summary>
        public string BuildOrderShippingUpdateXml(EntityList<Model.WebOrderHeader> pHeaders)
        {
            string result = "";
            XmlDocument doc = new XmlDocument();
            XmlElement eh = MakeHeaderElem(doc);
            doc.AppendChild(eh);

            foreach (Model.WebOrderHeader oh in pHeaders)
            {
                eh.AppendChild(MakeOrderShipElem(doc, oh));
            }

            result = XmlToString(doc);

            return result;
        }

        /// <summary>
        /// Serialises shipping methods into a plain list, not an import request. The output is a
        /// UTF-8 declaration, a cWebShippingMethod root and one Method child per entry. Each
        /// ArrayList element is cast to cWebShippingMethod, so an entry of any other type throws
        /// InvalidCastException.
        /// </summary>
        public string BuildWebShippingMethodXml(ArrayList pMethods)
        {
            string result = "";
            XmlDocument doc = new XmlDocument();

            var xmlDeclaration = doc.CreateXmlDeclaration("1.0", "UTF-8", string.Empty);

            var root = doc.CreateElement("cWebShippingMethod");
            foreach (cWebShippingMethod m in pMethods)
            {
                root.AppendChild(MakeWebShippingMethodElem(doc, m));
            }
            
            // The declaration is appended before the root because XmlDocument accepts an XML
            // declaration only as the first node of the document.
            doc.AppendChild(xmlDeclaration);
            doc.AppendChild(root);

            result = XmlToString(doc);

            return result;
        }

        #endregion

        #region " Misc Private Functions "

        /// <summary>
        /// Every string-returning builder that uses XmlDocument ends here. The document is written
        /// through an XmlTextWriter set to Indented onto a StringWriter, so the text has line
        /// breaks and nested indentation. Values set through InnerText come out with markup
        /// characters escaped.
        /// </summary>
        private string XmlToString(XmlDocument xml)
        {
            string result = "";
            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            xw.Formatting = Formatting.Indented;
            xml.WriteTo(xw);
            result = sw.ToString();
            return result;
        }


        /// <summary>
        /// Creates the shared import root with Verbose false but does not attach it. Callers append
        /// it to their document and then hang their requests or Transaction under it.
        /// </summary>
        private XmlElement MakeHeaderElem(XmlDocument doc)
        {
            XmlElement result = doc.CreateElement("AspDotNetStorefrontImport");
            XmlAttribute v = doc.CreateAttribute("Verbose");
            v.InnerText = "false";
            result.Attributes.Append(v);
            return result;
        }

        /// <summary>
        /// The value goes in as InnerText, so characters such as &lt; and &amp; are escaped on
        /// output instead of being read as markup. The element is returned unattached.
        /// </summary>
        private XmlElement MakeSimpleElem(XmlDocument doc, string tagName, string tagVal)
        {
            XmlElement result = doc.CreateElement(tagName);
            result.InnerText = tagVal;
            return result;
        }

        /// <summary>
        /// Trims the value before storing it. A null value makes Trim throw, and the catch turns
        /// that into an empty attribute, so callers can pass nullable entity fields without
        /// checking them first. Being static, it needs no instance.
        /// </summary>
        private static XmlAttribute MakeXmlAttribute(XmlDocument doc, string tagName, string tagVal)
        {
            XmlAttribute result = doc.CreateAttribute(tagName);
            try
            {
                result.InnerText = tagVal.Trim();
            }
            catch
            {
                result.InnerText = "";
            }
            return result;
        }

        /// <summary>
        /// Wraps the value in a CDATA section, so Summary and Description markup is carried as
        /// literal text instead of being escaped character by character.
        /// </summary>
        private XmlElement MakeCDataElem(XmlDocument doc, string tagName, string tagVal)
        {
            XmlElement result = doc.CreateElement(tagName);
            XmlCDataSection cdata = doc.CreateCDataSection(tagVal);
            result.AppendChild(cdata);
            return result;
        }

        /// <summary>
        /// Creates an element with only an Action attribute. The add builders use it for new
        /// products and variants, which are sent without an id.
        /// </summary>
        private XmlElement MakeComplexElem(XmlDocument doc, string tagName, string pAction)
        {
            XmlElement result = doc.CreateElement(tagName);
            XmlAttribute a = doc.CreateAttribute("Action");
            a.InnerText = pAction;
            result.Attributes.Append(a);
            return result;
        }

        /// <summary>
        /// Writes Action and then an ID attribute; update builders use it to address a product by
        /// WebId or a variant by VariantId. The id is assigned as given, without trimming.
        /// </summary>
        private XmlElement MakeComplexElem(XmlDocument doc, string tagName, string pAction, string pId)
        {
            XmlElement result = doc.CreateElement(tagName);
            XmlAttribute a = doc.CreateAttribute("Action");
            a.InnerText = pAction;
            result.Attributes.Append(a);
            XmlAttribute i = doc.CreateAttribute("ID");
            i.InnerText = pId;
            result.Attributes.Append(i);
            return result;
        }
        /// <summary>
        /// Writes Action, an optional GUID and an ID, each through MakeXmlAttribute, so values are
        /// trimmed and null becomes empty. The GUID is skipped only for the empty string; a null
        /// GUID still gets an empty GUID attribute because null is not equal to "".
        /// </summary>
        private XmlElement MakeComplexElem(XmlDocument doc, string tagName, string pAction, string pGuid, string pId)
        {
            XmlElement result = doc.CreateElement(tagName);
            result.Attributes.Append(MakeXmlAttribute(doc, "Action", pAction));
            if (pGuid != "")
                result.Attributes.Append(MakeXmlAttribute(doc, "GUID", pGuid));
            result.Attributes.Append(MakeXmlAttribute(doc, "ID", pId));
            return result;
        }

        /// <summary>
        /// Creates a Set element that names a table and a row id. The order builders hang the
        /// column values to change under it as child elements.
        /// </summary>
        private XmlElement MakeSetElem(XmlDocument doc, string tableName, string pId)
        {
            XmlElement result = doc.CreateElement("Set");
            XmlAttribute table = doc.CreateAttribute("Table");
            table.InnerText = tableName;
            result.Attributes.Append(table);
            XmlAttribute i = doc.CreateAttribute("ID");
            i.InnerText = pId;
            result.Attributes.Append(i);
            return result;
        }

        /// <summary>
        /// Creates an element carrying Name and ID attributes. The add builders use it for the
        /// fixed ProductType and SalesPrompt entries of a new product.
        /// </summary>
        private XmlElement MakeNameIdElem(XmlDocument doc, string tagName, string pName, string pId)
        {
            XmlElement result = doc.CreateElement(tagName);
            XmlAttribute a = doc.CreateAttribute("Name");
            a.InnerText = pName;
            result.Attributes.Append(a);
            XmlAttribute i = doc.CreateAttribute("ID");
            i.InnerText = pId;
            result.Attributes.Append(i);
            return result;
        }

        /// <summary>
        /// Creates an entity reference by type and id. It is used inside Mappings to link a product
        /// to a manufacturer, category or section, or to a stored mapping's type and id.
        /// </summary>
        private XmlElement MakeEntityElem(XmlDocument doc, string entityType, string pId)
        {
            XmlElement result = doc.CreateElement("Entity");
            XmlAttribute t = doc.CreateAttribute("EntityType");
            t.InnerText = entityType;
            result.Attributes.Append(t);
            XmlAttribute i = doc.CreateAttribute("ID");
            i.InnerText = pId;
            result.Attributes.Append(i);
            return result;
        }

        /// <summary>
        /// Creates an entity reference by Name and XPath attributes instead of an id; the three
        /// values are written as given.
        /// </summary>
        private XmlElement MakeEntityElem(XmlDocument doc, string entityType, string pName, string xPath)
        {
            XmlElement result = doc.CreateElement("Entity");

            XmlAttribute t = doc.CreateAttribute("EntityType");
            t.InnerText = entityType;
            result.Attributes.Append(t);

            XmlAttribute n = doc.CreateAttribute("Name");
            n.InnerText = pName;
            result.Attributes.Append(n);

            XmlAttribute x = doc.CreateAttribute("XPath");
            x.InnerText = xPath;
            result.Attributes.Append(x);

            return result;
        }

        /// <summary>
        /// Builds the category or section body: EntityType, Action and GUID attributes, then a Name
        /// child. The parentId default of the empty string means category calls omit
        /// ParentSectionID; only a value other than "" adds it.
        /// </summary>
        private XmlElement MakeEntityCategoryElem(XmlDocument doc, string entityType, string pGUID, string pName, string pAction, string parentId = "")
        {
            XmlElement result = doc.CreateElement("Entity");

            XmlAttribute elemType = doc.CreateAttribute("EntityType");
            elemType.InnerText = entityType;
            result.Attributes.Append(elemType);

            XmlAttribute elemAction = doc.CreateAttribute("Action");
            elemAction.InnerText = pAction;
            result.Attributes.Append(elemAction);

            XmlAttribute elemGUID = doc.CreateAttribute("GUID");
            elemGUID.InnerText = pGUID;
            result.Attributes.Append(elemGUID);

            XmlElement elemName = doc.CreateElement("Name");
            elemName.InnerText = pName;
            result.AppendChild(elemName);

            if (parentId != "")
            {                
                XmlElement eParent = doc.CreateElement("ParentSectionID");
                eParent.InnerText = parentId;
                result.AppendChild(eParent);
            }

            return result;
        }

        /// <summary>
        /// The element name is the image slot (Icon, Medium or Large in the callers). Extension and
        /// Delete become attributes, and the base64 image data becomes the element's text.
        /// </summary>
        private XmlElement MakeEntityElemImage(XmlDocument doc, string imageType, string extensionType, string deleteType, string imageBase64)
        {
            XmlElement result = doc.CreateElement(imageType);
            XmlAttribute t = doc.CreateAttribute("Extension");
            t.InnerText = extensionType;
            result.Attributes.Append(t);
            XmlAttribute i = doc.CreateAttribute("Delete");
            i.InnerText = deleteType;
            result.Attributes.Append(i);
            result.InnerText = imageBase64;
            return result;
        }

        /// <summary>
        /// Reads every product at once with a Get element for the Product table under the query
        /// name allProducts, carrying no other attributes.
        /// </summary>
        private XmlElement MakeGetProductIdElem(XmlDocument doc, string includeVariants)
        {
            XmlElement result = doc.CreateElement("Get");
            result.Attributes.Append(MakeXmlAttribute(doc, "Table", "Product"));
            result.Attributes.Append(MakeXmlAttribute(doc, "Name", "allProducts"));

            return result;

        }

        /// <summary>
        /// Builds a per-id product read. IncludeVariants is checked with an exact, case-sensitive
        /// string comparison, so only "true" adds the attribute; any other value, null included,
        /// leaves it out.
        /// </summary>
        private XmlElement MakeGetProductIdElem(XmlDocument doc, string productId, string includeVariants)
        {
            XmlElement result = doc.CreateElement("GetProduct");

            XmlAttribute i = doc.CreateAttribute("ID");
            i.InnerText = productId;
            result.Attributes.Append(i);

            if (includeVariants == "true")
            {
                XmlAttribute v = doc.CreateAttribute("IncludeVariants");
                v.InnerText = includeVariants;
                result.Attributes.Append(v);
            }
            return result;
        }

        /// <summary>
        /// Uses the same request shape as the per-id read, but selects by ForEntityType, taken from
        /// the field's WebCategoryId, instead of by ID.
        /// </summary>
        private XmlElement MakeGetProductIdElem(XmlDocument doc, InvWebField vField, string includeVariants)
        {
            XmlElement result = doc.CreateElement("GetProduct");

            result.Attributes.Append(MakeXmlAttribute(doc, "ForEntityType", vField.WebCategoryId));

            if (includeVariants == "true")
                result.Attributes.Append(MakeXmlAttribute(doc, "IncludeVariants", includeVariants));

            return result;
        }

        /// <summary>
        /// Builds a generic table read: a Get element with Table and Name attributes, both trimmed
        /// by MakeXmlAttribute.
        /// </summary>
        private XmlElement MakeGetTableElem(XmlDocument doc, string tableName, string queryName)
        {
            XmlElement result = doc.CreateElement("Get");
            result.Attributes.Append(MakeXmlAttribute(doc, "Table", tableName));
            result.Attributes.Append(MakeXmlAttribute(doc, "Name", queryName));

            return result;
        }
        /// <summary>
        /// Adds one filter to the table read: a Criteria child whose single attribute is named by
        /// criteriaName and holds criteriaValue. For example, Deleted with 0 gives a Criteria
        /// element with Deleted="0".
        /// </summary>
        private XmlElement MakeGetTableElem(XmlDocument doc, string tableName, string queryName, string criteriaName, string criteriaValue)
        {
            XmlElement result = doc.CreateElement("Get");
            result.Attributes.Append(MakeXmlAttribute(doc, "Table", tableName));
            result.Attributes.Append(MakeXmlAttribute(doc, "Name", queryName));

            XmlElement eCriteria = doc.CreateElement("Criteria");
            result.AppendChild(eCriteria); ;
            eCriteria.Attributes.Append(MakeXmlAttribute(doc, criteriaName, criteriaValue));

            return result;
        }

        /// <summary>
        /// Splits a comma list into child elements. Each pass cuts the text before the first comma,
        /// drops that comma and trims what is left. Example: "S, M, L" gives S, then M, then L. A
        /// trailing comma adds nothing, because the remainder becomes empty and ends the loop. A
        /// comma at position 0 does not split, so ",S" stays one item. An empty string gives the
        /// container with no children.
        /// </summary>
        private XmlElement MakeVariantSizesElem(XmlDocument doc, string wSize, string elemName, string elemSubName)
        {
            XmlElement result = doc.CreateElement(elemName);

            //split the items apart...
            ArrayList sizes = new ArrayList();
            while (wSize.Length > 0)
            {
                string s = "";
                int iPos = wSize.IndexOf(",", 0);
                if (iPos > 0)
                {
                    s = wSize.Substring(0, iPos);
                    wSize = wSize.Remove(0, iPos + 1);
                    wSize = wSize.Trim();
                    sizes.Add(s);
                }
                else
                {
                    s = wSize.Trim();
                    wSize = "";
                    sizes.Add(s);
                }
            }

            // Each item becomes one child element, in the order the items appeared in the text,
            // and every child gets SKUModifier and PriceDelta attributes that are both empty.
            foreach (string size in sizes)
            {
                XmlElement eSize = doc.CreateElement(elemSubName);
                result.AppendChild(eSize);
                eSize.InnerText = size;
                XmlAttribute sm = doc.CreateAttribute("SKUModifier");
                sm.InnerText = "";
                eSize.Attributes.Append(sm);
                XmlAttribute pd = doc.CreateAttribute("PriceDelta");
                pd.InnerText = "";
                eSize.Attributes.Append(pd);
            }
            return result;
        }

        /// <summary>
        /// Writes a price level as a CustomerLevel entity for the Mappings list. It carries Name,
        /// an XPath made of a slash plus the name, ID, GUID and the DisplayOrder given by the
        /// caller. Example: the level Wholesale at position 2 gives XPath /Wholesale and
        /// DisplayOrder 2.
        /// </summary>
        private XmlElement MakeMappingCustomerLevel(XmlDocument doc, InvWebPriceLevel priceLevel, int displayOrder)
        {
            XmlElement result = doc.CreateElement("Entity");

            result.Attributes.Append(MakeXmlAttribute(doc, "EntityType", "CustomerLevel"));
            result.Attributes.Append(MakeXmlAttribute(doc, "Name", priceLevel.Name));
            result.Attributes.Append(MakeXmlAttribute(doc, "XPath", "/" + priceLevel.Name));
            result.Attributes.Append(MakeXmlAttribute(doc, "ID", priceLevel.WebId.ToString()));
            result.Attributes.Append(MakeXmlAttribute(doc, "GUID", priceLevel.WebGUID));
            result.Attributes.Append(MakeXmlAttribute(doc, "DisplayOrder", displayOrder.ToString()));

            return result;
        }

        /// <summary>
        /// Builds a variant's ExtendedPrices list. A level is written when its name or price
        /// changed, or every level is written when autoCleanup is true. Each written level has both
        /// flags reset, so later flag checks see it as sent. AutoCleanup comes from bool.ToString,
        /// giving True or False. Example: with level A price-changed and B unchanged, only A is
        /// written when autoCleanup is false, and both when it is true.
        /// </summary>
        private XmlElement MakeExtendedPriceBaseElem(XmlDocument doc, bool autoCleanup, string variantId, string variantGuid, EntityList<InvWebPriceLevel> priceLevels)
        {
            XmlElement result = doc.CreateElement("ExtendedPrices");
            result.Attributes.Append(MakeXmlAttribute(doc, "AutoCleanup", autoCleanup.ToString()));

            foreach (InvWebPriceLevel priceLevel in priceLevels)
            {
                if ((priceLevel.NameChanged) | (priceLevel.PriceChanged) | (autoCleanup))
                {
                    priceLevel.NameChanged = false;
                    priceLevel.PriceChanged = false;

                    // A level with no WebId is sent with ID 0. The price is formatted by the
                    // value's own ToString.
                    result.AppendChild(MakeExtendedPriceElem(doc, (priceLevel.WebId ?? 0).ToString(), priceLevel.WebGUID, priceLevel.Price.ToString()));
                }
            }

            return result;
        }

        private XmlElement MakeExtendedPriceElem(XmlDocument doc, string pId, string pGUID, string pPrice)
        {
            XmlElement result = doc.CreateElement("CustomerLevel");

            result.Attributes.Append(MakeXmlAttribute(doc, "ID", pId));
            result.Attributes.Append(MakeXmlAttribute(doc, "GUID", pGUID));
            result.Attributes.Append(MakeXmlAttribute(doc, "Price", pPrice));

            return result;
        }
        /// <summary>
        /// Creates a ResetCache element with Confirm true. The entity builders append it to the
        /// header after the Transaction.
        /// </summary>
        private XmlElement MakeResetCacheElem(XmlDocument doc)
        {
            XmlElement result = doc.CreateElement("ResetCache");
            XmlAttribute xc = doc.CreateAttribute("Confirm");
            xc.InnerText = "true";
            result.Attributes.Append(xc);
            return result;
        }

        /// <summary>
        /// Returns a fixed XmlDocument, not a string. It holds a header and a Transaction with two
        /// Product Update entries, ids 1 and 999. Each has one Variant Update with literal prices,
        /// and the second also carries a SalePrice. No argument or entity is read.
        /// </summary>
        public XmlDocument BuildBasicXml()
        {
            XmlDocument doc = new XmlDocument();

            XmlElement root = doc.CreateElement("AspDotNetStorefrontImport");
            XmlAttribute verbose = doc.CreateAttribute("Verbose");
            verbose.InnerText= "false";
            root.Attributes.Append(verbose);
            doc.AppendChild(root);

            XmlElement trans = doc.CreateElement("Transaction");
            root.AppendChild(trans);

            XmlElement product = MakeComplexElem(doc, "Product", "Update", "1");
            trans.AppendChild(product);

            XmlElement variants = doc.CreateElement("Variants");
            product.AppendChild(variants);

            XmlElement variant = MakeComplexElem(doc,"Variant", "Update", "1");
            variants.AppendChild(variant);
            variant.AppendChild(MakeSimpleElem(doc, "Price", "42.9900"));

            XmlElement product2 = MakeComplexElem(doc, "Product", "Update", "999");
            trans.AppendChild(product2);

            XmlElement variants2 = doc.CreateElement("Variants");
            product2.AppendChild(variants2);

            XmlElement variant2 = MakeComplexElem(doc, "Variant", "Update", "430");
            variants2.AppendChild(variant2);
            variant2.AppendChild(MakeSimpleElem(doc, "Price", "14.44"));
            variant2.AppendChild(MakeSimpleElem(doc, "SalePrice", "10.44"));




            return doc;
        }

        /// <summary>
        /// Builds a complete Add product from one web field. Name, Summary, Description, SKU,
        /// IsFeatured, Published and RequiresRegistration come from the entity; the other fields
        /// are written with fixed values. Mappings appear only when the manufacturer, category or
        /// department flag is set, and then all three ids are written. This helper resets no change
        /// flags on the field.
        /// </summary>
        private XmlElement BuildAddProductElem(XmlDocument doc, InvWebField wItem)
        {
            XmlElement product;
            product = MakeComplexElem(doc, "Product", "Add");
            product.AppendChild(MakeSimpleElem(doc, "Name", wItem.WebName));
            product.AppendChild(MakeCDataElem(doc, "Summary", wItem.Summary));
            product.AppendChild(MakeCDataElem(doc, "Description", wItem.WebDescription));
            product.AppendChild(MakeSimpleElem(doc, "SKU", wItem.WebSku));
            product.AppendChild(MakeNameIdElem(doc, "ProductType", "Generic Product", "1"));
            product.AppendChild(MakeNameIdElem(doc, "SalesPrompt", "On Sale For", "1"));
            product.AppendChild(MakeSimpleElem(doc, "SpecsInline", "False"));

            XmlElement display = doc.CreateElement("Display");
            product.AppendChild(display);
            display.AppendChild(MakeSimpleElem(doc, "XmlPackage", "product.simpleproduct.xml.config"));

            XmlElement invType = doc.CreateElement("InventoryType");
            product.AppendChild(invType);
            invType.AppendChild(MakeSimpleElem(doc, "TrackInventoryBySizeAndColor", "False"));
            invType.AppendChild(doc.CreateElement("WarehouseLocation"));

            product.AppendChild(MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));
            product.AppendChild(MakeSimpleElem(doc, "IsAKit", "False"));
            product.AppendChild(MakeSimpleElem(doc, "IsAPack", "False"));
            product.AppendChild(MakeSimpleElem(doc, "ShowInProductBrowser", "True"));
            product.AppendChild(MakeSimpleElem(doc, "ShowBuyButton", "True"));
            product.AppendChild(MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));
            product.AppendChild(MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));
            product.AppendChild(MakeSimpleElem(doc, "HidePriceUntilCart", "false"));
            product.AppendChild(MakeSimpleElem(doc, "IsCallToOrder", "False"));
            product.AppendChild(MakeSimpleElem(doc, "ExcludeFromPriceFeeds", "False"));
            product.AppendChild(MakeSimpleElem(doc, "GoogleCheckoutAllowed", "True"));
            product.AppendChild(MakeSimpleElem(doc, "RequiresTextOption", "False"));

            // Optional fields
            try
            {

                // Weight comes from the first inventory row that has one: null ItemWeight values
                // are filtered out and the first remaining value is sent. Example: weights null,
                // 2.5 and 3 send 2.5. Any exception is logged and costs only the Weight element;
                // the rest of the product is still built.
                var weights = wItem.Inventories.Where(x => x.ItemWeight != null).Select(x => x.ItemWeight ?? 0).ToList();
                if (weights.Count() > 0)
                {                    
                    product.AppendChild(MakeSimpleElem(doc, "Weight", cConvert.ToString(weights[0])));
                }
            }

            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            try
            {
                // Dimensions follow the same first-non-null rule as weight. The lookup sits in its
                // own try, so a failure here leaves an already-added Weight in place.
                var dims = wItem.Inventories.Where(x => x.ItemDimensions != null).Select(x => x.ItemDimensions).ToList();
                if (dims.Count > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Dimensions", cConvert.ToString(dims[0])));
                }
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
            // mappings?
            if ((wItem.ManufacturerChanged) | (wItem.WebCategoryIdChanged) | (wItem.WebDepartmentIdChanged))
            {
                XmlElement mappings = doc.CreateElement("Mappings");
                product.AppendChild(mappings);
                mappings.AppendChild(MakeEntityElem(doc, "Manufacturer", wItem.ManufacturerId));
                mappings.AppendChild(MakeEntityElem(doc, "Category", wItem.WebCategoryId));
                mappings.AppendChild(MakeEntityElem(doc, "Section", wItem.WebDepartmentId));
            }

            // Variation
            XmlElement variants = doc.CreateElement("Variants");
            product.AppendChild(variants);

            XmlElement variant = MakeComplexElem(doc, "Variant", "Add");
            variants.AppendChild(variant);
            variant.AppendChild(MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
            variant.AppendChild(MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));
            // WebSize and WebColor are read through .Length, so they must not be null. An empty
            // value leaves the Sizes or Colors element out, and the variant is sent without it.
            if (wItem.WebSize.Length > 0)
                variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));
            if (wItem.WebColor.Length > 0)
                variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));

            return product;
        }

        /// <summary>
        /// Adds a product together with its price levels, in two places beyond the plain add. When
        /// a mapping flag is set, Mappings also lists every price level as a CustomerLevel entity
        /// numbered from 1. When any levels exist, the variant gets ExtendedPrices with AutoCleanup
        /// False, so only levels flagged as changed are priced.
        /// </summary>
        private XmlElement BuildAddProductElem(XmlDocument doc, InvWebField wItem, EntityList<Model.InvWebPriceLevel> priceLevels)
        {
            XmlElement product;
            product = MakeComplexElem(doc, "Product", "Add");
            product.AppendChild(MakeSimpleElem(doc, "Name", wItem.WebName));
            product.AppendChild(MakeCDataElem(doc, "Summary", wItem.Summary));
            product.AppendChild(MakeCDataElem(doc, "Description", wItem.WebDescription));
            product.AppendChild(MakeSimpleElem(doc, "SKU", wItem.WebSku));
            product.AppendChild(MakeNameIdElem(doc, "ProductType", "Generic Product", "1"));
            product.AppendChild(MakeNameIdElem(doc, "SalesPrompt", "On Sale For", "1"));
            product.AppendChild(MakeSimpleElem(doc, "SpecsInline", "False"));

            XmlElement display = doc.CreateElement("Display");
            product.AppendChild(display);
            display.AppendChild(MakeSimpleElem(doc, "XmlPackage", "product.simpleproduct.xml.config"));

            XmlElement invType = doc.CreateElement("InventoryType");
            product.AppendChild(invType);
            invType.AppendChild(MakeSimpleElem(doc, "TrackInventoryBySizeAndColor", "False"));
            invType.AppendChild(doc.CreateElement("WarehouseLocation"));

            product.AppendChild(MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));
            product.AppendChild(MakeSimpleElem(doc, "IsAKit", "False"));
            product.AppendChild(MakeSimpleElem(doc, "IsAPack", "False"));
            product.AppendChild(MakeSimpleElem(doc, "ShowInProductBrowser", "True"));
            product.AppendChild(MakeSimpleElem(doc, "ShowBuyButton", "True"));
            product.AppendChild(MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));
            product.AppendChild(MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));
            product.AppendChild(MakeSimpleElem(doc, "HidePriceUntilCart", "false"));
            product.AppendChild(MakeSimpleElem(doc, "IsCallToOrder", "False"));
            product.AppendChild(MakeSimpleElem(doc, "ExcludeFromPriceFeeds", "False"));
            product.AppendChild(MakeSimpleElem(doc, "GoogleCheckoutAllowed", "True"));
            product.AppendChild(MakeSimpleElem(doc, "RequiresTextOption", "False"));

            // Optional fields
            try
            {

                var weights = wItem.Inventories.Where(x => x.ItemWeight != null).Select(x => x.ItemWeight ?? 0).ToList();
                if (weights.Count() > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Weight", cConvert.ToString(weights[0])));
                }
            }

            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
            try
            {
                var dims = wItem.Inventories.Where(x => x.ItemDimensions != null).Select(x => x.ItemDimensions).ToList();
                if (dims.Count > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Dimensions", cConvert.ToString(dims[0])));
                }
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            // mappings
            if ((wItem.ManufacturerChanged) | (wItem.WebCategoryIdChanged) | (wItem.WebDepartmentIdChanged))
            {
                XmlElement mappings = doc.CreateElement("Mappings");
                product.AppendChild(mappings);
                mappings.AppendChild(MakeEntityElem(doc, "Manufacturer", wItem.ManufacturerId));
                mappings.AppendChild(MakeEntityElem(doc, "Category", wItem.WebCategoryId));
                mappings.AppendChild(MakeEntityElem(doc, "Section", wItem.WebDepartmentId));

                // add price levels mappings
                if (priceLevels.Count > 0)
                {
                    // DisplayOrder follows list order starting at 1, so three levels get 1, 2 and
                    // 3.
                    int displayOrder = 1;
                    foreach (InvWebPriceLevel priceLevel in priceLevels)
                    {
                        mappings.AppendChild(MakeMappingCustomerLevel(doc, priceLevel, displayOrder));
                        displayOrder = displayOrder + 1;
                    }
                }
            }

            // Variation
            XmlElement variants = doc.CreateElement("Variants");
            product.AppendChild(variants);

            XmlElement variant = MakeComplexElem(doc, "Variant", "Add");
            variants.AppendChild(variant);
            variant.AppendChild(MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
            variant.AppendChild(MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));
            // add observation - can only insert price levels on the variant.
            if (priceLevels.Count > 0)
                variant.AppendChild(MakeExtendedPriceBaseElem(doc, false, wItem.VariantId, "", priceLevels));
            if (wItem.WebSize.Length > 0)
                variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));
            if (wItem.WebColor.Length > 0)
                variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));
            return product;
        }

        /// <summary>
        /// Builds an Add product from stored mappings instead of the web field's three ids. The
        /// Mappings element is always written: each InvWebMapping not marked deleted is listed by
        /// MappingType and WebId, followed by every price level. With no mappings and no levels,
        /// the Mappings element is present but empty.
        /// </summary>
        private XmlElement BuildAddProductElem(XmlDocument doc, InvWebField wItem, EntityList<InvWebPriceLevel> priceLevels, EntityList<InvWebMapping> mappingList)
        {
            XmlElement product;
            product = MakeComplexElem(doc, "Product", "Add");
            product.AppendChild(MakeSimpleElem(doc, "Name", wItem.WebName));
            product.AppendChild(MakeCDataElem(doc, "Summary", wItem.Summary));
            product.AppendChild(MakeCDataElem(doc, "Description", wItem.WebDescription));
            product.AppendChild(MakeSimpleElem(doc, "SKU", wItem.WebSku));
            product.AppendChild(MakeNameIdElem(doc, "ProductType", "Generic Product", "1"));
            product.AppendChild(MakeNameIdElem(doc, "SalesPrompt", "On Sale For", "1"));
            product.AppendChild(MakeSimpleElem(doc, "SpecsInline", "False"));

            XmlElement display = doc.CreateElement("Display");
            product.AppendChild(display);
            display.AppendChild(MakeSimpleElem(doc, "XmlPackage", "product.simpleproduct.xml.config"));

            XmlElement invType = doc.CreateElement("InventoryType");
            product.AppendChild(invType);
            invType.AppendChild(MakeSimpleElem(doc, "TrackInventoryBySizeAndColor", "False"));
            invType.AppendChild(doc.CreateElement("WarehouseLocation"));

            product.AppendChild(MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));
            product.AppendChild(MakeSimpleElem(doc, "IsAKit", "False"));
            product.AppendChild(MakeSimpleElem(doc, "IsAPack", "False"));
            product.AppendChild(MakeSimpleElem(doc, "ShowInProductBrowser", "True"));
            product.AppendChild(MakeSimpleElem(doc, "ShowBuyButton", "True"));
            product.AppendChild(MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));
            product.AppendChild(MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));
            product.AppendChild(MakeSimpleElem(doc, "HidePriceUntilCart", "false"));
            product.AppendChild(MakeSimpleElem(doc, "IsCallToOrder", "False"));
            product.AppendChild(MakeSimpleElem(doc, "ExcludeFromPriceFeeds", "False"));
            product.AppendChild(MakeSimpleElem(doc, "GoogleCheckoutAllowed", "True"));
            product.AppendChild(MakeSimpleElem(doc, "RequiresTextOption", "False"));

            // Optional fields
            try
            {

                var weights = wItem.Inventories.Where(x => x.ItemWeight != null).Select(x => x.ItemWeight ?? 0).ToList();
                if (weights.Count() > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Weight", cConvert.ToString(weights[0])));
                }
            }

            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
            try
            {
                var dims = wItem.Inventories.Where(x => x.ItemDimensions != null).Select(x => x.ItemDimensions).ToList();
                if (dims.Count > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Dimensions", cConvert.ToString(dims[0])));
                }
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            // mappings
            XmlElement mappings = doc.CreateElement("Mappings");
            product.AppendChild(mappings);
            // Each mapping row supplies both the entity type (MappingType) and its id (WebId
            // converted with ToString).
            foreach (var item in mappingList)
            {
                if (item.Deleted == false)
                    mappings.AppendChild(MakeEntityElem(doc, item.MappingType, item.WebId.ToString()));
            }
            if (priceLevels.Count > 0)
            {
                int displayOrder = 1;
                foreach (InvWebPriceLevel priceLevel in priceLevels)
                {
                    mappings.AppendChild(MakeMappingCustomerLevel(doc, priceLevel, displayOrder));
                    displayOrder = displayOrder + 1;
                }
            }


            // Variation
            XmlElement variants = doc.CreateElement("Variants");
            product.AppendChild(variants);

            XmlElement variant = MakeComplexElem(doc, "Variant", "Add");
            variants.AppendChild(variant);
            variant.AppendChild(MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
            variant.AppendChild(MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));
            // add observation - can only insert price levels on the variant.
            if (priceLevels.Count > 0)
                variant.AppendChild(MakeExtendedPriceBaseElem(doc, false, wItem.VariantId, "", priceLevels));
            if (wItem.WebSize.Length > 0)
                variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));
            if (wItem.WebColor.Length > 0)
                variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));
            return product;
        }

        /// <summary>
        /// Same as the stored-mapping add, plus images, which are appended to the product after
        /// Variants. Images is created if any of the three cImageName arguments is non-null. Each
        /// image is added only when it is non-null and ImageChanged is set, so Images can end up
        /// empty.
        /// </summary>
        private XmlElement BuildAddProductElem(XmlDocument doc, InvWebField wItem, cImageName imageIcon, cImageName imageMedium, cImageName imageLarge, EntityList<InvWebPriceLevel> priceLevels, EntityList<InvWebMapping> mappingList)
        {
            XmlElement product;
            product = MakeComplexElem(doc, "Product", "Add");
            product.AppendChild(MakeSimpleElem(doc, "Name", wItem.WebName));
            product.AppendChild(MakeCDataElem(doc, "Summary", wItem.Summary));
            product.AppendChild(MakeCDataElem(doc, "Description", wItem.WebDescription));
            product.AppendChild(MakeSimpleElem(doc, "SKU", wItem.WebSku));
            product.AppendChild(MakeNameIdElem(doc, "ProductType", "Generic Product", "1"));
            product.AppendChild(MakeNameIdElem(doc, "SalesPrompt", "On Sale For", "1"));
            product.AppendChild(MakeSimpleElem(doc, "SpecsInline", "False"));

            XmlElement display = doc.CreateElement("Display");
            product.AppendChild(display);
            display.AppendChild(MakeSimpleElem(doc, "XmlPackage", "product.simpleproduct.xml.config"));

            XmlElement invType = doc.CreateElement("InventoryType");
            product.AppendChild(invType);
            invType.AppendChild(MakeSimpleElem(doc, "TrackInventoryBySizeAndColor", "False"));
            invType.AppendChild(doc.CreateElement("WarehouseLocation"));

            product.AppendChild(MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));
            product.AppendChild(MakeSimpleElem(doc, "IsAKit", "False"));
            product.AppendChild(MakeSimpleElem(doc, "IsAPack", "False"));
            product.AppendChild(MakeSimpleElem(doc, "ShowInProductBrowser", "True"));
            product.AppendChild(MakeSimpleElem(doc, "ShowBuyButton", "True"));
            product.AppendChild(MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));
            product.AppendChild(MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));
            product.AppendChild(MakeSimpleElem(doc, "HidePriceUntilCart", "false"));
            product.AppendChild(MakeSimpleElem(doc, "IsCallToOrder", "False"));
            product.AppendChild(MakeSimpleElem(doc, "ExcludeFromPriceFeeds", "False"));
            product.AppendChild(MakeSimpleElem(doc, "GoogleCheckoutAllowed", "True"));
            product.AppendChild(MakeSimpleElem(doc, "RequiresTextOption", "False"));

            // Optional fields
            try
            {

                var weights = wItem.Inventories.Where(x => x.ItemWeight != null).Select(x => x.ItemWeight ?? 0).ToList();
                if (weights.Count() > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Weight", cConvert.ToString(weights[0])));
                }
            }

            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
            try
            {
                var dims = wItem.Inventories.Where(x => x.ItemDimensions != null).Select(x => x.ItemDimensions).ToList();
                if (dims.Count > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Dimensions", cConvert.ToString(dims[0])));
                }
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            // mappings
            XmlElement mappings = doc.CreateElement("Mappings");
            product.AppendChild(mappings);
            foreach (var item in mappingList)
            {
                if (item.Deleted == false)
                    mappings.AppendChild(MakeEntityElem(doc, item.MappingType, item.WebId.ToString()));
            }
            if (priceLevels.Count > 0)
            {
                int displayOrder = 1;
                foreach (InvWebPriceLevel priceLevel in priceLevels)
                {
                    mappings.AppendChild(MakeMappingCustomerLevel(doc, priceLevel, displayOrder));
                    displayOrder = displayOrder + 1;
                }
            }


            // Variation
            XmlElement variants = doc.CreateElement("Variants");
            product.AppendChild(variants);

            XmlElement variant = MakeComplexElem(doc, "Variant", "Add");
            variants.AppendChild(variant);
            variant.AppendChild(MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
            variant.AppendChild(MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));
            // add observation - can only insert price levels on the variant.
            if (priceLevels.Count > 0)
                variant.AppendChild(MakeExtendedPriceBaseElem(doc, false, wItem.VariantId, "", priceLevels));
            if (wItem.WebSize.Length > 0)
                variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));
            if (wItem.WebColor.Length > 0)
                variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));

            // images
            if ((imageIcon != null) | (imageMedium != null) | (imageLarge != null))
            {
                XmlElement images = doc.CreateElement("Images");
                product.AppendChild(images);
                // ImageChanged is read only after the null test, so a missing slot is skipped.
                // Each image uses its own ImageExt as the Extension, with Delete false.
                if (imageIcon != null)
                    if (imageIcon.ImageChanged)
                        images.AppendChild(MakeEntityElemImage(doc, "Icon", imageIcon.ImageExt, "false", imageIcon.ImageBase64));
                if (imageMedium != null)
                    if (imageMedium.ImageChanged)
                        images.AppendChild(MakeEntityElemImage(doc, "Medium", imageMedium.ImageExt, "false", imageMedium.ImageBase64));
                if (imageLarge != null)
                    if (imageLarge.ImageChanged)
                        images.AppendChild(MakeEntityElemImage(doc, "Large", imageLarge.ImageExt, "false", imageLarge.ImageBase64));
            }
            return product;
        }

        /// <summary>
        /// Builds an Add product from base64 image strings. It writes the same fixed product fields
        /// but no Weight or Dimensions, and sends mappings only under the three change flags. Every
        /// image string other than "" becomes an image element with extension jpeg and Delete
        /// false.
        /// </summary>
        private XmlElement BuildAddProductElem(XmlDocument doc, InvWebField wItem, string imageBase64Icon, string imageBase64Medium, string imageBase64Large)
        {
            XmlElement product;
            product = MakeComplexElem(doc, "Product", "Add");
            product.AppendChild(MakeSimpleElem(doc, "Name", wItem.WebName));
            product.AppendChild(MakeCDataElem(doc, "Summary", wItem.Summary));
            product.AppendChild(MakeCDataElem(doc, "Description", wItem.WebDescription));
            product.AppendChild(MakeSimpleElem(doc, "SKU", wItem.WebSku));
            product.AppendChild(MakeNameIdElem(doc, "ProductType", "Generic Product", "1"));
            product.AppendChild(MakeNameIdElem(doc, "SalesPrompt", "On Sale For", "1"));
            product.AppendChild(MakeSimpleElem(doc, "SpecsInline", "False"));

            XmlElement display = doc.CreateElement("Display");
            product.AppendChild(display);
            display.AppendChild(MakeSimpleElem(doc, "XmlPackage", "product.simpleproduct.xml.config"));

            XmlElement invType = doc.CreateElement("InventoryType");
            product.AppendChild(invType);
            invType.AppendChild(MakeSimpleElem(doc, "TrackInventoryBySizeAndColor", "False"));
            invType.AppendChild(doc.CreateElement("WarehouseLocation"));

            product.AppendChild(MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));
            product.AppendChild(MakeSimpleElem(doc, "IsAKit", "False"));
            product.AppendChild(MakeSimpleElem(doc, "IsAPack", "False"));
            product.AppendChild(MakeSimpleElem(doc, "ShowInProductBrowser", "True"));
            product.AppendChild(MakeSimpleElem(doc, "ShowBuyButton", "True"));
            product.AppendChild(MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));
            product.AppendChild(MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));
            product.AppendChild(MakeSimpleElem(doc, "HidePriceUntilCart", "false"));
            product.AppendChild(MakeSimpleElem(doc, "IsCallToOrder", "False"));
            product.AppendChild(MakeSimpleElem(doc, "ExcludeFromPriceFeeds", "False"));
            product.AppendChild(MakeSimpleElem(doc, "GoogleCheckoutAllowed", "True"));
            product.AppendChild(MakeSimpleElem(doc, "RequiresTextOption", "False"));

            if ((wItem.ManufacturerChanged) | (wItem.WebCategoryIdChanged) | (wItem.WebDepartmentIdChanged))
            {
                XmlElement mappings = doc.CreateElement("Mappings");
                product.AppendChild(mappings);
                mappings.AppendChild(MakeEntityElem(doc, "Manufacturer", wItem.ManufacturerId));
                mappings.AppendChild(MakeEntityElem(doc, "Category", wItem.WebCategoryId));
                mappings.AppendChild(MakeEntityElem(doc, "Section", wItem.WebDepartmentId));
            }

            // Variation
            XmlElement variants = doc.CreateElement("Variants");
            product.AppendChild(variants);

            XmlElement variant = MakeComplexElem(doc, "Variant", "Add");
            variants.AppendChild(variant);
            variant.AppendChild(MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
            variant.AppendChild(MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));
            if (wItem.WebSize.Length > 0)
                variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));
            if (wItem.WebColor.Length > 0)
                variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));

            // images
            if ((imageBase64Icon != "") | (imageBase64Medium != "") | (imageBase64Large != ""))
            {
                XmlElement images = doc.CreateElement("Images");
                product.AppendChild(images);
                if (imageBase64Icon != "")
                    images.AppendChild(MakeEntityElemImage(doc, "Icon", "jpeg", "false", imageBase64Icon));
                if (imageBase64Medium != "")
                    images.AppendChild(MakeEntityElemImage(doc, "Medium", "jpeg", "false", imageBase64Medium));
                if (imageBase64Large != "")
                    images.AppendChild(MakeEntityElemImage(doc, "Large", "jpeg", "false", imageBase64Large));
            }
            return product;
        }

        /// <summary>
        /// Sends only what changed on an existing product. Each field with a set Changed flag is
        /// written and its flag cleared at once, so a second call without new edits gives a Product
        /// Update with just its id, plus Weight and Dimensions when available. The flags are
        /// already cleared when this returns, whatever happens to the request.
        /// </summary>
        private XmlElement MakeProductUpdateElem(XmlDocument doc, InvWebField wItem)
        {
            XmlElement product = MakeComplexElem(doc, "Product", "Update", wItem.WebId);

            if (wItem.WebNameChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "Name", wItem.WebName));
                wItem.WebNameChanged = false;
            }
            if (wItem.SummaryChanged)
            {
                product.AppendChild(MakeCDataElem(doc, "Summary", wItem.Summary));
                wItem.SummaryChanged = false;
            }
            if (wItem.WebDescriptionChanged)
            {
                product.AppendChild(MakeCDataElem(doc, "Description", wItem.WebDescription));
                wItem.WebDescriptionChanged = false;
            }
            if (wItem.WebSkuChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "SKU", wItem.WebSku));
                wItem.WebSkuChanged = false;
            }

            if (wItem.IsFeaturedChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));
                wItem.IsFeaturedChanged = false;
            }
            if (wItem.IsPublishedChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));
                wItem.IsPublishedChanged = false;
            }
            if (wItem.RequiresRegistrationChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));
                wItem.RequiresRegistrationChanged = false;
            }

            // Optional fields
            try
            {

                var weights = wItem.Inventories.Where(x => x.ItemWeight != null).Select(x => x.ItemWeight ?? 0).ToList();
                if (weights.Count() > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Weight", cConvert.ToString(weights[0])));
                }
            }

            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
            try
            {
                var dims = wItem.Inventories.Where(x => x.ItemDimensions != null).Select(x => x.ItemDimensions).ToList();
                if (dims.Count > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Dimensions", cConvert.ToString(dims[0])));
                }
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            // Mappings opens if any of the three flags is set, but each entity is written only
            // under its own flag. A category change alone therefore sends just the Category
            // entity.
            if ((wItem.ManufacturerChanged) | (wItem.WebCategoryIdChanged) | (wItem.WebDepartmentIdChanged))
            {
                XmlElement mappings = doc.CreateElement("Mappings");
                product.AppendChild(mappings);
                if (wItem.ManufacturerChanged)
                {
                    mappings.AppendChild(MakeEntityElem(doc, "Manufacturer", wItem.ManufacturerId));
                    wItem.ManufacturerChanged = false;
                }
                if (wItem.WebCategoryIdChanged)
                {
                    mappings.AppendChild(MakeEntityElem(doc, "Category", wItem.WebCategoryId));
                    wItem.WebCategoryIdChanged = false;
                }
                if (wItem.WebDepartmentIdChanged)
                {
                    mappings.AppendChild(MakeEntityElem(doc, "Section", wItem.WebDepartmentId));
                    wItem.WebDepartmentIdChanged = false;
                }
            }

            // Variants is written only when VariantChanged is set. Inside it, each variant field
            // still needs its own flag, and Price is sent only when WebPriceChanged is set.
            if (wItem.VariantChanged)
            {
                // variants - Variation
                XmlElement variants = doc.CreateElement("Variants");
                product.AppendChild(variants);

                // V11.1 - always send Variant ID - this is required if multiple Sizes or Colors are defined for a product

                XmlElement variant = MakeComplexElem(doc, "Variant", "Update", wItem.VariantId);
                variants.AppendChild(variant);
                if (wItem.WebPriceChanged)
                {
                    variant.AppendChild(MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
                    wItem.WebPriceChanged = false;
                }
                if (wItem.IsShipSeperatelyChanged)
                {
                    variant.AppendChild(MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));
                    wItem.IsShipSeperatelyChanged = false;
                }
                if (wItem.WebSizeChanged)
                {
                    variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));
                    wItem.WebSizeChanged = false;
                }
                if (wItem.WebColorChanged)
                {
                    variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));
                    wItem.WebColorChanged = false;
                }
            }

            return product;
        }

        /// <summary>
        /// Updates a product with price levels. The levels are scanned for NameChanged or
        /// PriceChanged first. When any level changed, Mappings lists every level, and the variant
        /// is sent with Price always included and ExtendedPrices with AutoCleanup True, which
        /// writes and clears every level.
        /// </summary>
        private XmlElement MakeProductUpdateElem(XmlDocument doc, InvWebField wItem, EntityList<InvWebPriceLevel> priceLevels)
        {
            XmlElement product = MakeComplexElem(doc, "Product", "Update", wItem.WebId);

            if (wItem.WebNameChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "Name", wItem.WebName));
                wItem.WebNameChanged = false;
            }
            if (wItem.SummaryChanged)
            {
                product.AppendChild(MakeCDataElem(doc, "Summary", wItem.Summary));
                wItem.SummaryChanged = false;
            }
            if (wItem.WebDescriptionChanged)
            {
                product.AppendChild(MakeCDataElem(doc, "Description", wItem.WebDescription));
                wItem.WebDescriptionChanged = false;
            }
            if (wItem.WebSkuChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "SKU", wItem.WebSku));
                wItem.WebSkuChanged = false;
            }

            if (wItem.IsFeaturedChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));
                wItem.IsFeaturedChanged = false;
            }
            if (wItem.IsPublishedChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));
                wItem.IsPublishedChanged = false;
            }
            if (wItem.RequiresRegistrationChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));
                wItem.RequiresRegistrationChanged = false;
            }

            // Optional fields
            try
            {

                var weights = wItem.Inventories.Where(x => x.ItemWeight != null).Select(x => x.ItemWeight ?? 0).ToList();
                if (weights.Count() > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Weight", cConvert.ToString(weights[0])));
                }
            }

            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            try
            {
                var dims = wItem.Inventories.Where(x => x.ItemDimensions != null).Select(x => x.ItemDimensions).ToList();
                if (dims.Count > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Dimensions", cConvert.ToString(dims[0])));
                }
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
            // The scan must run before MakeExtendedPriceBaseElem, which clears the flags it reads.
            // Example: three levels with only the second's price edited set modified, and all
            // three are then resent.
            bool modified = false;
            foreach (InvWebPriceLevel priceLevel in priceLevels)
            {
                if ((priceLevel.NameChanged) | (priceLevel.PriceChanged))
                    modified = true;
            }
            // mappings - can't be used to insert price levels.
            if ((wItem.ManufacturerChanged) | (wItem.WebCategoryIdChanged) | (wItem.WebDepartmentIdChanged) | (modified))
            {
                XmlElement mappings = doc.CreateElement("Mappings");
                product.AppendChild(mappings);
                if (wItem.ManufacturerChanged)
                {
                    mappings.AppendChild(MakeEntityElem(doc, "Manufacturer", wItem.ManufacturerId));
                    wItem.ManufacturerChanged = false;
                }
                if (wItem.WebCategoryIdChanged)
                {
                    mappings.AppendChild(MakeEntityElem(doc, "Category", wItem.WebCategoryId));
                    wItem.WebCategoryIdChanged = false;
                }
                if (wItem.WebDepartmentIdChanged)
                {
                    mappings.AppendChild(MakeEntityElem(doc, "Section", wItem.WebDepartmentId));
                    wItem.WebDepartmentIdChanged = false;
                }
                if (modified)
                {
                    int displayOrder = 1;
                    foreach (InvWebPriceLevel priceLevel in priceLevels)
                    {
                        mappings.AppendChild(MakeMappingCustomerLevel(doc, priceLevel, displayOrder));
                        displayOrder = displayOrder + 1;
                    }
                }
            }

            // Here the variant opens on either VariantChanged or a level change. Price is written
            // every time, and WebPriceChanged is cleared regardless of its value.
            if ((wItem.VariantChanged) | (modified))
            {
                // variants - Variation
                XmlElement variants = doc.CreateElement("Variants");
                product.AppendChild(variants);

                XmlElement variant = MakeComplexElem(doc, "Variant", "Update", wItem.VariantId);
                variants.AppendChild(variant);

                variant.AppendChild(MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
                wItem.WebPriceChanged = false;

                if (wItem.IsShipSeperatelyChanged)
                {
                    variant.AppendChild(MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));
                    wItem.IsShipSeperatelyChanged = false;
                }
                if (wItem.WebSizeChanged)
                {
                    variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));
                    wItem.WebSizeChanged = false;
                }
                if (wItem.WebColorChanged)
                {
                    variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));
                    wItem.WebColorChanged = false;
                }

                if (modified)
                    variant.AppendChild(MakeExtendedPriceBaseElem(doc, true, wItem.VariantId, "", priceLevels));
            }

            return product;
        }

        /// <summary>
        /// Updates a product with price levels and stored mappings. Whenever either list has
        /// entries, Mappings is sent with AutoCleanup true and lists every non-deleted mapping and
        /// every price level, regardless of change flags. The field's manufacturer, category and
        /// department flags are not consulted here.
        /// </summary>
        private XmlElement MakeProductUpdateElem(XmlDocument doc, InvWebField wItem, EntityList<InvWebPriceLevel> priceLevels, EntityList<InvWebMapping> mappingList)
        {
            XmlElement product = MakeComplexElem(doc, "Product", "Update", wItem.WebId);

            if (wItem.WebNameChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "Name", wItem.WebName));
                wItem.WebNameChanged = false;
            }
            if (wItem.SummaryChanged)
            {
                product.AppendChild(MakeCDataElem(doc, "Summary", wItem.Summary));
                wItem.SummaryChanged = false;
            }
            if (wItem.WebDescriptionChanged)
            {
                product.AppendChild(MakeCDataElem(doc, "Description", wItem.WebDescription));
                wItem.WebDescriptionChanged = false;
            }
            if (wItem.WebSkuChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "SKU", wItem.WebSku));
                wItem.WebSkuChanged = false;
            }

            if (wItem.IsFeaturedChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));
                wItem.IsFeaturedChanged = false;
            }
            if (wItem.IsPublishedChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));
                wItem.IsPublishedChanged = false;
            }
            if (wItem.RequiresRegistrationChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));
                wItem.RequiresRegistrationChanged = false;
            }

            // Optional fields
            try
            {

                var weights = wItem.Inventories.Where(x => x.ItemWeight != null).Select(x => x.ItemWeight ?? 0).ToList();
                if (weights.Count() > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Weight", cConvert.ToString(weights[0])));
                }
            }

            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            try
            {
                var dims = wItem.Inventories.Where(x => x.ItemDimensions != null).Select(x => x.ItemDimensions).ToList();
                if (dims.Count > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Dimensions", cConvert.ToString(dims[0])));
                }
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            // Unlike the flag-driven overloads, this Mappings list is rebuilt in full on every
            // call as long as one of the two lists is non-empty.
            if ((mappingList.Count > 0) | (priceLevels.Count > 0))
            {
                XmlElement mappings = doc.CreateElement("Mappings");
                product.AppendChild(mappings);
                mappings.Attributes.Append(MakeXmlAttribute(doc, "AutoCleanup", "true"));
                foreach (var item in mappingList)
                {
                    if (item.Deleted == false)
                        mappings.AppendChild(MakeEntityElem(doc, item.MappingType, item.WebId.ToString()));
                }
                int displayOrder = 1;
                foreach (InvWebPriceLevel priceLevel in priceLevels)
                {
                    mappings.AppendChild(MakeMappingCustomerLevel(doc, priceLevel, displayOrder));
                    displayOrder = displayOrder + 1;
                }
            }

            // A level counts as changed when its data row state is Modified. Example: one edited
            // level among unchanged ones is enough to open the variant with its Price.
            bool modified = false;
            foreach (InvWebPriceLevel priceLevel in priceLevels)
            {
                if (priceLevel.RowState == System.Data.DataRowState.Modified)
                    modified = true;
            }

            if ((wItem.VariantChanged) | (modified))
            {
                // variants - Variation
                XmlElement variants = doc.CreateElement("Variants");
                product.AppendChild(variants);

                XmlElement variant = MakeComplexElem(doc, "Variant", "Update", wItem.VariantId);
                variants.AppendChild(variant);

                variant.AppendChild(MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
                wItem.WebPriceChanged = false;

                if (wItem.IsShipSeperatelyChanged)
                {
                    variant.AppendChild(MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));
                    wItem.IsShipSeperatelyChanged = false;
                }
                if (wItem.WebSizeChanged)
                {
                    variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));
                    wItem.WebSizeChanged = false;
                }
                if (wItem.WebColorChanged)
                {
                    variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));
                    wItem.WebColorChanged = false;
                }

                // With any levels present, ExtendedPrices is written with AutoCleanup True, so
                // every level is priced and every level's NameChanged and PriceChanged flags are
                // cleared.
                if (priceLevels.Count > 0)
                    variant.AppendChild(MakeExtendedPriceBaseElem(doc, true, wItem.VariantId, "", priceLevels));
            }

            return product;
        }

        /// <summary>
        /// Updates a product with base64 images. The field and variant logic matches the one-field
        /// update. Each image string other than "" is added under Images with extension jpeg and
        /// Delete false; there is no change flag for these images.
        /// </summary>
        private XmlElement MakeProductUpdateElem(XmlDocument doc, InvWebField wItem, string imageBase64Icon, string imageBase64Medium, string imageBase64Large)
        {
            XmlElement product = MakeComplexElem(doc, "Product", "Update", wItem.WebId);

            if (wItem.WebNameChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "Name", wItem.WebName));
                wItem.WebNameChanged = false;
            }
            if (wItem.SummaryChanged)
            {
                product.AppendChild(MakeCDataElem(doc, "Summary", wItem.Summary));
                wItem.SummaryChanged = false;
            }
            if (wItem.WebDescriptionChanged)
            {
                product.AppendChild(MakeCDataElem(doc, "Description", wItem.WebDescription));
                wItem.WebDescriptionChanged = false;
            }
            if (wItem.WebSkuChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "SKU", wItem.WebSku));
                wItem.WebSkuChanged = false;
            }

            if (wItem.IsFeaturedChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));
                wItem.IsFeaturedChanged = false;
            }
            if (wItem.IsPublishedChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));
                wItem.IsPublishedChanged = false;
            }
            if (wItem.RequiresRegistrationChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));
                wItem.RequiresRegistrationChanged = false;
            }

            // Optional fields
            try
            {

                var weights = wItem.Inventories.Where(x => x.ItemWeight != null).Select(x => x.ItemWeight ?? 0).ToList();
                if (weights.Count() > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Weight", cConvert.ToString(weights[0])));
                }
            }

            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
            try
            {
                var dims = wItem.Inventories.Where(x => x.ItemDimensions != null).Select(x => x.ItemDimensions).ToList();
                if (dims.Count > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Dimensions", cConvert.ToString(dims[0])));
                }
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            if ((wItem.ManufacturerChanged) | (wItem.WebCategoryIdChanged) | (wItem.WebDepartmentIdChanged))
            {
                XmlElement mappings = doc.CreateElement("Mappings");
                product.AppendChild(mappings);
                if (wItem.ManufacturerChanged)
                {
                    mappings.AppendChild(MakeEntityElem(doc, "Manufacturer", wItem.ManufacturerId));
                    wItem.ManufacturerChanged = false;
                }
                if (wItem.WebCategoryIdChanged)
                {
                    mappings.AppendChild(MakeEntityElem(doc, "Category", wItem.WebCategoryId));
                    wItem.WebCategoryIdChanged = false;
                }
                if (wItem.WebDepartmentIdChanged)
                {
                    mappings.AppendChild(MakeEntityElem(doc, "Section", wItem.WebDepartmentId));
                    wItem.WebDepartmentIdChanged = false;
                }
            }

            if (wItem.VariantChanged)
            {
                // variants - Variation
                XmlElement variants = doc.CreateElement("Variants");
                product.AppendChild(variants);

                // V11.1 - always send Variant ID - this is required if multiple Sizes or Colors are defined for a product
                XmlElement variant = MakeComplexElem(doc, "Variant", "Update", wItem.VariantId);
                variants.AppendChild(variant);
                if (wItem.WebPriceChanged)
                {
                    variant.AppendChild(MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
                    wItem.WebPriceChanged = false;
                }
                if (wItem.IsShipSeperatelyChanged)
                {
                    variant.AppendChild(MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));
                    wItem.IsShipSeperatelyChanged = false;
                }
                if (wItem.WebSizeChanged)
                {
                    variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));
                    wItem.WebSizeChanged = false;
                }
                if (wItem.WebColorChanged)
                {
                    variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));
                    wItem.WebColorChanged = false;
                }
            }

            // images
            if ((imageBase64Icon != "") | (imageBase64Medium != "") | (imageBase64Large != ""))
            {
                XmlElement images = doc.CreateElement("Images");
                product.AppendChild(images);
                if (imageBase64Icon != "")
                    images.AppendChild(MakeEntityElemImage(doc, "Icon", "jpeg", "false", imageBase64Icon));
                if (imageBase64Medium != "")
                    images.AppendChild(MakeEntityElemImage(doc, "Medium", "jpeg", "false", imageBase64Medium));
                if (imageBase64Large != "")
                    images.AppendChild(MakeEntityElemImage(doc, "Large", "jpeg", "false", imageBase64Large));
            }

            return product;
        }

        /// <summary>
        /// Updates a product with cImageName images. The field and variant logic matches the
        /// one-field update. Each image is written only when it is non-null and ImageChanged is
        /// set, using its own ImageExt as the Extension.
        /// </summary>
        private XmlElement MakeProductUpdateElem(XmlDocument doc, InvWebField wItem, cImageName imageIcon, cImageName imageMedium, cImageName imageLarge)
        {
            XmlElement product = MakeComplexElem(doc, "Product", "Update", wItem.WebId);

            if (wItem.WebNameChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "Name", wItem.WebName));
                wItem.WebNameChanged = false;
            }
            if (wItem.SummaryChanged)
            {
                product.AppendChild(MakeCDataElem(doc, "Summary", wItem.Summary));
                wItem.SummaryChanged = false;
            }
            if (wItem.WebDescriptionChanged)
            {
                product.AppendChild(MakeCDataElem(doc, "Description", wItem.WebDescription));
                wItem.WebDescriptionChanged = false;
            }
            if (wItem.WebSkuChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "SKU", wItem.WebSku));
                wItem.WebSkuChanged = false;
            }

            if (wItem.IsFeaturedChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));
                wItem.IsFeaturedChanged = false;
            }
            if (wItem.IsPublishedChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));
                wItem.IsPublishedChanged = false;
            }
            if (wItem.RequiresRegistrationChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));
                wItem.RequiresRegistrationChanged = false;
            }

            // Optional fields
            try
            {

                var weights = wItem.Inventories.Where(x => x.ItemWeight != null).Select(x => x.ItemWeight ?? 0).ToList();
                if (weights.Count() > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Weight", cConvert.ToString(weights[0])));
                }
            }

            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
            try
            {
                var dims = wItem.Inventories.Where(x => x.ItemDimensions != null).Select(x => x.ItemDimensions).ToList();
                if (dims.Count > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Dimensions", cConvert.ToString(dims[0])));
                }
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            if ((wItem.ManufacturerChanged) | (wItem.WebCategoryIdChanged) | (wItem.WebDepartmentIdChanged))
            {
                XmlElement mappings = doc.CreateElement("Mappings");
                product.AppendChild(mappings);
                if (wItem.ManufacturerChanged)
                {
                    mappings.AppendChild(MakeEntityElem(doc, "Manufacturer", wItem.ManufacturerId));
                    wItem.ManufacturerChanged = false;
                }
                if (wItem.WebCategoryIdChanged)
                {
                    mappings.AppendChild(MakeEntityElem(doc, "Category", wItem.WebCategoryId));
                    wItem.WebCategoryIdChanged = false;
                }
                if (wItem.WebDepartmentIdChanged)
                {
                    mappings.AppendChild(MakeEntityElem(doc, "Section", wItem.WebDepartmentId));
                    wItem.WebDepartmentIdChanged = false;
                }
            }

            if (wItem.VariantChanged)
            {
                // variants - Variation
                XmlElement variants = doc.CreateElement("Variants");
                product.AppendChild(variants);

                // V11.1 - always send Variant ID - this is required if multiple Sizes or Colors are defined for a product
                XmlElement variant = MakeComplexElem(doc, "Variant", "Update", wItem.VariantId);
                variants.AppendChild(variant);
                if (wItem.WebPriceChanged)
                {
                    variant.AppendChild(MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
                    wItem.WebPriceChanged = false;
                }
                if (wItem.IsShipSeperatelyChanged)
                {
                    variant.AppendChild(MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));
                    wItem.IsShipSeperatelyChanged = false;
                }
                if (wItem.WebSizeChanged)
                {
                    variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));
                    wItem.WebSizeChanged = false;
                }
                if (wItem.WebColorChanged)
                {
                    variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));
                    wItem.WebColorChanged = false;
                }
            }

            // images
            if ((imageIcon != null) | (imageMedium != null) | (imageLarge != null))
            {
                XmlElement images = doc.CreateElement("Images");
                product.AppendChild(images);
                if (imageIcon != null)
                    if (imageIcon.ImageChanged)
                        images.AppendChild(MakeEntityElemImage(doc, "Icon", imageIcon.ImageExt, "false", imageIcon.ImageBase64));
                if (imageMedium != null)
                    if (imageMedium.ImageChanged)
                        images.AppendChild(MakeEntityElemImage(doc, "Medium", imageMedium.ImageExt, "false", imageMedium.ImageBase64));
                if (imageLarge != null)
                    if (imageLarge.ImageChanged)
                        images.AppendChild(MakeEntityElemImage(doc, "Large", imageLarge.ImageExt, "false", imageLarge.ImageBase64));
            }

            return product;
        }

        /// <summary>
        /// Updates a product with images and price levels. Price levels join Mappings only when the
        /// manufacturer, category or department flag is set. ExtendedPrices is written inside the
        /// variant only when VariantChanged is set, with AutoCleanup False, so only levels flagged
        /// as changed are priced there.
        /// </summary>
        private XmlElement MakeProductUpdateElem(XmlDocument doc, InvWebField wItem, cImageName imageIcon, cImageName imageMedium, cImageName imageLarge, EntityList<InvWebPriceLevel> priceLevels)
        {
            XmlElement product = MakeComplexElem(doc, "Product", "Update", wItem.WebId);

            if (wItem.WebNameChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "Name", wItem.WebName));
                wItem.WebNameChanged = false;
            }
            if (wItem.SummaryChanged)
            {
                product.AppendChild(MakeCDataElem(doc, "Summary", wItem.Summary));
                wItem.SummaryChanged = false;
            }
            if (wItem.WebDescriptionChanged)
            {
                product.AppendChild(MakeCDataElem(doc, "Description", wItem.WebDescription));
                wItem.WebDescriptionChanged = false;
            }
            if (wItem.WebSkuChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "SKU", wItem.WebSku));
                wItem.WebSkuChanged = false;
            }

            if (wItem.IsFeaturedChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));
                wItem.IsFeaturedChanged = false;
            }
            if (wItem.IsPublishedChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));
                wItem.IsPublishedChanged = false;
            }
            if (wItem.RequiresRegistrationChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));
                wItem.RequiresRegistrationChanged = false;
            }

            // Optional fields
            try
            {

                var weights = wItem.Inventories.Where(x => x.ItemWeight != null).Select(x => x.ItemWeight ?? 0).ToList();
                if (weights.Count() > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Weight", cConvert.ToString(weights[0])));
                }
            }

            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
            try
            {
                var dims = wItem.Inventories.Where(x => x.ItemDimensions != null).Select(x => x.ItemDimensions).ToList();
                if (dims.Count > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Dimensions", cConvert.ToString(dims[0])));
                }
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            if ((wItem.ManufacturerChanged) | (wItem.WebCategoryIdChanged) | (wItem.WebDepartmentIdChanged))
            {
                XmlElement mappings = doc.CreateElement("Mappings");
                product.AppendChild(mappings);
                if (wItem.ManufacturerChanged)
                {
                    mappings.AppendChild(MakeEntityElem(doc, "Manufacturer", wItem.ManufacturerId));
                    wItem.ManufacturerChanged = false;
                }
                if (wItem.WebCategoryIdChanged)
                {
                    mappings.AppendChild(MakeEntityElem(doc, "Category", wItem.WebCategoryId));
                    wItem.WebCategoryIdChanged = false;
                }
                if (wItem.WebDepartmentIdChanged)
                {
                    mappings.AppendChild(MakeEntityElem(doc, "Section", wItem.WebDepartmentId));
                    wItem.WebDepartmentIdChanged = false;
                }
                // Every price level is listed here once Mappings is open. A level change on its
                // own does not open Mappings in this overload.
                int displayOrder = 1;
                foreach (InvWebPriceLevel priceLevel in priceLevels)
                {
                    mappings.AppendChild(MakeMappingCustomerLevel(doc, priceLevel, displayOrder));
                    displayOrder = displayOrder + 1;
                }
            }

            if (wItem.VariantChanged)
            {
                // variants - Variation
                XmlElement variants = doc.CreateElement("Variants");
                product.AppendChild(variants);

                // V11.1 - always send Variant ID - this is required if multiple Sizes or Colors are defined for a product
                XmlElement variant = MakeComplexElem(doc, "Variant", "Update", wItem.VariantId);
                variants.AppendChild(variant);
                if (wItem.WebPriceChanged)
                {
                    variant.AppendChild(MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
                    wItem.WebPriceChanged = false;
                }
                if (wItem.IsShipSeperatelyChanged)
                {
                    variant.AppendChild(MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));
                    wItem.IsShipSeperatelyChanged = false;
                }
                if (wItem.WebSizeChanged)
                {
                    variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));
                    wItem.WebSizeChanged = false;
                }
                if (wItem.WebColorChanged)
                {
                    variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));
                    wItem.WebColorChanged = false;
                }
                if (priceLevels.Count > 0)
                    variant.AppendChild(MakeExtendedPriceBaseElem(doc, false, wItem.VariantId, "", priceLevels));
            }

            // images
            if ((imageIcon != null) | (imageMedium != null) | (imageLarge != null))
            {
                XmlElement images = doc.CreateElement("Images");
                product.AppendChild(images);
                if (imageIcon != null)
                    if (imageIcon.ImageChanged)
                        images.AppendChild(MakeEntityElemImage(doc, "Icon", imageIcon.ImageExt, "false", imageIcon.ImageBase64));
                if (imageMedium != null)
                    if (imageMedium.ImageChanged)
                        images.AppendChild(MakeEntityElemImage(doc, "Medium", imageMedium.ImageExt, "false", imageMedium.ImageBase64));
                if (imageLarge != null)
                    if (imageLarge.ImageChanged)
                        images.AppendChild(MakeEntityElemImage(doc, "Large", imageLarge.ImageExt, "false", imageLarge.ImageBase64));
            }

            return product;
        }

        /// <summary>
        /// The fullest update, combining four parts. Product and variant fields are sent by their
        /// change flags. Mappings with AutoCleanup true is built from stored mappings and all price
        /// levels whenever either list has entries. ExtendedPrices is added when a level's name or
        /// price flag is set, and changed images are sent under Images.
        /// </summary>
        private XmlElement MakeProductUpdateElem(XmlDocument doc, InvWebField wItem, cImageName imageIcon, cImageName imageMedium, cImageName imageLarge, EntityList<InvWebPriceLevel> priceLevels, EntityList<InvWebMapping> mappingList)
        {
            XmlElement product = MakeComplexElem(doc, "Product", "Update", wItem.WebId);

            if (wItem.WebNameChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "Name", wItem.WebName));
                wItem.WebNameChanged = false;
            }
            if (wItem.SummaryChanged)
            {
                product.AppendChild(MakeCDataElem(doc, "Summary", wItem.Summary));
                wItem.SummaryChanged = false;
            }
            if (wItem.WebDescriptionChanged)
            {
                product.AppendChild(MakeCDataElem(doc, "Description", wItem.WebDescription));
                wItem.WebDescriptionChanged = false;
            }
            if (wItem.WebSkuChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "SKU", wItem.WebSku));
                wItem.WebSkuChanged = false;
            }

            if (wItem.IsFeaturedChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "IsFeatured", cConvert.ToString_UC(wItem.IsFeatured)));
                wItem.IsFeaturedChanged = false;
            }
            if (wItem.IsPublishedChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "Published", cConvert.ToString_UC(wItem.IsPublished)));
                wItem.IsPublishedChanged = false;
            }
            if (wItem.RequiresRegistrationChanged)
            {
                product.AppendChild(MakeSimpleElem(doc, "RequiresRegistration", cConvert.ToString_UC(wItem.RequiresRegistration)));
                wItem.RequiresRegistrationChanged = false;
            }

            // Optional fields
            try
            {

                var weights = wItem.Inventories.Where(x => x.ItemWeight != null).Select(x => x.ItemWeight ?? 0).ToList();
                if (weights.Count() > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Weight", cConvert.ToString(weights[0])));
                }
            }

            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
            try
            {
                var dims = wItem.Inventories.Where(x => x.ItemDimensions != null).Select(x => x.ItemDimensions).ToList();
                if (dims.Count > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Dimensions", cConvert.ToString(dims[0])));
                }
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            // The scan runs before MakeExtendedPriceBaseElem resets the flags it reads, so it sees
            // the edits made since the last build.
            bool modified = false;
            foreach (InvWebPriceLevel priceLevel in priceLevels)
            {
                if ((priceLevel.NameChanged) | (priceLevel.PriceChanged))
                    modified = true;
            }

            if ((mappingList.Count > 0) | (priceLevels.Count > 0))
            {
                XmlElement mappings = doc.CreateElement("Mappings");
                product.AppendChild(mappings);
                // AutoCleanup true goes with a complete list: every non-deleted mapping and every
                // price level is written, not just the changed ones.
                mappings.Attributes.Append(MakeXmlAttribute(doc, "AutoCleanup", "true"));
                foreach (var item in mappingList)
                {
                    if (item.Deleted == false)
                        mappings.AppendChild(MakeEntityElem(doc, item.MappingType, item.WebId.ToString()));
                }
                int displayOrder = 1;
                foreach (InvWebPriceLevel priceLevel in priceLevels)
                {
                    mappings.AppendChild(MakeMappingCustomerLevel(doc, priceLevel, displayOrder));
                    displayOrder = displayOrder + 1;
                }
            }

            if ((wItem.VariantChanged) | (modified))
            {
                // variants - Variation
                XmlElement variants = doc.CreateElement("Variants");
                product.AppendChild(variants);

                // V11.1 - always send Variant ID - this is required if multiple Sizes or Colors are defined for a product
                XmlElement variant = MakeComplexElem(doc, "Variant", "Update", wItem.VariantId);
                variants.AppendChild(variant);
                if (wItem.WebPriceChanged)
                {
                    variant.AppendChild(MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
                    wItem.WebPriceChanged = false;
                }
                if (wItem.IsShipSeperatelyChanged)
                {
                    variant.AppendChild(MakeSimpleElem(doc, "IsShipSeperately", cConvert.ToString_UC(wItem.IsShipSeparately)));
                    wItem.IsShipSeperatelyChanged = false;
                }
                if (wItem.WebSizeChanged)
                {
                    variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebSize, "Sizes", "Size"));
                    wItem.WebSizeChanged = false;
                }
                if (wItem.WebColorChanged)
                {
                    variant.AppendChild(MakeVariantSizesElem(doc, wItem.WebColor, "Colors", "Color"));
                    wItem.WebColorChanged = false;
                }
                // ExtendedPrices uses AutoCleanup False here, so only levels whose flags are still
                // set are priced, and those flags are then cleared.
                if (modified)
                    variant.AppendChild(MakeExtendedPriceBaseElem(doc, false, wItem.VariantId, "", priceLevels));
            }

            // images
            if ((imageIcon != null) | (imageMedium != null) | (imageLarge != null))
            {
                XmlElement images = doc.CreateElement("Images");
                product.AppendChild(images);
                if (imageIcon != null)
                    if (imageIcon.ImageChanged)
                        images.AppendChild(MakeEntityElemImage(doc, "Icon", imageIcon.ImageExt, "false", imageIcon.ImageBase64));
                if (imageMedium != null)
                    if (imageMedium.ImageChanged)
                        images.AppendChild(MakeEntityElemImage(doc, "Medium", imageMedium.ImageExt, "false", imageMedium.ImageBase64));
                if (imageLarge != null)
                    if (imageLarge.ImageChanged)
                        images.AppendChild(MakeEntityElemImage(doc, "Large", imageLarge.ImageExt, "false", imageLarge.ImageBase64));
            }

            return product;
        }

        #region " Multi Product Update Elements "

        /// <summary>
        /// Builds one Transaction covering many products. For each field with a VariantId, it loads
        /// that field's non-deleted price levels and mappings for the current company code, then
        /// adds a Product Update from MakeProductUpdateElemMulti. A field with no variant is logged
        /// and skipped. Each item runs in its own try, so an exception is logged and the loop moves
        /// on.
        /// </summary>
        public string BuildProductUpdateMultiXml(PersistenceManager pPersMgr, EntityList<InvWebField> webFieldItems)
        {
            string result = "";
            XmlDocument doc = new XmlDocument();

            XmlElement eh = MakeHeaderElem(doc);
            XmlElement trans = doc.CreateElement("Transaction");
            eh.AppendChild(trans);
            doc.AppendChild(eh);

            foreach (InvWebField wItem in webFieldItems)
            {
                try
                {
                    // Null and empty VariantId both skip the item, because every element this loop
                    // adds updates a variant by its id.
                    if (wItem.VariantId != null && wItem.VariantId != "")
                    {
                        EntityList<InvWebPriceLevel> priceLevels = new EntityList<InvWebPriceLevel>();
                        RdbQuery queryPriceLevel = new RdbQuery(typeof(InvWebPriceLevel));
                        queryPriceLevel.AddClause(InvWebPriceLevelDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                        queryPriceLevel.AddClause(InvWebPriceLevelDataRow.InvWebFieldIdEntityColumn, EntityQueryOp.EQ, wItem.Id);
                        queryPriceLevel.AddClause(InvWebPriceLevelDataRow.DeletedEntityColumn, EntityQueryOp.EQ, false);
                        // Price levels are queried with QueryStrategy.Normal. The mapping query
                        // below uses QueryStrategy.CacheOnly, so it returns only mappings already
                        // held in the persistence manager's cache.
                        priceLevels.ReplaceRange(pPersMgr.GetEntities<InvWebPriceLevel>(queryPriceLevel, QueryStrategy.Normal));

                        EntityList<InvWebMapping> mappingList = new EntityList<InvWebMapping>();
                        RdbQuery queryMappings = new RdbQuery(typeof(InvWebMapping));
                        queryMappings.AddClause(InvWebMappingDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                        queryMappings.AddClause(InvWebMappingDataRow.InvWebFieldIdEntityColumn, EntityQueryOp.EQ, wItem.Id);
                        queryMappings.AddClause(InvWebMappingDataRow.DeletedEntityColumn, EntityQueryOp.EQ, false);
                        mappingList.ReplaceRange(pPersMgr.GetEntities<InvWebMapping>(queryMappings, QueryStrategy.CacheOnly));

                        // Appending is the last step in the try, so an item that fails earlier
                        // leaves nothing behind in the document.
                        trans.AppendChild(MakeProductUpdateElemMulti(doc, wItem, priceLevels, mappingList));
                    }
                    else
                    {
                        cDebug.log(true, "No Variant Set On This Item. WebSKU: " + wItem.WebSku);
                    }
                }
                catch (Exception e)
                {
                    cDebug.log(true, "Exception adding Item to WSI request. Message: " + e.Message);
                }
            }
            result = XmlToString(doc);

            return result;
        }
        /// <summary>
        /// Rebuilds a product from its web field instead of from change flags. GUID and WebId
        /// address the product, and Name is always sent. Mappings with AutoCleanup true lists each
        /// category, manufacturer and section id that is neither null nor empty, plus every price
        /// level. No change flags on the field are read or reset.
        /// </summary>
        private XmlElement MakeProductUpdateElemMulti(XmlDocument doc, InvWebField wItem, EntityList<InvWebPriceLevel> priceLevels)
        {
            XmlElement product = MakeComplexElem(doc, "Product", "Update", wItem.WebGUID, wItem.WebId);

            product.AppendChild(MakeSimpleElem(doc, "Name", wItem.WebName));

            XmlElement mappings = doc.CreateElement("Mappings");

            mappings.Attributes.Append(MakeXmlAttribute(doc, "AutoCleanup", "true"));
            if (wItem.WebCategoryId != null && wItem.WebCategoryId != "")
                mappings.AppendChild(MakeEntityElem(doc, "Category", wItem.WebCategoryId));
            if (wItem.ManufacturerId != null && wItem.ManufacturerId != "")
                mappings.AppendChild(MakeEntityElem(doc, "Manufacturer", wItem.ManufacturerId));
            if (wItem.WebDepartmentId != null && wItem.WebDepartmentId != "")
                mappings.AppendChild(MakeEntityElem(doc, "Section", wItem.WebDepartmentId));

            int displayOrder = 1;
            foreach (InvWebPriceLevel priceLevel in priceLevels)
            {
                mappings.AppendChild(MakeMappingCustomerLevel(doc, priceLevel, displayOrder));
                displayOrder = displayOrder + 1;
            }
            // An empty Mappings, for example with no ids and no price levels, is never attached to
            // the product.
            if (mappings.ChildNodes.Count > 0)
                product.AppendChild(mappings);

            try
            {

                var weights = wItem.Inventories.Where(x => x.ItemWeight != null).Select(x => x.ItemWeight ?? 0).ToList();
                if (weights.Count() > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Weight", cConvert.ToString(weights[0])));
                }
            }

            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            try
            {
                var dims = wItem.Inventories.Where(x => x.ItemDimensions != null).Select(x => x.ItemDimensions).ToList();
                if (dims.Count > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Dimensions", cConvert.ToString(dims[0])));
                }
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }


            // Variation
            XmlElement variants = doc.CreateElement("Variants");
            product.AppendChild(variants);
            XmlElement variant = MakeComplexElem(doc, "Variant", "Update", wItem.VariantId);
            variants.AppendChild(variant);
            // The variant always carries Price. When there are price levels, ExtendedPrices uses
            // AutoCleanup True, so all levels are written and their flags cleared.
            variant.AppendChild(MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
            if (priceLevels.Count > 0)
                variant.AppendChild(MakeExtendedPriceBaseElem(doc, true, "", "", priceLevels));
            return product;
        }

        /// <summary>
        /// Sends the same full product as above, but Mappings comes from the stored InvWebMapping
        /// rows not marked deleted instead of the field's three ids. If every mapping is deleted
        /// and there are no levels, the child count test leaves Mappings out.
        /// </summary>
        private XmlElement MakeProductUpdateElemMulti(XmlDocument doc, InvWebField wItem, EntityList<InvWebPriceLevel> priceLevels, EntityList<InvWebMapping> mappingList)
        {
            XmlElement product = MakeComplexElem(doc, "Product", "Update", wItem.WebGUID, wItem.WebId);

            product.AppendChild(MakeSimpleElem(doc, "Name", wItem.WebName));

            if (mappingList.Count > 0 | priceLevels.Count > 0)
            {
                XmlElement mappings = doc.CreateElement("Mappings");
                mappings.Attributes.Append(MakeXmlAttribute(doc, "AutoCleanup", "true"));
                foreach (var item in mappingList)
                {
                    if (item.Deleted == false)
                        mappings.AppendChild(MakeEntityElem(doc, item.MappingType, item.WebId.ToString()));
                }

                int displayOrder = 1;
                foreach (InvWebPriceLevel priceLevel in priceLevels)
                {
                    mappings.AppendChild(MakeMappingCustomerLevel(doc, priceLevel, displayOrder));
                    displayOrder = displayOrder + 1;
                }
                if (mappings.ChildNodes.Count > 0)
                    product.AppendChild(mappings);
            }

            try
            {

                var weights = wItem.Inventories.Where(x => x.ItemWeight != null).Select(x => x.ItemWeight ?? 0).ToList();
                if (weights.Count() > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Weight", cConvert.ToString(weights[0])));
                }
            }

            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            try
            {
                var dims = wItem.Inventories.Where(x => x.ItemDimensions != null).Select(x => x.ItemDimensions).ToList();
                if (dims.Count > 0)
                {
                    product.AppendChild(MakeSimpleElem(doc, "Dimensions", cConvert.ToString(dims[0])));
                }
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }


            // Variation
            XmlElement variants = doc.CreateElement("Variants");
            product.AppendChild(variants);
            XmlElement variant = MakeComplexElem(doc, "Variant", "Update", wItem.VariantId);
            variants.AppendChild(variant);
            variant.AppendChild(MakeSimpleElem(doc, "Price", wItem.WebPrice.ToString()));
            if (priceLevels.Count > 0)
                variant.AppendChild(MakeExtendedPriceBaseElem(doc, true, "", "", priceLevels));
            return product;
        }

        #endregion

        /// <summary>
        /// Builds an inventory-only update. The product and its variant are addressed by WebId and
        /// VariantId, and the only value sent is TempQty as the variant's Inventory.
        /// </summary>
        private XmlElement MakeProductInvUpdateElem(XmlDocument doc, InvWebField wItem)
        {
            XmlElement product = MakeComplexElem(doc, "Product", "Update", wItem.WebId);

            XmlElement variants = doc.CreateElement("Variants");
            product.AppendChild(variants);

            XmlElement variant = MakeComplexElem(doc, "Variant", "Update", wItem.VariantId);
            variants.AppendChild(variant);
            variant.AppendChild(MakeSimpleElem(doc, "Inventory", wItem.TempQty.ToString()));

            return product;
        }

        /// <summary>
        /// Works like the helper above but also lists stock per size and colour. An
        /// InventoryBySizeAndColor element with MatchKey SizeColor holds one Inv per inventory row,
        /// taking Size, Attribute as Color and the row's TempQty as Quantity. The variant-level
        /// Inventory still comes from the web field's TempQty.
        /// </summary>
        private XmlElement MakeProductInvUpdateElem(XmlDocument doc, InvWebField wItem, EntityList<Inventory> invList)
        {
            XmlElement product = MakeComplexElem(doc, "Product", "Update", wItem.WebId);

            XmlElement variants = doc.CreateElement("Variants");
            product.AppendChild(variants);

            XmlElement variant = MakeComplexElem(doc, "Variant", "Update", wItem.VariantId);
            variants.AppendChild(variant);
            variant.AppendChild(MakeSimpleElem(doc, "Inventory", wItem.TempQty.ToString()));

            XmlElement invSize = doc.CreateElement("InventoryBySizeAndColor");
            invSize.Attributes.Append(MakeXmlAttribute(doc, "MatchKey", "SizeColor"));
            variant.AppendChild(invSize);

            foreach (Inventory invItem in invList)
            {
                XmlElement inv = doc.CreateElement("Inv");
                invSize.AppendChild(inv);

                inv.Attributes.Append(MakeXmlAttribute(doc, "Size", invItem.Size));
                inv.Attributes.Append(MakeXmlAttribute(doc, "Color", invItem.Attribute));
                inv.Attributes.Append(MakeXmlAttribute(doc, "Quantity", invItem.TempQty.ToString()));
            }

            return product;
        }

        #endregion

        #region " Orders "

        /// <summary>
        /// Builds a Set on the Orders table keyed by OrderNumber with IsNew False.
        /// NewOrdersXmlString selects orders by the same IsNew field, with the value 1.
        /// </summary>
        private XmlElement MakeOrderIsNewUpdateElem(XmlDocument doc, Model.WebOrderHeader pHeader)
        {
            XmlElement set = this.MakeSetElem(doc, "Orders", pHeader.OrderNumber);
            set.AppendChild(this.MakeSimpleElem(doc, "IsNew", "False"));
            return set;
        }

        /// <summary>
        /// Builds a Set-based shipment update that writes ShippedOn, ShippedVia and
        /// ShippingTrackingNumber as child elements. ShippedOn is read through .Value, so a header
        /// with no ship date throws InvalidOperationException. The date text uses the default
        /// ToString format.
        /// </summary>
        private XmlElement MakeOrderShipUpdateElem(XmlDocument doc, Model.WebOrderHeader pHeader)
        {
            XmlElement set = this.MakeSetElem(doc, "Orders", pHeader.OrderNumber);
            set.AppendChild(this.MakeSimpleElem(doc, "ShippedOn", pHeader.ShippedOn.Value.ToString()));
            set.AppendChild(this.MakeSimpleElem(doc, "ShippedVia", pHeader.ShippedVia));
            set.AppendChild(this.MakeSimpleElem(doc, "ShippingTrackingNumber", pHeader.ShippingTrackingNumber));
            return set;
        }

        /// <summary>
        /// Builds the shipment as an OrderManagement action with OrderNumber, Action MarkAsShipped,
        /// TrackingNumber and ShippedCarrier as attributes. The values are set through InnerText
        /// without trimming, unlike attributes built by MakeXmlAttribute.
        /// </summary>
        private XmlElement MakeOrderShipElem(XmlDocument doc, Model.WebOrderHeader pHeader)
        {
            XmlElement result = doc.CreateElement("OrderManagement");
            
            XmlAttribute oNum = doc.CreateAttribute("OrderNumber");
            oNum.InnerText = pHeader.OrderNumber;
            result.Attributes.Append(oNum);

            XmlAttribute action = doc.CreateAttribute("Action");
            action.InnerText = "MarkAsShipped";
            result.Attributes.Append(action);

            XmlAttribute tNum = doc.CreateAttribute("TrackingNumber");
            tNum.InnerText = pHeader.ShippingTrackingNumber;
            result.Attributes.Append(tNum);

            XmlAttribute sCarrier = doc.CreateAttribute("ShippedCarrier");
            sCarrier.InnerText = pHeader.ShippedVia;
            result.Attributes.Append(sCarrier);

            return result;
        }
        #endregion

        #region " Shipping Methods "
        /// <summary>
        /// Builds one Method element with Name, Id and GUID children taken straight from the
        /// shipping method, in that order.
        /// </summary>
        private XmlElement MakeWebShippingMethodElem(XmlDocument doc, cWebShippingMethod vMethod)
        {
            XmlElement result = doc.CreateElement("Method");


            result.AppendChild(MakeSimpleElem(doc, "Name", vMethod.Name));
            result.AppendChild(MakeSimpleElem(doc, "Id", vMethod.Id));
            result.AppendChild(MakeSimpleElem(doc, "GUID", vMethod.GUID));

            return result;
        }
        #endregion

        /// <summary>
        /// Returns the new-order query as a literal string built without XmlDocument. It is a Get
        /// on the Orders table named NewOrders, using the DumpOrder.xml.config package, sorted by
        /// OrderDate ascending and filtered to IsNew 1. Lines are joined with Environment.NewLine
        /// and indented by hand, and nothing needs escaping because every value is fixed.
        /// </summary>
        public string NewOrdersXmlString()
        {
            // The tag "<Criteria NumOrders="x" />" can be used to set the maximum number of orders to return.
            string result = @"<AspDotNetStorefrontImport Verbose=""false"">";
            result += System.Environment.NewLine + @"  <Get Table=""Orders"" Name=""NewOrders"">";
            result += System.Environment.NewLine + @"    <XmlPackage>DumpOrder.xml.config</XmlPackage>";
            result += System.Environment.NewLine + @"    <OrderBy>OrderDate asc</OrderBy>";                      // Order of records; 
            result += System.Environment.NewLine + @"    <Criteria IsNew=""1"" />";
            result += System.Environment.NewLine + @"  </Get>";
            result += System.Environment.NewLine + @"</AspDotNetStorefrontImport>";
            return result;
        }
    }
}
