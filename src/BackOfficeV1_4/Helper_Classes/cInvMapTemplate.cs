/*
 * Loads the current company's InvMapTemplate rows through IdeaBlade relational queries and turns a
 * list of them into XML. Every query is filtered by cCompany.CompanyCode. The list readers fetch
 * 1000-row pages without overlap and append each page until IsLastPage, so the caller gets the
 * whole result in one EntityList. The readers differ only in their extra clauses: all active
 * templates, active ones with non-empty Mappings, active ones with an empty TemplateIdList, or
 * active ones that list a given id. getSingle uses isNullEntity so that a missing row comes back
 * as null.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cInvMapTemplate
    {
        /// <summary>
        /// Builds a TemplateList root with one InvMapTemplate element per item, each holding eight
        /// child elements in a fixed order. Id, CompanyCode, the two dates and Active are converted
        /// to text with ToString, while Name, Mappings and TemplateIdList pass through as stored.
        /// An empty list gives a root with no children. The returned text comes from
        /// cXml.XmlToString.
        /// </summary>
        public static string BuildXml(EntityList<InvMapTemplate> list01)
        {
            string strXml = "";
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("TemplateList");
            doc.AppendChild(root);

            foreach (InvMapTemplate item in list01)
            {
                XmlElement xItem = doc.CreateElement("InvMapTemplate");
                root.AppendChild(xItem);

                xItem.AppendChild(cXml.MakeSimpleElem(doc, "Id", item.Id.ToString()));
                xItem.AppendChild(cXml.MakeSimpleElem(doc, "CompanyCode", item.CompanyCode.ToString()));
                xItem.AppendChild(cXml.MakeSimpleElem(doc, "CreateDate", item.CreateDate.ToString()));
                xItem.AppendChild(cXml.MakeSimpleElem(doc, "ModifyDate", item.ModifyDate.ToString()));
                xItem.AppendChild(cXml.MakeSimpleElem(doc, "Active", item.Active.ToString()));
                xItem.AppendChild(cXml.MakeSimpleElem(doc, "Name", item.Name));
                xItem.AppendChild(cXml.MakeSimpleElem(doc, "Mappings", item.Mappings));
                xItem.AppendChild(cXml.MakeSimpleElem(doc, "TemplateIdList", item.TemplateIdList));
            }
            strXml = cXml.XmlToString(doc);

            return strXml;
        }
        /// <summary>
        /// Returns the current company's active templates whose Mappings is not the empty string.
        /// The first GetEntities call reads page one, and the loop advances and appends until the
        /// last page, so no page is skipped or read twice.
        /// </summary>
        public static EntityList<InvMapTemplate> getAddEligible(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            EntityList<InvMapTemplate> list = new EntityList<InvMapTemplate>();
            RdbQuery query = new RdbQuery(typeof(InvMapTemplate));
            query.AddClause(InvMapTemplateDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvMapTemplateDataRow.MappingsEntityColumn, EntityQueryOp.NE, "");
            query.AddClause(InvMapTemplateDataRow.ActiveEntityColumn, EntityQueryOp.EQ, true);
            PagedRdbQuery pagedQuery = new PagedRdbQuery(query) { PageSize = 1000, PagesShouldOverlap = false };

            list.AddRange(pPersMgr.GetEntities<InvMapTemplate>(pagedQuery, queryStrategy));

            while (!pagedQuery.IsLastPage)
            {
                pagedQuery.NextPage();
                list.AddRange(pPersMgr.GetEntities<InvMapTemplate>(pagedQuery, queryStrategy));
            }

            return list;
        }

        /// <summary>
        /// Active templates whose TemplateIdList holds idString as one of its ids, so an id like 1
        /// does not match lists holding only 10 or 21.
        /// </summary>
        public static EntityList<InvMapTemplate> getChildren(PersistenceManager pPersMgr, string idString, QueryStrategy queryStrategy)
        {
            EntityList<InvMapTemplate> list = new EntityList<InvMapTemplate>();
            RdbQuery query = new RdbQuery(typeof(InvMapTemplate));
            query.AddClause(InvMapTemplateDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Contains does a substring match in the database, so this clause alone also returns
            // lists where the id is only part of a longer number; the filter below removes those
            // rows.
            query.AddClause(InvMapTemplateDataRow.TemplateIdListEntityColumn, EntityQueryOp.Contains, idString);
            query.AddClause(InvMapTemplateDataRow.ActiveEntityColumn, EntityQueryOp.EQ, true);
            PagedRdbQuery pagedQuery = new PagedRdbQuery(query) { PageSize = 1000, PagesShouldOverlap = false };

            list.AddRange(pPersMgr.GetEntities<InvMapTemplate>(pagedQuery, queryStrategy));

            while (!pagedQuery.IsLastPage)
            {
                pagedQuery.NextPage();
                list.AddRange(pPersMgr.GetEntities<InvMapTemplate>(pagedQuery, queryStrategy));
            }
            // Splitting on runs of non-digits yields the separate ids. For example, with idString
            // "1", the list "10,21" splits into "10" and "21" and is dropped, while "3,1" keeps
            // its row. Only exact matches stay in the returned list.
            list.ReplaceRange(list.Where(x => System.Text.RegularExpressions.Regex.Split(x.TemplateIdList, @"\D+").Contains(idString)).ToList());

            return list;
        }
        /// <summary>
        /// Returns every active template of the current company, read in 1000-row pages like the
        /// other readers.
        /// </summary>
        public static EntityList<InvMapTemplate> getList(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            EntityList<InvMapTemplate> list = new EntityList<InvMapTemplate>();
            RdbQuery query = new RdbQuery(typeof(InvMapTemplate));
            query.AddClause(InvMapTemplateDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvMapTemplateDataRow.ActiveEntityColumn, EntityQueryOp.EQ, true);
            PagedRdbQuery pagedQuery = new PagedRdbQuery(query) { PageSize = 1000, PagesShouldOverlap = false };

            list.AddRange(pPersMgr.GetEntities<InvMapTemplate>(pagedQuery, queryStrategy));

            while (!pagedQuery.IsLastPage)
            {
                pagedQuery.NextPage();
                list.AddRange(pPersMgr.GetEntities<InvMapTemplate>(pagedQuery, queryStrategy));
            }

            return list;
        }

        /// <summary>
        /// Active templates whose TemplateIdList is exactly the empty string, so templates that
        /// list no other template ids.
        /// </summary>
        public static EntityList<InvMapTemplate> getParents(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            EntityList<InvMapTemplate> list = new EntityList<InvMapTemplate>();
            RdbQuery query = new RdbQuery(typeof(InvMapTemplate));
            query.AddClause(InvMapTemplateDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvMapTemplateDataRow.TemplateIdListEntityColumn, EntityQueryOp.EQ, "");
            query.AddClause(InvMapTemplateDataRow.ActiveEntityColumn, EntityQueryOp.EQ, true);
            PagedRdbQuery pagedQuery = new PagedRdbQuery(query) { PageSize = 1000, PagesShouldOverlap = false };

            list.AddRange(pPersMgr.GetEntities<InvMapTemplate>(pagedQuery, queryStrategy));

            while (!pagedQuery.IsLastPage)
            {
                pagedQuery.NextPage();
                list.AddRange(pPersMgr.GetEntities<InvMapTemplate>(pagedQuery, queryStrategy));
            }

            return list;
        }
        /// <summary>
        /// Looks up one template by id within the current company. Unlike the list readers it has
        /// no Active clause, so an inactive template is returned too. A page size of 1 limits the
        /// read to a single row.
        /// </summary>
        public static InvMapTemplate getSingle(PersistenceManager pPersMgr, long? id, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(InvMapTemplate));
            query.AddClause(InvMapTemplateDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvMapTemplateDataRow.IdEntityColumn, EntityQueryOp.EQ, id);
            PagedRdbQuery pagedQuery = new PagedRdbQuery(query) { PageSize = 1, PagesShouldOverlap = false };

            var item = pPersMgr.GetEntity<InvMapTemplate>(pagedQuery, queryStrategy);

            // GetEntity may return the persistence layer's null entity instead of null; this check
            // makes callers always see a plain null for a missing row.
            if (isNullEntity(item) == false)
            {
                return item;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Counts both a C# null and an entity whose IsNullEntity flag is set as absent.
        /// </summary>
        public static bool isNullEntity(InvMapTemplate item)
        {
            if (item == null)
            {
                return true;
            }
            else if (item.IsNullEntity == true)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
