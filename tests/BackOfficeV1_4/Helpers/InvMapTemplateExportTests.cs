/*
 * Builds entity lists, passes them to cInvMapTemplate.BuildXml and parses the returned string with
 * XmlDocument. Each template's fields are then read by child element name.
 */
using System;
using System.Xml;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Helpers
{
    /// <summary>The export of inventory mapping templates: one element per template under the template list.</summary>
    public class InvMapTemplateExportTests
    {
        [Fact]
        public void TemplatesExportWithTheirMappingsAndChildIds()
        {
            PersistenceManager pm = new PersistenceManager(false);
            var list = new EntityList<InvMapTemplate>();
            // Two templates: Shoes (id 4) lists templates 7 and 9 as its children, and Boots (id
            // 7) lists none.
            foreach (var (id, name, mappings, children) in new[] { (4L, "Shoes", "Size=Attribute", "7,9"), (7L, "Boots", "Color=Attribute2", "") })
            {
                InvMapTemplate t = pm.CreateEntity<InvMapTemplate>();
                t.Id = id; t.Name = name; t.Active = true; t.CompanyCode = 1;
                t.Mappings = mappings; t.TemplateIdList = children;
                t.CreateDate = new DateTime(2024, 1, 2); t.ModifyDate = new DateTime(2024, 1, 3);
                pm.AddEntity(t);
                list.Add(t);
            }

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(cInvMapTemplate.BuildXml(list));

            XmlNodeList items = doc.SelectNodes("/TemplateList/InvMapTemplate");
            // The elements come out in list order, so items[1] is Boots, whose Id element reads 7.
            Assert.Equal(2, items.Count);
            Assert.Equal("Shoes", items[0]["Name"].InnerText);
            Assert.Equal("Size=Attribute", items[0]["Mappings"].InnerText);
            Assert.Equal("7,9", items[0]["TemplateIdList"].InnerText);
            Assert.Equal("7", items[1]["Id"].InnerText);
        }

        [Fact]
        public void AnEmptyListGivesJustTheRoot()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(cInvMapTemplate.BuildXml(new EntityList<InvMapTemplate>()));
            Assert.Equal("TemplateList", doc.DocumentElement.Name);
            // An empty list still parses, and it gives a TemplateList root with no children.
            Assert.Empty(doc.DocumentElement.ChildNodes);
        }
    }
}
