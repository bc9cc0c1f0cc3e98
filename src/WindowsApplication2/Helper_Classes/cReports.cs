/*
 * Formats the start and end of the first date filter from the shared settings as one "start to
 * end" short-date string.
 */
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using System.Windows.Forms;

using Model;

using DevExpress.XtraPivotGrid;
namespace WindowsApplication2.Helper_Classes
{
public class cReports
{
    public static string TimePeriod
    {
        get
        {
            string TimePeriod = "";
            // Any exception while reading or formatting the settings is caught, and the property
            // then returns an empty string.
            try
            {
                TimePeriod = CompanySettings.Default.mDateFilter1start.ToShortDateString() + " to " + CompanySettings.Default.mDateFilter1end.ToShortDateString();
            }
            catch { }
            return TimePeriod;
        }
    }
}
}
