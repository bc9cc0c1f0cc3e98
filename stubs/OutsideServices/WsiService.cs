// Stand-in for the web store's import service (WSI) as the head office calls it (WSI/WSI.cs,
// Web_Order/AspDotNetStorefront): the SOAP 1.1 call DoItUsernamePwd(e-mail, password, request)
// at the WebAddress setting, whose request document (AspDotNetStorefrontImport) is answered
// with a result document (AspDotNetStorefrontImportResult). The store's tables are folders under
// wsi, one XML file per row named by its key: Product/{ProductID}.xml (Product with ProductID,
// ProductGUID, Name, SKU, Description, Variants/Variant with VariantID, Price, Inventory),
// Orders/{OrderNumber}.xml (Order with OrderNumber, IsNew, ... and lines with ShoppingCartRecID),
// and any other table the requests name. A file password, when there is one, holds the password
// the service takes. Requests handled: Get (with Criteria), GetProduct, Transaction with Set,
// Product Add/Update (with its variants), OrderManagement MarkAsShipped, ResetCache.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Xml;

namespace OutsideServices
{
    /// <summary>
    /// Answers the one SOAP call DoItUsernamePwd: it takes the call when an e-mail is given and the
    /// password matches the folder's password file (any password when there is no such file), reads
    /// the import request held as text in XmlInputRequestString, and runs each child element of its
    /// root through Run. Each command's answer copies the command's name and attributes and gets a
    /// Status attribute, and Message on errors; Transaction nests its parts' answers. Tables are
    /// sub-folders of XML row files reached through Table and Rows. Get keeps rows whose fields
    /// match every Criteria attribute, with "1"/"true" and "0"/"false" counted equal. Set, Product
    /// and OrderManagement change a row's fields through SetValue, then save it. The result
    /// document goes back escaped as the text of DoItUsernamePwdResult.
    /// </summary>
    public class WsiService : HttpService
    {
        private const string ServiceNs = "http://www.aspdotnetstorefront.com/";

        public WsiService(string folder) : base(folder) { }

        public override string Name { get { return "Web-store import service WSI (WsiSettings.WebAddress)"; } }

        public override void Handle(HttpListenerContext context)
        {
            XmlElement call = SoapCall(context.Request);
            if (call == null || call.LocalName != "DoItUsernamePwd" || call.NamespaceURI != ServiceNs)
            {
                SoapFault(context, "Only DoItUsernamePwd is answered here.");
                return;
            }
            string email = call["AuthenticationEMail", ServiceNs]?.InnerText;
            string password = call["AuthenticationPassword", ServiceNs]?.InnerText;
            if (string.IsNullOrWhiteSpace(email) || !KeyFileAllows(Folder, "password", password))
            {
                SoapFault(context, "Authentication failed.");
                return;
            }
            XmlDocument request = new XmlDocument();
            request.LoadXml(call["XmlInputRequestString", ServiceNs]?.InnerText ?? "");

            XmlDocument result = new XmlDocument();
            XmlElement root = result.CreateElement("AspDotNetStorefrontImportResult");
            result.AppendChild(root);
            foreach (XmlElement command in request.DocumentElement.ChildNodes.OfType<XmlElement>())
                root.AppendChild(Run(result, command));

            SoapReply(context, "<DoItUsernamePwdResponse xmlns=\"" + ServiceNs + "\"><DoItUsernamePwdResult>" + SecurityElement.Escape(result.OuterXml)
                + "</DoItUsernamePwdResult></DoItUsernamePwdResponse>");
        }

        /// <summary>Runs one command of the request; answers its part of the result.</summary>
        private XmlElement Run(XmlDocument result, XmlElement command)
        {
            XmlElement answer = result.CreateElement(command.Name);
            foreach (XmlAttribute attribute in command.Attributes)
                answer.SetAttribute(attribute.Name, attribute.Value);
            switch (command.Name)
            {
                case "Transaction":
                    foreach (XmlElement part in command.ChildNodes.OfType<XmlElement>())
                        answer.AppendChild(Run(result, part));
                    return answer;
                case "Get":
                    XmlElement criteria = command["Criteria"];
                    foreach (XmlElement row in Rows(command.GetAttribute("Table")))
                        if (criteria == null || criteria.Attributes.Cast<XmlAttribute>().All(c => Same(row[c.Name]?.InnerText, c.Value)))
                            answer.AppendChild(result.ImportNode(row, true));
                    return answer;
                case "GetProduct":
                    foreach (XmlElement row in Rows("Product"))
                        if (row["ProductID"]?.InnerText == command.GetAttribute("ID")
                            || (command.HasAttribute("ForEntityType") && row.SelectSingleNode("Mappings/Entity[@ID='" + command.GetAttribute("ForEntityType").Replace("'", "") + "']") != null))
                            answer.AppendChild(result.ImportNode(row, true));
                    return answer;
                case "Set":
                    XmlFiles setTable = Table(command.GetAttribute("Table"));
                    XmlDocument setRow = setTable.Get(command.GetAttribute("ID"));
                    if (setRow == null) return Status(answer, "Error", "No such row");
                    foreach (XmlElement value in command.ChildNodes.OfType<XmlElement>())
                        SetValue(setRow.DocumentElement, value.Name, value.InnerText);
                    setTable.Save(command.GetAttribute("ID"), setRow);
                    return Status(answer, "OK", null);
                case "Product":
                    return Product(answer, command);
                case "OrderManagement":
                    XmlFiles orders = Table("Orders");
                    XmlDocument order = orders.Get(command.GetAttribute("OrderNumber"));
                    if (order == null) return Status(answer, "Error", "No such order");
                    if (command.GetAttribute("Action") != "MarkAsShipped") return Status(answer, "Error", "Action not supported");
                    SetValue(order.DocumentElement, "ShippedOn", DateTime.Now.ToString("s", CultureInfo.InvariantCulture));
                    SetValue(order.DocumentElement, "ShippingTrackingNumber", command.GetAttribute("TrackingNumber"));
                    SetValue(order.DocumentElement, "ShippedVIA", command.GetAttribute("ShippedCarrier"));
                    orders.Save(command.GetAttribute("OrderNumber"), order);
                    return Status(answer, "OK", null);
                case "ResetCache":
                    return Status(answer, "OK", null);
                default:
                    return Status(answer, "Error", command.Name + " is not supported");
            }
        }

        /// <summary>
        /// Adds a product (new ProductID, ProductGUID and VariantIDs) or updates the one with the
        /// ID (else the GUID): its plain fields and those of its variants (by VariantID).
        /// </summary>
        private XmlElement Product(XmlElement answer, XmlElement command)
        {
            XmlFiles products = Table("Product");
            string id = command.GetAttribute("ID");
            XmlDocument row;
            if (command.GetAttribute("Action") == "Add")
            {
                id = products.NextId().ToString();
                row = new XmlDocument();
                row.AppendChild(row.CreateElement("Product"));
                SetValue(row.DocumentElement, "ProductID", id);
                SetValue(row.DocumentElement, "ProductGUID", Guid.NewGuid().ToString());
            }
            else
            {
                row = products.Get(id);
                if (row == null && command.HasAttribute("GUID"))
                {
                    XmlElement match = Rows("Product").FirstOrDefault(r => r["ProductGUID"]?.InnerText == command.GetAttribute("GUID"));
                    if (match != null) { id = match["ProductID"].InnerText; row = products.Get(id); }
                }
                if (row == null) return Status(answer, "Error", "No such product");
            }
            foreach (XmlElement field in command.ChildNodes.OfType<XmlElement>().Where(f => !f.HasChildNodes || f.ChildNodes.Cast<XmlNode>().All(c => c is XmlText || c is XmlCDataSection)))
                SetValue(row.DocumentElement, field.Name, field.InnerText);
            foreach (XmlElement sent in command.SelectNodes("Variants/Variant").OfType<XmlElement>())
            {
                XmlElement variants = row.DocumentElement["Variants"] ?? (XmlElement)row.DocumentElement.AppendChild(row.CreateElement("Variants"));
                XmlElement variant = variants.ChildNodes.OfType<XmlElement>().FirstOrDefault(v => v["VariantID"]?.InnerText == sent.GetAttribute("ID"));
                if (variant == null)
                {
                    variant = (XmlElement)variants.AppendChild(row.CreateElement("Variant"));
                    SetValue(variant, "VariantID", sent.GetAttribute("Action") == "Add" || sent.GetAttribute("ID") == "" ? (variants.ChildNodes.Count).ToString() : sent.GetAttribute("ID"));
                }
                foreach (XmlElement field in sent.ChildNodes.OfType<XmlElement>().Where(f => !f.ChildNodes.OfType<XmlElement>().Any()))
                    SetValue(variant, field.Name, field.InnerText);
            }
            products.Save(id, row);
            answer.SetAttribute("ID", id);
            return Status(answer, "OK", null);
        }

        /// <summary>"1" and "true", "0" and "false" are the same answer; other values are compared as text.</summary>
        private static bool Same(string value, string wanted)
        {
            Func<string, string> plain = v => v == null ? null : v.Trim().ToLowerInvariant() == "true" ? "1" : v.Trim().ToLowerInvariant() == "false" ? "0" : v.Trim();
            return plain(value) == plain(wanted);
        }

        private static void SetValue(XmlElement row, string name, string value)
        {
            XmlElement field = row[name] ?? (XmlElement)row.AppendChild(row.OwnerDocument.CreateElement(name));
            field.InnerText = value ?? "";
        }

        private static XmlElement Status(XmlElement answer, string status, string message)
        {
            answer.SetAttribute("Status", status);
            if (message != null) answer.SetAttribute("Message", message);
            return answer;
        }

        /// <summary>The table's rows; a table name that can't name a folder is kept as "_".</summary>
        private XmlFiles Table(string table)
        {
            if (string.IsNullOrEmpty(table) || table.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) table = "_";
            return new XmlFiles(Path.Combine(Folder, table));
        }

        private XmlElement[] Rows(string table)
        {
            return Table(table).All().Select(d => d.DocumentElement).ToArray();
        }
    }
}
