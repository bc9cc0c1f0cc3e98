using System;
using IdeaBlade.Persistence;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Loyalty account helpers of the store program.
    /// </summary>
    public class cLoyalty
    {
        /// <summary>
        /// A new audit row of a loyalty account: who changed which points field (0 earned,
        /// 1 redeemed) from which document, and the old, change and new values.
        /// </summary>
        public static Model.LoyaltyAudit create_Audit(PersistenceManager mPersMgr,
            Model.Loyalty loyalty,
            string docNumFull,
            int fieldId,
            int? valueOld, int? valueChange, int? valueNew)
        {
            Model.LoyaltyAudit retAudit = Model.LoyaltyAudit.Create(
                mPersMgr,
                cConvert.ToInt64(cCompany.CompanyCode),
                loyalty,
                cCompany.CurrentWkst(mPersMgr));

            retAudit.EmployeeId = cEmployee.EmployeeId;
            retAudit.TimeStamp = DateTime.Now;
            retAudit.DocNumFull = docNumFull;
            retAudit.FieldId = fieldId;
            retAudit.ValueOld = valueOld == null ? null : (long?)valueOld;
            retAudit.ValueChange = valueChange == null ? null : (long?)valueChange;
            retAudit.ValueNew = valueNew == null ? null : (long?)valueNew;

            return retAudit;
        }
    }
}
