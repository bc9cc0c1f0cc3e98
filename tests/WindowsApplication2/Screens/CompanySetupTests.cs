/*
 * Holds two screen tests. The first copies the program's Store.xml into a temporary folder and
 * points the RETAILSUITE_DATA environment variable at that folder. It then opens xCompanySetup on
 * a connected persistence manager, changes two labels, saves, and reads the stored CompanyInfo
 * back with a new manager. The second starts a local HttpListener on a free port that answers with
 * JSON, points the Constant Contact client's url and key at it, opens xMailChimpPrompt, picks the
 * second list and reads the static listID. Each test saves the globals it changes and restores
 * them in finally, because the Screens collection shares them.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using WindowsApplication2.Filter_Forms;
using WindowsApplication2.Helper_Classes;
using Xunit;
using CompanySettings = global::WindowsApplication2.Settings.CompanySettings;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Screens
{
    /// <summary>
    /// The company setup shows the shipped company and saves a changed field label back to the
    /// data file; the e-mail marketing list prompt lists the account's lists through the Constant
    /// Contact stand-in (served here by a local listener) and gives back the one picked.
    /// </summary>
    [Collection("Screens")]
    public class CompanySetupTests
    {
        /// <summary>
        /// Calls a private instance event handler by name with a null sender and EventArgs.Empty;
        /// if no such method exists, GetMethod returns null and the call throws
        /// NullReferenceException.
        /// </summary>
        static void Call(object pObject, string pName)
        {
            pObject.GetType().GetMethod(pName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pObject, new object[] { null, EventArgs.Empty });
        }

        /// <summary>The store program's shipped data file, found upward from the test assembly.</summary>
        static string ShippedData()
        {
            // Starts at the test assembly's folder and moves up one parent per step, trying
            // src/WindowsApplication2/Data/Store.xml under each. This works at any depth of build
            // output, and once the root is passed it throws FileNotFoundException.
            DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(typeof(CompanySetupTests).Assembly.Location));
            for (; dir != null; dir = dir.Parent)
            {
                string path = Path.Combine(dir.FullName, "src", "WindowsApplication2", "Data", "Store.xml");
                if (File.Exists(path)) return path;
            }
            throw new FileNotFoundException("Store.xml");
        }

        [Fact]
        public void SetupShowsShippedCompanyAndSavesAChangedLabel()
        {
            string previous = Environment.GetEnvironmentVariable("RETAILSUITE_DATA");
            bool connected = CompanySettings.Default.Connected;
            // A new folder named by a GUID, so repeated or parallel runs do not share a copy, and
            // the save never touches the shipped file.
            string folder = Path.Combine(Path.GetTempPath(), "wa2-company-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.Copy(ShippedData(), Path.Combine(folder, "Store.xml"));
            try
            {
                // This is set inside try, so the finally always puts back the previous value, even
                // when that value is null.
                Environment.SetEnvironmentVariable("RETAILSUITE_DATA", folder);
                CompanySettings.Default.CompanyCode = 1;
                CompanySettings.Default.InvGroupId = 1;
                CompanySettings.Default.Connected = true;
                PersistenceManager pm = new PersistenceManager(true);
                xMainForm.mPersMgr = pm;
                // Cleared so the form does not use a company cached by an earlier test.
                cCompany.aCurrentCompany = null;

                using (xCompanySetup form = new xCompanySetup(pm))
                {
                    form.Show();
                    Application.DoEvents();
                    Assert.Equal("My Company", Field<Control>(form, "mCompanyNameTextEdit").Text);
                    Assert.Equal("Sunday", Field<Control>(form, "mStartDayOfWeek_CB").Text);
                    Field<Control>(form, "mD2LabelTextEdit").Text = "Brand";
                    Field<Control>(form, "textCustTrackDate1").Text = "Birthday";
                    Call(form, "mSaveButton_Click");
                }

                // A second connected manager reads the data again, so the asserts see what the
                // save stored and not the form's entities in memory. Single requires exactly one
                // CompanyInfo row.
                CompanyInfoDataRow saved = new PersistenceManager(true).GetEntities<CompanyInfo>().Single();
                Assert.Equal("Brand", saved.D2Label);
                Assert.Equal("Birthday", saved.CustTrackDate1Label);
                Assert.Equal("My Company", saved.CompanyName);
            }
            finally
            {
                Environment.SetEnvironmentVariable("RETAILSUITE_DATA", previous);
                CompanySettings.Default.Connected = connected;
                cCompany.aCurrentCompany = null;
                // Deleting the folder can fail while a file is still held open; the IOException is
                // ignored so cleanup does not hide the test's own result.
                try { Directory.Delete(folder, true); } catch (IOException) { }
            }
        }

        [Fact]
        public void ListPromptListsTheAccountsListsAndGivesBackThePickedOne()
        {
            int port;
            // Binding a TcpListener to port 0 lets the system choose a free port. The listener is
            // stopped at once and that port number is used for the HttpListener prefix, which
            // needs a concrete port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            Thread server = new Thread(() =>
            {
                try
                {
                    while (listener.IsListening)
                    {
                        // GetContext blocks until a request arrives. Closing the listener in the
                        // test's finally makes it throw, and the catch blocks below then end the
                        // thread quietly.
                        HttpListenerContext context = listener.GetContext();
                        // Only a path ending in /contact_lists gets the two lists, L1 Newsletter
                        // and L2 Best Customers; every other request gets an empty JSON object.
                        byte[] body = Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath.EndsWith("/contact_lists")
                            ? "{\"lists\":[{\"list_id\":\"L1\",\"name\":\"Newsletter\"},{\"list_id\":\"L2\",\"name\":\"Best Customers\"}]}"
                            : "{}");
                        context.Response.ContentType = "application/json";
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }
                catch (HttpListenerException) { }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            });
            // It runs as a background thread, so a server still blocked in GetContext does not
            // keep the test process alive.
            server.IsBackground = true;
            server.Start();

            string processor = cEmailMarketing.Processor;
            string key = global::WindowsApplication2.ConstantContact.cConstantContact.apiKey;
            string url = global::WindowsApplication2.ConstantContact.cConstantContact.url;
            try
            {
                cEmailMarketing.Processor = cEmailMarketing.ProcessorConstantContact;
                global::WindowsApplication2.ConstantContact.cConstantContact.apiKey = "test-key";
                global::WindowsApplication2.ConstantContact.cConstantContact.url = "http://localhost:" + port + "/";
                // The client is cleared so it is created again with the new url and key instead of
                // reusing one made earlier.
                global::WindowsApplication2.ConstantContact.cConstantContact.ccClient = null;

                using (xMailChimpPrompt prompt = new xMailChimpPrompt())
                {
                    prompt.Show();
                    Application.DoEvents();
                    Assert.Equal("Select Your Constant Contact List", Field<Control>(prompt, "labelHeader").Text);
                    DevExpress.XtraEditors.ListBoxControl lists = Field<DevExpress.XtraEditors.ListBoxControl>(prompt, "lsbMailList");
                    Assert.Equal(2, lists.ItemCount);
                    // Index 1 is the second list, Best Customers, whose id L2 should be kept as
                    // the pick.
                    lists.SelectedIndex = 1;
                    Call(prompt, "btnUseFilter_Click");
                    Assert.Equal(DialogResult.OK, prompt.DialogResult);
                }
                // listID is a private static field, so it still holds the picked id after the
                // prompt has been disposed.
                string picked = (string)typeof(xMailChimpPrompt).GetField("listID", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                Assert.Equal("L2", picked);
            }
            finally
            {
                cEmailMarketing.Processor = processor;
                global::WindowsApplication2.ConstantContact.cConstantContact.apiKey = key;
                global::WindowsApplication2.ConstantContact.cConstantContact.url = url;
                global::WindowsApplication2.ConstantContact.cConstantContact.ccClient = null;
                listener.Close();
            }
        }
    }
}
