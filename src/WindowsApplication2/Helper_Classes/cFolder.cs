/*
 * Builds folder paths under the current user's application data folder for reports, journals and
 * statements. Most paths end with a directory separator so callers can append a file name
 * directly; DataFolder does not.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using IdeaBlade.Persistence.Rdb;
using Model;
using AppHelper;
using IdeaBlade.Persistence;
using System.ServiceModel;
using DevExpress.XtraEditors.Controls;

using WindowsApplication2.Helper_Classes;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;

namespace WindowsApplication2.Helper_Classes
{
    public class cFolder
    {
        static string CommonDataFolder
        {
            // ApplicationData is the roaming per-user folder, not a machine-wide one, despite the
            // property name.
            get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); }
        }
        public static string CompanyReportsFolder
        {
            // One folder per company, named from CompanySettings.Default.CompanyName, so changing
            // that setting changes the path returned.
            get { return System.IO.Path.Combine(CommonDataFolder, CompanySettings.Default.CompanyName, "Reports") + System.IO.Path.DirectorySeparatorChar; }
        }
        public static string DataFolder
        {
            get { return System.IO.Path.Combine(CommonDataFolder, "RealTimePOS"); }
        }
        public static string JournalFolder
        {
            // Sits under DataFolder and adds the trailing separator that DataFolder lacks.
            get{ return System.IO.Path.Combine(DataFolder, "Journals") + System.IO.Path.DirectorySeparatorChar;}
        }
        /// <summary>
        /// Where the customers' AR statements are written as PDF files, under the application data
        /// folder; it ends with a separator, like JournalFolder.
        /// </summary>
        public static string StatementsFolder
        {
            get { return System.IO.Path.Combine(CommonDataFolder, "DaldaRix", "Statements") + System.IO.Path.DirectorySeparatorChar; }
        }
    }
}
