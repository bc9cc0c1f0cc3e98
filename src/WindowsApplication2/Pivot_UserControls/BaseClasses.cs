/*
 * Holds small helpers for pivot grid views: a type-and-item pair used for KPIs, a call that places
 * a field in a pivot area, and a builder that fills a print page's header and footer. The helpers
 * share no state, and each one changes only the objects passed to it.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using Model;
using DevExpress.XtraCharts;
using ChartControl = DevExpress.XtraCharts.ChartControl;


namespace WindowsApplication2.Pivot_UserControls
{
    //the following lead to create KPI
    public class cPivotKpiAuto
    {
        string type;
        string item;
        /// <summary>
        /// Both strings start empty, so Type and Item are never null unless a caller sets them to
        /// null.
        /// </summary>
        public cPivotKpiAuto()
        {
            type = "";
            item = "";
        }
        public cPivotKpiAuto(string pType, string pItem)
        {
            type = pType;
            item = pItem;
        }
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        public string Item
        {
            get { return item; }
            set { item = value; }
        }
    }

    /// <summary>Pivot layouts set in code, such as a view's default layout while no saved one is picked.</summary>
    public static class cPivotLayoutHelper
    {
        /// <summary>Shows the field in the area, at the place given.</summary>
        public static void ShowField(PivotGridField pField, PivotArea pArea, int pIndex)
        {
            pField.Area = pArea;
            pField.AreaIndex = pIndex;
            pField.Visible = true;
        }
    }

    public class cPivotPrintHelper
    {
        /// <summary>
        /// Uses a 14-point header font. For any other size, call the overload below.
        /// </summary>
        public static PageHeaderFooter BuildPivotHeaderFooter(PageHeaderFooter phf, string pLayoutName)
        {
            return BuildPivotHeaderFooter(phf, pLayoutName, 14);
        }

        public static PageHeaderFooter BuildPivotHeaderFooter(PageHeaderFooter phf, string pLayoutName, int headerFontSize)
        {
            var headerLine1 = "";
            var headerLine2 = pLayoutName;

            // Clearing first means each call replaces the header text instead of adding more
            // entries to it.
            phf.Header.Content.Clear();
            // The entries fill the left, centre and right header sections in order. With an empty
            // first entry, the left section stays blank and the layout name is centred.
            phf.Header.Content.AddRange(new string[] { headerLine1, headerLine2 });
            phf.Header.LineAlignment = BrickAlignment.Far;

            // Keeps the header's current font family and sets only its size and bold style.
            var newFont = new System.Drawing.Font(phf.Header.Font.FontFamily, headerFontSize, System.Drawing.FontStyle.Bold);
            phf.Header.Font = newFont;

            //Footer
            var footerLine2 = "Pages: [Page # of Pages #]";
            // The cast fails with an exception if CommonUser.CurrentUser is not an
            // EmployeeDataRow.
            var footerLine1 = "User: " + ((EmployeeDataRow)CommonUser.CurrentUser).UserName;
            var footerLine3 = "Date: [Date Printed]";

            phf.Footer.Content.Clear();
            // The page count goes on the left, the user in the centre and the date on the right.
            // The bracketed tokens are filled in when the page is printed.
            phf.Footer.Content.AddRange(new string[] { footerLine2, footerLine1, footerLine3 });
            phf.Footer.LineAlignment = BrickAlignment.Far;

            // Returns the same object that was passed in, now changed in place.
            return phf;
        }
    }
}
