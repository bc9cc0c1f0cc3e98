using System.Collections.Generic;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Choices one screen hands to the next while the program runs: the destination stores of a
    /// transfer for the item list, and the purchase order chosen in the PO list for the edit form.
    /// </summary>
    public static class cCompanySettings
    {
        public static List<long> InvGroupIdDestList { get; } = new List<long>();

        /// <summary>The workstation (location id) of the chosen purchase order; kept in the company settings the edit form reads.</summary>
        public static string mSelectedPOLocation
        {
            get { return CompanySettings.Default.mSelectedPOLocation; }
            set { CompanySettings.Default.mSelectedPOLocation = value; }
        }

        /// <summary>The number of the chosen purchase order.</summary>
        public static long mSelectedPONum { get; set; }
    }
}
