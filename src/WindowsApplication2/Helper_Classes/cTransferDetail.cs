using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>Transfer lines: their SQL merging.</summary>
    public static class cTransferDetail
    {
        private static WindowsApplication2.Common.ModelInfo.cTableInfo sTable;

        public static void SqlSave()
        {
            if (sTable == null) sTable = cSqlMerge.TableOf<TransferDetail>();
            cSqlMerge.Save<TransferDetail>(sTable);
        }
    }
}
