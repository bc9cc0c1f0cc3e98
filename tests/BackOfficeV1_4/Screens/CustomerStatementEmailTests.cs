/*
 * Points the e-mail settings at a local SMTP server started on a free loopback port and presses
 * the customer editor's Email AR Statements button. It then reads the single message the server
 * saved to the smtp folder and checks its envelope, sender and PDF attachment. Set swaps one
 * settings property by reflection and returns the value it replaced. The replaced values are
 * collected before the server starts and written back in finally, after the server has stopped.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using BackOfficeV1_4;
using BackOfficeV1_4.CustForms;
using DevExpress.XtraEditors;
using Model;
using OutsideServices;
using Tests.BackOfficeV1_4.Helpers;
using Xunit;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>
    /// The customer editor's Email AR Statements: the statement goes to the customer's address
    /// through the mail server of the e-mail settings (here the outside services' SMTP), from the
    /// settings' sender, with the statement attached as a PDF.
    /// </summary>
    [Collection("Screens")]
    public class CustomerStatementEmailTests : OwnDataFolder
    {
        /// <summary>
        /// Finds EmailSettings by name in the application assembly, reads the property on its
        /// Default instance, writes the new value and returns the old one so the caller can restore
        /// it.
        /// </summary>
        private static object Set(string name, object value)
        {
            Type type = typeof(Form1).Assembly.GetType("BackOfficeV1_4.Settings.EmailSettings");
            object settings = type.GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            object old = type.GetProperty(name).GetValue(settings);
            type.GetProperty(name).SetValue(settings, value);
            return old;
        }

        [Fact]
        public void TheStatementIsMailedFromTheSettingsSenderWithItsPdf()
        {
            string folder = Path.Combine(Environment.GetEnvironmentVariable("RETAILSUITE_DATA"), "smtp");
            // Binding to port 0 lets the system pick a free port, and the listener is stopped at
            // once so SmtpServer can bind to that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var old = new[] { "SmtpServer", "SmtpPort", "SmtpEnableSsl", "SmtpEmailAddress" }
                .Zip(new object[] { "127.0.0.1", port, false, "office@shop.test" }, (name, value) => (name, Set(name, value))).ToList();
            SmtpServer smtp = new SmtpServer(folder, port);
            smtp.Start();
            try
            {
                HeadOfficeCompany.With(pm =>
                {
                    Customer customer = pm.CreateEntity<Customer>();
                    customer.CustomerCode = 61; customer.CustomerId = "C61"; customer.FirstName = "Ann"; customer.LastName = "Lee"; customer.FullName = "Ann Lee";
                    customer.Email = "ann@customer.test"; customer.OnAccountBalance = 125.50m; customer.CompanyCode = 1; customer.Inactive = false;
                    pm.AddEntity(customer);
                    Assert.True(pm.SaveChanges().Ok);
                    using (var screen = new xCustEdit(customer))
                    {
                        screen.Show();
                        Assert.True(ShowsAMessage(() => Field<SimpleButton>(screen, "buttonEmailARStatement").PerformClick()));
                    }
                });
            }
            finally
            {
                smtp.Stop();
                foreach (var (name, value) in old) Set(name, value);
            }

            // Single fails unless the folder holds exactly one .eml file.
            string mail = File.ReadAllText(Directory.GetFiles(folder, "*.eml").Single());
            Assert.StartsWith("Return-Path: <office@shop.test>\r\nDelivered-To: ann@customer.test\r\n", mail);
            Assert.Matches("(?m)^From: .*office@shop\\.test", mail);
            // The attachment name is built from the customer code, the full name and today's date
            // in yyyy-MM-dd form, and it is compared without regard to case.
            Assert.Contains("content-type: application/pdf; name=\"Statement 61 Ann Lee " + DateTime.Today.ToString("yyyy-MM-dd") + ".pdf\"", mail, StringComparison.OrdinalIgnoreCase);
            Assert.Contains("JVBERi0", mail); // "%PDF-", base64
        }
    }
}
