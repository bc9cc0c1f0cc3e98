/*
 * Creates and looks up web mapping records that tie an inventory web field to external web
 * identifiers, always scoped to the current company code. createNew builds an entity through the
 * shared persistence manager, gives it a generated id, adds it to the manager and then fills its
 * fields. getList returns the non-deleted rows that match company, field id and mapping type.
 * isNullEntity lets callers treat a missing or incomplete record as absent.
 */
using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Web_Order.WebItems
{
    public class cInvWebMapping
    {
        public static InvWebMapping createNew(Int64 webItemId, string levelName, string webGuid, string webId, string mappingType)
        {
            InvWebMapping newRec = (InvWebMapping)Form1.mPersMgr.CreateEntity(typeof(InvWebMapping));
            // The id is generated before the entity joins the manager. Nothing is saved in this
            // method.
            Form1.mPersMgr.GenerateId(newRec, InvWebMapping.IdEntityColumn);
            newRec.AddToManager();

            newRec.CompanyCode = cCompany.CompanyCode;
            newRec.Deleted = false;
            newRec.InvWebFieldId = webItemId;
            newRec.MappingType = mappingType;
            newRec.Name = levelName;
            newRec.WebGUID = webGuid;
            // webId arrives as text and is stored as a 64-bit value, while webGuid is stored as
            // given.
            newRec.WebId = cConvert.ToInt64Var(webId);
            
            return newRec;
        }

        public static EntityList<InvWebMapping> getList(long webItemId, string mappingType)
        {
            EntityList<InvWebMapping> eList = new EntityList<InvWebMapping>();
            RdbQuery q = new RdbQuery(typeof(InvWebMapping));
            q.AddClause(InvWebMapping.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(InvWebMapping.InvWebFieldIdEntityColumn, EntityQueryOp.EQ, webItemId);
            q.AddClause(InvWebMapping.MappingTypeEntityColumn, EntityQueryOp.EQ, mappingType);
            q.AddClause(InvWebMapping.DeletedEntityColumn, EntityQueryOp.EQ, false);

            // ReplaceRange fills the fresh list with the query results, so no match gives an empty
            // list rather than null.
            eList.ReplaceRange(cPersMgr.GetEntities<InvWebMapping>(q, QueryStrategy.Normal));

            return eList;
        }

        public static bool isNullEntity(InvWebMapping item)
        {
            if (item == null)
                return true;

            if (item.IsNullEntity)
                return true;

            // A row without a company code also counts as absent, so callers handle it like a
            // missing record.
            if (!item.CompanyCode.HasValue)
                return true;

            return false;
        }
    }
}
