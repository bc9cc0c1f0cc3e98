/*
 * Creates and queries web price level records for an inventory web field within the current
 * company, and records price edits. createNew starts each record with its price, level and web
 * identifiers empty. getList returns the non-deleted levels for one field. Price_Set writes a new
 * price only when it differs from the stored one, and then marks the record as changed.
 */
using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Web_Order.WebItems
{
    public class cInvWebPriceLevel
    {
        public static InvWebPriceLevel createNew(Int64 webItemId, string levelName)
        {
            InvWebPriceLevel newRec = (InvWebPriceLevel)Form1.mPersMgr.CreateEntity(typeof(InvWebPriceLevel));
            Form1.mPersMgr.GenerateId(newRec, InvWebPriceLevel.IdEntityColumn);
            newRec.AddToManager();

            newRec.CompanyCode = cCompany.CompanyCode;
            newRec.Deleted = false;
            newRec.InvWebFieldId = webItemId;
            newRec.Name = levelName;
            // Price, level and web identifiers start as null, so a new level has no price until
            // one is assigned.
            newRec.Price = null;
            newRec.PriceLevel = null;
            newRec.WebGUID = null;
            newRec.WebId = null;

            return newRec;
        }

        public static EntityList<InvWebPriceLevel> getList(long webItemId)
        {
            EntityList<InvWebPriceLevel> eList = new EntityList<InvWebPriceLevel>();
            RdbQuery q = new RdbQuery(typeof(InvWebPriceLevel));
            q.AddClause(InvWebPriceLevel.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(InvWebPriceLevel.InvWebFieldIdEntityColumn, EntityQueryOp.EQ, webItemId);
            q.AddClause(InvWebPriceLevel.DeletedEntityColumn, EntityQueryOp.EQ, false);

            eList.ReplaceRange(cPersMgr.GetEntities<InvWebPriceLevel>(q, QueryStrategy.Normal));

            return eList;
        }


        public static bool Price_Set(InvWebPriceLevel pLevel, decimal? pPrice)
        {
            // This is a nullable comparison: null against null counts as equal, while null against
            // 5.00 differs. For example, a stored 10.00 with a new 10.00 leaves the record
            // untouched.
            if (pLevel.Price != pPrice)
            {
                pLevel.PriceChanged = true;
                pLevel.Price = pPrice;
            }

            // Returns the flag, not whether this call changed the price. Once the flag is true it
            // stays true on later calls with an equal price, because this method never clears it.
            return pLevel.PriceChanged;
        }
    }
}
