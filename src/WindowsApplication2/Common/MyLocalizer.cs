/*
 * Replaces the text shown while saving a file with an export progress message, leaving every other
 * string to the base localizer.
 */
using DevExpress.XtraEditors.Controls;

namespace WindowsApplication2.Common
{
    public class MyLocalizer : Localizer
    {
        /// <summary>
        /// Set by the caller before the text is read; e.g. PageNum 3 and PageTotal 10 give
        /// "Exporting Page 3 of 10", and PageTotal 0 gives plain "Exporting".
        /// </summary>
        public int PageNum = 0;

        public int PageTotal = 0;

        public override string GetLocalizedString(StringId id)
        {
            if (id == StringId.XtraSaveFileText)
            {
                if (PageTotal > 0)
                {
                    return string.Format("Exporting Page {0} of {1}", PageNum, PageTotal);
                }
                else
                    return "Exporting";
            }
            else
                return base.GetLocalizedString(id);
        }
    }
}
