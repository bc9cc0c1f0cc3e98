using System.Collections;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>Fills a combo box's list with new items, dropping the old ones.</summary>
    public static class cComboBoxEdit
    {
        public static void ReplaceRange(this ComboBoxEdit pCombo, IEnumerable pItems)
        {
            pCombo.Properties.Items.Clear();
            foreach (object item in pItems)
                pCombo.Properties.Items.Add(item);
        }
    }
}
