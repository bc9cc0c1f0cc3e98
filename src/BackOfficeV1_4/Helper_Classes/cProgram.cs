using BackOfficeV1_4.Settings;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>The program's name as windows, records and mail show it, and its attention sound.</summary>
    public class cProgram
    {
        /// <summary>The name the start set for this installation (LAN or hosted), else the program's own.</summary>
        public static string ProgramName
        {
            get
            {
                string name = CompanySettings.Default.ProgramName;
                return string.IsNullOrWhiteSpace(name) ? "Head Office 2.0" : name;
            }
        }

        /// <summary>Sounds the system beep, as when a scan is rejected.</summary>
        public static void Beep()
        {
            System.Media.SystemSounds.Beep.Play();
        }
    }
}
