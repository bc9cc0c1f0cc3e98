/*
 * Builds an In clause on the ItemNum column from the given list, for callers to add to their own
 * queries.
 */
#region

using System.Collections;
using IdeaBlade.Persistence;

#endregion

namespace WindowsApplication2.Helper_Classes
{
    public class cEntityQueryClause
    {
        public static EntityQueryClause ItemNum_In(ArrayList filterList)
        {
            return new EntityQueryClause("ItemNum",
                                         EntityQueryOp.In,
                                         filterList);
        }
    }
}
