/*
 * Creates and looks up the company's loyalty rule. createNew sets up a rule with no points used
 * and a zero discount. getSingle returns the rule stored for the current company, or null when
 * isNullEntity reports it missing, so callers only ever need a null check.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cLoyaltyRule
    {
        public static Model.LoyaltyRule createNew()
        {
            Model.LoyaltyRule newRule = Model.LoyaltyRule.Create(Form1.mPersMgr, cConvert.ToInt64(cCompany.CompanyCode));
            // Both values start at zero so the new rule carries no points cost and no discount
            // until they are set.
            newRule.PointsUsed = 0;
            newRule.AmountDisc = 0m;

            return newRule;
        }

        public static Model.LoyaltyRule getSingle()
        {
            RdbQuery query = new RdbQuery(typeof(Model.LoyaltyRule));
            query.AddClause(Model.LoyaltyRuleDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            LoyaltyRule loyaltyRule = cPersMgr.GetEntity<Model.LoyaltyRule>(query, cCompany.DefaultStrategy);

            // Any null entity from the query becomes a plain null for the caller.
            if (isNullEntity(loyaltyRule) == false) return loyaltyRule;
            return null;
        }

        public static bool isNullEntity(Model.LoyaltyRule pItem)
        {
            if (pItem == null) return true;
            if (pItem.IsNullEntity) return true;
            if (pItem.CompanyCode.HasValue == false) return true;
            return false;
        }
    }
}
