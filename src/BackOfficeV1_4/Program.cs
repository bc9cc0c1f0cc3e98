/*
 * Startup for the desktop app: it makes sure the log, database, install-database and
 * company-reports folders exist, backs up the debug log, prunes old backups, then runs the main
 * form with a UI-thread exception handler attached. Errors during backup or pruning are swallowed
 * so they never stop startup. A failure creating folders or running the form goes to the outer
 * handlers at the end of Main.
 */
using System;
using System.Web.Services.Description;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Device.Location;
using System.IO;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Threading;
using ExceptionHandlingUtility;
using System.Net.Http;

namespace BackOfficeV1_4
{
    static class Program
    {
        /// <summary>
        /// Used as a label in exception reports and in the names of the tasks they create.
        /// </summary>
        public const string AppName = "Head Office 2.0";
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                string debugFolder = cFolder.LogFolder;
                if (!Directory.Exists(debugFolder))
                    Directory.CreateDirectory(debugFolder);
                
                if (!Directory.Exists(cFolder.ProgramDataDatabaseFolder))
                {
                    Directory.CreateDirectory(cFolder.ProgramDataDatabaseFolder);
                }

                if (!Directory.Exists(cFolder.CompanyReportsFolder))
                {
                    Directory.CreateDirectory(cFolder.CompanyReportsFolder);
                    cDebug.log_General("Created Directory:" + cFolder.CompanyReportsFolder);
                }

                if (!Directory.Exists(cFolder.InstallDatabaseFolder))
                {
                    Directory.CreateDirectory(cFolder.InstallDatabaseFolder);
                }
                try
                {
                    //lets make a backup
                    string posStatusFilePath = Path.Combine(debugFolder, "Debuglog.xml");
                    // The name embeds the current time as yyyyMMdd-HHmmss, so two starts within
                    // the same second produce the same name and the second copy fails into the
                    // empty catch.
                    string debugDir = Path.Combine(debugFolder, String.Format("Debuglog.bak{0}.xml", DateTime.Now.ToString("yyyyMMdd-HHmmss")));
                    try
                    {
                        if (File.Exists(posStatusFilePath)) File.Copy(posStatusFilePath, debugDir);

                    }
                    catch
                    {

                    }

                    //safe delete files that are older than 30 days of backups
                    //check to see if the older log files have been deleted, if need be delete them.

                    try{ 
                    var preFiles = Directory.GetFiles(debugFolder, "Debuglog.bak*.xml", SearchOption.TopDirectoryOnly);
                    foreach (var pfile in preFiles)
                    {
                        FileInfo fileInfo = new FileInfo(pfile);
                        DateTime dt1 = DateTime.Now;
                        DateTime dt2 = fileInfo.LastWriteTime;
                        DateTime dt3 = dt2.AddDays(30);
                        // A backup is kept while its last-write time plus 30 days is still later
                        // than now; once that moment is reached or passed, Compare returns zero or
                        // less and the file is deleted. A failure on one file ends the loop for
                        // the rest, because the try wraps the whole loop.
                        int result1 = DateTime.Compare(dt3, dt1);

                        if (result1 > 0)
                            continue;
                        fileInfo.Delete();
                    }
                    }
                    catch
                    {

                    }

                    
                }
                catch
                {

                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Attached before Run so exceptions raised while the main form's message loop
                // handles events go to this handler instead of unwinding out of Run.
                Application.ThreadException += new ThreadExceptionEventHandler(ThreadExceptionHandler.Send_Thread_Exception_To_ClickUp);
                Application.Run(new Form1());

            }
            catch (PersistenceServerException)
            {

                // A persistence server failure while starting or running the form ends the app
                // with this message and sends no email.
                XtraMessageBox.Show("Connection to server could not be established. Please contact either a sysadmin or support");
            }
            catch (Exception e)
            {
                // Exceptions from disposed objects are swallowed silently; any other is emailed
                // and then rethrown out of Main, which ends the process.
                if (!e.Message.Contains("Cannot access a disposed object."))
                {
                    cEmail.SendExceptionEmail(e);
                    throw;
                }
            }
        }
    }
}
