/*
 * Builds a machine-wide reports folder path: the common application data folder, then the company
 * name from settings, then "Reports".
 */
using System;

namespace WindowsApplication2.Helper_Classes
{
    public class cCustomReport
    {
        public static string GetFolderPath()
        {
            string mCurrentFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            // The path ends with a backslash, so callers can append a file name directly.
            mCurrentFolder = mCurrentFolder + "\\" + CompanySettings.Default.CompanyName + "\\Reports\\";
            return mCurrentFolder;
        }
    }
}
