/*
 * Names the comparison modes a filter can use as string constants and maps each one to an
 * IdeaBlade EntityQueryOp through getOpType.
 */
using IdeaBlade.Persistence;

namespace BackOfficeV1_4.InvForms
{
    public class cInvBuildFilterTypes
    {
        public const string typeStartsWith = "Starts With";
        public const string typeContains = "Contains";
        public const string typeExact = "Exact";
        public const string typeGreaterThan = "Greater Than";
        public const string typeLessThan = "Less Than";
        public const string typeGreaterEqual = "Greater or Equal to";
        public const string typeLessEqual = "Less Than or Equal to";
        public const string typeBetween = "Between";

        /// <summary>
        /// Matches by exact, case-sensitive string comparison. Any text not equal to one of the
        /// eight constants, including null or other casing such as "contains", falls through and
        /// returns EQ.
        /// </summary>
        public static EntityQueryOp getOpType(string typeString)
        {
            // EQ is the fallback, so the typeExact case returns the same result as an unmatched
            // string.
            EntityQueryOp aOp = EntityQueryOp.EQ;
            switch (typeString)
            { 
                case cInvBuildFilterTypes.typeContains:
                    aOp = EntityQueryOp.Contains;
                    break;
                case cInvBuildFilterTypes.typeExact:
                    aOp = EntityQueryOp.EQ;
                    break;
                case cInvBuildFilterTypes.typeStartsWith:
                    aOp = EntityQueryOp.StartsWith;
                    break;
                case cInvBuildFilterTypes.typeGreaterEqual:
                    aOp = EntityQueryOp.GE;
                    break;
                case cInvBuildFilterTypes.typeGreaterThan:
                    aOp = EntityQueryOp.GT;
                    break;
                case cInvBuildFilterTypes.typeLessEqual:
                    aOp = EntityQueryOp.LE;
                    break;
                case cInvBuildFilterTypes.typeLessThan:
                    aOp = EntityQueryOp.LT;
                    break;
                case cInvBuildFilterTypes.typeBetween:
                    aOp = EntityQueryOp.Between;
                    break;
            }

            return aOp;
        }
    }
}
