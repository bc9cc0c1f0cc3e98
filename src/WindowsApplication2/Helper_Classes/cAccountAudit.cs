using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>Customer account audit rows (changes to a customer's balances).</summary>
    public static class cAccountAudit
    {
        public static bool isNullEntity(AccountAudit pItem)
        {
            if (pItem == null) return true;
            if (pItem.IsNullEntity) return true;
            if (pItem.RowState == System.Data.DataRowState.Deleted) return true;
            if (pItem.RowState == System.Data.DataRowState.Detached) return true;
            return false;
        }
    }
}
