/*
 * Repairs the serialized tax category and tax department item strings on TaxGroupItems rows so
 * that each entry points back at its owning row's Id. The parameterless overloads query the
 * current company's rows whose string starts with "-". They rewrite each row with the matching
 * per-item overload and then save the whole list in one call. The per-item overloads parse the
 * string into a list, set each entry's RateId to item.Id, and serialize the list back into the
 * same field.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.ModelHelpers
{
    public class cTaxGroupItems
    {
        public cTaxGroupItems()
        {

        }
        /// <summary>
        /// Unlike the coupon-store check, a Deleted row still counts as real here. Reading
        /// CompanyCode is wrapped so that any exception it throws is treated as a null entity.
        /// </summary>
        public static bool isNullEntity(Model.TaxGroupItems item)
        {
            if (item == null) return true;
            if (item.IsNullEntity) return true;

            if (item.RowState == System.Data.DataRowState.Detached) return true;

            try
            {
                if (item.CompanyCode == null) return true;
            }
            catch
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only rows whose TaxCatgItems begins with "-" are loaded, and rows with other contents
        /// are left alone. The save call runs even when the list is empty or nothing changed.
        /// </summary>
        public static void ValidateTaxCatgItems()
        {
            RdbQuery query = new RdbQuery(typeof(Model.TaxGroupItems));
            query.AddClause(Model.TaxGroupItems.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(Model.TaxGroupItems.TaxCatgItemsEntityColumn, EntityQueryOp.StartsWith, "-");

            var eList = new EntityList<Model.TaxGroupItems>();
            eList.ReplaceRange(cPersMgr.GetEntities<Model.TaxGroupItems>(query, cCompany.StrategyVar));

            foreach (Model.TaxGroupItems item in eList)
            {
                ValidateTaxCatgItems(item);
            }

            cPersMgr.SaveChanges_base(eList, false);
        }

        /// <summary>
        /// A null or empty string leaves the item untouched. Otherwise the string is always
        /// rebuilt, even when no RateId differed, so its stored form becomes whatever
        /// cTaxCatgInfo.build_String produces.
        /// </summary>
        public static void ValidateTaxCatgItems(Model.TaxGroupItems item)
        {
            if (item.TaxCatgItems != null && item.TaxCatgItems != "")
            {
                var itemList = cTaxCatgInfo.build_List(item.TaxCatgItems);
                foreach (var tci in itemList)
                {
                    if (tci.RateId != item.Id)
                        tci.RateId = item.Id;
                }

                item.TaxCatgItems = cTaxCatgInfo.build_String(itemList);


            }
        }

        /// <summary>
        /// Same pass as the category version but over TaxDeptItems. It is again limited to strings
        /// beginning with "-" and saved in one call at the end.
        /// </summary>
        public static void ValidateTaxDeptItems()
        {
            RdbQuery query = new RdbQuery(typeof(Model.TaxGroupItems));
            query.AddClause(Model.TaxGroupItems.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(Model.TaxGroupItems.TaxDeptItemsEntityColumn, EntityQueryOp.StartsWith, "-");

            var eList = new EntityList<Model.TaxGroupItems>();
            eList.ReplaceRange(cPersMgr.GetEntities<Model.TaxGroupItems>(query, cCompany.StrategyVar));

            foreach (Model.TaxGroupItems item in eList)
            {
                ValidateTaxDeptItems(item);
            }

            cPersMgr.SaveChanges_base(eList, false);
        }

        /// <summary>
        /// Mirrors the category per-item method, using cTaxDeptInfo to parse and rebuild the
        /// department string.
        /// </summary>
        public static void ValidateTaxDeptItems(Model.TaxGroupItems item)
        {
            if (item.TaxDeptItems != null && item.TaxDeptItems != "")
            {
                var itemList = cTaxDeptInfo.build_List(item.TaxDeptItems);
                foreach (var tdi in itemList)
                {
                    if (tdi.RateId != item.Id)
                        tdi.RateId = item.Id;
                }

                item.TaxDeptItems = cTaxDeptInfo.build_String(itemList);


            }
        }
    }
}
