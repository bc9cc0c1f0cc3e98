using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace WindowsApplication2
{
    static class Program
    {
        /// <summary>
        /// The program's start: Windows styles, then the main form. On a first start the data
        /// file shipped beside the program (one company, one store, one employee) becomes the
        /// data file of the persistence manager.
        /// </summary>
        [STAThread]
        static void Main()
        {
            string dataFile = Path.Combine(DataFolder(), "Store.xml");
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(dataFile));
            if (!File.Exists(dataFile) && File.Exists(shipped))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(dataFile));
                File.Copy(shipped, dataFile);
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // A screen that fails (in its Load, a button) is reported and the main window goes on;
            // without a handler the runtime may end the program.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Application.Run(new xMainForm());
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Helper_Classes.cDebug.log_ExMessage(e.Exception, "ThreadException");
            DevExpress.XtraEditors.XtraMessageBox.Show(e.Exception.Message, Settings.CompanySettings.Default.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The folder the persistence manager keeps its data file in: the RETAILSUITE_DATA
        /// environment variable, else the DataFolder app setting, else the user's application
        /// data (RetailSuite/Data).
        /// </summary>
        static string DataFolder()
        {
            string folder = Environment.GetEnvironmentVariable("RETAILSUITE_DATA");
            if (String.IsNullOrEmpty(folder)) folder = System.Configuration.ConfigurationManager.AppSettings["DataFolder"];
            if (String.IsNullOrEmpty(folder))
                folder = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RetailSuite"), "Data");
            return folder;
        }
    }
}
