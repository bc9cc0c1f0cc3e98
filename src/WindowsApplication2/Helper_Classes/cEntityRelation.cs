/*
 * Holds string constants that name database constraints on the EpsSignature table: its primary
 * key, a positivity check, and foreign keys to three tables.
 */
namespace WindowsApplication2.Helper_Classes
{
    public class cEntityRelation
    {
        //CK
        public const string PK_EpsSignature = "PK_EpsSignature";
        public const string CK_EpsSignature_IsPositive = "CK_EpsSignature_IsPositive";

        //FK
        public const string FK_EpsSignature_CompanyInfo = "FK_EpsSignature_CompanyInfo";
        public const string FK_EpsSignature_InvGroup = "FK_EpsSignature_InvGroup";
        public const string FK_EpsSignature_ReceiptCharge = "FK_EpsSignature_ReceiptCharge";
    }
}
