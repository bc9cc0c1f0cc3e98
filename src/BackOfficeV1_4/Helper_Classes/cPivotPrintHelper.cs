/*
 * Prepares the header and footer text that DevExpress prints on pivot grid pages. The page header
 * shows a layout name in bold. The page footer shows page numbering, the current user and the
 * print date. The same PageHeaderFooter object passed in is changed in place and also returned, so
 * callers can use either.
 */
using System.Collections.Generic;

using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Printing;
using DevExpress.XtraPrinting;

namespace BackOfficeV1_4.Helper_Classes
{
    internal class cPivotPrintHelper
    {
        /// <summary>
        /// Uses a header font size of 14 when the caller gives none.
        /// </summary>
        public static PageHeaderFooter BuildPivotHeaderFooter(PageHeaderFooter phf, string pLayoutName)
        {
            return BuildPivotHeaderFooter(phf, pLayoutName, 14);
        }

        /// <summary>
        /// Clears and rebuilds both the header and the footer, so any content already in phf is
        /// replaced rather than added to.
        /// </summary>
        public static PageHeaderFooter BuildPivotHeaderFooter(PageHeaderFooter phf, string pLayoutName, int headerFontSize)
        {
            //--------------------------------------------------------------
            //---Add Header -------------------------------------
            string headerStr = "";
            string layoutName = pLayoutName;

            // PageArea.Content places its strings left, center and right in order, so the empty
            // first string leaves the left slot blank and puts the layout name in the center.
            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] { headerStr, layoutName });
            phf.Header.LineAlignment = BrickAlignment.Center;
            // Builds a new bold font from the header's current font family at the requested size.
            // Only the size and style change.
            System.Drawing.Font newFont = new System.Drawing.Font(phf.Header.Font.FontFamily, headerFontSize, System.Drawing.FontStyle.Bold);
            phf.Header.Font = newFont;

            //--------------------------------------------------------------
            //---Add Footer -------------------------------------
            string line1 = "Pages: [Page # of Pages #]";
            string line2 = "User: " + cEmployee.Username;
            string line3 = "Date: [Date Printed]";

            phf.Footer.Content.Clear();
            phf.Footer.Content.AddRange(new string[] { line1, line2, line3 });
            phf.Footer.LineAlignment = BrickAlignment.Center;

            return phf;
        }
    }
}
